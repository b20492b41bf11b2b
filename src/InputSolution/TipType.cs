/*
 * Tip display modes; Off is 0, so it is the default.
 */
namespace Cyrivan.InputSolution
{
	public enum TipType
	{
		Off,
		Custom,
		BottomTip,
		PlayerTargetTip,
	}
}
