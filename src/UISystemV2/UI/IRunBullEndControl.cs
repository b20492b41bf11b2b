/*
 * Declares a UI control whose only added call is CloseUI.
 */
namespace Cyrivan.UISystemV2.UI
{
	public interface IRunBullEndControl : IUIControl
	{
		void CloseUI();
	}
}
