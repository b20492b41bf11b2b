/*
 * Links a generator group id to a damage percent that the inspector keeps between 0 and 1.
 */
using System;
using UnityEngine;

namespace Cyrivan.ResourcePointNs {
    [Serializable]
    public struct GeneratorGroup {
        [Range(0.0f, 1.0f),]
        public float	damagePercent;
        public int		generatorGroupId;
    }
}
