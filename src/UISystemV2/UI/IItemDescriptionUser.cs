/*
 * View that fills itself from an ItemDescription and gives its RectTransform.
 */
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemDescriptionUser
    {
        void FillDisplay(ItemDescription description);
        RectTransform GetRectTransform();
    }
}
