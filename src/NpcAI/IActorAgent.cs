/*
 * Extends IAiAgent for actors with a look-at transform, a required velocity, and paired add and
 * remove calls for LookAtTarget entries.
 */
using Cyrivan.ActorNs;
using UnityEngine;

namespace Cyrivan.NpcAI {
    public interface IActorAgent : IAiAgent {
        Transform      LookAtTrans {get;}

        Vector3        RequireVelocity {get;}

        void           AddLookAt(LookAtTarget lookAtTarget);

        void           RemoveLookAt(LookAtTarget lookAtTarget);
    }
}
