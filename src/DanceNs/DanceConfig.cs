using UnityEngine;

namespace Cyrivan.DanceNs
{
    /// <summary>
    /// Solo is 0, so a default DanceType is Solo.
    /// </summary>
    public enum DanceType
    {
        Solo,
        DailyRace,
        FestivalRace
    }

    /// <summary>
    /// 输入按键
    /// </summary>
    public enum DanceKeyType
    {
        Up,//空格
        Down,//下
        Left,//左
        Right,//右
        Random,
    }

    /// <summary>
    /// 按键方向，random时候需要用到【随机按键的判定】
    /// </summary>
    public enum DanceKeyDirection
    {
        Left,
        Right,
        Random,
    }

    /// <summary>
    /// 跳舞难度等级
    /// </summary>
    public enum DanceLevel
    {
        LvL1,
        LvL2,
        LvL3
    }

    /// <summary>
    /// 输入后的判定类型
    /// </summary>
    public enum DanceRhythmLevelType
    {
        /// <summary>
        /// Members are implicit ordinals from Perfect 0 to Miss 4, so reordering them changes their
        /// values.
        /// </summary>
        Perfect,//完美
        Great,//非常优秀
        Cool,//优秀 
        Bad,//失败
        Miss//undefine
    }

    /// <summary>
    /// 输入类型
    /// </summary>
    public enum DanceInputType
    {
        None,//空白格
        Press,//需输入按键
    }

    public enum DanceGameType
    {
        Single,
        Team,
    }

    /// <summary>
    /// Marked Serializable so Unity can keep the item list in serialized fields.
    /// </summary>
    [System.Serializable]
    public struct RewardPreset
    {
        public IdCount[] items;
    }
}
