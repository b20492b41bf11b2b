using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// The upgrade editor's part of the building editor screen: the slot list and the operation
	/// menu. Clicks go to its sub-editor.
	/// </summary>
	public class UpgradeEditorSubUI : MonoBehaviour
	{
		public IUpgradeSubEditor Editor { get; set; }

		public UpgradeEditorMenu CurMenu { get; set; }

		public void ClickItem(int index)
		{
			Editor.OnItemTrigger(index);
		}

		public void ClickMenu(UpgradeEditorOperation operation)
		{
			Editor.OnMenuTrigger((int)operation);
		}
	}
}
