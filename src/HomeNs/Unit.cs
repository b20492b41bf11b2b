using System;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// One placed thing. It keeps the region and put info of its last placing while it is lifted
	/// out, so a move or an undo can read where it came from.
	/// </summary>
	public class Unit
	{
		public readonly IUnitDataProvider item;

		public ItemPutInfo info;

		/// <summary>
		/// How the unit is restyled; null while it keeps its own look.
		/// </summary>
		public HomeItemCustomData customData;

		public Unit(IUnitDataProvider item)
		{
			this.item = item;
		}

		public Region InRegion { get; internal set; }

		/// <summary>
		/// The upgrade slot this unit fills; null for a unit that has none.
		/// </summary>
		public UnitGroup upgradableUnitGroup
		{
			get { return item.GetUpgradeGroup(); }
		}

		/// <summary>
		/// Releases the unit for good: it belongs to no region any more, and onTakeUp gets what it
		/// was made from.
		/// </summary>
		public void TakeUp(Action<IUnitDataProvider> onTakeUp)
		{
			InRegion = null;
			onTakeUp(item);
		}

		/// <summary>
		/// Lifts the unit out of its region's grid, then releases it.
		/// </summary>
		public void TakeUpFromInRegion(Action<IUnitDataProvider> onTakeUp)
		{
			InRegion.FetchUnitHandle(info.cellIndex);
			TakeUp(onTakeUp);
		}
	}
}
