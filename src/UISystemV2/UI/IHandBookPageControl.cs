/*
 * Handbook page callbacks by creation id: confirm a creation, show it, and show item info at a
 * Vector2 point or hide it.
 */
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface IHandBookPageControl
    {
        void ConfirmCreation(int creationId);
        void ShowCreationItemInfo(int item, Vector2 point);
        void HideCreationItemInfo();
        void ShowCreation(int creationId);
    }
}
