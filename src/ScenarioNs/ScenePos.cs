/*
 * Pairs an additive scene with a position, copied as one value.
 */
using UnityEngine;

namespace Cyrivan.ScenarioNs {
    public struct ScenePos {
        public AdditiveScene scene;
        public Vector3       pos;
    }
}
