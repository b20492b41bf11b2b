using System;

namespace Cyrivan.SendGiftNs
{
    /// <summary>
    /// The gain for items carrying InventoryTagID in their tagB. Empty is the default value.
    /// </summary>
    [Serializable]
    public struct GiftFavorValueSpecial
    {
        public static readonly GiftFavorValueSpecial Empty = default(GiftFavorValueSpecial);

        public int InventoryTagID;
        public int GainValue;
    }
}
