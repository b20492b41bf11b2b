/*
 * Order sizes and kinds valued 0 to 5; Max is 6, their count.
 */
namespace Cyrivan.MissionNs
{
    public enum OrderType
    {
        Small,
        Medium,
        Big,
        Huge,
        DayofMemories,
        Refine,
        Max,
    }
}
