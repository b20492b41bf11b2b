/*
 * Declares the two sides of a catch interaction. ICatchTarget reports whether it can be caught
 * from a position and direction, its cost, level, animation, audio, effects and item tags, and
 * applies damage through DoCatched. ICatcher starts and ends the catch, checks and spends stamina,
 * checks tags, and raises events at stages of the catch. ICatchTargetExternal repeats only the
 * DoCatched signature.
 */
using System;
using UnityEngine;

namespace Cyrivan.CatchNs
{
    public interface ICatchTarget
    {
        /// <summary>
        /// Takes the catcher's position and direction so a target can decide by approach as well as
        /// by state.
        /// </summary>
        bool CanBeCatched(Vector3 pos, Vector3 dir);
        Vector3 GetPos();
        float GetSpCost();
        string GetCatchAnim();
        string GetAudio();
        string GetFailedAudio();
        /// <summary>
        /// Hit effects come back as an array of ids, while the failure effect is a single id.
        /// </summary>
        int[] GetHitEffectID();
        int GetFailedEffectID();
        bool NeedAdjustRot();
        float GetAdjustRotTime();
        int GetLevel();
        /// <summary>
        /// Returns a bool for the result of applying the given damage.
        /// </summary>
        bool DoCatched(float damage);
        void DoRandomEffect();
        int[] GetItemTags();
        void SetFocus(bool focus);
        void SetEnable(bool enable);
        void ShowTagUnmatchEffect();
        void ShowLowLevelEffect();
        void ShowInfiniteLevelEffect();
    }

    public interface ICatchTargetExternal
    {
        bool DoCatched(float damage);
    }

    public interface ICatcher
    {
        bool IsCatching();
        bool CanCatch();
        void StartCatch();
        /// <summary>
        /// The immediately flag defaults to false, so a plain call uses the non-immediate path.
        /// </summary>
        void EndCatch(bool immediately = false);
        void CatchFailed();
        Vector3 GetPos();
        Vector3 GetDir();
        int GetCatchLevel();
        float GetCatchDamage();
        /// <summary>
        /// Checking stamina and spending it are separate calls, CheckSp and CostSp, taking the same
        /// float.
        /// </summary>
        bool CheckSp(float costSp);
        bool CheckTags(int[] tags);
        void CostSp(float costSp);
        void SetDir(Vector3 dir);
        void PlayAnim(string animName);
        void PlayAudio(string audio);

        event Action onDoRandomEffect;
        event Action onStartCatchAnim;
        event Action endCatchEvt;
        /// <summary>
        /// onDoCatch is the only event with an argument, an int.
        /// </summary>
        event Action<int> onDoCatch;
        event Action onCheckLevel;
    }
}
