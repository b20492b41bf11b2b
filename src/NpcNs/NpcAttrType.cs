/*
 * Keys for NPC maximum-value attributes, numbered from 0 in declared order.
 */
namespace Cyrivan.NpcNs
{
	public enum NpcAttrType {
		MoodMax,
		StrengthMax,
		HungerMax,

        S3Max,
        S4Max,
        S5Max,
        S6Max,
	}
}
