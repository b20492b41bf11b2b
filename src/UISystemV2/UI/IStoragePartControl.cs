/*
 * Declares a storage panel. It has filter hooks, per-index item checks, index comparison and
 * sorting by SortType. Slot expansion is checked, started and then confirmed with a count.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IStoragePartControl : IItemContainerControl, IUIPartControl
    {
        void BeforeDoFilter();
        void DoPageFilter();
        bool CheckItem(int index);
        int SortCompare(int index1, int index2); 
        void RealSort(SortType sortType);

        bool CanAddSlotCount();
        void StartAddSlotCount();
        void ConfirmAddSlotCount(int count);
        /// <summary>
        /// Reports both the player's gold and the gold needed for count extra slots through out
        /// parameters, in one call.
        /// </summary>
        void GetAddSlotCountInfo(int count, out int playerGold, out int needGold);
    }
}
