using Cyrivan.UISystemV2.UIControl;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// The building editor screen: the sub-editors' parts and the undo and redo buttons.
	/// </summary>
	public class BuildingEditorUI : UIBase<BuildingEditorControl>
	{
		public UpgradeEditorSubUI upgradeEditorSubUI;

		public void Undo()
		{
			Control.CommonControl.Undo();
		}

		public void Redo()
		{
			Control.CommonControl.Redo();
		}
	}
}
