/*
 * Tags clusters with a flag and an owning kind, npc or monster.
 */
namespace Cyrivan.Cluster
{
    public enum ClusterFlag
    {
        None,
        Archive,
    }

    public enum ClusterType
    {
        Npc,
        Monster,
    }
}
