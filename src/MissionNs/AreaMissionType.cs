/*
 * Area mission kinds valued 0 to 3 in declaration order.
 */
namespace Cyrivan.MissionNs
{
	public enum AreaMissionType
	{
		RepairTarget,
		RecaptureItem,
		ClearSand,
		ClearBarrier,
	}
}
