/*
 * Declares the photo screen: a story mode flag, exit, a mark state returning its world position as
 * an out value, and the UI camera.
 */
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
    public interface ITakePhotoControl : IUIControl
    {
        bool GetStoryMode();
        void Exit();
        bool GetMarkState(out Vector3 worldPos);
        Camera GetUICamera();
    }
}
