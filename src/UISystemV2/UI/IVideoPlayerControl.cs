/*
 * Declares a video player control that adds only End.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IVideoPlayerControl : IUIControl
    {
        void End();
    }
}
