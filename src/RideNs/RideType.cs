/*
 * Role in a ride: none, rider, sub-rider, or the ridden mount.
 */
namespace Cyrivan.RideNs
{
    public enum RideType
    {
        None,

        Rider,

        SubRider,

        Rided,
    }
}
