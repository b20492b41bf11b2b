using UnityEngine;

namespace Cyrivan.HomeNs
{
	public static class RotationHelper
	{
		/// <summary>
		/// Snaps a direction on the ground to the nearest rotation: Up is +z, Right +x, Down -z,
		/// Left -x.
		/// </summary>
		public static Rotation GetPlayerRotation(Vector3 direction)
		{
			if (Mathf.Abs(direction.x) > Mathf.Abs(direction.z))
			{
				return direction.x > 0f ? Rotation.Right : Rotation.Left;
			}
			return direction.z >= 0f ? Rotation.Up : Rotation.Down;
		}
	}
}
