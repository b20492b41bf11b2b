/*
 * Illustration part contract: refresh the buttons and open the camera.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IIllustrationPartControl : IUIPartControl
    {
        void RefreshButtons();
        void OpenCamera();
    }
}
