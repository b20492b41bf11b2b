/*
 * Declares the order item part: confirm and close, setting a number per good id, the initial
 * goods, the end date, and the current and maximum level.
 */
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
    public interface IOrderItemPartControl : IUIPartControl
    {
        void Confirm();
        /// <summary>
        /// 返回初始商品
        /// </summary>
        Vector2Int[] GetInitGoods();
        void Close();
        void SetGoodNumber(int goodid, int number);
        GameDateTime GetEndDate();
        int GetLevel();
        int GetMaxLevel();
    }
}
