using System;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The weather at one point of a journey's route: the wind's force on the Beaufort scale, the
    /// direction it blows towards in degrees, where and when.
    /// </summary>
    public class JourneyRoutesWeather
    {
        public int SpeedBeaufort { get; set; }

        public double Direction { get; set; }

        public string LocationStr { get; set; }

        public DateTime WeatherDate { get; set; }
    }
}
