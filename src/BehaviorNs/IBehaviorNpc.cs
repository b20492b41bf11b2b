/*
 * Exposes an npc to behavior code for riding, buffs, events, runtime attributes, interaction
 * lockers, flags and pausing AI. Lockers, flags, buffs and AI stops each come as an add/remove
 * pair. StopAI and RemoveStopAI take an arbitrary object rather than a flag or id.
 */
using Cyrivan.RideNs;
using Cyrivan.NpcNs;

namespace Cyrivan.BehaviorNs
{
    public interface IBehaviorNpc : IBehaviorAgent
    {
        int Id { get; }
        RideType RideType { get; }
        RideState RideState { get; }
        bool IsRidding { get; }

        bool GetRideOn(IRidable ridable);
        void GetRideOff(bool immediately = false);
        bool CanDoEvent(string eventName);
        void AddBuff(int buffID);
        void RemoveBuff(int buffID);
        float GetRuntimeAttr(NpcRuntimeAttrType npcRuntimeAttrType);
        void SendEvent(string eventName);
        void AddInteractLocker(Locker locker);
        void RemoveInteractLocker(Locker locker);
        void AddFlag(NpcFlag npcFlag);
        void RemoveFlag(NpcFlag npcFlag);
        void StopAI(object obj);
        void RemoveStopAI(object obj);
    }
}
