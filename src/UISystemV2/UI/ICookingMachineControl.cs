/*
 * Contract for the cooking machine screen. It selects a CookerType and hands out the info, product
 * list, upgrade and bag part controls. Material slots take enter, leave and click by index, and
 * there are actions to add a cook and clear all materials.
 */
using Cyrivan.CookingNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface ICookingMachineControl : IUIControl
    {
        /// <summary>
        /// Gives the type through the out parameter along with a bool result.
        /// </summary>
        bool GetCurrentCookingType(out CookerType type);
        void ChoiceCookingType(CookerType type);
        IMachineInfoPartControl GetMachineInfoControl();
        IProductListPartControl GetProductListControl();
        IUpgradePartControl GetUpgradeControl();
        ICookingBagPartUIControl GetStoragePartControl();
        void AddCook();
        void ClearAllMaterials();
        void SetMaterialEnter(int index);
        void SetMaterialLeave(int index);
        void SetMaterialClick(int index);
    }
}
