/*
 * Bundles the rank columns and document rows of a compliance template view with the template's id,
 * name and flags.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class ComplianceAssociatedDocumentsResponse
    {
        public List<ComplianceRankDynamicColumnDetails> RankDynamicColumnDetails { get; set; }
        /// <summary>
        /// Each row also carries its own RankDetails list, which uses the same column type as
        /// above.
        /// </summary>
        public List<ComplianceDocumentDetailsResponse> DocumentDetails { get; set; }



        public bool TmtCore { get; set; }
        
        public string TemplateFlag { get; set; }

        public string TemplateId { get; set; }

        public string TemplateName { get; set; }

        public bool TemplateRankEquivalents { get; set; }
    }
}
