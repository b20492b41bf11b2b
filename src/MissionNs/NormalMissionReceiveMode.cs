/*
 * Mission receive modes: NPC bubble (0, the default) or scene item (1).
 */
namespace Cyrivan.MissionNs
{
	public enum NormalMissionReceiveMode
	{
		NpcBubble,
		SceneItem,
	}
}
