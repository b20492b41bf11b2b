namespace Cyrivan.MissionNs
{
    public enum OrderModifierType
    {
        /// <summary>
        /// Money is 0 and the default; OrderFactor is 6.
        /// </summary>
        Money,                  // 金钱
        Favor,                  // Npc好感度
        Reputation,             // 名望
        Exp,                    // 玩家经验
        TodayFinish,            // 今天完成
        WorkshopTop3,           // 交易所三甲
        OrderFactor,             // 一段时间内不再发送此order
    }
}
