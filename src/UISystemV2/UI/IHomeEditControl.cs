/*
 * Home edit contract: select a Menu or a unit index, fill a HomeEditUnitElement per index, and
 * escape, confirm or button-confirm.
 */
using Cyrivan.UISystemV2.Grid;
namespace Cyrivan.UISystemV2.UI
{
    public interface IHomeEditControl : IUIControl
    {
        void Esc();
        void Confirm();
        void SelectMenu(Menu menuElement);
        void SelectUnit(int index);
        void FillDisplay(HomeEditUnitElement display, int index);
        void ButtonConfirm();
    }
}
