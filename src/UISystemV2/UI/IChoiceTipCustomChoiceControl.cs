/*
 * Prompt contract in which Confirm carries the chosen option index, plus Cancel.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IChoiceTipCustomChoiceControl : IUIControl
    {
        void Confirm(int index);
        void Cancel();
    }
}
