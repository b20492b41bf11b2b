/*
 * Contract for a farm-management panel: close it, refresh its data, and read each animal's record
 * and a float activity value by index.
 */
using Cyrivan.AnimalFarmNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IAnimalFarmManageControl : IUIControl
    {
        void ClickClose();
        AnimalInFarm GetAnimalInfo(int index);
        void FreshData();
        float GetAnimalActive(int index);
    }
}
