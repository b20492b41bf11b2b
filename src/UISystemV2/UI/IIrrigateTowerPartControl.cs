/*
 * Irrigation tower part: set a PlantingTankUnit context, confirm with water and nutrient counts,
 * or cancel.
 */
using Cyrivan.HomeNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IIrrigateTowerPartControl : IUIPartControl
    {
        void SetContext(PlantingTankUnit unit);
        void Confirm(int waterCount, int nutrientCount);
        void Cancel();
    }
}
