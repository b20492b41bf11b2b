/*
 * Handbook screen contract that exposes its part control.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IHandBookControl : IUIControl
    {
        IHandBookPartControl GetPartControl();
    }
}
