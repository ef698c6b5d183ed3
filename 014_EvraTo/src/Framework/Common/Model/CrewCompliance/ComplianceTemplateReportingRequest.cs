using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Compliance template reporting request list.
    /// </summary>
    public class ComplianceTemplateReportingRequest
    {
        /// <summary>
        /// Compliance template id.
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// List of document ids.
        /// </summary>
        public List<string> MappedDocumentIds { get; set; }
    }
}
