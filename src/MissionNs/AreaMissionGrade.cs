/*
 * Area mission grades; Beginner is the only member and the default.
 */
namespace Cyrivan.MissionNs
{
	public enum AreaMissionGrade
	{
		Beginner,
	}
}
