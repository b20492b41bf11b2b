/*
 * Eight mini-game kinds, 0 to 7; default is SandHolding.
 */
namespace Cyrivan
{
	public enum MiniGameType
	{
		SandHolding,
		SandSkiing,
		WhacMole,
		DollMachine,
		StackFruits,
		OrderingFood,
		Dance,
		DrawLine
	}
}
