/*
 * Dance level picker contract: choose a level, or close.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IDanceChoiceControl : IUIControl
    {
        void OnChoice(int level);
        void Close();
    }
}
