/*
 * Declares empty classes, two of which each hold an empty nested class.
 */
namespace Cyrivan.CustomPlayer
{
	public class CustomPlayerData
	{
	}

	public class CustomPlayerPresetImageContext
	{
		public class PresetSetting
		{
		}
	}

	public class CustomPlayerAttachGroup
	{
		public class CoefRequire
		{
		}
	}
}
