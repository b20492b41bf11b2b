/*
 * Behavior tag constant for reagent NPCs; compare against it instead of retyping the string.
 */
namespace Cyrivan.Reagent
{
	public static class ReagentBehaviorTag
	{
		public const string NPCREAGENT = "NpcReagent";
	}
}
