/*
 * Declares TimePostProcessingProfileSetting, an empty class with no members.
 */
namespace Cyrivan.TimePostProcessingNs
{
	public class TimePostProcessingProfileSetting
	{
	}
}
