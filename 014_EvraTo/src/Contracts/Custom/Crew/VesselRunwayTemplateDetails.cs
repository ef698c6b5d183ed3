namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselRunwayTemplateDetails
    /// </summary>
    public class VesselRunwayTemplateDetails
    {
        /// <summary>
        /// Gets or Sets TemplateId
        /// </summary>
        public int TemplateId { get; set; }

        /// <summary>
        /// Gets or Sets IsDefault
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
