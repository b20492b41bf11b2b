using System.Collections;
using Cyrivan.FrameworkNs;

namespace Cyrivan.IllustrationNs
{
	/// <summary>
	/// The catalogues of the illustration book: their settings and how many entries are in each state.
	/// </summary>
	public class IllustrationModule : Module<IllustrationModule>
	{
		private ConfigReader<IllustrationConfig> configs;

		public IllustrationSetting Setting { get; private set; }

		protected override void OnInit()
		{
			configs = CreateConfigReader<IllustrationConfig>("Illustration");
		}

		protected override IEnumerator GetLoadCoroutine()
		{
			var operation = AssetMgr.CreateAssetProvider("illustration").LoadAssetAsync<IllustrationSetting>("IllustrationSetting");
			yield return operation;
			Setting = operation.GetAsset();
		}

		/// <summary>
		/// Entries of the catalogue that are in exactly this state.
		/// </summary>
		public int GetCount(CatalogType type, StateType state)
		{
			int count = 0;
			for (int i = 0; i < configs.Count; i++)
			{
				if (configs[i].catalog == type && configs[i].state == state)
				{
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Entries of the catalogue that are in this state or further, so Hidden counts them all.
		/// </summary>
		public int GetConfigCount(CatalogType type, StateType state)
		{
			int count = 0;
			for (int i = 0; i < configs.Count; i++)
			{
				if (configs[i].catalog == type && configs[i].state >= state)
				{
					count++;
				}
			}
			return count;
		}
	}
}
