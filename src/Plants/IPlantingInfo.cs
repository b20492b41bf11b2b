/*
 * Read-only view of one planting spot: ground and plant presence, names, level, seed icon, state,
 * water and nutrient percentages, ground experience, ripe time as a string, and fruit growth.
 */
namespace Cyrivan.Plants {
    public interface IPlantingInfo {
        bool HasGround();

        bool HasPlant();

        int GetPlantItemId();

        string GetPlantName();

        string GetGroundName();

        int GetGroundLevel();

        string GetPlantSeedIcon();

        PlantState State { get; }

        float GetWaterPercent();

        float GetGroundExp();

        string GetRipeTime();

        bool IsGrowingFruit();

        float GetNutrientPercent();
    }
}
