/*
 * Outcome of an NPC task: inactive, still running, succeeded, or failed.
 */
namespace Cyrivan.NpcTaskNs {
    public enum NpcTaskResult {
        Inactive,
        Running,
        Success,
        Failure
    }
}
