using System.Collections.Generic;
using UnityEngine;

namespace Cyrivan.HomeViewerNs
{
	/// <summary>
	/// The model of a placed unit: its model sits shifted onto the unit's cells, and Custom shows
	/// its restyling on the part renderers.
	/// </summary>
	public class UnitViewer : MonoBehaviour
	{
		[SerializeField] private Transform model;

		[SerializeField] internal List<Renderer> parts;

		[SerializeField] internal List<GameObject> highlights;

		[SerializeField] internal Transform rotatePoint;

		private UnitViewerCustom custom;

		public UnitViewerCustom Custom
		{
			get { return custom ?? (custom = new UnitViewerCustom(this)); }
		}

		/// <summary>
		/// Puts the model back on the unit's pivot.
		/// </summary>
		public void ResetOffset()
		{
			if (model != null)
			{
				model.localPosition = Vector3.zero;
			}
		}
	}
}
