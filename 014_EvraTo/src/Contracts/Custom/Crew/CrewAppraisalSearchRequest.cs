/*
 * Carries crew and rank ids plus a promotion flag for appraisal searches.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewAppraisalSearchRequest
    {
        public string CrewId { get; set; }
        public string RankId { get; set; }
        public bool IsConsiderForPromotion { get; set; }
    }
}
