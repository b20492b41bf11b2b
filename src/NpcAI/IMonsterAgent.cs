/*
 * Lets monster AI query, add and remove named behaviors, each keyed by a BehaviorMonsterAlter plus
 * a name, with Hashtable arguments on add.
 */
using Cyrivan.BehaviorNs;
using System.Collections;

namespace Cyrivan.NpcAI {
    public interface IMonsterAgent : IActorAgent, IAiAgent {
        bool  HasBehavior(BehaviorMonsterAlter alter, string behaviorName);

        bool  HasBehaviorPriority(BehaviorMonsterAlter alter);

        void  RemoveBehavior(BehaviorMonsterAlter alter, string behaviorName);

        void  AddBehavior(BehaviorMonsterAlter alter, string behaviorName, Hashtable hashtable);
    }
}
