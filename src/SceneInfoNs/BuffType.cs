/*
 * Scene buff kinds: Npc (0) or Actor (1).
 */
namespace Cyrivan.SceneInfoNs
{
    public enum BuffType
    {
        Npc,
        Actor,
    }
}
