/*
 * Three status kinds, 0 to 2; Length (3) counts them.
 */
namespace Cyrivan.BattleFieldNs.AttackNs
{
	public enum AckStatus
	{
		Pos,
		Hp,
		Lvl,
		Length
	}
}
