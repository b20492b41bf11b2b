/*
 * Read-only flags that a plant ground group's container exposes: wild, player-interactable, and
 * able to wither.
 */
namespace Cyrivan.Plants {
    public interface IPlantGroundGroupContainer {
        bool IsWildPlant { get; }
        bool CanPlayerInteract { get; }
        bool CanWithered { get; }
    }
}
