/*
 * Special-day template ids, each pinned from 0 to 13. Max has no value of its own, so it is 14; a
 * new id added after ASPParty without a value takes 14 and pushes Max to 15.
 */
namespace Cyrivan.MissionNs
{
    // 特殊日单模板ID列表
    //  注：此处常量来自策划表格：Mission/System/Mission_Template_Special_Day.xlsx
    public enum MissionTemplateSpecialDayId
    {
        Anniversary = 0,                // 周年纪念日
        SpouseBirthDay = 1,             // 配偶生日
        PlayerBirthday = 2,             // 玩家生日
        AS = 3,
        AP = 4,
        SP = 5,
        ASP = 6,
        AParty = 7,
        SParty = 8,
        PParty = 9,
        ASParty = 10,
        APParty = 11,
        SPParty = 12,
        ASPParty = 13,

        Max
    }
}
