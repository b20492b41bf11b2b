/*
 * Defines serializable circular sand areas: a timed quicksand and a static quicksand pit.
 */
using System;
using UnityEngine;
using Cyrivan.PlayerNs.Network;
namespace Cyrivan.TerrainNs
{
    /// <summary>
    /// Adds startTime and duration to the shared circle and depth. The struct does not state the
    /// time units.
    /// </summary>
    [Serializable]
    public struct QuickSand
    {
        public Vector2 center;
        public float radius;
        public float startTime;
        public float duration;
        public float depth;
    }

    /// <summary>
    /// Has no time fields, so nothing here limits how long the pit exists.
    /// </summary>
    [Serializable]
    public struct QuickSandpit
    {
        public Vector2 center;
        public float radius;
        public float depth;
    }
}
