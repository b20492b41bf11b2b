/*
 * Random item target kinds; NpcLikeFood is pinned to 0.
 */
namespace Cyrivan.MissionNs
{
	public enum TargetGetItemRandomType
	{
		NpcLikeFood = 0,
	}
}
