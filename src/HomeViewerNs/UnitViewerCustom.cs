using Cyrivan.HomeNs;
using UnityEngine;

namespace Cyrivan.HomeViewerNs
{
	/// <summary>
	/// The restyling shown on a unit's model: part i takes the colour of the data's part i.
	/// </summary>
	public class UnitViewerCustom
	{
		private readonly UnitViewer viewer;

		public UnitViewerCustom(UnitViewer viewer)
		{
			this.viewer = viewer;
		}

		/// <summary>
		/// The data shown now; null until Set.
		/// </summary>
		public HomeItemCustomData Data { get; private set; }

		public void Set(HomeItemCustomData data)
		{
			Data = data;
			for (int i = 0; i < viewer.parts.Count && i < data.colors.Count; i++)
			{
				foreach (Material mat in viewer.parts[i].materials)
				{
					mat.SetColor("_Color", data.colors[i]);
				}
			}
		}

		public void DisibleAllPartsDithering()
		{
			foreach (Renderer part in viewer.parts)
			{
				foreach (Material mat in part.materials)
				{
					mat.DisableKeyword("_USE_DITHER_TRANSPARENCY");
				}
			}
		}

		public void SetHighlight(int partIndex, bool isShow)
		{
			viewer.highlights[partIndex].SetActive(isShow);
		}

		/// <summary>
		/// Null when the model turns around its own root.
		/// </summary>
		public Transform GetRotatePoint()
		{
			return viewer.rotatePoint;
		}
	}
}
