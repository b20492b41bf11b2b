/*
 * Gift-sending mode: Normal (0) or Story (1).
 */
namespace Cyrivan.SendGiftNs
{
    public enum SendGiftMode
    {
        Normal,
        Story
    }
}
