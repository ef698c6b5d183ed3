namespace EvraTo.DataServices.Shared
{
    public class VesselInsightInfo
    {
        public string VesselLatLong { get; set; }
        public string Imo { get; set; }
    }
}
