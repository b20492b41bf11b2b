/*
 * Birthday picker contract: confirm, cancel, and access to the embedded calendar part control.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IBirthdaySelectControl : IUIControl
    {
        void Confirm();
        void Cancel();
        ICalendarPartControl GetCalendarPartControl();
    }
}
