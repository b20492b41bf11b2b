/*
 * Declares the order mission board's load, confirm by index, cancel, exit and rebind calls.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IOrderMissionBoardControl : IUIControl
    {
        void Load();
        void Confirm(int index);
        void Cancel();
        void ExitUI();
        void Rebind();
    }
}
