using System;
using System.Collections;
using Cyrivan.FrameworkNs;
using UnityEngine;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// The settings of building rooms, from the "home" bundle: the room presets a new building
	/// starts from.
	/// </summary>
	public class HomeCombineSettings : ScriptableObject
	{
		public RoomPreset[] roomPresets;

		/// <summary>
		/// Null until LoadAsync completes.
		/// </summary>
		public static HomeCombineSettings Instance { get; private set; }

		public static IEnumerator LoadAsync()
		{
			var setting = AssetMgr.CreateAssetProvider("home").LoadAssetAsync<HomeCombineSettings>("HomeCombineSettings");
			yield return setting;
			Instance = setting.GetAsset();
		}
	}

	/// <summary>
	/// The look a new room is built with.
	/// </summary>
	[Serializable]
	public class RoomPreset
	{
		public int id;

		public int height;
	}
}
