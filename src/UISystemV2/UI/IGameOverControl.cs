/*
 * Game over screen contract that exposes the escape part control.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IGameOverControl : IUIControl
    {
        IUIPartControl GetEscControl();
    }
}
