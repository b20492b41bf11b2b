/*
 * Extends the Esc menu sub contract with callback-taking exit and menu-move requests.
 */
using System;
using Cyrivan.UISystemV2.UIControl.Option;

namespace Cyrivan.UISystemV2.UIControl
{
    public interface IEscMenuSubOption : IEscMenuSub
    {
        bool TryExit(Action action, bool PopAll);
        void MoveMenu(Action action);
    }
}
