/*
 * Inspector-tuned settings for one falling item: catch radius, pick weight, start speed and
 * acceleration, sand change, stun on catch, reward items, prefab, Wwise sounds and effect ids.
 */
using System;
using UnityEngine;

namespace Cyrivan.SandHolding {
    [Serializable]
    public struct SandHoldingFallingItem {
        [Header("接触圆半径")]
        public float        hitRadius;
        /// <summary>
        /// Range only clamps the inspector slider; values set from code can still fall outside 0 to
        /// 1.
        /// </summary>
        [Header("随机权重")]
        [Range(0f, 1f)] 
        public float        chance;

        [Header("初始下落速度")]
        public float        fallingSpeed;
        [Header("加速度")]
        public float        accelerationSpeed;
        [Header("沙量改变值")]
        public float        sandChange;
        [Header("接住是否眩晕")]
        public bool         haveStunWhenHit;
        [Header("眩晕秒数")]
        public float        stunDuration;
        [Header("眩晕动作")]
        public string       stunAnim;
        [Header("接住获得道具奖励")]
        public int[]        hitRewardItemIds;
        [Header("掉落物预制")]
        public string       prefabName;

        [Header("音效")]
        public AK.Wwise.Event catchSound;
        public AK.Wwise.Event hitGroundSound;

        [Header("特效")]
        public int          catchEffectId;
        public int          hitEffectId;
    }
}
