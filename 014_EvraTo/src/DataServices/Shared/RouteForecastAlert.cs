namespace EvraTo.DataServices.Shared
{
    public class RouteForecastAlert
    {
        public string VesselDetailsObj { get; set; }
        public string JourneyId { get; set; }
    }
}
