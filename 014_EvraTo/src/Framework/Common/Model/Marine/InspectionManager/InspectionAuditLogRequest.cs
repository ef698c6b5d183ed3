using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    /// <summary>
    /// Class InspectionAuditLogRequest.
    /// </summary>
    public class InspectionAuditLogRequest
    {
        /// <summary>
        /// Gets or sets the inspection identifier.
        /// </summary>
        /// <value>The inspection identifier.</value>
        public string InspectionId { get; set; }
        /// <summary>
        /// Gets or sets the event type ids.
        /// </summary>
        /// <value>The event type ids.</value>
        public List<string> EventTypeIds { get; set; }
        /// <summary>
        /// Gets or sets the finding identifier.
        /// </summary>
        /// <value>The finding identifier.</value>
        public string FindingId { get; set; }
    }
}
