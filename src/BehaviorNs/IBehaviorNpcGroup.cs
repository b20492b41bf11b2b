/*
 * Extends the actor group with Npc-typed leader and indexed access, and with adding and removing
 * members.
 */
using Cyrivan.NpcNs;
using UnityEngine;

namespace Cyrivan.BehaviorNs
{
    public interface IBehaviorNpcGroup : IBehaviorActorGroup
    {
        Npc Leader { get; }
        Npc this[int idx] { get; }

        void AddMember(Npc npc);
        void RemoveMember(Npc npc);
    }
}
