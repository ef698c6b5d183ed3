using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Document ids mapped to a template for a crew member.
    /// </summary>
    public class TemplateDocumentsByCrewResponse
    {
        /// <summary>
        /// Gets the Template Id
        /// </summary>
        public long TemplateId { get; set; }

        /// <summary>
        /// Gets the Template Name
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets the List of Template Mapped Document Id
        /// </summary>
        public List<string> DocumentIds { get; set; }

    }
}
