using System;
using UnityEngine;

namespace Cyrivan
{
	/// <summary>
	/// Spawns its model under itself when it starts and tells listeners the model is there.
	/// </summary>
	public class SpawnObjectOnMono : MonoBehaviour
	{
		[SerializeField]
		private GameObject prefab;

		public event Action<GameObject> OnObjectCreated;

		void Start()
		{
			var spawned = Instantiate(prefab, transform);
			OnObjectCreated?.Invoke(spawned);
		}
	}
}
