/*
 * Twelve hair colours numbered 0 to 11; reordering them shifts the numbers of all later members.
 */
namespace Cyrivan.NpcNs
{
    public enum HairColorType
    {
        Black,
        Brown,
        DarkGolden,
        WineRed,
        DarkBlue,
        SilverWhite,
        DarkGreen,
        PastelPink,
        RoyalBlue,
        PastelGreen,
        Golden,
        RubyRed,
    }
}
