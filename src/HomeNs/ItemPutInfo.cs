namespace Cyrivan.HomeNs
{
	/// <summary>
	/// Where a unit stands in a region: its corner cell and its rotation.
	/// </summary>
	public struct ItemPutInfo
	{
		public CellIndex cellIndex;

		public Rotation rotation;

		public ItemPutInfo(CellIndex cellIndex, Rotation rotation)
		{
			this.cellIndex = cellIndex;
			this.rotation = rotation;
		}
	}
}
