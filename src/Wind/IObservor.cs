/*
 * Declares an observer contract notified with a direction vector and a force.
 */
using UnityEngine;

namespace Cyrivan.Wind
{
    public interface IObservor
    {
        void Changed(Vector3 dir, float force);
    }
}
