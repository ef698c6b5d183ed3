namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselContractTemplateRequest
    /// </summary>
    public class VesselContractTemplateRequest
    {
        /// <summary>
        /// Gets or Sets TvmId
        /// </summary>
        public string TvmId { get; set; }

        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets TmpId
        /// </summary>
        public string TmpId { get; set; }

        /// <summary>
        /// Gets or Sets IsDefault
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Gets or Sets IsDeleted
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
