namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// CopyPreviousInspectionDetailRequest
    /// </summary>
    public class CopyPreviousInspectionDetailRequest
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
        /// Gets or sets the PreviousInspection Id.
        /// </summary>
        public string PreviousInspectionId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is CopyAllData.
        /// </summary>
        public bool CopyAllData { get; set; }
    }
}
