namespace Cyrivan.HomeNs
{
	/// <summary>
	/// The regions of one room, built from its HomeSetting entry.
	/// </summary>
	public class RoomRegionContainer : RegionContainer
	{
		public readonly int id;

		public RoomRegionContainer(HomeSetting.RoomSetting setting)
		{
			id = setting.id;
			foreach (HomeSetting.RegionSetting region in setting.regions)
			{
				regions.Add(new Region(region.type, region.rows, region.columns));
			}
		}
	}
}
