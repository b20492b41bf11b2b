/*
 * Shows a material swatch sprite with lock, new and current marks that are toggled one by one.
 * IsIconLocked reads the lock state back from the lock mark itself, so the lock state is held only
 * in that UI object.
 */
using Cyrivan.UISystemV2.Grid;
using UnityEngine;
using UnityEngine.UI;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// A material swatch of the restyling screen, with its locked, new and current marks.
	/// </summary>
	public class HomeItemCustomMaterialIconElement : GridElement
	{
		[SerializeField] private Image materialIcon;

		[SerializeField] private GameObject lockIcon;

		[SerializeField] private GameObject newIcon;

		[SerializeField] private GameObject currentIcon;

		public void SetMaterialIcon(Sprite sprite)
		{
			materialIcon.sprite = sprite;
		}

		public void SetLockActive(bool active)
		{
			lockIcon.SetActive(active);
		}

		public void SetNewIconActive(bool active)
		{
			newIcon.SetActive(active);
		}

		public void SetCurrentIcon(bool active)
		{
			currentIcon.SetActive(active);
		}

		public bool IsIconLocked()
		{
			// activeSelf ignores the parents, so a locked cell whose parent is hidden still
			// reports true.
			return lockIcon.activeSelf;
		}
	}
}
