/*
 * Defines mission group categories and the two loading states of a script.
 */
namespace Cyrivan.StoryScript
{
    /// <summary>
    /// MissionGroupType
    /// </summary>
    public enum MissionGroupType
    {
        Normal = -1,
        CommercialOrder = 0,          //  1商业订单
        TownOrder = 1,                //  2城镇订单
        TemplateSpecialDay,           //  3模板型主线——特殊日
        TemplateGeneral,              //  4模板型主线——常规
        MarriageUnique,             //  5婚姻剧情（有geshihua）
        Max
    }

    public enum ScriptLoadingState
    {
        Loading,
        Finished
    }
}
