/*
 * Lists citizen behavior kinds and need values. The final Max member equals the count of real
 * members: 8 for BehaviorType and 3 for DataType.
 */
namespace Cyrivan.CitizenNs
{
    public enum BehaviorType
    {
        Eat,
        Sleep,
        PlayGame,
        Work,
        Dance,
        Follow,
        Chess,
        Patrol,
        Max,
    }

    public enum DataType
    {
        Vigor,
        Satiation,
        Mood,
        Max,
    }
}
