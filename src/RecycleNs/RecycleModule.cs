using System;
using Cyrivan.FrameworkNs;
using Cyrivan.ItemNs;

namespace Cyrivan.RecycleNs
{
	/// <summary>
	/// The recycle table: which items a recycle machine takes and what they give.
	/// </summary>
	public class RecycleModule : Module<RecycleModule>
	{
		private ConfigReader<RecycleConfig> configs;

		protected override void OnInit()
		{
			configs = CreateConfigReader<RecycleConfig>("Recycle");
		}

		/// <summary>
		/// Null when the item has no recycle config.
		/// </summary>
		public RecycleConfig GetConfig(int id)
		{
			for (int i = 0; i < configs.Count; i++)
			{
				if (configs[i].id == id)
				{
					return configs[i];
				}
			}
			return null;
		}

		public bool IsRecycleItem(ItemInstance item)
		{
			return GetConfig(item.id) != null;
		}

		public void Foreach(Action<RecycleConfig> action)
		{
			for (int i = 0; i < configs.Count; i++)
			{
				action(configs[i]);
			}
		}
	}
}
