/*
 * Describes one tracked application entry; its date and run id are nullable, so either may be
 * absent.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ApplicationTrackerDetail
    {
        public long ApplicationTrackerId { get; set; }
        public string ApplicationType { get; set; }
        public string Description { get; set; }
        public DateTime? Date { get; set; }
        public int? RunId { get; set; }
    }
}
