namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Rank column of a template. TmcValidityPeriod and TmcGracePeriodWeeks are optional numbers,
    /// and the grace period is counted in weeks.
    /// </summary>
    public class RankColumnResponse
    {

        /// <summary>
        /// Rank Column rank id.
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Rank column rank name.
        /// </summary>
        public string RankName { get; set; }

        /// <summary>
        /// Rank Col. short code.
        /// </summary>
        public string RankShortCode { get; set; }

        /// <summary>
        /// Rank column TMC Colour.
        /// </summary>
        public string TmcColour { get; set; }

        /// <summary>
        /// Rank Col. TMC validity chk.
        /// </summary>
        public bool? TmcValidityCheckOnIssue { get; set; }
       
         /// <summary>
        /// Rank Col. TMC validity period.
        /// </summary>
        public int? TmcValidityPeriod { get; set; }

        /// <summary>
        /// Rank Col. TMC grace period.
        /// </summary>
        public int? TmcGracePeriodWeeks { get; set; }

        /// <summary>
        /// Rank Col. TMC short code.
        /// </summary>
        public string TmcShortCode { get; set; }

        /// <summary>
        /// Rank Col. TMC description.
        /// </summary>
        public string TmcDescription { get; set; }

        /// <summary>
        /// Rank Col. flag specific details.
        /// </summary>
        public bool TmiFlagSpecific { get; set; }

        /// <summary>
        /// Rank column document id.
        /// </summary>
        public string DocumentId { get; set; }

        /// <summary>
        /// Rank Col. template id.
        /// </summary>
        public long TmiId { get; set; }

        /// <summary>
        /// Gets the Template Mapping Id
        /// </summary>
        public string TmcId { get; set; }

        /// <summary>
        /// Gets Equivalent Ranks Description
        /// </summary>
        public string EquivalentRanksDesc { get; set; }

    }
}
