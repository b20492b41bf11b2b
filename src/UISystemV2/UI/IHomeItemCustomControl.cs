/*
 * Contract for home item customisation. Colour and material are picked by index for the whole
 * item. Part mode picks a part's colour or material, which is then confirmed or cancelled
 * separately. It also offers a free Color change, a rotation reset and clearing of new marks.
 */
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface IHomeItemCustomControl : IUIControl
    {
        /// <summary>
        /// Reads the material info for a given index.
        /// </summary>
        HomeItemCustomMaterialInfo GetHomeItemCustomMaterialInfo(int index);
        void ClickColor(int index);
        void ClickMaterial(int index);
        void ClickPartPartColor(int index);
        void ClickPartColor(int index);
        void ClickPartMaterial(int index);
        void ConfirmPartColor();
        void CancelPartColor();
        void ConfirmPartMaterial();
        void CancelPartMaterial();
        void ChangeColor(Color color);
        void ClickConfirm();
        void ClickCancel();
        void ClickResetRotate();
        int GetPartSelect();
        void SetNotNew(int index);
    }
}
