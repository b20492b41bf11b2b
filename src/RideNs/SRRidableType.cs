/*
 * Two ridable kinds, Horse (0) and FlyPig (1).
 */
namespace Cyrivan.RideNs
{
    public enum SRRidableType
    {
        Horse,
        FlyPig,
    }
}
