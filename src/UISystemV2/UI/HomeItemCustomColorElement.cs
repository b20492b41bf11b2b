using Cyrivan.UISystemV2.Grid;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// A colour cell: in the part list it shows a part's colour and number, in the colour panel one
	/// colour on offer with its marks.
	/// </summary>
	public class HomeItemCustomColorElement : GridElement
	{
		[SerializeField] private Image colorIcon;

		[SerializeField] private TextMeshProUGUI numberText;

		[SerializeField] private GameObject currentIcon;

		[SerializeField] private GameObject customIcon;

		[SerializeField] private GameObject customSettedIcon;

		[SerializeField] private GameObject resetSceneArrow;

		[SerializeField] private GameObject resetDefaultArrow;

		public Color Color
		{
			get { return colorIcon.color; }
		}

		public void SetColorIcon(Color color)
		{
			colorIcon.color = color;
		}

		public void SetPartPartNumber(string number)
		{
			numberText.text = number;
		}

		public void SetCurrentIcon(bool active)
		{
			currentIcon.SetActive(active);
		}

		public void SetCustomIcon(bool active)
		{
			customIcon.SetActive(active);
		}

		public void SetCustomSettedIcon(bool active)
		{
			customSettedIcon.SetActive(active);
		}

		public void SetResetSceneArrow(bool active)
		{
			resetSceneArrow.SetActive(active);
		}

		public void SetResetDefaultArrow(bool active)
		{
			resetDefaultArrow.SetActive(active);
		}
	}
}
