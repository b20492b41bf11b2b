/*
 * Dungeon layer kinds, with None at -1 ahead of KeyLayer (0) and InterLayer (1).
 */
namespace Cyrivan.RandomDungeonNs
{
	public enum LayerType
	{
		None = -1,
		KeyLayer,
		InterLayer
	}
}
