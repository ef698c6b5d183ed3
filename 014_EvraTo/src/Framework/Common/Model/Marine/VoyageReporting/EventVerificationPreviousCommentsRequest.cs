using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request model for retrieving previous comments related to event verification.
    /// </summary>
    public class EventVerificationPreviousCommentsRequest
    {
        public string VesselId { get; set; }
        public string DvrId { get; set; }
        public string PlkId { get; set; }
        /// <summary>
        /// The list has no initializer and stays null until assigned. PlkId is an extra filter
        /// compared with the logs request.
        /// </summary>
        public List<string> AuditLogEventType { get; set; }
    }
}
