/*
 * Gift outcomes: grades Refuse (0) to Excellent (5), then demand results from Confession (6),
 * whose numbers differ from GiftDemandType's, so don't cast between the two enums.
 */
namespace Cyrivan.SendGiftNs
{
    public enum GiftResultType
    {
        None = -1,
        Refuse,
        Hate,
        Dislike,
        Neutral,
        Like,
        Excellent,

        // Common between Refuse and Neutral
        Confession,
        Propose,
        Breakup,
        Divorce,
        Wish,
        Jealous,
        MarriageCall,
        Rename,
        InviteParty,
        UpgradeChildWish
    }
}
