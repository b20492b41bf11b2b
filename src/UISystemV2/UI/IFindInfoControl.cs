/*
 * Contract that exposes the UISystemMgr to the find-info screen.
 */
using Cyrivan.InputSolution;
namespace Cyrivan.UISystemV2.UI
{
	public interface IFindInfoControl : IUIControl
	{
		UISystemMgr GetMgr();
	}
}
