/*
 * Input tip contract that exposes the UI camera.
 */
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
    public interface IInputTipControl : IUIControl
    {
        Camera UICam { get; }
    }
}
