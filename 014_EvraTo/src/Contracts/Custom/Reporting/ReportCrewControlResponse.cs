/*
 * A flat result row for a crew lookup: one crew member's id, forename, surname, rank, nationality
 * and PCN, all as strings.
 */
namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportCrewControlResponse
    {
        public string CrewId { get; set; }
        public string ForeName { get; set; }
        public string SurName { get; set; }
        public string Rank { get; set; }
        public string Nationality { get; set; }
        public string PCN { get; set; }
    }
}
