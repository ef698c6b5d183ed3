namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    ///<summary>
    ///   Class ComplianceTemplateMaintainerMappingCellItem which has all the properties related to ranked compliance.
    ///</summary>   
    public class ComplianceTemplateMaintainerMappingCellItemDetails
    {
        /// <summary>
        /// Compliance Template Item Id.
        /// </summary>
        public string TmiId { get; set; }

        /// <summary>
        /// Rank identifier.
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Document identifier.
        /// </summary>
        public string DocumentId { get; set; }

        /// <summary>
        /// IsRankSpecific. 
        /// </summary>
        public bool TmiFlagSpecific { get; set; }

        /// <summary>
        /// Training Matrix Compliance Id.
        /// </summary>
        public string TmcId { get; set; }

        /// <summary>
        /// Is applicable for all ranks.
        /// </summary>
        public bool TmiAllRanks { get; set; }

        /// <summary>
        /// Is applicable for any rank.
        /// </summary>
        public bool TmiAnyRank { get; set; }


        /// <summary>
        /// Document title.
        /// </summary>
        public string Document { get; set; }

        /// <summary>
        /// Rank Name.
        /// </summary>
        public string RankName { get; set; }

        /// <summary>
        /// Rank ShortCode.
        /// </summary>
        public string RankShortCode { get; set; }

        /// <summary>
        /// Training Matrix Compliance ShortCode.
        /// </summary>
        public string TmcShortCode { get; set; }

        /// <summary>
        /// Training Matrix Compliance Color.
        /// </summary>
        public string TmcColor { get; set; }

        /// <summary>
        /// Training Matrix Compliance Description.
        /// </summary>
        public string TmcDescription { get; set; }

        /// <summary>
        /// Training Matrix Compliance Value.
        /// </summary>
        public string TmcValue { get; set; }
    }
}
