/*
 * Exposes an npc's need thresholds, name sets and time ranges for sleeping, eating, resting,
 * playing and working. There are only four thresholds but five name and timer sets, since work has
 * no threshold. Each name set is a jagged array, so each inner array can differ in length.
 */
namespace Cyrivan.BehaviorNs
{
    public interface IBehaviorNpcData : IBehaviorAgent
    {
        int npcId { get; }
        int sleepThreshold { get; }
        int eatThreshold { get; }
        int restThreshold { get; }
        int playThreshold { get; }

        string[][] sleepNames { get; }
        string[][] eatNames { get; }
        string[][] restNames { get; }
        string[][] playNames { get; }
        string[][] workNames { get; }

        GameDateRange[] sleepTimers { get; }
        GameDateRange[] eatTimers { get; }
        GameDateRange[] restTimers { get; }
        GameDateRange[] playTimers { get; }
        GameDateRange[] workTimers { get; }
    }
}
