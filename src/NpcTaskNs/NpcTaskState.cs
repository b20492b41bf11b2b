/*
 * Lifecycle of an NPC task, from Inactive through Running to Finish.
 */
namespace Cyrivan.NpcTaskNs {
    public enum NpcTaskState {
        Inactive,
        Running,
        Finish
    }
}
