/*
 * Date-and-time selector contract. The date and the time each have their own confirm and cancel,
 * and there is a minute-limit refresh and the calendar part.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ICalendarSelectControl : IUIControl
    {
        void Confirm();
        void Cancel();
        void ConfirmTime();
        void CancelTime();
        void FreshMinuteLimit();
        ICalendarPartControl GetCalendarPartControl();
    }
}
