/*
 * Task flag type whose only member is None, with value 0.
 */
namespace Cyrivan.NpcTaskNs {
    public enum NpcTaskFlag {
        None = 0,
    }
}
