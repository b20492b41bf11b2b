/*
 * Declares a single empty class with no members.
 */
namespace Cyrivan.MachineNs
{
	public class MachineSetting
	{
	}
}
