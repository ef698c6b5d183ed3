using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Template header. IsCoreTeplate and IsUseRankEquivaluents keep their spelling in the JSON.
    /// </summary>
    public class TemplateDetailsResponse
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
        /// Gets the Template Description
        /// </summary>
        public string TemplateDescription { get; set; }

        /// <summary>
        /// Gets the Template Notes
        /// </summary>
        public string TemplateNotes { get; set; }

        /// <summary>
        /// Specify whether a Template is Core Template
        /// </summary>
        public bool IsCoreTeplate { get; set; }

        /// <summary>
        /// Specify whether a  Template is Active or Not
        /// </summary>
        public bool IsTemplateActive { get; set; }

        /// <summary>
        /// Specify whether rank equivalentcy check needs to be done 
        /// </summary>
        public bool IsUseRankEquivaluents { get; set; }

        /// <summary>
        /// Specify whether the template is recruitment template
        /// </summary>
        public bool IsRecruitment { get; set; }

        /// <summary>
        /// Specify whether the Template is of OMV or Owner
        /// </summary>
        public string TemplateFlag { get; set; }

        /// <summary>
        /// Specifies the Last Updated User
        /// </summary>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Specifies the Last Updated Date
        /// </summary>
        public DateTime? UpdatedDate { get; set; }
    }
}
