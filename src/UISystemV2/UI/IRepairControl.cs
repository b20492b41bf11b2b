/*
 * Declares the repair screen: display fill and detail per index, a repair by grade and count
 * reporting success, the target durability fill for those inputs, filtering, and the machine info
 * part.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IRepairControl : IUIControl
    {
        void FillDisplay(int index, RepairElement display);
        void ShowDetail(int index);
        bool DoRepair(int grade, int count);
        float GetTargetDurationFill(int grade, int count);
        void Filter(FilterType mode);

        IMachineInfoPartControl GetMachineInfoControl();
    }
}
