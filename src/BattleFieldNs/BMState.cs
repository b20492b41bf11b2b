/*
 * Three states 0 to 2, with Length (3) counting them.
 */
namespace Cyrivan.BattleFieldNs
{
	public enum BMState
	{
		Interact,
		Obstruct,
		Special,
		Length
	}
}
