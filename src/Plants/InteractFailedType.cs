/*
 * Reasons a planting interaction fails; None (0) comes first, followed by ten failure kinds
 * numbered 1 to 10.
 */
namespace Cyrivan.Plants {
    public enum InteractFailedType {
        None,
        NoValidArea,
        NoValidGrass,
        NoValidGrassOrBioSoil,
        NoPlant,
        NoWaterRequire,
        NoNutrientRequire,
        NotRipe,
        BioSoliCantDestroy,
        ItemNotEnough,
        SeasonNoGrowthRate,
    }
}
