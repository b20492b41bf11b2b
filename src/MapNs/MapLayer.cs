/*
 * Map layers valued 0 to 12 in declaration order.
 */
namespace Cyrivan.MapNs
{
	public enum MapLayer
	{
		MapBase,
		Door,
		MapBaseText,
		Store,
		Monster,
		Npc,
		Date,
		FishingPoint,
		Normal,
		Mission,
		MapOcclusion,
		Mark,
		View,
	}
}
