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
		public delegate void EventBool(bool value);

		public int index;

		public Selectable handler;

		[SerializeField] private GameObject selectBg;

		public virtual void SelectBg(bool show)
		{
			selectBg.SetActive(show);
		}
	}
}
