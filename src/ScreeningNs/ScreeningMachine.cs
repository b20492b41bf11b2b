using Cyrivan.MachineNs;

namespace Cyrivan.ScreeningNs
{
	/// <summary>
	/// A machine that screens items for what their screening recipe gives.
	/// </summary>
	public class ScreeningMachine : MachineBase
	{
		public ScreeningMachine(MachineConfig config) : base(config)
		{
			Screening = new ScreeningProduction(config);
		}

		public ScreeningProduction Screening { get; private set; }
	}
}
