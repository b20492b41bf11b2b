/*
 * Footstep caster states, plus a caster contract that is ticked and reports a 2D position.
 */
using UnityEngine;

namespace Cyrivan.FootstepNs
{
    public enum FootstepCasterState
    {
        None, 
        Walk,
        WalkToRun,
        Run,
        Jump,
        Drop,
    }

    public interface IFootstepCaster
    {
        void Tick();
        Vector2 GetPos();
    }
}
