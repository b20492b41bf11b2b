/*
 * FollowFlag values are bits, combinable by OR despite having no Flags attribute; FollowOrigin and
 * FollowState are plain lists.
 */
namespace Cyrivan.FollowNs
{
    public enum FollowFlag
    {
        None = 0,
        InteractWait = 1 << 0,
        FollowTeam = 1 << 1,
        HoldHand = 1 << 2,
    }

    public enum FollowOrigin
    {
        Daily,
        Engagement,
        Mission,
    }

    public enum FollowState
    {
        Attack,
        Defense,
    }
}
