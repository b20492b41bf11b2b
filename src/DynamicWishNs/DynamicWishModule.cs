using System.Collections.Generic;
using Cyrivan.FrameworkNs;

namespace Cyrivan.DynamicWishNs
{
    /// <summary>
    /// The NPCs' wishes of the wish table; a wish stays pending until it is finished, and the
    /// finished ones are saved with the game.
    /// </summary>
    public class DynamicWishModule : ArchivableModule<DynamicWishModule>
    {
        private readonly HashSet<int> finished = new HashSet<int>();
        private ConfigReader<WishItemData> wishes;
        private WishItemData found;

        protected override void OnInit()
        {
            wishes = CreateConfigReader<WishItemData>("WishItemData");
        }

        /// <summary>
        /// The pending wish of the NPC that the item fulfils, or null; OnWishFinishSet finishes the
        /// wish found here.
        /// </summary>
        public WishItemData GetWishItemData(int npcId, int itemId)
        {
            found = null;
            for (int i = 0; i < wishes.Count; i++)
            {
                WishItemData wish = wishes[i];
                if (wish.npcId == npcId && wish.itemId == itemId && !finished.Contains(wish.id))
                {
                    found = wish;
                    break;
                }
            }
            return found;
        }

        public void OnWishFinishSet()
        {
            if (found != null)
            {
                finished.Add(found.id);
                found = null;
            }
        }

        protected override void Serialize(SafeWriter w)
        {
            w.WriteInt32(finished.Count);
            foreach (int id in finished)
            {
                w.WriteInt32(id);
            }
        }

        protected override void Deserialize(SafeReader r)
        {
            finished.Clear();
            int count = r.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                finished.Add(r.ReadInt32());
            }
        }
    }
}
