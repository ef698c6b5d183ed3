namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    using System;
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Enumerations.Crew;

    /// <summary>
    /// Response describing the top-level details of a compliance template.
    /// </summary>
    public class ComplianceTemplateMaintainerDetails
    {
        /// <summary>
        /// Gets or sets the unique identifier of the template.
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// Gets or sets the name of the template.
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or sets the description of the template.
        /// </summary>
        public string TemplateDescription { get; set; }

        /// <summary>
        /// Gets or sets notes associated with the template.
        /// </summary>
        public string TemplateNotes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the template is a core compliance template.
        /// </summary>
        public bool IsCoreTeplate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the template is active.
        /// </summary>
        public bool IsTemplateActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether rank equivalents are used when evaluating compliance
        /// of crew against the template.
        /// </summary>
        public bool IsUseRankEquivaluents { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the template is intended for recruitment purposes.
        /// </summary>
        public bool IsRecruitment { get; set; }

        /// <summary>
        /// Gets or sets the flag associated with the template.
        /// </summary>
        public string TemplateFlag { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the user who last updated the template.
        /// </summary>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets the date/time the template was last updated.
        /// </summary>
        public Nullable<DateTime> UpdatedDate { get; set; }

        /// <summary>
        /// Gets or sets the collection of mapped values for the template.
        /// </summary>
        public List<ComplianceTemplateMaintainerValueDetails> MappedValues { get; set; }

        /// <summary>
        /// Gets or sets the auto association profile for the template.
        /// </summary>
        public ComplianceTemplateMaintainerAutoAssociationDetails AutoAssociation { get; set; }

        /// <summary>
        /// Gets or sets the crew auto association profile for the template.
        /// </summary>
        public ComplianceTemplateMaintainerCrewAutoAssociationDetails CrewAutoAssociation { get; set; }
    }

    /// <summary>
    /// Aggregated data sent when saving a compliance template, including mappings
    /// and reporting assignments.
    /// </summary>
    public class ComplianceTemplateMaintainerDetailsForSave
    {
        /// <summary>
        /// Gets or sets the base template details.
        /// </summary>
        public ComplianceTemplateMaintainerDetails ComplianceTemplateMaintainerDetails { get; set; }

        /// <summary>
        /// Gets or sets the collection of mapping cell selections
        /// (items vs requirements).
        /// </summary>
        public List<ComplianceTemplateMaintainerMappingCellItem> ComplianceTemplateMaintainerMappings { get; set; }

        /// <summary>
        /// Gets or sets the reporting configuration for the template.
        /// </summary>
        public List<ComplianceTemplateReportingDetails> ComplianceTemplateReportingDetails { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the template being saved.
        /// </summary>
        public string TemplateId { get; set; }
    }

    /// <summary>
    /// Request describing the criteria used to retrieve a compliance template summary.
    /// </summary>
    public class ComplianceTemplateSummaryRequest
    {
        /// <summary>
        /// Gets or sets the template identifier filter.
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// Gets or sets the template name filter.
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether only active templates should be included.
        /// </summary>
        public bool TemplateActiveStatus { get; set; }
    }

    /// <summary>
    /// Summary information for a compliance template.
    /// </summary>
    public class ComplianceTemplateSummary
    {
        /// <summary>
        /// Gets or sets the unique identifier of the template.
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// Gets or sets the name of the template.
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the template is a core template.
        /// </summary>
        public bool IsCore { get; set; }
    }

    /// <summary>
    /// Represents a value associated with a compliance template maintainer.
    /// </summary>
    public class ComplianceTemplateMaintainerValueDetails
    {
        /// <summary>
        /// Gets or sets the unique identifier of the value entry.
        /// </summary>
        public string ValueId { get; set; }

        /// <summary>
        /// Gets or sets the template identifier this value belongs to.
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// Gets or sets the type of match represented by this value.
        /// </summary>
        public CrewTrainingMatrixTemplateValueType? FKMatchType { get; set; }

        /// <summary>
        /// Gets or sets the identifier for the foreign key match.
        /// </summary>
        public string FKMatchId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the value has been cancelled.
        /// </summary>
        public bool IsCancelled { get; set; }
    }

    /// <summary>
    /// Models one training matrix compliance level (TMC) with its display properties.
    /// </summary>
    public class TrainingMatrixComplianceItem
    {
        /// <summary>
        /// Gets or sets the TMC primary key.
        /// </summary>
        public string TmcId { get; set; }

        /// <summary>
        /// Gets or sets the short code value of the compliance level.
        /// </summary>
        public string TmcValue { get; set; }

        /// <summary>
        /// Gets or sets the description of the compliance level.
        /// </summary>
        public string TmcDescription { get; set; }

        /// <summary>
        /// Gets or sets the colour of the compliance level.
        /// </summary>
        public string TmcColour { get; set; }
    }
}
