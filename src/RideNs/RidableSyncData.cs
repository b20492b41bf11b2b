/*
 * Positions and rotations of both rider and mount, copied together as one value.
 */
using UnityEngine;

namespace Cyrivan.RideNs
{
    public struct RidableSyncData
    {
        public Vector3 riderPos;
        public Vector3 riderRot;

        public Vector3 ridablePos;
        public Vector3 ridableRot;
    }
}
