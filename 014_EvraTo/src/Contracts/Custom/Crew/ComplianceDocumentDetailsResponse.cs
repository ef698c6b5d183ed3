/*
 * One document row in a compliance view, with per-rank column details and flags for equivalent and
 * coverage documents.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class ComplianceDocumentDetailsResponse
    {
        public string DocumentReference { get; set; }
        public string Document { get; set; }
        public string DocumentId { get; set; }
        public List<ComplianceRankDynamicColumnDetails> RankDetails { get; set; }
        /// <summary>
        /// These three are nullable, so null means not supplied, which is distinct from false.
        /// </summary>
        public bool? TmcCheckExpiry { get; set; }
        public string TmcValue { get; set; }
        public bool? TmiAllRanks { get; set; }
        public bool? TmiAnyRank { get; set; }
        public bool DoesEquivalentDocumentsExists { get; set; }
        public bool DoesCoverageDocumentsExists { get; set; }
    }
}
