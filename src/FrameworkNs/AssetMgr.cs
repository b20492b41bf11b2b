using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// Opens asset bundles from the game's data folder, each once, and hands out providers that load
	/// their assets.
	/// </summary>
	public static class AssetMgr
	{
		private static readonly Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();

		/// <summary>
		/// Bundles load from local files at once, so priority and keepLoaded change nothing here.
		/// </summary>
		public static AssetProvider CreateAssetProvider(string bundleName, int priority = 0, bool keepLoaded = false)
		{
			if (!bundles.TryGetValue(bundleName, out var bundle) || bundle == null)
			{
				bundle = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, bundleName));
				bundles[bundleName] = bundle;
			}
			return new AssetProvider(bundle);
		}
	}
}
