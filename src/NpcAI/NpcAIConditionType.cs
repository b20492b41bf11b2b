/*
 * Lists the condition kinds an NPC AI rule can test, numbered 0 to 12 in declared order.
 */
namespace Cyrivan.NpcAI
{
	public enum NpcAIConditionType
	{
		Fov,
		NpcFavor,
        NpcRelation,
        TagUnit,
        TagGlobal,

		Probability,

		Distance,
		DistanceRange,
		RequireSpeed,
		VelocityAngle,
		DarkCircles,

		RepairTarget_CanRepair,

		Engagement,
	}
}
