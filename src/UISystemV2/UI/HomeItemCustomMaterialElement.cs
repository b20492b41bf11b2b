using Cyrivan.UISystemV2.Grid;
using TMPro;
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// A row of the material cost list: the material item's icon, name, source, the count held and
	/// the count the restyling takes. selectableBg is the part that takes gamepad focus.
	/// </summary>
	public class HomeItemCustomMaterialElement : MonoBehaviour
	{
		public GridElement selectableBg;

		[SerializeField] private UISpriteAsyncLoad icon;

		[SerializeField] private TextMeshProUGUI nameText;

		[SerializeField] private TextMeshProUGUI sourceText;

		[SerializeField] private TextMeshProUGUI hasCountText;

		[SerializeField] private TextMeshProUGUI countText;

		public void RegistGroup(GridElementGroupDynamic group)
		{
			selectableBg.RegistGroup(group);
		}

		public void UnregistGroup(GridElementGroupDynamic group)
		{
			selectableBg.UnregistGroup(group);
		}

		/// <summary>
		/// Shows the item as an item of the list: icon, name, description and the count held.
		/// </summary>
		public void SetItemDisplay(string itemName, string iconPath, int hasCount, string itemDesc, UIDynamic dynamic)
		{
			icon.SetSprite(iconPath);
			nameText.text = itemName;
			sourceText.text = itemDesc;
			hasCountText.text = hasCount.ToString();
		}

		public void SetMaterialName(string materialName)
		{
			nameText.text = materialName;
		}

		public void SetMaterialSource(string source)
		{
			sourceText.text = source;
		}

		public void SetMaterialCount(int count)
		{
			countText.text = count.ToString();
		}
	}
}
