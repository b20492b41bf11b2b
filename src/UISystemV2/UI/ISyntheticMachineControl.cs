/*
 * Declares the synthetic machine screen. It hands out product list, machine info, upgrade and
 * setting part controls. It reports whether it is working, exposes its UIActionSet and accepts the
 * current synthetic machine sub.
 */
using Cyrivan.InputSolution;
using Cyrivan.MachineNs;
using Cyrivan.UISystemV2.Grid;
using Cyrivan.UISystemV2.UIControl;

namespace Cyrivan.UISystemV2.UI
{
	public interface ISyntheticMachineControl : IUIControl
    {
		IProductListPartControl GetProductListControl();
		IMachineInfoPartControl GetMachineInfoControl();
        IUpgradePartControl GetUpgradeControl();
        IMachineSettingPartControl GetSettingControl();

		bool HasWorking();

        UIActionSet GetUIActionSet();
        
        void SetCurrentSyntheticMachineSub(ISyntheticMachineSub machineSub);
    }
}
