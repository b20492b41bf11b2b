/*
 * Enumerates cooking outcomes, with three failure kinds before NotMatch and Match, and the four
 * cooker kinds.
 */
using System.Xml.Serialization;

namespace Cyrivan.CookingNs
{
    public enum CookResultType
    {
        Fail,
        FailEmpty,
        FailNoMain,
        NotMatch,
        Match
    }

    public enum CookerType
    {
        Steamer,
        Pot,
        FryingPan,
        Oven
    }
}
