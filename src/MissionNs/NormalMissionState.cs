/*
 * Normal mission states, each pinned explicitly from 0 to 3.
 */
namespace Cyrivan.MissionNs
{
	public enum NormalMissionState
	{
		Delivered = 0,
		Received = 1,
		Finished = 2,
		Destroyed = 3,
	}
}
