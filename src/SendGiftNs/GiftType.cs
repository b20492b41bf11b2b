/*
 * Gift kinds: Normal (0) or Relation (1).
 */
namespace Cyrivan.SendGiftNs
{
    public enum GiftType
    {
        Normal,
        Relation
    }
}
