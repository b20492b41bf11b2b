using System;

namespace Cyrivan.MachineNs
{
	[Serializable]
	public class MachineConfig
	{
	}

	public class MachineBase
	{
	}

	public class MachineSetting
	{
	}
}
