/*
 * Ridable house kinds: Animal (0) or Machine (1).
 */
namespace Cyrivan.RidableHouseNs
{
    public enum RidableHouseType
    {
        Animal,
        Machine,
    }
}
