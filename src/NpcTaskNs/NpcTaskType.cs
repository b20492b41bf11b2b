/*
 * Three NPC task kinds; Length comes last at 3, so it equals their count.
 */
namespace Cyrivan.NpcTaskNs {
    public enum NpcTaskType
    {
        SendGift,
        SceneItemSpawn,
        SceneItemDestroy,

        Length
    }
}
