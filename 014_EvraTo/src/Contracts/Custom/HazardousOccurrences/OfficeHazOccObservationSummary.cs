/*
 * Holds the fields of one office observation: report and parent identifiers, the classification as
 * identifier and text, identifiers for act, potential severity, possible consequence, ship
 * operation and role, the raising user's identifier and a description. All of them are strings and
 * are null until set.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ observation summary returned by GetOfficeHazOccObservationSummary.
    /// </summary>
    public class OfficeHazOccObservationSummary
    {
        public string ImrId { get; set; }
        public string ParentReportId { get; set; }
        public string ClassificationId { get; set; }
        public string Classification { get; set; }
        public string ActId { get; set; }
        public string PotentialSeverityId { get; set; }
        public string PossibleConsequenceId { get; set; }
        public string ShipOperationId { get; set; }
        public string RoleId { get; set; }
        public string ObservationRaisedByUserID { get; set; }
        public string Description { get; set; }
    }
}
