/*
 * Exposes an engagement between one npc and one player to behavior code. It offers read-only ids,
 * power and run state, plus calls to run a named option, add power or favor, record a result and
 * test a flag.
 */
using Cyrivan.SocialNs.EngagementNs;
using Cyrivan.ActorNs;
using Cyrivan.NpcNs;

namespace Cyrivan.BehaviorNs
{
    public interface IBehaviorEngagement : IBehaviorAgent
    {
        int npcId { get; }
        int power { get; }
        int playerId { get; }

        bool isDate { get; }
        bool canRun { get; }
        Npc npc { get; }
        Player player { get; }

        void DoOption(string optionName);
        void AddPower(int power);
        void AddFavor(int favor);
        void SetResult(EGItemResult result);
        bool ContainsFlag(EGFlag flag);
    }
}
