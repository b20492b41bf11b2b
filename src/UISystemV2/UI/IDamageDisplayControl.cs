/*
 * Damage number contract: distance from the player to a world position.
 */
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface IDamageDisplayControl : IUIControl
    {
        float PlayerDistance(Vector3 worldPos);
    }
}
