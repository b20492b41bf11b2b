using System.Collections.Generic;
using UnityEngine;

namespace Cyrivan.UISystemV2.Grid
{
	/// <summary>
	/// The cells that gamepad focus moves among; one of them at a time is selected.
	/// </summary>
	public class GridElementGroupDynamic : MonoBehaviour
	{
		private readonly List<GridElement> elements = new List<GridElement>();

		private GridElement selected;

		public void AddElement(GridElement element)
		{
			if (!elements.Contains(element))
			{
				elements.Add(element);
			}
			element.group = this;
		}

		internal void RemoveElement(GridElement element)
		{
			elements.Remove(element);
			if (element.group == this)
			{
				element.group = null;
			}
		}

		public void RemoveAll()
		{
			foreach (GridElement element in elements.ToArray())
			{
				RemoveElement(element);
			}
			selected = null;
		}

		/// <summary>
		/// Selects the index-th of the cells that are shown; an index outside them selects nothing.
		/// </summary>
		public void SelectElement(int index)
		{
			List<GridElement> shown = elements.FindAll(element => element != null && element.gameObject.activeSelf);
			if (index >= 0 && index < shown.Count)
			{
				Select(shown[index]);
			}
		}

		internal void Select(GridElement element)
		{
			if (selected != null && selected != element)
			{
				selected.SetSelect(false);
			}
			selected = element;
			element.SetSelect(true);
		}
	}
}
