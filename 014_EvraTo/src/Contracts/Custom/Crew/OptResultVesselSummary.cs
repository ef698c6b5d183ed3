/*
 * Describes one vessel together with its vessel type, client and office, each as an id plus
 * display text, and its crew complement count, which reads as zero if unset.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class OptResultVesselSummary
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselTypeId { get; set; }
        public string VesselTypeDesc { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string OfficeId { get; set; }
        public string OfficeName { get; set; }
        public int CrewComplementCount { get; set; }
    }
}
