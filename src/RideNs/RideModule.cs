using Cyrivan.ActorNs;
using Cyrivan.FrameworkNs;

namespace Cyrivan.RideNs
{
    public class RideModule : Module<RideModule>
    {
        /// <summary>
        /// Sets the rider down where it is. There is no get-off animation to wait for here, so
        /// immediately changes nothing.
        /// </summary>
        public void GetOff(Actor actor, bool immediately)
        {
            actor.isRiding = false;
        }
    }
}
