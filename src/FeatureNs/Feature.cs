/*
 * Lists feature effect kinds and how their values are shown. FeatureType runs 0 to 18 with Max at
 * 19.
 */
namespace Cyrivan.FeatureNs
{
    public enum FeatureType
    {
        OrderRewardMoney,
        OrderRewardReputation,
        OrderRewardFavor,
        OrderRewardExp,
        AttackUp,
        DropUp,
        DefenseUp,
        CriticalUp,
        SpUp,
        HpUp,
        StoreDiscount,
        FarmMoney,
        FarmElseMoney,
        FarmElseMaterial,
        HomeMoney,
        HomeMaterial,
        SendMail,
        SendGift,
        ItemTagPrice,
        /// <summary>
        /// Max is written as ItemTagPrice + 1, so it stays the count only while ItemTagPrice
        /// remains the last real member.
        /// </summary>
        Max = ItemTagPrice + 1,
    }

    public enum ValueShowType
    {
        Int,//这个数值直接显示文本数值
        Float,//浮点数值，不需要显示%符号，但是精度需要转回来转成1的精度(-44  = -4.4)
        Percent,//数值显示需要带%符号
        Max,
    }
}
