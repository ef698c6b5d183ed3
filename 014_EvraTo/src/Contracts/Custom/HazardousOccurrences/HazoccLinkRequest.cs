namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class HazoccLinkRequest
    {
        public string VesselId { get; set; }
        public string IncidentReportId { get; set; }
    }
}
