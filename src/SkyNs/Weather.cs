/*
 * Groups one weather entry's kind, UniStorm data, UniStorm profile and post-processing setting
 * into one serializable value.
 */
using UniStorm.Utility;

namespace Cyrivan.SkyNs
{
	[System.Serializable]
	public struct Weather
	{
		public WeatherNs.Weather type;

		public UniStorm.WeatherType data;

		public UniStormProfile profile;

		public TimePostProcessingNs.TimePostProcessingProfileSetting postProcess;
	}
}
