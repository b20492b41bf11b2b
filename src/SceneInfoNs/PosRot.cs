/*
 * A serializable pair of Vector3 values, a position and a rotation, which the constructor sets
 * together.
 */
using System;
using UnityEngine;

namespace Cyrivan.SceneInfoNs
{
	[Serializable]
	public struct PosRot
	{
		public Vector3 pos;
		public Vector3 rot;

		public PosRot(Vector3 pos, Vector3 rot)
		{
			this.pos = pos;
			this.rot = rot;
		}
	}
}
