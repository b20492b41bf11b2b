/*
 * Declares festival timing and modifier enums, festival and activity ids, participation identity
 * flags, four phase times and a calendar entry.
 */
using UnityEngine;

namespace Cyrivan.FestivalNs
{
    public enum FestivalModifierType
    {
        Enable,
        Time,
        Length,
    }

    public enum FestivalState
    {
        None,
        Prepare,
        Start,
        End,
        Finish,
    }

    /// <summary>
    /// FestivalEnum and ActivityEnum share some names but not values: AnchorShip is 5 and 7,
    /// Runbull 7 and 9. Converting one to the other by number does not match by name.
    /// </summary>
    public enum FestivalEnum
    {
        SandHold = 0,
        BrightSun = 1,
        DayofMemories = 2,
        SandSkiing = 3,
        Dancing = 4,
        AnchorShip = 5,
        AnchorCar = 6,
        Runbull = 7,
        Max,
    }

    public enum ActivityEnum
    {
        SandHold = 0,
        Airship = 1,
        HidenSeek = 2,
        SandSkiing = 3,
        Dancing = 4,
        Dancing2 = 5,
        WishingLantern = 6,
        AnchorShip = 7,
        AnchorCar = 8,
        Runbull = 9,
        Max
    }

    /// <summary>
    /// Each identity is a single bit from 0 to 6, so one value can hold several at once.
    /// </summary>
    [System.Flags]
    public enum Identity
    {
        None = 0,

        FestivalJoin = 1 << 0,
        FestivalJoinRandom = 1 << 1,

        ActivityJoin = 1 << 2,
        ActivityJoinRandom = 1 << 3,

        Match = 1 << 4,
        MatchRandom = 1 << 5,

        MatchAudience = 1 << 6
    }

    /// <summary>
    /// Four phase times in order: prepare, start, end, finish, each a Vector3Int.
    /// </summary>
    [System.Serializable]
    public struct FestivalTime
    {
        public Vector3Int prepare;
        public Vector3Int start;
        public Vector3Int end;
        public Vector3Int finish;
    }

    public struct ActivityCalendarData
    {
        public Vector2Int startTime;
        public Vector2Int endTime;
        public int nameId;
        public string calendarIcon;
    }
}
