/*
 * Cooking inquiry outcomes, valued 0 to 3 in declaration order.
 */
namespace Cyrivan.Inquiry
{
    public enum InquiryCookingResult
    {
        NpcToPlayer,
        PlayerToNpc,
        Tip,
        InquiryCookingFail,
    }
}
