/*
 * Contract for the compare minigame. It gives the reference resolution and UI camera, the
 * magnifier, confirm and escape actions, showcase setup, cursor visibility and rebinding.
 */
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface ICompareGameControl : IUIControl
    {
        Vector2 GetReferenceResolution();
        void ClickMagnifying();
        void ClickConfirm();
        void ClickEsc();
        Camera GetUICamer();
        void SetCompareShowCase();
        void SetMouse(bool show);
        void Rebind();
    }
}
