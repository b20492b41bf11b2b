using System;
using UnityEngine;

namespace Cyrivan.ItemModelPreviews
{
	/// <summary>
	/// The pose of one item's model in the preview.
	/// </summary>
	[Serializable]
	public class ScaleConfig
	{
		public int id;
		public Vector3 scale;
		public Vector3 positionOffset;
		public Vector3 eularAngle;
	}
}
