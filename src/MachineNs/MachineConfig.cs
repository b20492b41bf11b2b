using System;

namespace Cyrivan.MachineNs
{
	/// <summary>
	/// A machine's level and how many product queues it works at once.
	/// </summary>
	[Serializable]
	public class MachineConfig
	{
		public int level;
		public int queueCount;
	}
}
