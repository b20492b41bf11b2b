using System;
using Cyrivan.HomeNs;
using UnityEngine;

namespace Cyrivan.HomeViewerNs
{
	/// <summary>
	/// The camera the home is edited through: it aims at the ground (y = 0) along its forward
	/// axis, and turns an editor's local directions by its heading.
	/// </summary>
	public class HomeEditViewer : MonoBehaviour, IHomeEditInfo
	{
		public Transform CameraTrans
		{
			get { return transform; }
		}

		/// <summary>
		/// Only the heading counts, so a direction on the ground stays on the ground.
		/// </summary>
		public Vector3 TransformDirection(Vector3 localDir)
		{
			return Quaternion.Euler(0f, transform.eulerAngles.y, 0f) * localDir;
		}

		/// <summary>
		/// Where the view's centre meets the ground; this view has no screen point to aim through.
		/// </summary>
		public Vector3 GetCurAimPos(HomeAimMode mode, Vector2 custom)
		{
			Vector3 origin = transform.position;
			Vector3 forward = transform.forward;
			return origin + forward * (-origin.y / forward.y);
		}

		// Nothing calls the members below yet.
		public bool CheckRegion(PresetRegionContainerFarm container) { throw new NotImplementedException(); }

		public Vector3 CheckCameraArea(Vector3 cameraWorldPos) { throw new NotImplementedException(); }

		public CellIndex GetCellIndexByWorldPos(Vector3 worldPos) { throw new NotImplementedException(); }

		public bool IsValidIndex(CellIndex index) { throw new NotImplementedException(); }

		public float GetCameraHeight(Vector3 cameraPos) { throw new NotImplementedException(); }

		public void StartEdit() { throw new NotImplementedException(); }

		public void EndEdit() { throw new NotImplementedException(); }

		public HomeEditCameraCtr CameraCtr
		{
			get { throw new NotImplementedException(); }
		}

		public void Focus(Vector3 pos) { throw new NotImplementedException(); }
	}
}
