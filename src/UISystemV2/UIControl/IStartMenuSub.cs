/*
 * Declares a contract for start-menu sub-panels; unlike the Esc menu version, its input updates
 * take only a UIActionSet, and it reports UIActive.
 */
using Cyrivan.InputSolution;
using UnityEngine.Events;

namespace Cyrivan.UISystemV2.UIControl
{
    public interface IStartMenuSub
    {
        void UpdateKeyMouse(UIActionSet uiActionSet);
        void UpdateJoystick(UIActionSet uiActionSet);
        void RegistBind(UIActionSet uiActionSet);
        void SetEscStaticBind(InputReceiverButtonBindUI escStaticBind);
        bool UIActive();
        event UnityAction OnClose;
        void Close();
    }
}
