/*
 * Declares the museum storage screen: filtering by FilterType, and item info, click and take-back
 * for the item at an index.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMuseumStorageControl : IUIControl
    {
        void Filter(FilterType mode);
        MuseumItemInfo GetMuseumItemInfo(int index);
        void ClickMuseumStorageItem(int index);
        void TakeBack(int index);
    }
}
