/*
 * Machine animation activation kinds: Work (0) or FuelNotEmpty (1).
 */
namespace Cyrivan.MachineNs
{
	public enum MachineAnimationActiveType
	{
		Work,
		FuelNotEmpty,
	}
}
