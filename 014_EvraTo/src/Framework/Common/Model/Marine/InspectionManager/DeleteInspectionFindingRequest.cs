namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    /// <summary>
    /// Class DeleteInspectionFindingRequest.
    /// </summary>
    public class DeleteInspectionFindingRequest
    {
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the inspection identifier.
        /// </summary>
        /// <value>The inspection identifier.</value>
        public string InspectionId { get; set; }
        /// <summary>
        /// Gets or sets the finding identifier.
        /// </summary>
        /// <value>The finding identifier.</value>
        public string FindingId { get; set; }
    }
}
