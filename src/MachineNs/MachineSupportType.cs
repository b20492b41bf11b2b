/*
 * Machine supply kinds: fuel, water and manure, valued 0 to 2.
 */
namespace Cyrivan.MachineNs
{
	public enum MachineSupportType
	{
		Fuel,
		Water,
		Manure, // 肥料
	}
}
