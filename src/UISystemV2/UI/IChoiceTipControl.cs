/*
 * Two-way choice prompt contract with confirm and cancel.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IChoiceTipControl : IUIControl
    {
        void Confirm();
        void Cancel();
        
    }
}
