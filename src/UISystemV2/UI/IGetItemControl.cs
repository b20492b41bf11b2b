/*
 * Item pickup popup contract with callbacks for when showing and hiding finish.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IGetItemControl : IUIControl
    {
        void FinishShow();
        void FinishHide();
    }
}
