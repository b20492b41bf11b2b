/*
 * Gives behavior code a monster's id, group leadership and named utility scores.
 */
namespace Cyrivan.BehaviorNs
{
    public interface IBehaviorMonster : IBehaviorAgent
    {
        int ID { get; }
        int LeaderID { get; }
        bool IsGroup { get; }
        bool IsLeader { get; }

        float GetUtility(string utilityName);
    }
}
