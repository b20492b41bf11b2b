/*
 * Base contract for screen controls. A control receives its UIBase and UIContext through
 * SetUIContext and exposes RequireMouse. It is told after enabling, toggles input and releases its
 * UI.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IUIControl
    {
        void SetUIContext(UIBase ui, UIContext context);
        bool RequireMouse { get; set; }
        void AfterUIEnabled();
        void EnableInput();
        void DisableInput();
        void ReleaseUI();
    }
}
