/*
 * Declares two empty classes and an enum without members.
 */
namespace Cyrivan.UISystemV2.UIControl.HomeManagementModule
{
	public class HomeItemManagementElement
	{
	}

	public class MachineManagementElement
	{
	}

	public enum ManagementMachineType
	{
	}
}
