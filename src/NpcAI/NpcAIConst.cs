/*
 * String constants for the AI; note that Actor_TargetID holds "TargetInst_ID", not its own name.
 */
namespace Cyrivan.NpcAI
{
	public static class NpcAIConst {
		public const string Actor_TargetID = "TargetInst_ID";
		public const string SceneItem_Type = "SceneItem_Type";
		public const string SceneItem_InstID = "SceneItem_InstID";
	}
}
