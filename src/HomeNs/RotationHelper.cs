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

		/// <summary>
		/// The ground direction a rotation faces, the inverse of GetPlayerRotation.
		/// </summary>
		public static Vector3 GetVector3FromRotation(this Rotation rot)
		{
			switch (rot)
			{
				case Rotation.Right:
					return Vector3.right;
				case Rotation.Down:
					return Vector3.back;
				case Rotation.Left:
					return Vector3.left;
			}
			return Vector3.forward;
		}
	}
}
