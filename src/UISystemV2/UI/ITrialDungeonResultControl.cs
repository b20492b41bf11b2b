/*
 * Declares a UI control whose only added call is ClickExit.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ITrialDungeonResultControl : IUIControl
    {
        void ClickExit();
    }

}
