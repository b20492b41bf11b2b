/*
 * Repair part contract: filter by FilterType, read repair items and records by index, click an
 * item and confirm.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemRepairPartControl : IUIPartControl
    {
        void Filter(FilterType mode);
        ItemRepairUI GetItemRepair(int index);
        RepairRecordUI GetRepairRecord(int index);
        void ClickItemRepairElement(int index);
        void ClickConfirm();
    }
}
