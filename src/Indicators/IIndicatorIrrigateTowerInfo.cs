/*
 * Declares an irrigation tower indicator with on and shown flags and two float percentages.
 */
namespace Cyrivan.Indicators
{
	public interface IIndicatorIrrigateTowerInfo : IIndicator, IIndicatorHudPos
	{
		bool IsOn();

		float GetNutrientPercent();

		bool IsShow();

		float GetWaterPercent();
	}
}
