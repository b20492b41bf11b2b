/*
 * Doll machine contract with a single call that takes a stop flag.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IDollMachineControl : IUIControl
    {
        void StopGame(bool stop);
    }
}
