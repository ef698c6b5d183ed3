namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselContractTemplateDetails
    /// </summary>
    public class VesselContractTemplateDetails
    {
        /// <summary>
        /// Gets or Sets TvmId
        /// </summary>
        public string TvmId { get; set; }

        /// <summary>
        /// Gets or Sets TemplateName
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or Sets TemplateTypeDesc
        /// </summary>
        public string TemplateTypeDesc { get; set; }

        /// <summary>
        /// Gets or Sets IsDefault
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Gets or Sets IsActive
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or Sets TmpId
        /// </summary>
        public string TmpId { get; set; }
    }
}
