/*
 * Declares a contract for Esc menu sub-panels: separate keyboard-mouse and joystick update
 * methods, binding registration for each action set, and closing with an OnClose event.
 */
using Cyrivan.InputSolution;
using UnityEngine.Events;

namespace Cyrivan.UISystemV2.UIControl
{
    public interface IEscMenuSub
    {
        void UpdateKeyMouse(UIActionSet uiActionSet, GamingActionSet gamingActionSet);
        void UpdateJoystick(UIActionSet uiActionSet, GamingActionSet gamingActionSet);

        void RegistBind(UIActionSet uiActionSet);
        void RegistBind(GamingActionSet gamingActionSet);
        
        event UnityAction OnClose;
        void Close();
    }
}
