using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Template mapping of one crew member, with optional exclusion details that end at ToDate.
    /// </summary>
    public class CrewCoreCertificateMappingResponse
    {
        /// <summary>
        /// Key of the mapping row.
        /// </summary>
        public long Id { get; set; }

        public string CrewId { get; set; }

        /// <summary>
        /// Template being mapped, held as a long.
        /// </summary>
        public long TemplateId { get; set; }

        /// <summary>
        /// Indicates whether the template is available/current and being used
        /// </summary>
        public bool IsTemplateActive { get; set; }

        /// <summary>
        /// Gets the Template Name
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Specify whether to keep the mapping when that template is applied against other crew member
        /// </summary>
        public bool IsAutoAssigned { get; set; }

        /// <summary>
        /// Specify the mapping is active or not
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Specify the document is excluded or not
        /// </summary>
        public bool IsExcluded { get; set; }

        /// <summary>
        /// Specify the reason exclusion
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Specify the exclusion end date
        /// </summary>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Specifies the last updated crew
        /// </summary>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Specifies the last updated date
        /// </summary>
        public DateTime? UpdatedOn { get; set; }
    }
}
