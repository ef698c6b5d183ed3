namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class RightShipSummaryDetails
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselImo { get; set; }
        public string RightShipDate { get; set; }
        public decimal? RightShipValue { get; set; }
        public bool GHGRating { get; set; }
        public string OfficeName { get; set; }
    }
}
