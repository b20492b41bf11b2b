using System;
using Cyrivan.FrameworkNs;

namespace Cyrivan.ScreeningNs
{
	/// <summary>
	/// The screening recipes.
	/// </summary>
	public class ScreeningModule : Module<ScreeningModule>
	{
		private ConfigReader<ScreeningConfig> configs;

		protected override void OnInit()
		{
			configs = CreateConfigReader<ScreeningConfig>("Screening");
		}

		/// <summary>
		/// Null when the item has no screening recipe.
		/// </summary>
		public ScreeningConfig GetConfig(int id)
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

		public void Foreach(Action<ScreeningConfig> action)
		{
			for (int i = 0; i < configs.Count; i++)
			{
				action(configs[i]);
			}
		}
	}
}
