/*
 * Container group screen contract that exposes its part control and exit.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemContainerGroupControl : IUIControl
    {
        IItemContainerGroupPartControl GetPartControl();
        void Exit();
    }
}
