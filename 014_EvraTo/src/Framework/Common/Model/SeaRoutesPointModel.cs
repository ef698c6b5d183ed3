using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The points of a sea route in order, with the journey time and ETA summed over its legs.
    /// </summary>
    public class SeaRoutesPointModel
    {
        public List<RoutePoint> RoutePoints { get; set; } = new List<RoutePoint>();

        public double JourneyTime { get; set; }

        public double ETA { get; set; }
    }

    /// <summary>
    /// One point of a sea route and the distance sailed from the start up to it.
    /// </summary>
    public class RoutePoint
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double TrackDistance { get; set; }
    }
}
