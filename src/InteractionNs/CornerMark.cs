/*
 * Corner badge kinds with pinned values 0 to 3, and a one-member mark type.
 */
namespace Cyrivan.InteractionNs
{
    public enum CornerMark
    {
        None = 0,
        Mission = 1,
        Wish = 2,
        Birthday = 3,
    }

    public enum MarkType
    {
        Mission,
    }
}
