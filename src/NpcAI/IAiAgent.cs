/*
 * Common view of an AI-driven entity: its filter category, field-of-view agent, instance and
 * prototype IDs, pose, and an action-readiness flag.
 */
using Cyrivan.FovNs;
using UnityEngine;

namespace Cyrivan.NpcAI {
    public interface IAiAgent {
        NpcAIFilter      Filter {get;}

        IFovAgent        FovAgent {get;}

        int              ID {get;}

        int              ProtoID {get;}

        Vector3          Pos {get;}

        Vector3          Rot {get;}

        bool             CanDoAction {get;}
    }
}
