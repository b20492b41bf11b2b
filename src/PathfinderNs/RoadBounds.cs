/*
 * Serializable box placed by position, Euler rotation and scale, with a center and size, plus an
 * integer tag and a penalty.
 */
using System;
using UnityEngine;

namespace Cyrivan.PathfinderNs {
    [Serializable]
    public struct RoadBounds {
        public Vector3 position;
        public Vector3 euler;
        public Vector3 scale;
        public Vector3 center;
        public Vector3 size;
        public int     tag;
        public int     penalty;
    }
}
