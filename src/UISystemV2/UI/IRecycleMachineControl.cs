/*
 * Declares the recycle machine screen. It hands out its product list, machine info, upgrade and
 * setting page part controls. It reports whether it is working, exposes its UIActionSet and
 * accepts the current synthetic machine sub.
 */
using Cyrivan.MachineNs;
using Cyrivan.InputSolution;
using Cyrivan.UISystemV2.Grid;
using Cyrivan.UISystemV2.UIControl;

namespace Cyrivan.UISystemV2.UI
{
    public interface IRecycleMachineControl : IUIControl
    {
        IProductListPartControl GetProductListControl();
        IMachineInfoPartControl GetMachineInfoControl();
        IUpgradePartControl GetUpgradeControl();
        IMachineSettingPartControl GetSettingPageControl();

        bool HasWorking();

        UIActionSet GetUIActionSet();

        void SetCurrentSyntheticMachineSub(ISyntheticMachineSub machineSub);
    }
}
