namespace EvraTo.DataServices.Shared
{
    public class VesselInsightInfo
    {
        public VesselLatLong VesselLatLong { get; set; }
        public string Imo { get; set; }
    }

    /// <summary>
    /// A vessel's last known position, in degrees.
    /// </summary>
    public class VesselLatLong
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
