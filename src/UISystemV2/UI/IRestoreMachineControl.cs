/*
 * Declares the restore machine screen. It hands out product list, machine info, upgrade and
 * setting part controls. It reports whether it is working and whether it is at home, exposes its
 * UIActionSet and accepts the current synthetic machine sub.
 */
using Cyrivan.InputSolution;
using Cyrivan.MachineNs;
using Cyrivan.UISystemV2.Grid;
using Cyrivan.UISystemV2.UIControl;

namespace Cyrivan.UISystemV2.UI
{
    public interface IRestoreMachineControl : IUIControl
    {
        IProductListPartControl GetProductListControl();
        IMachineInfoPartControl GetMachineInfoControl();
        IUpgradePartControl GetUpgradeControl();
        IMachineSettingPartControl GetSettingControl();

        bool HasWorking();
        bool IsHome();

        UIActionSet GetUIActionSet();

        void SetCurrentSyntheticMachineSub(ISyntheticMachineSub machineSub);
    }
}
