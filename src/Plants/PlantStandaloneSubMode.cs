/*
 * Sub-modes of standalone planting; None is 0, and Max, at 9, counts None plus the eight modes.
 */
namespace Cyrivan.Plants
{
    public enum PlantStandaloneSubMode
    {
        None,
        GrassBlock,
        Plant,
        Water,
        Nutrient,
        DestroyPlant,
        DestroySoil,
        HarvestPlant,
        HarvestSoil,
        Max
    }
}
