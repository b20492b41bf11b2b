/*
 * Kinds of gift request, from Normal (0) through relationship events to UpgradeChildWish (10).
 */
namespace Cyrivan.SendGiftNs
{
    public enum GiftDemandType
    {
        Normal,
        Confession,
        Propose,
        Breakup,
        Divorce,
        Wish,
        Jealous,
        MarriageCall,
        Rename,
        InviteParty,
        UpgradeChildWish,
    }
}
