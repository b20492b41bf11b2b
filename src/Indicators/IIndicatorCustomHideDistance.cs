/*
 * Declares a positioned indicator that supplies its own float hide distance.
 */
namespace Cyrivan.Indicators
{
	public interface IIndicatorCustomHideDistance : IIndicator, IIndicatorHudPos
	{
		float HideDistance();
	}
}
