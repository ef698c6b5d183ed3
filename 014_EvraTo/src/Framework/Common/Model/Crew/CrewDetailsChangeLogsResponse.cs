/*
 * Holds one entry of a crew details change log: the event and its description, when it was logged,
 * who made it and in what role, and the values before and after.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDetailsChangeLogsResponse
    {
        public string EventId { get; set; }
        public string EventDescription { get; set; }
        public DateTime LogDate { get; set; }
        public string UserDisplayName { get; set; }
        public string UserRole { get; set; }
        public string OldValueDescription { get; set; }
        public string NewValueDescription { get; set; }

    }
}
