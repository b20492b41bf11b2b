/*
 * Declares a contract for a machine's working queue: output, entry and max-queue counts, per-index
 * item and product queries, cancelling one or all, and fuel and fast-fill operations.
 */
using Cyrivan.ItemNs;
using Cyrivan.MachineNs;

namespace Cyrivan.UISystemV2.UIControl
{
    public interface IMachineWorkingList
    {
        int GetUninterruptedOutPutCount();
        int GetOutPutCount();
        int GetListCount();
        int GetMaxQueueCount();
        int GetItemId(int index);
        /// <summary>
        /// This is nullable, so an entry may report no grade chance.
        /// </summary>
        global::GradeChanceData? GetGradeChance(int index);
        void Cancel(int index);
        void CancelAll();
        bool TryGetItemInstance(int index, out ItemInstance item);
        int GetItemGroupCount(int index);
        bool GroupCountIsDisplayCount();
        ProductInfo GetProductInfo(int index);
        MachineFuelFillMode GetFuelFill();
        bool IgnoreWood();
        void FastFillItem(int index, int fillCount);
        int GetWorkingItemProductIndex(int index);
    }
}
