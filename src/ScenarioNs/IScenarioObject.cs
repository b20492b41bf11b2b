/*
 * Receives notifications of a scene change, a position, and scene activation toggles.
 */
using UnityEngine;

namespace Cyrivan.ScenarioNs {
    public interface IScenarioObject {
        void OnSceneChanged(AdditiveScene scene);

        void OnPos(Vector3 pos);

        void OnSceneActivate(bool active);
    }
}
