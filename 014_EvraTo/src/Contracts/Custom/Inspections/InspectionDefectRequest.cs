namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// InspectionDefectRequest
    /// </summary>
    public class InspectionDefectRequest
    {
        /// <summary>
        /// Gets or sets the InspectionId.
        /// </summary>
        public string InspectionId { get; set; }

        /// <summary>
        /// Gets or sets the FindingId.
        /// </summary>
        public string FindingId { get; set; }

        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }
    }
}
