namespace Cyrivan.MachineNs
{
	/// <summary>
	/// A placed machine and the config of its level.
	/// </summary>
	public abstract class MachineBase
	{
		protected MachineBase(MachineConfig config)
		{
			Config = config;
		}

		public MachineConfig Config { get; private set; }
	}
}
