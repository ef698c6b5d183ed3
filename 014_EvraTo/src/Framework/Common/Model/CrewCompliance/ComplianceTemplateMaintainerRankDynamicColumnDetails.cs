namespace EvraTo.Framework.Common.Model.CrewCompliance
{
   ///<summary>
   ///   Class ComplianceTemplateMaintainerRankDynamicColumnDetails which has all the properties related to ranked compliance.
   ///</summary>   
    public class ComplianceTemplateMaintainerRankDynamicColumnDetails
    {
        /// <summary>
        /// Rank identifier.
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Rank.
        /// </summary>
        public string RankName { get; set; }

        /// <summary>
        /// Rank Short Code.
        /// </summary>
        public string RankShortCode { get; set; }

        /// <summary>
        /// Training Matrix Compliance Colour.
        /// </summary>
        public string TmcColour { get; set; }

        /// <summary>
        /// Training Matrix Compliance Short Code.
        /// </summary>
        public string TmcShortCode { get; set; }

        /// <summary>
        /// Training Matrix Compliance Description.
        /// </summary>
        public string TmcDescription { get; set; }

        /// <summary>
        /// Whether the Mapping item is Rank Specific or Any Rank.
        /// </summary>
        public bool TmiFlagSpecific { get; set; }

        /// <summary>
        /// Document.
        /// </summary>
        public string Document { get; set; }

        /// <summary>
        /// Document Id.
        /// </summary>
        public string DocumentId { get; set; }

        /// <summary>
        /// Training Matrix Compliance Item Id.
        /// </summary>
        public string TmiId { get; set; }

        /// <summary>
        /// Training Matrix Compliance Id.
        /// </summary>
        public string TmcId { get; set; }

        /// <summary>
        /// Equivalent Ranks Details.
        /// </summary>
        public string EquivalentRanksDesc { get; set; } 

        /// <summary>
        /// Check On Issue.
        /// </summary>
        public bool? TmcValidityCheckOnIssue { get; set; }

        /// <summary>
        /// Validity Period.
        /// </summary>
        public int? TmcValidityPeriod { get; set; }

        /// <summary>
        /// Grace Period Weeks.
        /// </summary>
        public int? TmcGracePeriodWeeks { get; set; }
    }
}
