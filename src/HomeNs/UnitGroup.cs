using System;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// A row of the UnitGroup table: one upgrade slot of the home, its levels in order. Level 0
	/// builds the slot; each further level upgrades the unit of the one before.
	/// </summary>
	[Serializable]
	public class UnitGroup
	{
		[Serializable]
		public class ItemCost
		{
			public int id;

			public int count;
		}

		[Serializable]
		public class Level
		{
			public int itemId;

			public int gold;

			public ItemCost[] items;
		}

		public int id;

		public Level[] levels;

		/// <summary>
		/// The index of the level whose unit is the item, or -1.
		/// </summary>
		public int GetLevel(int itemId)
		{
			return Array.FindIndex(levels, level => level.itemId == itemId);
		}
	}
}
