/*
 * Declares hide-and-seek tips, roles, results, stages and states, plus serializable data for
 * scores, hiding points, point-set weights and model animations.
 */
using System;

namespace Cyrivan.FestivalNs.HidenSeek
{
    public enum HidenSeekCentralTip
    {
        Central_Not_Hide,
        Central_Identity,
        Central_Prepare,
        Central_Seek,
        Central_Hide,
        Central_Win,
        Central_Lose,
        Central_Not_Hide_Jump,
    }

    public enum HidenSeekIdentity
    {
        Audience,
        Hider,
        Seeker,
        Audience_Follower,
    }

    [Serializable]
    public struct HidenSeekIntegralData
    {
        public int protoId;
        public int score;
        public string assetName;
        public string bunddleName;
    }

    [Serializable]
    public struct HidenSeekPointData
    {
        public string name;
        public string assetName;
        public float radius;
        public HidenSeekAttr attr;
    }

    [Serializable]
    public struct HidenSeekPointSet
    {
        public string name;
        public float weight;
    }

    /// <summary>
    /// Length is 3, the count of quality grades.
    /// </summary>
    public enum HidenSeekQuality
    {
        Perfect,
        Defect,
        Flaw,
        Length,
    }

    /// <summary>
    /// Losing results carry a Lose_ prefix and Win is last; None is 0.
    /// </summary>
    public enum HidenSeekResult
    {
        None,
        Lose_HideFailed,
        Lose_HideFounded,
        Lose_SeekNobody,
        Lose_PlayerGiveUp,
        Lose_NpcGiveup,
        Win,
    }

    public enum HidenSeekStage
    {
        None,
        Hide,
        Seek,
    }

    public enum HidenSeekState
    {
        Wait,
        Running,
        End,
    }

    /// <summary>
    /// Pairs an animation name with an array of effect ids.
    /// </summary>
    [Serializable]
    public struct ModelData
    {
        public string anim;
        public int[] fxIds;
    }
}
