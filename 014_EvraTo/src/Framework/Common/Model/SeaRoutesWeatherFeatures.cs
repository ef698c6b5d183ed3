using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The weather service's answer for a route: one feature per point of the track.
    /// </summary>
    public class SeaRoutesWeatherResponse
    {
        public List<SeaRoutesWeatherFeatures> features { get; set; }
    }

    /// <summary>
    /// The weather at one point of a vessel's track: its position, the colour of its severity
    /// ("red", "orange", "yellow", else green), the vessel's direction and distance sailed there.
    /// </summary>
    public class SeaRoutesWeatherFeatures
    {
        public double latitude { get; set; }

        public double longitude { get; set; }

        public string WeatherSeverityColour { get; set; }

        public double VesselTrackDirection { get; set; }

        public double VesselTrackDistance { get; set; }

        public SeaRoutesWeather weather { get; set; }
    }

    /// <summary>
    /// The weather figures at one point, as text to show.
    /// </summary>
    public class SeaRoutesWeather
    {
        public string RequestedLatLong { get; set; }

        public string TimeOfWeather { get; set; }

        public string Current { get; set; }

        public string Wind { get; set; }

        public string Wave { get; set; }

        public string Temperature { get; set; }
    }
}
