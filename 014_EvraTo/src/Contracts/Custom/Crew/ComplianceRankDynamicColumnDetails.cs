/*
 * Describes one rank column in a compliance grid: the rank plus the colour, code and validity
 * settings shown for it.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class ComplianceRankDynamicColumnDetails
    {
        public string RankId { get; set; }
        public string RankName { get; set; }
        public string RankShortCode { get; set; }
        public string TmcColour { get; set; }
        public string TmcShortCode { get; set; }
        public string TmcDescription { get; set; }
        /// <summary>
        /// Non-nullable, unlike the validity fields below, which stay null when no value is given.
        /// </summary>
        public bool TmiFlagSpecific { get; set; }
        public bool? TmcValidityCheckOnIssue { get; set; }
        public int? TmcValidityPeriod { get; set; }
        public int? TmcGracePeriodWeeks { get; set; }
    }
}
