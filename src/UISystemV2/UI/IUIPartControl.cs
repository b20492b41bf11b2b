/*
 * Base contract for part controls: attach a UIPartBase, run after enabling, release; it has no
 * input or context calls.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IUIPartControl
    {
        void SetUIPart(UIPartBase ui);
        void AfterUIEnabled();
        void ReleaseUI();
    }
}
