using System;
using Cyrivan.FrameworkNs;

namespace Cyrivan.SleepNs
{
	/// <summary>
	/// The player's sleep: others hear when the player wakes up.
	/// </summary>
	public class SleepModule : Module<SleepModule>
	{
		public event Action AfterPlayerWakeUpEvent;

		public void PlayerWakeUp()
		{
			AfterPlayerWakeUpEvent?.Invoke();
		}
	}
}
