/*
 * Colour settings contract: set a Color at an index, then confirm, cancel or reset to defaults.
 */
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface IColorConfigControl : IUIControl
    {
        void SetColor(Color color, int index);
        void Confirm();
        void Cancel();
        void ResetToDefault();
    }
}
