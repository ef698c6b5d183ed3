namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class SeaRoutesPointModel
    {
        public string RoutePoints { get; set; }
        public string JourneyTime { get; set; }
        public string ETA { get; set; }
    }
}
