using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Template summary as mapped to a vessel, with exclusion details.
    /// </summary>
    public class TemplateSummaryResponse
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
        /// Specifies whether a Template is Core Template
        /// </summary>
        public bool IsCore { get; set; }

        /// <summary>
        /// Specifies whether the template is to be assigned for all other crew members of OMV vessel
        /// </summary>
        public bool IsAutoAssigned { get; set; }

        /// <summary>
        /// Specifies whether the template is available/current and being used
        /// </summary>
        public bool IsTemplateActive { get; set; }

        /// <summary>
        /// Specifies whether the Template is excluded or not
        /// </summary>
        public bool IsPermanentExclude { get; set; }

        /// <summary>
        /// Specifies the exclusion end date
        /// </summary>
        public DateTime? ExcludeToDate { get; set; }

        /// <summary>
        /// Specifies the exclusion reason
        /// </summary>
        public string ExcludeRemarks { get; set; }
    }
}
