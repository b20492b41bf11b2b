/*
 * Exposes a scene's extent as a Unity Bounds box.
 */
using UnityEngine;

namespace Cyrivan.PathfinderNs {
    public interface ISceneInfo {
        Bounds GetBounds();
    }
}
