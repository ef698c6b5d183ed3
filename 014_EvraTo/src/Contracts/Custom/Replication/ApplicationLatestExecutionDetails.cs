/*
 * Holds the start and end times of the latest application execution.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ApplicationLatestExecutionDetails
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
