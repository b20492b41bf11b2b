/*
 * Builds the colour panel's cells at runtime and turns their grid events into the panel's own
 * events. AddColor makes each cell from the prefab, registers it with colorGroup for focus and
 * appends it to elements, so every index-taking setter addresses a cell by its position in
 * elements, not by the index stored in the cell. Focusing a cell raises OnChangeColor with that
 * cell's icon colour. A click raises OnClickColor with the stored index and then OnChangeSelect.
 * ClearColorParent empties the children, the list and the group together, and must run before the
 * cells are built again.
 */
using System;
using System.Collections.Generic;
using Cyrivan.UISystemV2.Grid;
using UnityEngine;
using UnityEngine.UI;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// The colour panel of the restyling screen. Focusing a colour previews it (OnChangeColor),
	/// clicking it picks it (OnClickColor); a pick or the cancel button hands focus back
	/// (OnChangeSelect).
	/// </summary>
	public class HomeItemCustomColorUI : MonoBehaviour
	{
		[SerializeField] private Transform colorParent;

		[SerializeField] private GameObject colorElementPrefab;

		[SerializeField] private GridElementGroupDynamic colorGroup;

		[SerializeField] private Image previewImage;

		[SerializeField] private Image defaultColorImage;

		[SerializeField] private Button cancelButton;

		private readonly List<HomeItemCustomColorElement> elements = new List<HomeItemCustomColorElement>();

		public event Action<int> OnClickColor;

		public event Action<Color> OnChangeColor;

		public event Action OnCancel;

		public event Action OnChangeSelect;

		void Awake()
		{
			cancelButton.onClick.AddListener(Cancel);
		}

		void Cancel()
		{
			OnCancel?.Invoke();
			// OnChangeSelect comes after OnCancel, the same order a click uses after OnClickColor.
			OnChangeSelect?.Invoke();
		}

		public void AddColor(int index, Color color)
		{
			HomeItemCustomColorElement element = GameUtils.AddChildToTransform(colorParent, colorElementPrefab, false, true).GetComponent<HomeItemCustomColorElement>();
			// OnClickColor reports this stored index, while the setters use list position; the two
			// agree only when AddColor is called with 0, 1, 2 and so on after a clear.
			element.index = index;
			element.SetColorIcon(color);
			element.onClick += OnClickElement;
			element.onSelect += OnSelectElement;
			// AddElement points the cell's group at colorGroup, so a later SetToSelect goes
			// through the group and deselects the previously selected cell.
			colorGroup.AddElement(element);
			elements.Add(element);
		}

		void OnClickElement(GridElement element)
		{
			OnClickColor?.Invoke(element.index);
			OnChangeSelect?.Invoke();
		}

		void OnSelectElement(GridElement element, bool select)
		{
			if (select)
			{
				// The cast holds because only HomeItemCustomColorElement cells made in AddColor
				// subscribe to this handler.
				OnChangeColor?.Invoke(((HomeItemCustomColorElement)element).Color);
			}
		}

		public void SetColor(int index, Color color)
		{
			// index is a position in elements, and an index outside the list throws
			// ArgumentOutOfRangeException.
			elements[index].SetColorIcon(color);
		}

		public void SetPreviewImage(Color color)
		{
			previewImage.color = color;
		}

		public void SetDefauleColor(Color color)
		{
			defaultColorImage.color = color;
		}

		public Color GetColor()
		{
			// Returns the preview's colour, which is whatever SetPreviewImage last set, not a
			// cell's colour.
			return previewImage.color;
		}

		public void SetToElementGroup()
		{
			// SelectElement(0) picks the first active cell, and when no cell is shown nothing is
			// selected.
			colorGroup.SelectElement(0);
		}

		public void ClearColorParent()
		{
			GameUtils.ClearChildren(colorParent, false);
			elements.Clear();
			// RemoveAll also nulls the group's selected cell, so the next Select does not try to
			// deselect a cell removed here.
			colorGroup.RemoveAll();
		}

		/// <summary>
		/// Focuses the colour at index, as when the panel opens on the colour in use.
		/// </summary>
		public void ClickDefaultColor(int index)
		{
			// If the cell is already selected, SetSelect returns early and OnChangeColor does not
			// fire again.
			elements[index].SetToSelect();
		}

		public void SetColorCustomIcon(int index, bool active)
		{
			elements[index].SetCustomIcon(active);
		}

		public void SetColorCustomSettedIcon(int index, bool active)
		{
			elements[index].SetCustomSettedIcon(active);
		}

		public void SetResetSceneArrow(int index, bool active)
		{
			elements[index].SetResetSceneArrow(active);
		}

		public void SetResetDefaultArrow(int index, bool active)
		{
			elements[index].SetResetDefaultArrow(active);
		}

		public void SetCurrentIcon(int index, bool active)
		{
			elements[index].SetCurrentIcon(active);
		}
	}
}
