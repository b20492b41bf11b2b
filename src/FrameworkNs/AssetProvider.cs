using System;
using UnityEngine;

namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// Loads the assets of one bundle; a missing bundle or asset loads as null.
	/// </summary>
	public class AssetProvider
	{
		private readonly AssetBundle bundle;

		internal AssetProvider(AssetBundle bundle)
		{
			this.bundle = bundle;
		}

		public AssetLoadOperation<T> LoadAssetAsync<T>(string name, int timeoutMs = 0) where T : UnityEngine.Object
		{
			return new AssetLoadOperation<T>(Request(name, typeof(T)));
		}

		internal AssetLoadOperation<UnityEngine.Object> LoadAssetAsync(string name, Type type)
		{
			return new AssetLoadOperation<UnityEngine.Object>(Request(name, type));
		}

		private AssetBundleRequest Request(string name, Type type)
		{
			return bundle == null ? null : bundle.LoadAssetAsync(name, type);
		}
	}
}
