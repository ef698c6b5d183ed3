namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    /// <summary>
    /// Class FindingActionReopenDetailRequest.
    /// </summary>
    public class FindingActionReopenDetailRequest
    {
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the finding identifier.
        /// </summary>
        /// <value>The finding identifier.</value>
        public string FindingId { get; set; }
        /// <summary>
        /// Gets or sets the mac identifier.
        /// </summary>
        /// <value>The mac identifier.</value>
        public string MacId { get; set; }
    }
}
