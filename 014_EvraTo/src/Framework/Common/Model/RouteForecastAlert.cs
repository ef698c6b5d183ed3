using EvraTo.Framework.Common.Model.VesselRoutingInfo;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// A weather warning on a vessel's route, as the vessel routing service's forecast alerts
    /// return it: the vessel, the journey and its end port, and the warning itself.
    /// </summary>
    public class RouteForecastAlert
    {
        public string JourneyId { get; set; }

        public string VesselName { get; set; }

        public string Imo { get; set; }

        public string EndPortName { get; set; }

        public RouteVesselProperties VesselDetailsObj { get; set; }

        public JourneyRoutesWeather WeatherWarning { get; set; }
    }
}
