using System;
using System.Collections;
using Cyrivan.FrameworkNs;
using Cyrivan.HomeViewerNs;
using UnityEngine;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// The home's settings, from the "home" bundle: the grid cell size, the rooms and the prefab of
	/// a region view.
	/// </summary>
	public class HomeSetting : ScriptableObject
	{
		[Serializable]
		public class RegionSetting
		{
			public HomeRegionType type;

			public int rows;

			public int columns;
		}

		[Serializable]
		public class RoomSetting
		{
			public int id;

			public RegionSetting[] regions;
		}

		public float cellSize;

		public RoomSetting[] rooms;

		public GameObject regionViewerPrefab;

		/// <summary>
		/// Null until LoadAsync completes.
		/// </summary>
		public static HomeSetting Instance { get; private set; }

		public static IEnumerator LoadAsync()
		{
			var provider = AssetMgr.CreateAssetProvider("home");
			var setting = provider.LoadAssetAsync<HomeSetting>("HomeSetting");
			yield return setting;
			var prefab = provider.LoadAssetAsync<RegionViewer>("RegionViewer");
			yield return prefab;
			setting.GetAsset().regionViewerPrefab = prefab.GetAsset().gameObject;
			Instance = setting.GetAsset();
		}
	}
}
