/*
 * Find-info stages valued 0 to 2: Cover, ShowInfo, Done.
 */
namespace Cyrivan.MissionNs
{
	public enum FindInfoState
	{
		Cover,
		ShowInfo,
		Done,
	}
}
