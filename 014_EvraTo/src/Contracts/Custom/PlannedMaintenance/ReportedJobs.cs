/*
 * Counts reported jobs for one vessel on a nullable date.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ReportedJobs
    {
        public string VesId { get; set; }

        public DateTime? Date { get; set; }

        public int Count { get; set; }
    }
}
