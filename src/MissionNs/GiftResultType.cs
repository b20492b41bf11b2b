/*
 * Gift result kinds; Dawn is the only member and the default.
 */
using UnityEngine;

namespace Cyrivan.MissionNs
{
    public enum GiftResultType
    {
        Dawn,
    }
}
