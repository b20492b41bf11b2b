/*
 * Declares sub-panel hooks for binding, focusing and attempting exit.
 */
using Cyrivan.InputSolution;

namespace Cyrivan.UISystemV2.UIControl
{
    
    public interface ISyntheticMachineSub
    {
        void RegistBind(UIActionSet actionSet);
        void Focus();
        bool TryExit();
    }
}
