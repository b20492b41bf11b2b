/*
 * Declares the museum seat screen, with item info, selection and click, each looked up by index.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMuseumSeatControl : IUIControl
    {
        MuseumItemInfo GetMuseumItemInfo(int index);
        void SelectItem(int index);
        void ClickItem(int index);
    }
}
