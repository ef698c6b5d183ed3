using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Class for ComplianceTemplateMaintainerMappingDocumentDetails which has all the properties related to documents associated with ranked compliance.
    /// </summary>
    public class ComplianceTemplateMaintainerMappingDocumentDetails
    {
        /// <summary>
        /// Getting document number.
        /// </summary>
        public string DocumentReference { get; set; }

        /// <summary>
        /// Getting the title of the document.
        /// </summary>
        public string Document { get; set; }

        ///<summary>
        /// Identifier for the document.
        ///</summary>
        public string DocumentId  { get; set; }

        /// <summary>
        /// To display the rank based on the compliance.
        /// </summary>
        public List<ComplianceTemplateMaintainerRankDynamicColumnDetails> RankDetails { get; set; }

        /// <summary>
        /// Getting the Training Matrix Compliance.
        /// </summary>
        public string TmcValue { get; set; }

        /// <summary>
        /// Getting the all ranks.
        /// </summary>
        public bool? TmiAllRanks { get; set; }

        /// <summary>
        /// Getting the any rank.
        /// </summary>
        public bool? TmiAnyRank { get; set; }

        /// <summary>
        /// Does the document has any equivalent documents.
        /// </summary>
        public bool DoesEquivalentDocumentsExists { get; set; }

        /// <summary>
        /// Does the document has any coverage documents.
        /// </summary>
        public bool DoesCoverageDocumentsExists { get; set; }

        /// <summary>
        /// Is the compliance consider expiry.
        /// </summary>
        public bool TmcCheckExpiry { get; set; }
    }
}
