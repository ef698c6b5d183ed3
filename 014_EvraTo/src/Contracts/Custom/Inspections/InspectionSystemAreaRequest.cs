namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// InspectionSystemAreaRequest
    /// </summary>
    public class InspectionSystemAreaRequest
    {
        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the InspectionTypeId.
        /// </summary>
        public string InspectionTypeId { get; set; }
    }
}
