using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request model for retrieving event verification logs filtered by audit log event types.
    /// </summary>
    public class EventVerificationLogsRequest
    {
        /// <summary>
        /// The ids are declared non-nullable but have no initializer, so they are null until set.
        /// </summary>
        public string VesselId { get; set; }
        public string DvrId { get; set; }
        /// <summary>
        /// The list has no initializer, so it stays null until assigned. Assign it before adding
        /// event types.
        /// </summary>
        public List<string> AuditLogEventType { get; set; }
    }
}
