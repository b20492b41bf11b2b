/*
 * Submit screen contract that exposes its submit part control.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemSubmitControl : IUIControl
    {
        IItemSubmitPartControl GetSubmitPartControl();
    }
}
