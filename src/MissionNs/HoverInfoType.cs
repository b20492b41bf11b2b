/*
 * Hover info kinds: plain text (0) or mission (1).
 */
namespace Cyrivan.MissionNs
{
	public enum HoverInfoType
	{
		Text,
		Mission,
	}
}
