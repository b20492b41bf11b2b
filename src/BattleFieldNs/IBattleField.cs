/*
 * Exposes one read-only integer, number.
 */
namespace Cyrivan.BattleFieldNs
{
	public interface IBattleField
	{
		int number { get; }
	}
}
