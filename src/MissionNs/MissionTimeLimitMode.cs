/*
 * Mission deadline modes. Only None is pinned, at 0, so the rest run from 1 to 9 in declaration
 * order, e.g. TimeWithLimit is 9, and inserting a member renumbers the ones after it.
 */
using UnityEngine;

namespace Cyrivan.MissionNs
{
    public enum MissionTimeLimitMode
    {
        None = 0,                   // 无限制
        YearMonthDay,               // 具体时间模式
        LeftDayHourMinute,          // 相对时间模式
        BeforeThisWeekMonthDay,     // 本周n日前
        BeforeWakeUpYearMonthDay,   // 醒来前具体时间模式
        AfterDayBeforeWakeUp,       // 限制时间为第三天醒来前
        AfterDayBeforeSleep,        // 限制时间为第三天睡觉前
        SameAsDeleverLimit,         // 与订单的送达时限相同
        HourMinuteToday,            // 今天几点几分前
        TimeWithLimit,				// n小时内完成
    }
}
