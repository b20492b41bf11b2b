/*
 * Declares weather kinds and a serializable, date-pinned weather entry with an every-year flag.
 */
using System;

namespace Cyrivan.WeatherNs
{
    public enum Weather
    {
        Sunshine,
        Rain,
        SandStorm,
        OvercastSky,
        HotDay,
        LiteSandStorm,
        /// <summary>
        /// Max follows the six kinds before it, so its value is 6.
        /// </summary>
        Max
    }

    [Serializable]
    public struct WeatherFixedPoint
    {
        public bool everyYear;
        public int year;
        public int month;
        public int day;

        public Weather weather;
    }
}
