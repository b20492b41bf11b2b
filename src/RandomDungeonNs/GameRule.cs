/*
 * Dungeon game rules; KillAllMonster, with value 0, is the only member.
 */
namespace Cyrivan.RandomDungeonNs
{
	public enum GameRule
	{
		KillAllMonster
	}
}
