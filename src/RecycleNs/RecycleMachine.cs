using Cyrivan.MachineNs;

namespace Cyrivan.RecycleNs
{
	/// <summary>
	/// A machine that turns items back into the materials their recycle config gives.
	/// </summary>
	public class RecycleMachine : MachineBase
	{
		public RecycleMachine(MachineConfig config) : base(config)
		{
			Recycle = new RecycleProduction(config);
		}

		public RecycleProduction Recycle { get; private set; }
	}
}
