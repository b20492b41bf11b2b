/*
 * Lets behavior code read a festival's current state.
 */
using Cyrivan.FestivalNs;

namespace Cyrivan.BehaviorNs
{
    public interface IBehaviorFestival : IBehaviorAgent
    {
        FestivalState State { get; }
    }
}
