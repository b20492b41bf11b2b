using System;
using Cyrivan.FrameworkNs;

namespace Cyrivan.SendGiftNs
{
    /// <summary>
    /// The gift tags of one item: tagA picks the NPC's taste list, tagB picks special gains and
    /// lines.
    /// </summary>
    [Serializable]
    public class GiftItemData
    {
        public int id;
        public int[] tagA;
        public int[] tagB;

        public static GiftItemData Get(int itemId)
        {
            var rows = ConfigStore.CreateReader<GiftItemData>("GiftItemData");
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].id == itemId)
                {
                    return rows[i];
                }
            }
            return null;
        }
    }
}
