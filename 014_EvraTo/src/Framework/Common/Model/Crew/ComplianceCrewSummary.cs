/*
 * Pairs a crew member's primary email address with the PCN string.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class ComplianceCrewSummary
    {
        public string CrewPrimaryEmailId { get; set; }

        public string PCN { get; set; }
    }
}
