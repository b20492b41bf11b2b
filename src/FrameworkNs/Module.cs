using System.Collections;
using UnityEngine;

namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// A game module, created once by Startup and reached through Self until it terminates.
	/// </summary>
	public abstract class Module<T> : ModuleBase where T : Module<T>
	{
		public static T Self { get; private set; }

		protected Module()
		{
			Self = (T)this;
		}

		protected override void OnTerminate()
		{
			Self = null;
		}

		protected Coroutine StartCoroutine(IEnumerator routine)
		{
			return Startup.Runner.StartCoroutine(routine);
		}

		protected ConfigReader<Row> CreateConfigReader<Row>(string key)
		{
			return ConfigStore.CreateReader<Row>(key);
		}
	}
}
