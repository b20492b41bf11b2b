/*
 * Finish filters with explicit values 0 to 7, so reordering keeps the values.
 */
namespace Cyrivan.MissionNs
{
	public enum NormalMissionFinishType
	{
		None	 = 0,
		ReceiveNo = 1,
		Failed = 2,
		GiveUp = 3,
		AnyResult = 4,
		Accomplished = 5,
		Unaccomplish = 6,
		All = 7,
	}
}
