/*
 * Contract for the calendar detail list: fill a CalendarDetailElement per index, handle clicks,
 * add a new reminder, and register input bindings on a UIActionSet.
 */
using Cyrivan.InputSolution;
using Cyrivan.UISystemV2.Grid;
namespace Cyrivan.UISystemV2.UI
{
    public interface ICalendarDetailPartControl : IUIPartControl
    {
        void FillDisplay(int index, CalendarDetailElement element);
        void OnClick(int index);
        void AddNewRemind();
        void RegistBind(UIActionSet uiActionSet);
    }
}
