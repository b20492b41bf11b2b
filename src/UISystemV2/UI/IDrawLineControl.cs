/*
 * Draw-line UI contract that exposes the remaining time as a float.
 */
using UnityEngine;
using Cyrivan.PlayerNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IDrawLineControl : IUIControl
    {
        float GetRemainTime();
    }
}
