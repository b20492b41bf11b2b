using System;
using Cyrivan.HomeNs;

namespace Cyrivan.ItemNs
{
	/// <summary>
	/// One row of the item table: its name text, its model in the "itemmall" bundle; sellPrice is
	/// the ratio id0 / id1. The home fields give a placeable item's footprint, facing Up, and the
	/// region types it may stand in.
	/// </summary>
	[Serializable]
	public class ItemPrototype
	{
		public int id;
		public int nameId;
		public string modelPath;
		public DoubleInt sellPrice;
		public UnitSize unitSize;
		public int unitRow;
		public int unitColumn;
		public HomeRegionType[] regionTypes;
	}
}
