/*
 * Mission point list modes valued 0 to 2; Random is the default.
 */
namespace Cyrivan.MissionNs
{
	public enum MPMissionType
	{
		Random,				// 随机选择待完成列表中的一个任务并标记
		Parallel,			// 待完成列表中的所有任务可以同时进行
		Sequence,			// 待完成列表顺序执行，当前任务完成后自动开始下一个，这种类型不用再为每个MissionPoint配置ActiveMission
	}
}
