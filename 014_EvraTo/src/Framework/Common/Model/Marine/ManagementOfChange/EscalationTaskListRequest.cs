namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// Class EscalationTaskListRequest.
    /// </summary>
    public class EscalationTaskListRequest
    {
        /// <summary>
        /// Gets or sets the Management of change escalation identifier.
        /// </summary>
        /// <value>The Management of change escalation identifier..</value>
        public string MedId { get; set; }
        /// <summary>
        /// Gets or sets the Management of change identifier.
        /// </summary>
        /// <value>The Management of change identifier.</value>
        public string ModId { get; set; }
        /// <summary>
        /// Gets or sets the Vessel identifier.
        /// </summary>
        /// <value>The Vessel identifier.</value>
        public string VesselId { get; set; }
    }
}
