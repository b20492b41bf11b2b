/*
 * Declares a UI control that can reset itself when its UI reloads.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IUIControlReset : IUIControl
    {
        void ResetByUIReload();
    }
}
