/*
 * Declares the data for a festival gift and the flags naming gift sources.
 */
using UnityEngine;

namespace Cyrivan.FestivalNs.GiftNs
{
    public struct FestivalGiftData
    {
        public int id;
        public int npcId;
        public int dscId;
        public string modelName;
        public string envelope;
        /// <summary>
        /// Drops are int pairs held as Vector2Int.
        /// </summary>
        public Vector2Int[] drops;
    }

    /// <summary>
    /// Powers of two let flags combine, and EveryThing is -1, which has all bits set. There is no
    /// Flags attribute.
    /// </summary>
    public enum FestivalGiftFlag
    {
        EveryThing = -1,
        None = 0,
        BrightSun = 1,
        Birthday = 2,
        Mission = 4,
    }
}
