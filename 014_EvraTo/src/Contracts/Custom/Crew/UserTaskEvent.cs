using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTaskEvent
    /// </summary>
    public class UserTaskEvent
    {
        /// <summary>
        /// Gets or Sets TaskEventTitle
        /// </summary>
        public string TaskEventTitle { get; set; }

        /// <summary>
        /// Gets or Sets TaskEventDescription
        /// </summary>
        public string TaskEventDescription { get; set; }

        /// <summary>
        /// Gets or Sets TaskEventCreatedOn
        /// </summary>
        public DateTime TaskEventCreatedOn { get; set; }

        /// <summary>
        /// Gets or Sets TaskEventCreatedBy
        /// </summary>
        public string TaskEventCreatedBy { get; set; }
    }
}
