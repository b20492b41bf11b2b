using System;
using UnityEngine;
using UnityEngine.UI;

namespace Cyrivan.UISystemV2.Grid
{
	/// <summary>
	/// A cell of a grid: index is its data position, handler the part the player selects, and
	/// SelectBg shows whether it is selected.
	/// </summary>
	public class GridElement : MonoBehaviour
	{
		public delegate void EventBool(GridElement element, bool value);

		public int index;

		public Selectable handler;

		[SerializeField] private GameObject selectBg;

		/// <summary>
		/// Fires when the cell becomes selected or stops being selected.
		/// </summary>
		public event EventBool onSelect;

		public event Action<GridElement> onClick;

		internal GridElementGroupDynamic group;

		private bool selected;

		void Awake()
		{
			// A button handler is what the player clicks.
			if (handler is Button button)
			{
				button.onClick.AddListener(() => onClick?.Invoke(this));
			}
		}

		public virtual void SelectBg(bool show)
		{
			selectBg.SetActive(show);
		}

		public void RegistGroup(GridElementGroupDynamic group)
		{
			group.AddElement(this);
		}

		public void UnregistGroup(GridElementGroupDynamic group)
		{
			group.RemoveElement(this);
		}

		/// <summary>
		/// Selects the cell; in a group the group's other cells are deselected.
		/// </summary>
		public void SetToSelect()
		{
			if (group != null)
			{
				group.Select(this);
			}
			else
			{
				SetSelect(true);
			}
		}

		public void SetSelect(bool select)
		{
			if (selected == select)
			{
				return;
			}
			selected = select;
			SelectBg(select);
			onSelect?.Invoke(this, select);
		}
	}
}
