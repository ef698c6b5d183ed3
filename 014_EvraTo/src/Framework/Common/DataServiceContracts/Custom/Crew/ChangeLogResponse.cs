using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// One change log entry. OldValue and NewValue hold the field before and after the change as
    /// strings. LogCreatedDate is not nullable, so every entry carries a timestamp.
    /// </summary>
    public class ChangeLogResponse
    {
        /// <summary>
        /// Represents the unique identifier for the event type.
        /// </summary>
        public string EventTypeId { get; set; }
        /// <summary>
        /// Description of the event type that triggered this change log entry.
        /// </summary>
        public string EventTypeDescription { get; set; }
        /// <summary>
        /// Descriptive text explaining the change or event recorded in the log.
        /// </summary>
        public string LogDescription { get; set; }
        /// <summary>
        /// Username of the person who created this change log entry.
        /// </summary>
        public string LogCreatedUserName { get; set; }
        /// <summary>
        /// Role of the user who created this change log entry.
        /// </summary>
        public string LogCreatedUserRole { get; set; }
        /// <summary>
        /// Timestamp indicating when this change log entry was created.
        /// </summary>
        public DateTime LogCreatedDate { get; set; }
        /// <summary>
        /// Previous value of the modified field (before the change).
        /// </summary>
        public string OldValue { get; set; }
        /// <summary>
        /// New value of the modified field (after the change).
        /// </summary>
        public string NewValue { get; set; }
    }
}
