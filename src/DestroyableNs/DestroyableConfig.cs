/*
 * Declares the display steps of a destroyable object. Each step ties a damage fraction to a
 * GameObject and an effect id at a root transform. DiDisplay adds three flags named for syncing
 * position, rotation and tween.
 */
using System;
using UnityEngine;

namespace Cyrivan.DestroyableNs
{
    [Serializable]
    public struct DiDisplay
    {
        /// <summary>
        /// Range limits only the inspector slider to 0 to 1; assignments from code are not clamped.
        /// </summary>
        [Range(0f, 1f)]
        public float damagePercent;
        public GameObject obj;
        [Header("Effect")]
        public Transform effectRoot;
        public int effectId;
        public bool syncPos;
        public bool syncRot;
        public bool syncTween;
    }

    [Serializable]
    public struct Display
    {
        [Range(0f, 1f)]
        public float damagePercent;
        public GameObject obj;
        [Header("Effect")]
        public Transform effectRoot;
        public int effectId;
    }

    public enum SpecialRandomFlag
    {
        None,
        Train,
    }
}
