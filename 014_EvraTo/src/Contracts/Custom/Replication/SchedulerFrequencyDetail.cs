/*
 * Three optional TimeSpan frequencies, for transfer, status and change log scheduling.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class SchedulerFrequencyDetail
    {
        public TimeSpan? TransferFrequency { get; set; }
        public TimeSpan? StatusFrequency { get; set; }
        public TimeSpan? ChangeLogFrequency { get; set; }
    }
}
