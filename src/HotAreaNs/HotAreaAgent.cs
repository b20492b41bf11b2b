using UnityEngine;

namespace Cyrivan.HotAreaNs
{
	/// <summary>
	/// A scene object that a LeveledHotArea sorts by its position. It keeps what the area last
	/// told it: whether it is within its own distance.
	/// </summary>
	public class HotAreaAgent : MonoBehaviour, IAgent
	{
		public bool InArea { get; private set; }

		public void EnterArea()
		{
			InArea = true;
		}

		public void ExitArea()
		{
			InArea = false;
		}

		public Vector3 GetPos()
		{
			return transform.position;
		}

		public void LevelIndex(int levelIndex)
		{
		}
	}
}
