/*
 * NPC counterpart of the monster agent: the same behavior query, add and remove calls, but keyed
 * by BehaviorAlter instead.
 */
using Cyrivan.BehaviorNs;
using System.Collections;

namespace Cyrivan.NpcAI {
    public interface INpcAgent : IActorAgent, IAiAgent {
        bool  HasBehavior(BehaviorAlter alter, string behaviorName);

        bool  HasBehaviorPriority(BehaviorAlter alter);

        void  RemoveBehavior(BehaviorAlter alter, string behaviorName);

        void  AddBehavior(BehaviorAlter alter, string behaviorName, Hashtable hashtable);
    }
}
