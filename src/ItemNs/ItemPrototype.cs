using System;
using Cyrivan.HomeNs;

namespace Cyrivan.ItemNs
{
	/// <summary>
	/// A row of the ItemPrototype table. The home fields give a placeable item's footprint, facing
	/// Up, and the region types it may stand in.
	/// </summary>
	[Serializable]
	public class ItemPrototype
	{
		public int id;

		public UnitSize unitSize;

		public int unitRow;

		public int unitColumn;

		public HomeRegionType[] regionTypes;
	}
}
