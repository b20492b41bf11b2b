/*
 * Names three kinds of NPC AI action: IK, a single behavior, or a behavior group.
 */
namespace Cyrivan.NpcAI
{
	public enum NpcAIActionType
	{
		IK,
		Behavior,

		BehaviorGroup,
	}
}
