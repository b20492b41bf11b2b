/*
 * Declares the refine machine screen. It hands out product list, machine info and upgrade part
 * controls and lists the current material id counts. It begins or runs a refine for a count,
 * chooses a new or old item, exposes its UIActionSet and accepts a machine sub.
 */
using System.Collections.Generic;

namespace Cyrivan.UISystemV2.UI
{
	public interface IRefineMachineControl : IUIControl
	{
		IProductListPartControl GetProductListControl();
		IMachineInfoPartControl GetMachineInfoControl();
		IUpgradePartControl GetUpgradeControl();

		IList<IdCount> GetCurrentMatIdCounts();

		void BeginRefineCurrentItem();
		void RefineCurrentItem(int count);
        void ChoiceNewItem();
        void ChoiceOldItem();
        InputSolution.UIActionSet GetUIActionSet();
        void SetCurrentSyntheticMachineSub(UIControl.ISyntheticMachineSub machineSub);
    }
}
