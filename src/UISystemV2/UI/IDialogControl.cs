/*
 * Dialog contract: choose by index, page left and right, show choices, full info or an image, and
 * check CanClick.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IDialogControl : IUIControl
    {
        void Choice(int index);
        void ClickLeft();
        void ClickRight();
        void ShowChoices();
        bool CanClick();
        void ShowAllInfo();
        void ShowImage();
    }
}
