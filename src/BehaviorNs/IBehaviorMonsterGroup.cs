/*
 * Adds indexed access to Monster members on top of the actor-group contract.
 */
using Cyrivan.MonsterNs;

namespace Cyrivan.BehaviorNs
{
    public interface IBehaviorMonsterGroup : IBehaviorActorGroup
    {
        Monster this[int idx] { get; }
    }
}
