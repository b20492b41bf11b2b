/*
 * Restore size tiers Small, Medium and Big, numbered 0 to 2.
 */
namespace Cyrivan.RestoreNs
{
    public enum RestoreSizeType
    {
        Small,
        Medium,
        Big,
    }
}
