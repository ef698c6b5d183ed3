namespace EvraTo.Contracts.Custom.Inspections
{
    using System.Collections.Generic;

    /// <summary>
    /// InspectionRatingHeaderDetail
    /// </summary>
    public class InspectionRatingHeaderDetail
    {
        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the InspectionId.
        /// </summary>
        public string InspectionId { get; set; }

        /// <summary>
        /// Gets or sets the HeaderName.
        /// </summary>
        public string HeaderName { get; set; }

        /// <summary>
        /// Gets or sets the SectionCode.
        /// </summary>
        public string SectionCode { get; set; }

        /// <summary>
        /// Gets or sets the SectionName.
        /// </summary>
        public string SectionName { get; set; }


        /// <summary>
        /// Gets or sets the SubSectionCode.
        /// </summary>
        public string SubSectionCode { get; set; }

        /// <summary>
        /// Gets or sets the SubSectionName.
        /// </summary>
        public string SubSectionName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsHasCaution.
        /// </summary>
        public bool HasCaution { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether has Explosion.
        /// </summary>
        public bool HasExplosion { get; set; }

        /// <summary>
        /// Gets or sets the PgrId.
        /// </summary>
        public string PgrId { get; set; }

        /// <summary>
        /// Gets or sets the SyaId.
        /// </summary>
        public string SyaId { get; set; }

        /// <summary>
        /// Gets or sets the MappedSystemAreaIds.
        /// </summary>
        public List<string> MappedSystemAreaIds { get; set; }

        /// <summary>
        /// Gets or sets the TemplateName.
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or sets IsPerformanceIndexApplicable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is performance index applicable; otherwise, <c>false</c>.
        /// </value>
        public bool IsPerformanceIndexApplicable { get; set; }

        /// <summary>
        /// Gets or sets the AgreedStandardScale.
        /// </summary>
        public decimal? AgreedStandardScale { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this IsSectionRiskRatingApplicable.
        /// </summary>
        public bool IsSectionRiskRatingApplicable { get; set; }
    }
}
