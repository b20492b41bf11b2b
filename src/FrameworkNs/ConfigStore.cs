using System;
using System.Collections;
using System.Collections.Generic;
using Cyrivan.DesignerConfig;
using UnityEngine;

namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// The table assets of the "config" bundle, one asset for each IConfig class, named after it and
	/// found by its key.
	/// </summary>
	public static class ConfigStore
	{
		private static readonly Dictionary<string, IConfig> tables = new Dictionary<string, IConfig>();

		internal static IEnumerator Load()
		{
			tables.Clear();
			var provider = AssetMgr.CreateAssetProvider("config");
			foreach (Type type in typeof(IConfig).Assembly.GetTypes())
			{
				if (type.IsAbstract || !typeof(IConfig).IsAssignableFrom(type) || !typeof(ScriptableObject).IsAssignableFrom(type))
				{
					continue;
				}
				var operation = provider.LoadAssetAsync(type.Name, type);
				yield return operation;
				if (operation.GetAsset() is IConfig config)
				{
					tables[config.GetKey()] = config;
				}
			}
		}

		public static ConfigReader<Row> CreateReader<Row>(string key)
		{
			return new ConfigReader<Row>(tables.TryGetValue(key, out var config) ? config.GetConfigs<Row>() : null);
		}
	}
}
