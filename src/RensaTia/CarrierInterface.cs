/*
 * Declares a contract for objects exposing a CarryPoint Transform.
 */
using UnityEngine;
using Cyrivan;
using ItemAsset;
using Cyrivan.Effect;

namespace RensaTia
{
    public interface CarrierInterface
    {
        Transform CarryPoint();
    }
}
