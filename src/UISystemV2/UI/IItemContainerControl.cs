/*
 * Item grid contracts. The control side takes, by index, clicks and right clicks, drags, hover and
 * select focus updates, display filling and seen marks, and also refreshes page mode.
 * IItemContainerControlUI runs the other way and lets a control ask its view to select an index.
 */
using Cyrivan.ItemNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemContainerControl : IUIPartControl
    {
        void ClickItem(int index);
        void RightClick(int index);
        /// <summary>
        /// BeginDrag returns a bool while EndDrag returns nothing.
        /// </summary>
        bool BeginDrag(int index);
        void EndDrag(int index);
        void SelectBg(int index);
        void UpdateLastHover(int index, bool focus);
        void UpdateLastSelect(int index, bool focus);
        void FillDisplay(int index, ItemDisplayInteract display);
        void SetSeenItem(int index);
        void PageModeFresh();
    }

    public interface IItemContainerControlUI
    {
        void DoSelect(int index);
    }
}
