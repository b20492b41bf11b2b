/*
 * Declares a positioned indicator that exposes a float scale size.
 */
namespace Cyrivan.Indicators
{
	public interface IIndicatorScaleHelper : IIndicator, IIndicatorHudPos
	{
		float ScaleSize { get; }
	}
}
