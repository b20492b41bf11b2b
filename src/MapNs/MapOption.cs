/*
 * Map options; None is -1, so the default is BuildingInfo.
 */
namespace Cyrivan.MapNs
{
	public enum MapOption
	{
		None = -1,
		BuildingInfo,
		MapInfoText,
		StoreInfo,
		PlayDateEvent,
		FishingPoint,
		OtherMapIcon,
		MissionIcon,
		NpcHeadIcon,
		MonsterHeadIcon
	}
}
