using System.Collections.Generic;

namespace Cyrivan.SceneInfoNs
{
	/// <summary>
	/// A scene area and its points, each of which an owner can claim.
	/// </summary>
	public class SceneAreaInst : SceneInfoInst
	{
		private readonly SceneAreaData data;
		private readonly Dictionary<int, object> claims = new Dictionary<int, object>();

		public SceneAreaInst(SceneAreaData data)
		{
			this.data = data;
		}

		/// <summary>
		/// A later claim of the same point replaces the earlier owner.
		/// </summary>
		public void SetClaim(int index, object owner)
		{
			claims[index] = owner;
		}

		public PosRot GetPointByIndex(int index)
		{
			return data.points[index];
		}
	}
}
