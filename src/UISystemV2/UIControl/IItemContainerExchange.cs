/*
 * Declares a contract for containers in an item exchange: it exposes the container, plus slot
 * items, icon rects and sprites by index, index lists for dragging, targets and multi-select, and
 * hooks for losing focus and ending the exchange.
 */
using System.Collections.Generic;
using Cyrivan;
using Cyrivan.ItemContainers;
using UnityEngine;

namespace Cyrivan.UISystemV2.UIControl
{
    public interface IItemContainerExchange
    {
        ItemContainerBase GetContainer();
        void EndExchange();
        ItemSlot GetItemInstance(int slotIndex);
        bool CanModify();
        RectTransform GetItemIconRectTransform(int index);
        List<int> GetDragingItems();
        bool TryGetSprite(int index, out Sprite sprite, out string path);
        void SetExchangeTarget(List<int> targets);
        void SetMultiSelect(List<int> multi);
        void LostFocus();
        bool BeginJoystickDrag();
    }
}
