/*
 * Two AckAlgorithm values; default is Normal (0), Position is 1.
 */
namespace Cyrivan.BattleFieldNs.AttackNs
{
	public enum AckAlgorithm
	{
		Normal,
		Position
	}
}
