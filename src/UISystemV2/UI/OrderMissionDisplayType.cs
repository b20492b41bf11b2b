/*
 * Lists order mission display types with explicit values 0, 1 and 2, so reordering keeps their
 * numbers.
 */
namespace Cyrivan.UISystemV2.UI
{
    public enum OrderMissionDisplayType
    {
        Normal= 0,
        Mission = 1,
        DayOfMemory = 2
    }
}
