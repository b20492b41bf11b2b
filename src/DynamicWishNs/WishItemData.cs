using System;

namespace Cyrivan.DynamicWishNs
{
    /// <summary>
    /// A wish of an NPC for an item: the favor the gift adds and the NPC's reply when it is
    /// fulfilled.
    /// </summary>
    [Serializable]
    public class WishItemData
    {
        public int id;
        public int npcId;
        public int itemId;
        public int addFavor;
        public string finalDialog;
    }
}
