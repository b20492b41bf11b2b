using UnityEngine;

namespace Cyrivan.SendGiftNs
{
    /// <summary>
    /// The favor ranges of the taste results ({min, max}), the favor factor of each grade and the
    /// price curve (price^RegularPow + RegularA) / (price^RegularPow + RegularB).
    /// </summary>
    public class SendGiftConfig : ScriptableObject
    {
        public int[] HateLimit;
        public int[] DislikeLimit;
        public int[] NeutralLimit;
        public int[] LikeLimit;
        public int[] ExcellentLimit;
        public float[] GiftGradeFactor;
        public float RegularPow;
        public float RegularA;
        public float RegularB;
    }
}
