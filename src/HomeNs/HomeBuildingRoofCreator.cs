namespace Cyrivan.HomeNs
{
	public static class HomeBuildingRoofCreator
	{
		public static HomeBuildingRoof Create(int id, int column, int row)
		{
			return new HomeBuildingRoof { Id = id, Column = column, Row = row };
		}

		/// <summary>
		/// A copy of the roof's id and size; the copy refers to no roof.
		/// </summary>
		public static HomeBuildingRoof CloneRoof(HomeBuildingRoof roof)
		{
			return new HomeBuildingRoof { Id = roof.Id, Column = roof.Column, Row = roof.Row };
		}
	}
}
