/*
 * Declares a UI control whose only added member returns its IOrderItemPartControl.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IOrderItemControl : IUIControl
    {
        IOrderItemPartControl GetPartControl();
    }
}
