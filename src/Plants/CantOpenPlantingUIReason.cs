/*
 * Reasons the planting UI can't open; None (0) is listed before the two failure reasons.
 */
namespace Cyrivan.Plants
{
    public enum CantOpenPlantingUIReason
    {
        None,
        NotInside,
        CantPlayerInteract,
    }
}
