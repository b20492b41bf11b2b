/*
 * Adds to machine info a query for hiding the working group.
 */
namespace Cyrivan.Indicators
{
	public interface IIndicatorMachineInfoExtra : IIndicatorMachineInfo, IIndicator, IIndicatorHudPos
	{
		bool HideWorkingGroup();
	}
}
