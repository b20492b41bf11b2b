/*
 * Temporary rule kinds; GiftResult, valued 0, is the only one.
 */
namespace Cyrivan.MissionNs
{
	public enum TempRuleType
	{
		GiftResult,
	}
}
