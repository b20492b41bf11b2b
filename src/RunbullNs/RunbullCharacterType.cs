/*
 * Participant kinds: player, NPC, bull or ridable, numbered 0 to 3.
 */
namespace Cyrivan.RunbullNs
{
    public enum RunbullCharacterType
    {
        Player,
        Npc,
        Bull,
        Ridable,
    }
}
