/*
 * Guide panel contract: close it, or select a title by index.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IChamberGuideControl : IUIControl
    {
        void ClickClose();
        void ClickTitle(int index);
    }
}
