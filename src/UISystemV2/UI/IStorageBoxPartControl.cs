/*
 * Declares the storage box part: player and box storage controls, renaming, switching boxes by
 * index, returning all to bag, auto fill and sort all.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IStorageBoxPartControl : IItemContainerGroupPartControl, IUIPartControl
    {
        IStoragePartControl GetPlayerStorageControl();
        IStoragePartControl GetStorageBoxControl();
        void EditName(string name);
        void ChangeStorage(int index);
        void RestoreToBagAll();
        void AutoFill();
        void SortAll();
    }
}
