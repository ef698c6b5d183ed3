/*
 * The latest port call event found: its id, name and PsfId, and a date that may be null.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class LatestPortCallEventResponse
    {
        public DateTime? EventDate { get; set; }
        public string PsfId { get; set; }

        public string EventName { get; set; }

        public string EventId { get; set; }
    }
}
