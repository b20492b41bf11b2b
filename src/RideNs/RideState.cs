/*
 * Ride phases, from plain Move through getting on, riding, getting off and ending, then Scram.
 */
namespace Cyrivan.RideNs
{
    public enum RideState
    {
        Move,

        GetOn,
        Ridding,
        GetOff,
        EndRidding,

        Scram,
    }
}
