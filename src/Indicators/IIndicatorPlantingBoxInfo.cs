/*
 * Declares a planting box indicator: plant and ground presence and names, a seed icon, water,
 * nutrient, ground exp, ripe time and flags.
 */
namespace Cyrivan.Indicators
{
	public interface IIndicatorPlantingBoxInfo : IIndicator, IIndicatorHudPos
	{
		bool HasPlant();

		bool HasGround();

		int GetPlantItemId();

		string GetPlantName();

		string GetGroundName();

		string GetPlantSeedIcon();

		float GetWaterPercent();

		float GetGroundExp();

		string GetRipeTime();

		bool IsGrowingFruit();

		float GetNutrientPercent();

		bool IsShow();
	}
}
