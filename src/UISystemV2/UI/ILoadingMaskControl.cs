/*
 * Loading mask contract: a display state change, a wait flag and a float progress.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ILoadingMaskControl : IUIControl
    {
        void DisplayStateChange(bool display);
        void SetWaitLoad(bool wait);
        float GetProgress();
    }
}
