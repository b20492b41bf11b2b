/*
 * Declares the synthetic table screen. It hands out product list, machine info, upgrade and
 * setting page part controls, exposes its UIActionSet and accepts a machine sub. Unlike the
 * machine screens it has no HasWorking.
 */
using Cyrivan.MachineNs;
using Cyrivan.InputSolution;
using Cyrivan.UISystemV2.Grid;
using Cyrivan.UISystemV2.UIControl;

namespace Cyrivan.UISystemV2.UI
{
    public interface ISyntheticTableControl : IUIControl
    {
        IProductListPartControl GetProductListControl();
        IMachineInfoPartControl GetMachineInfoControl();
        IUpgradePartControl GetUpgradeControl();
        IMachineSettingPartControl GetSettingPageControl();

        UIActionSet GetUIActionSet();

        void SetCurrentSyntheticMachineSub(ISyntheticMachineSub machineSub);
    }
}
