/*
 * Holds the fields of one office accident report: report and parent report identifiers, the
 * classification as identifier and text, an actual severity identifier, a description, three
 * comment fields and the investigating rank as identifier and name. Every property is a string and
 * is null until set.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office accident summary returned by GetOfficeAccidentSummary.
    /// </summary>
    public class OfficeAccidentSummary
    {
        public string ImrId { get; set; }
        public string ParentReportId { get; set; }
        public string ClassificationId { get; set; }
        public string Classification { get; set; }
        public string ActualSeverityId { get; set; }
        public string Description { get; set; }
        public string ClosureComments { get; set; }
        public string FleetManagerComments { get; set; }
        public string MsqComments { get; set; }
        public string InvestigateRank { get; set; }
        public string InvestigateRankName { get; set; }
    }
}
