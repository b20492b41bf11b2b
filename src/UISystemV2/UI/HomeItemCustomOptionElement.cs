using System;
using Cyrivan.UISystemV2.Grid;
using UnityEngine;
using UnityEngine.UI;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// A part cell of the restyling screen: it shows the part's material and a border while the part
	/// is the one being edited.
	/// </summary>
	public class HomeItemCustomOptionElement : GridElement
	{
		[SerializeField] private Image materialImage;

		[SerializeField] private GameObject clickedBorder;

		public event Action<int> OnClick;

		/// <summary>
		/// A click on the cell reports its index; the border starts hidden.
		/// </summary>
		public void Init()
		{
			onClick += element => OnClick?.Invoke(index);
			SetClickedBorder(false);
		}

		public void SetMaterial(Sprite sprite)
		{
			materialImage.sprite = sprite;
		}

		public void SetClickedBorder(bool active)
		{
			clickedBorder.SetActive(active);
		}
	}
}
