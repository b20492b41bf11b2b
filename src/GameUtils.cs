using UnityEngine;

namespace Cyrivan
{
	public static class GameUtils
	{
		/// <summary>
		/// Instantiates prefab under parent; resetPosition zeroes its local position and rotation,
		/// resetScale sets its local scale to one.
		/// </summary>
		public static GameObject AddChildToTransform(Transform parent, GameObject prefab, bool resetPosition, bool resetScale)
		{
			GameObject child = Object.Instantiate(prefab, parent);
			if (resetPosition)
			{
				child.transform.localPosition = Vector3.zero;
				child.transform.localRotation = Quaternion.identity;
			}
			if (resetScale)
			{
				child.transform.localScale = Vector3.one;
			}
			return child;
		}
	}
}
