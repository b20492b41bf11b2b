namespace Cyrivan.HomeNs
{
	/// <summary>
	/// A building in a region; its size can change while it stands there.
	/// </summary>
	public class HomeBuildingUnit : Unit
	{
		private BuildingUnitProvider provider;

		private bool lifted;

		public HomeBuildingUnit(BuildingUnitProvider provider) : base(provider)
		{
			this.provider = provider;
		}

		/// <summary>
		/// Binds the unit to its slot without placing it in the region's grid.
		/// </summary>
		public void SetSlotInfo(ItemPutInfo info, BuildingUnitProvider provider, Region region)
		{
			this.info = info;
			this.provider = provider;
			InRegion = region;
		}

		/// <summary>
		/// Lifts the unit out of the grid if it stands there, so its old cells are freed before the
		/// size changes.
		/// </summary>
		public void PrepareUpdateSize()
		{
			lifted = InRegion.GetUnitByCell(info.cellIndex) == this;
			if (lifted)
			{
				InRegion.FetchUnitHandle(info.cellIndex);
			}
		}

		/// <summary>
		/// Takes the new size, and puts a lifted unit back over its new cells.
		/// </summary>
		public void UpdateSize(int row, int column)
		{
			provider.Row = row;
			provider.Column = column;
			if (lifted)
			{
				InRegion.PutbackUnitHandle(this, info, false);
				lifted = false;
			}
		}
	}
}
