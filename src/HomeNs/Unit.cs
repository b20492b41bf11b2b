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
	}
}
