namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class SeaRoutesWeatherFeatures
    {
        public string Tag { get; set; }
        public string VesselTrackDirection { get; set; }
        public string VesselTrackDistance { get; set; }
    }
}
