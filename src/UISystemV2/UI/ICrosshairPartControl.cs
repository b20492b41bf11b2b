/*
 * Crosshair part contract that exposes a float scale.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ICrosshairPartControl : IUIPartControl
    {
        float GetScale();
    }
}
