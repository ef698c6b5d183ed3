/*
 * One running-process log entry: a long id, an optional date, a process name and a description.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class RunningProcessDetail
    {
        public long RunningProcessLogId { get; set; }
        public DateTime? LogDate { get; set; }
        public string Process { get; set; }
        public string Description { get; set; }
    }
}
