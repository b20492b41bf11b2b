namespace Cyrivan.HomeNs
{
	/// <summary>
	/// One cell of a region grid, counted from the region's corner.
	/// </summary>
	public struct CellIndex
	{
		public int row;

		public int column;

		public CellIndex(int row, int column)
		{
			this.row = row;
			this.column = column;
		}
	}
}
