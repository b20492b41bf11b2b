/*
 * Lists planting modes as ints 0 to 7; a default value is Ground.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum PlantingModeType : int
	{
		Ground,
		Plant,
		IrrigateWater,
		IrrigateNutrient,
		DestroyPlant,
		HarvestPlant,
		DestroySoil,
		HarvestSoil,
	}
}
