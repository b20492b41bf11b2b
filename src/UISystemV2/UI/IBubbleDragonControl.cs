/*
 * Screen contract that exposes the bubble-dragon part control.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IBubbleDragonControl : IUIControl
    {
        IBubbleDragonPartControl GetPartControl();
    }
}
