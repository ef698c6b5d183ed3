/*
 * One scheduler with its id and names, its frequency as a nullable TimeSpan, and nullable
 * last-completed and next execution times.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class SchedulerDetail
    {
        public int SchedulerId { get; set; }
        public string SchedulerShortName { get; set; }
        public string SchedulerName { get; set; }
        public TimeSpan? SchedulerFrequency { get; set; }
        public DateTime? LastExecutionCompleted { get; set; }
        public DateTime? NextExecution { get; set; }
    }
}
