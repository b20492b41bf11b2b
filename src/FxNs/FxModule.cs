using System.Collections;
using Cyrivan.FrameworkNs;
using UnityEngine;

namespace Cyrivan.FxNs
{
	/// <summary>
	/// Spawns the effect that the FxPrototype row of an id names, from the "fx" bundle, and destroys
	/// it through its handle.
	/// </summary>
	public class FxModule : Module<FxModule>
	{
		private ConfigReader<FxPrototype> prototypes;

		protected override void OnLoad()
		{
			base.OnLoad();
			prototypes = CreateConfigReader<FxPrototype>("FxPrototype");
		}

		public Handle Create(Vector3 position, Quaternion rotation, int fxId)
		{
			var handle = new Handle();
			for (int i = 0; i < prototypes.Count; i++)
			{
				if (prototypes[i].id == fxId)
				{
					StartCoroutine(Spawn(handle, prototypes[i].path, position, rotation));
					break;
				}
			}
			return handle;
		}

		private IEnumerator Spawn(Handle handle, string path, Vector3 position, Quaternion rotation)
		{
			var operation = AssetMgr.CreateAssetProvider("fx").LoadAssetAsync<GameObject>(path);
			yield return operation;
			var prefab = operation.GetAsset();
			// The effect may be destroyed before its prefab has loaded.
			if (handle.Destroyed || prefab == null)
			{
				yield break;
			}
			handle.Effect = Object.Instantiate(prefab);
			handle.Effect.transform.position = position;
			handle.Effect.transform.rotation = rotation;
		}

		public void Destroy(Handle handle)
		{
			if (handle == null)
			{
				return;
			}
			handle.Destroyed = true;
			if (handle.Effect != null)
			{
				Object.Destroy(handle.Effect);
			}
		}
	}
}
