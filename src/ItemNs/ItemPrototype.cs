using System;

namespace Cyrivan.ItemNs
{
	/// <summary>
	/// One row of the item table; sellPrice is the ratio id0 / id1.
	/// </summary>
	[Serializable]
	public class ItemPrototype
	{
		public int id;
		public DoubleInt sellPrice;
	}
}
