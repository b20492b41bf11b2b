using System;
using System.Collections;
using System.Collections.Generic;
using Cyrivan.FrameworkNs;

namespace Cyrivan.SceneInfoNs
{
	/// <summary>
	/// Loads the scene-info configs of the "sceneinfo" bundle (SceneInfoConfig and one asset for each
	/// SceneInfoExtendConfig class, named after it), makes a run-time instance of each entry and
	/// keeps it under the entry's name.
	/// </summary>
	public class SceneInfoMgr : Module<SceneInfoMgr>
	{
		private readonly Dictionary<string, SceneInfoInst> infos = new Dictionary<string, SceneInfoInst>();

		protected override IEnumerator GetLoadCoroutine()
		{
			var provider = AssetMgr.CreateAssetProvider("sceneinfo");
			var operation = provider.LoadAssetAsync<SceneInfoConfig>(nameof(SceneInfoConfig));
			yield return operation;
			if (null != operation.GetAsset())
			{
				operation.GetAsset().Foreach(AddInfo);
			}
			foreach (Type type in typeof(SceneInfoExtendConfig).Assembly.GetTypes())
			{
				if (type.IsAbstract || !typeof(SceneInfoExtendConfig).IsAssignableFrom(type))
				{
					continue;
				}
				var extend = provider.LoadAssetAsync(type.Name, type);
				yield return extend;
				if (extend.GetAsset() is SceneInfoExtendConfig config)
				{
					config.Foreach(AddInfo);
				}
			}
		}

		/// <summary>
		/// A later entry of the same name replaces the earlier one.
		/// </summary>
		public void AddInfo(SceneInfoData sceneInfoData)
		{
			infos[sceneInfoData.name] = sceneInfoData.CreateInst();
		}

		public T GetInfoByName<T>(string name) where T : SceneInfoInst
		{
			SceneInfoInst inst;
			if (infos.TryGetValue(name, out inst))
			{
				return inst as T;
			}
			return null;
		}

		protected override void OnTerminate()
		{
			infos.Clear();
			base.OnTerminate();
		}
	}
}
