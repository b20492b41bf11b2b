/*
 * Serializable festival order rule set in the inspector: a window from a start day to an end day,
 * the order type to publish and a range for how many orders to publish, each field shown with a
 * label.
 */
using System;

namespace Cyrivan.MissionNs
{
    [Serializable]
    public struct OrderFestivalData
    {
        [Label("开始发布日期")]
        public DoubleInt startDay;                  // 开始发布日期

        [Label("最后发布日期")]
        public DoubleInt endDay;                    // 最后发布日期

        [Label("发布类型")]
        public OrderType type;                      // 发布类型

        [Label("发布数量")]
        public RangeValue.RangeInt deliverCount;    // 发布数量
    }
}
