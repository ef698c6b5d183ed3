using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The estimated fuel along a route, in calm water and with the weather, each by vessel size
    /// band (TEU).
    /// </summary>
    public class SeaRoutesFuelResponseModel
    {
        public SeaRoutesFuelBands CalmWaterInfluenced { get; set; }

        public SeaRoutesFuelBands WeatherInfluenced { get; set; }
    }

    /// <summary>
    /// The fuel waypoints of a route for each vessel size band.
    /// </summary>
    public class SeaRoutesFuelBands
    {
        public List<SeaRoutesFuelResponseModelInner> TwoToFourTEU { get; set; }

        public List<SeaRoutesFuelResponseModelInner> FourToSixTEU { get; set; }

        public List<SeaRoutesFuelResponseModelInner> SixToEightTEU { get; set; }

        public List<SeaRoutesFuelResponseModelInner> EightToTenTEU { get; set; }

        public List<SeaRoutesFuelResponseModelInner> TenPlusTEU { get; set; }
    }

    /// <summary>
    /// One fuel waypoint: where it is, the distance and time from departure, the fuel of the leg
    /// and the total so far. A negative DurationSecs marks an entry with no estimate.
    /// </summary>
    public class SeaRoutesFuelResponseModelInner
    {
        public double DurationSecs { get; set; }

        public double AbsoluteSeconds { get; set; }

        public double TrackDistanceKM { get; set; }

        public double FuelGrams { get; set; }

        public double TotalFuelGrams { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
