/*
 * Declares a time selection screen with confirm and cancel.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ITimeSelectControl : IUIControl
    {
        void Confirm();
        void Cancel();
    }
}
