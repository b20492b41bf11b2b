using System.Collections.Generic;
using Cyrivan.FrameworkNs;

namespace Cyrivan.ActorNs
{
	/// <summary>
	/// The player's module: the bag the player carries, saved with the game.
	/// </summary>
	public class Player : ArchivableModule<Player>
	{
		public readonly Bag bag = new Bag();

		protected override void Serialize(SafeWriter w)
		{
			w.WriteInt32(bag.Gold);
			w.WriteInt32(bag.items.Count);
			foreach (var item in bag.items)
			{
				w.WriteInt32(item.Key);
				w.WriteInt32(item.Value);
			}
		}

		protected override void Deserialize(SafeReader r)
		{
			bag.Gold = r.ReadInt32();
			bag.items.Clear();
			var count = r.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				var id = r.ReadInt32();
				bag.items[id] = r.ReadInt32();
			}
		}

		/// <summary>
		/// The player's gold and the count held of each item id.
		/// </summary>
		public class Bag
		{
			internal readonly Dictionary<int, int> items = new Dictionary<int, int>();

			public int Gold { get; internal set; }

			public void ChangeGold(int change)
			{
				Gold += change;
			}

			public int GetItemCount(int itemId)
			{
				return items.TryGetValue(itemId, out var count) ? count : 0;
			}

			public void AddItem(int itemId, int count)
			{
				items[itemId] = GetItemCount(itemId) + count;
			}

			/// <summary>
			/// Takes count of the item when the bag holds that many; false and nothing taken otherwise.
			/// </summary>
			public bool RemoveItem(int itemId, int count)
			{
				var held = GetItemCount(itemId);
				if (held < count)
				{
					return false;
				}
				items[itemId] = held - count;
				return true;
			}
		}
	}
}
