/*
 * Mission states valued 0 to 6; Max is pinned at 999, so it is not a member count.
 */
namespace Cyrivan.MissionNs
{
	public enum MissionState
	{
		None,								// 新建任务时的默认值
		Active,
		Running,
		Accomplished,
		Failed,
		Closed,
		GiveUp,
		Max = 999,
	}
}
