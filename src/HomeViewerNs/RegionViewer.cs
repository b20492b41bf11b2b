using Cyrivan.HomeNs;
using UnityEngine;

namespace Cyrivan.HomeViewerNs
{
	/// <summary>
	/// The view of one region grid, placed at its offset under the container viewer.
	/// </summary>
	public class RegionViewer : MonoBehaviour
	{
		public bool IsMustDisplay { get; set; }

		public Vector3 Offset
		{
			set { transform.localPosition = value; }
		}

		public Region Region { get; private set; }

		public void SetRegion(Region region)
		{
			Region = region;
		}
	}
}
