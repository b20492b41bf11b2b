/*
 * Declares a positioned indicator that reports its watering state as an int.
 */
namespace Cyrivan.Indicators
{
	public interface IIndicatorWateringIcon : IIndicator, IIndicatorHudPos
	{
		int GetState();
	}
}
