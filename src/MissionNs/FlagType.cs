/*
 * Flag target kinds: scene item (0) or NPC (1).
 */
namespace Cyrivan.MissionNs
{
	public enum FlagType
	{
		ScenItem,
		Npc,
	}
}
