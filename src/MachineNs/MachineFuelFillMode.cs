/*
 * Fuel fill modes: None (the default), HtoL or LtoH.
 */
namespace Cyrivan.MachineNs
{
	public enum MachineFuelFillMode
	{
		None,
		HtoL,
		LtoH,
	}
}
