namespace EvraTo.Framework.Common.Model.Compliance
{
    using System.Collections.Generic;
    using EvraTo.Framework.Common.Model.CrewCompliance;

    /// <summary>
    /// Complete details of a compliance template.
    /// </summary>
    public class TemplateCompleteResponse
    {
        /// <summary>
        /// Gets or sets the template details.
        /// </summary>
        public ComplianceTemplateMaintainerDetails TemplateDetails { get; set; }

        /// <summary>
        /// Gets or sets the mappings.
        /// </summary>
        public ComplianceTemplateMaintainerMappings Mappings { get; set; }

        /// <summary>
        /// Gets or sets the assigned vessels.
        /// </summary>
        public List<ComplianceTemplateVesselDetails> AssignedVessels { get; set; }

        /// <summary>
        /// Gets or sets the excluded vessels.
        /// </summary>
        public List<ComplianceTemplateExcludedVesselDetails> ExcludedVessels { get; set; }

        /// <summary>
        /// Gets or sets the reporting details.
        /// </summary>
        public List<ComplianceTemplateReportingDetails> ReportingDetails { get; set; }
    }
}
