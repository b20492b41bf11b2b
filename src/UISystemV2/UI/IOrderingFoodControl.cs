/*
 * Declares the food ordering screen. Ids are added to or removed from an order and checked against
 * discount items. The order is priced in gold and SP and then confirmed as a whole.
 */
using System.Collections.Generic;
using Cyrivan.InputSolution;
using Cyrivan.OrderingFoodNs;
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
    public interface IOrderingFoodControl : IUIControl
    {
        void AddOrder(int id);
        void RemoveOrder(int id);
        bool IsOrdered(int id);
        List<int> GetOrderedIds();
        int GetReamainOrderCount();
        bool IsDiscountOrdered();
        bool IsDiscountItem(int id);
        int[] GetDiscountIds();
        int GetDiscountGoldCost();
        /// <summary>
        /// The caller chooses whether the discount is counted in the gold total.
        /// </summary>
        int GetTotalCostGoldCount(bool haveDiscount);
        float GetTotalSPCount();
        OrderingFoodNpcData GetNpcData();
        void ConfirmAllOrders();
        void ChangeChoseTip(bool confirm);
        UIActionSet GetUIActionSet();
    }
}
