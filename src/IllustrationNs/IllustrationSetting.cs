/*
 * Display settings kept as an asset, mapping catalogue and state types to text ids. Each getter
 * returns the first preset whose type matches, or null if none matches.
 */
using System;
using UnityEngine;

namespace Cyrivan.IllustrationNs
{
	/// <summary>
	/// How each catalogue and each entry state is shown.
	/// </summary>
	public class IllustrationSetting : ScriptableObject
	{
		[Serializable]
		public class CatalogPreset
		{
			public CatalogType type;
			public int nameId;
		}

		[Serializable]
		public class StatePreset
		{
			public StateType type;
			public int nameId;
		}

		public CatalogPreset[] catalogPresets;
		public StatePreset[] statePresets;

		public CatalogPreset GetCatalogPreset(CatalogType type)
		{
			return Array.Find(catalogPresets, preset => preset.type == type);
		}

		public StatePreset GetStatePreset(StateType type)
		{
			return Array.Find(statePresets, preset => preset.type == type);
		}
	}
}
