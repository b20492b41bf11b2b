/*
 * Two states; Off is 0, so default(BattleState) is Off.
 */
namespace Cyrivan.BattleNs
{
	public enum BattleState
	{
		Off,
		On
	}
}
