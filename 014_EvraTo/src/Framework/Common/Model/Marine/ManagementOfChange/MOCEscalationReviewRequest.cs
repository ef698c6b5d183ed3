namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// Class MOCEscalationReviewRequest.
    /// </summary>
    public class MOCEscalationReviewRequest
    {
        /// <summary>
        /// Gets or sets the Management of change identifier.
        /// </summary>
        /// <value>The Management of change identifier.</value>
        public string ModId { get; set; }
    }
}
