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

		/// <summary>
		/// The same as AddChildToTransform; a null parent puts the copy at the scene root.
		/// </summary>
		public static GameObject AddChild(Transform parent, GameObject prefab, bool resetPosition, bool resetScale)
		{
			return AddChildToTransform(parent, prefab, resetPosition, resetScale);
		}

		/// <summary>
		/// Destroys every child at the end of the frame; detach takes them out of parent at once.
		/// </summary>
		public static void ClearChildren(Transform parent, bool detach)
		{
			for (int i = parent.childCount - 1; i >= 0; i--)
			{
				Transform child = parent.GetChild(i);
				if (detach)
				{
					child.SetParent(null);
				}
				Object.Destroy(child.gameObject);
			}
		}

		/// <summary>
		/// Moves child under parent keeping its local pose.
		/// </summary>
		public static void SetParent(Transform parent, Transform child)
		{
			child.SetParent(parent, false);
		}

		/// <summary>
		/// Puts every object under root on the layer; includeSelf puts root on it too.
		/// </summary>
		public static void SetAllChildLayer(Transform root, int layer, bool includeSelf)
		{
			if (includeSelf)
			{
				root.gameObject.layer = layer;
			}
			for (int i = 0; i < root.childCount; i++)
			{
				SetAllChildLayer(root.GetChild(i), layer, true);
			}
		}

		/// <summary>
		/// Turns off the MonoBehaviours of go, and of its children when includeChildren is set.
		/// </summary>
		public static void DisableMono(GameObject go, bool includeChildren)
		{
			MonoBehaviour[] monos = includeChildren ? go.GetComponentsInChildren<MonoBehaviour>(true) : go.GetComponents<MonoBehaviour>();
			foreach (MonoBehaviour mono in monos)
			{
				mono.enabled = false;
			}
		}
	}
}
