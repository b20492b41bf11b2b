/*
 * Declares the planting screen: set or reload a PlantingModeType mode, refresh a mode's count, and
 * react to selector changes.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IPlantingControl : IUIControl
    {
        void SetMode(PlantingModeType mode);
        void ReloadMode();
        void FreshCount(PlantingModeType mode);
        void OnSelectorChange();
    }
}
