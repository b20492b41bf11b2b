/*
 * Four soil grades numbered 0 to 3, with BiologicalSoil last.
 */
namespace Cyrivan.Plants
{
    public enum PlantGroundLevel
    {
        AeolianSoil,
        DesertSoil,
        Xerosol,
        BiologicalSoil
    }
}
