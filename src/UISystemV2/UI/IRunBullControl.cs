/*
 * Declares a UI control that exposes its mini map part control.
 */
namespace Cyrivan.UISystemV2.UI
{
	public interface IRunBullControl : IUIControl
	{
        IMiniMapPartControl GetMiniMapPartControl();
	}
}
