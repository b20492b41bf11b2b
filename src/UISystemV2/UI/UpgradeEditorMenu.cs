/*
 * Lists upgrade editor menus; Basic is pinned to 0 and the next two follow as 1 and 2.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum UpgradeEditorMenu : int
	{
		Basic = 0,
		SelectCreate,
		Moving,
	}
}
