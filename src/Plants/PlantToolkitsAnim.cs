/*
 * Inspector-editable pair of an animation name and the time at which it ends.
 */
using System;
using UnityEngine;

namespace Cyrivan.Plants {
    [Serializable]
    public struct PlantToolkitsAnim {
        [Header("动画")]
        public string anim;
        [Header("动画结束时间")]
        public float endTime;
    }
}
