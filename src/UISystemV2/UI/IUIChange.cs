/*
 * Declares a UI view's lifecycle: load and unload, and separate enable and disable pairs for view,
 * input and processing. It also raises enable and disable events, exposes its parent RectTransform
 * and accepts a control with context through SetControl.
 */
using System;
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
    public interface IUIChange
    {
        event Action OnEnabledEvent;
        event Action OnDisabledEvent;
        void Load();
        void UnLoad();
        void ViewEnable();
        void ViewDisable();
        void InputEnable();
        void InputDisable();
        void ProcessEnable();
        void ProcessDisable();
        RectTransform Parent { get; }
        void SetControl(IUIControl control, UIContext context);
    }
}
