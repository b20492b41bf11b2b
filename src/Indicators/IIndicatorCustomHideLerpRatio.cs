/*
 * Declares a positioned indicator that supplies its own float hide lerp ratio.
 */
namespace Cyrivan.Indicators
{
	public interface IIndicatorCustomHideLerpRatio : IIndicator, IIndicatorHudPos
	{
		float HideLerpRatio();
	}
}
