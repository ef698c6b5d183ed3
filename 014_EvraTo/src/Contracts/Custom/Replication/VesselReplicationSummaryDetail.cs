/*
 * Replication summary for one vessel: last in and out package numbers and dates, unprocessed log
 * counts each way, an event log count, and failed record counts split into auto and manual. The
 * dates are non-nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class VesselReplicationSummaryDetail
    {
        public int LastPackageInNumber { get; set; }
        public int LastPackageOutNumber { get; set; }
        public DateTime LastPackageInDate { get; set; }
        public DateTime LastPackageOutDate { get; set; }
        public int UnprocessedLogOut { get; set; }
        public int UnprocessedLogIn { get; set; }
        public int EventLogCount { get; set; }
        public int FailedRecordCountAuto { get; set; }
        public int FailedRecordCountManual { get; set; }
    }
}
