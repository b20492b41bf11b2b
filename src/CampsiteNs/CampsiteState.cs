/*
 * Lists the campsite states, with Locked at value 0.
 */
using UnityEngine;

namespace Cyrivan.CampsiteNs
{
    public enum CampsiteState
    {
        Locked,
        Unknown,
        Deactive,
        Uncompleted,
        Completed,
    }
}
