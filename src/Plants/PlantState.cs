/*
 * Plant lifecycle stages, from None through growth and ripeness to Withered.
 */
namespace Cyrivan.Plants {
    public enum PlantState {
        None,
        Growing,
        FruitGrowing,
        Ripe,
        Withered
    }
}
