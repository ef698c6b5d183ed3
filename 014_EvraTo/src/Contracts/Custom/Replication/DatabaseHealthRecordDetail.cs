/*
 * Per-vessel health log entry. It holds file names and sizes for two databases and their logs,
 * free disc space, package and log-table counters, overdue job and order counts, server and
 * version strings, backup dates and document resend package fields.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class DatabaseHealthRecordDetail
    {
        public int DataBaseHealthRecordId { get; set; }
        public string VesselId { get; set; }
        public string VesselShortName { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// LogDate is the only non-nullable date, and every other date here may be null.
        /// </summary>
        public DateTime LogDate { get; set; }
        public string ShipsureFileName { get; set; }
        /// <summary>
        /// File sizes are nullable decimal MB, while the free disc figures are nullable int MB, so
        /// free space carries no fractional part.
        /// </summary>
        public decimal? ShipsureFileSizeInMB { get; set; }
        public string ShipsureLogFileName { get; set; }
        public decimal? ShipsureLogFileSizeInMB { get; set; }
        public int? ShipsureFreeDiscSizeInMB { get; set; }
        public string ReplicationFileName { get; set; }
        public decimal? ReplicationFileSizeInMB { get; set; }
        public string ReplicationLogFileName { get; set; }
        public decimal? ReplicationLogFileSizeInMB { get; set; }
        public int? ReplicationFreeDiscSizeInMB { get; set; }
        public int? LastChangeOutPackage { get; set; }
        public int? LastChangeInPackage { get; set; }
        public int? LogTableRecordCount { get; set; }
        public int? ArchiveLogTableRecordCount { get; set; }
        public int? NotProcessedRecordsLogOutCount { get; set; }
        /// <summary>
        /// IsPPM is a string, not a bool, so callers compare its text rather than test it as a
        /// flag.
        /// </summary>
        public string IsPPM { get; set; }
        public int? OfficeOverDueJobCount { get; set; }
        public int? OnBoardOverdueJobCount { get; set; }
        public int? PPMWorkOrderCount { get; set; }
        public int? OfficePPMWorkOrderCount { get; set; }
        public int? PurchaseOrderCount { get; set; }
        public DateTime? LastPurchaseOrderDate { get; set; }
        public DateTime? OfficeLastPurchaseOrderDate { get; set; }
        public string ServerName { get; set; }
        public string ProductVersion { get; set; }
        public string WindowsVersion { get; set; }
        public string ShipsureVersion { get; set; }
        public string ReplicatorVersion { get; set; }
        public DateTime? ShipsureLastDBBackupDate { get; set; }
        public DateTime? ReplicatorLastDBBackupDate { get; set; }
        public int? NotProcessedRecordsLogInCount { get; set; }
        public string ReplicationServerName { get; set; }
        public string ReplicationWindowsVersion { get; set; }
        public string InstalledLocationDrive { get; set; }
        public string ShipsureDBStatus { get; set; }
        /// <summary>
        /// Both resend fields are single strings, so any set of packages is carried as text rather
        /// than as a collection.
        /// </summary>
        public string DocResendReqPendingPackages { get; set; }
        public string DocResendReqSentPackages { get; set; }
    }
}
