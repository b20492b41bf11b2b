/*
 * Marks whether a donation reward carries a special unlock.
 */
namespace Cyrivan.DonateNs
{
    public enum RewardSpecial
    {
        None,
        UnlockDance,
    }
}
