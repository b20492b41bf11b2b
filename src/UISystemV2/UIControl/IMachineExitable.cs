/*
 * Declares a contract with one parameterless ButtonExit method.
 */
namespace Cyrivan.UISystemV2.UIControl
{
    public interface IMachineExitable
    {
        void ButtonExit();
    }
}
