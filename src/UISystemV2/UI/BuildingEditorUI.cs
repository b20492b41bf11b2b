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
			if (Control.CommonControl.CanUndo())
				Control.CommonControl.Undo();
		}

		public void Redo()
		{
			if (Control.CommonControl.CanRedo())
				Control.CommonControl.Redo();
		}
	}
}
