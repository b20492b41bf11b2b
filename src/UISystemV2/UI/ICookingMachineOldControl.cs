/*
 * Cooking machine contract that hands out the bag, upgrade, info and recipe-book part controls,
 * and provides cancel and the machine name.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ICookingMachineOldControl : IUIControl
    {
        ICookingBagPartUIControl GetCookingBagControl();

        IUpgradePartControl GetUpgradeControl();

        IMachineInfoPartControl GetInfoControl();

        ICookingBookPartUIControl GetCookingBookControl();

        void CancelCooking();
        string GetMachineName();
    }
}
