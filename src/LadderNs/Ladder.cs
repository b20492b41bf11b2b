using UnityEngine;

namespace Cyrivan.LadderNs
{
	/// <summary>
	/// The four points of a ladder: where climbing starts and ends, at its top and at its bottom.
	/// </summary>
	public class Ladder : MonoBehaviour
	{
		public Transform topStartTrans;
		public Transform bottomStartTrans;
		public Transform topEndTrans;
		public Transform bottomEndTrans;
	}
}
