/*
 * Lists mission display states with explicit values 0 to 3, so reordering lines keeps their
 * numbers.
 */
namespace Cyrivan.UISystemV2.UI
{
    public enum MissionDisplayState : int
    {
        Start = 0,
        Finish = 1,
        Failed = 2,
        Giveup = 3,
    }
}
