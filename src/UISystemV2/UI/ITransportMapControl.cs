/*
 * Declares a transport map control that exposes its map part.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ITransportMapControl : IUIControl
    {
        IUIPartControl GetMapControl();
    }
}
