/*
 * Guide tip categories; Max is 1, the number of categories.
 */
namespace Cyrivan.MissionNs
{
	public enum GuideTipsCategory
	{
		BasicOperation,
		Max,
	}
}
