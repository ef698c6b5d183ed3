/*
 * Names a vessel and an incident report id to look up links for.
 */
namespace EvraTo.Contracts.Custom.Common
{
    public class HazoccLinkRequest
    {
        public string VesselId { get; set; }
        public string IncidentReportId { get; set; }
    }
}
