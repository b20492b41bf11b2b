/*
 * Contract for the calendar grid. It handles day clicks and fills each element, turns the page
 * forward or back, toggles the bind and confirm tips, rebinds input, and exposes the detail part.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ICalendarPartControl : IUIPartControl
    {
        void OnClickDay(CalendarElement element);
        void FillDisplay(CalendarElement element);
        ICalendarDetailPartControl GetDetailControl();
        void ChangePage(bool next);
        void ShowRightClickBind(bool active);
        void ShowConfirmTip(bool show);
        void Rebind();
    }
}
