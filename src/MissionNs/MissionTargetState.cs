/*
 * Target states; Failed is -1, so the default is Running, and Max is 2.
 */
namespace Cyrivan.MissionNs
{
	public enum MissionTargetState
	{
		Failed = -1,
		Running,
		Accomplished,
		Max,
	}
}
