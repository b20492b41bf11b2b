/*
 * Dungeon floor kind: Normal (0) or Boss (1).
 */
namespace Cyrivan.RandomDungeonNs
{
	public enum FloorType
	{
		Normal,
		Boss
	}
}
