/*
 * Segment advance rules; ChoiceNo is 0 and therefore the default.
 */
namespace Cyrivan.MissionNs
{
	public enum NormalMissionSegmentMode
	{
		ChoiceNo,				// 在ChoiceNo上推进(一般用于拒绝流程)
		ChoiceAny,				// 在非ChoiceNo上推进(一般用于交任务等)
		ChoiceIndex,			// 在指定选项上推进
	}
}
