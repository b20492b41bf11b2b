/*
 * Machine count settings: None (the default), Custom or High.
 */
namespace Cyrivan.MachineNs
{
	public enum MachineCountSetting
	{
		None,
		Custom,
		High,
	}
}
