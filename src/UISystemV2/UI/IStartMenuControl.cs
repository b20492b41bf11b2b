/*
 * Declares the start menu: resume, new game and exit, showing a part by index and returning its
 * control, and multiplayer mode given a VideoClip.
 */
using UnityEngine.Video;

namespace Cyrivan.UISystemV2.UI
{
    public interface IStartMenuControl : IUIControl
    {
        void ResumeGame();
        void NewGame();
        void ExitGame();
        IUIPartControl Show(int index);
        void MultiPlayerMode(VideoClip clip);
    }
}
