/*
 * Holds history rows for one failed record, and the request that selects them by site, table and
 * primary key with an IsVessel flag.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class FailedRecordsHistoryDetails
    {
        public DateTime? HistoryDate { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string Status { get; set; }
        public string PKMissedParent { get; set; }
        public string RecordType { get; set; }
        public int? ProcessCount { get; set; }
        public string ErrorMsg { get; set; }
    }

    public class FailedRecordsHistoryRequest
    {
        /// <summary>
        /// Nullable ids let a caller leave site or table unset; IsVessel defaults to false.
        /// </summary>
        public int? SiteId { get; set; }
        public int? TableId { get; set; }
        public string Primarykey { get; set; }
        public bool IsVessel { get; set; }
    }
}
