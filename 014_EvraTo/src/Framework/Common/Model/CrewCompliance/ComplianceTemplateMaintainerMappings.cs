using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    ///<summary>
    /// Class for ComplianceTemplateMaintainerMappings.
    ///</summary>
    public class ComplianceTemplateMaintainerMappings
    {
        /// <summary>
        /// To display the ranks dynamically based on the compliance in the header of the grid.
        /// </summary>
        public List<ComplianceTemplateMaintainerRankDynamicColumnDetails> RankDynamicColumnDetails { get; set; }

        /// <summary>
        /// Maintaining the document details.
        /// </summary>
        public List<ComplianceTemplateMaintainerMappingDocumentDetails> DocumentDetails { get; set; }

        /// <summary>
        /// Template
        /// </summary>
        public string TemplateId { get; set; }


        /// <summary>
        /// Template Name
        /// </summary>
        public string TemplateName { get; set; }
    }
}
