/*
 * Per-vessel replication row. It holds site and vessel identity, software versions, package
 * numbers and counts, and dates of processing, backups and sends. It also holds disk and database
 * file sizes, operating system, download manager state, reminder and support issue details, VMS
 * version, vessel type and certificate counts.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationRoomDetailList
    {
        public int DisplayIndex { get; set; }
        public int SiteId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ShipsureVersion { get; set; }
        public int PackageCount { get; set; }
        public int RecordCount { get; set; }
        public DateTime? LastProcessedDate { get; set; }
        public decimal LowDiscSpaceInGB { get; set; }
        public DateTime? LastShipsureBackupDate { get; set; }
        public DateTime? LastReplicationBackupDate { get; set; }
        public DateTime? AsOfDate { get; set; }
        public decimal ShipsureDataFileSizeinGB { get; set; }
        public decimal ShipsureLogFileSizeinGB { get; set; }
        public decimal ReplicationDataFileSizeinGB { get; set; }
        public decimal ReplicationLogFileSizeinGB { get; set; }
        public DateTime? ActivatedOnDate { get; set; }
        public string TransportType { get; set; }
        public string Remarks { get; set; }
        public string OSName { get; set; }
        public string OSVersion { get; set; }
        /// <summary>
        /// The last received and processed package numbers are plain ints. PackageDifference is
        /// stored as its own field and not computed here, so nothing in this type keeps it equal to
        /// their gap.
        /// </summary>
        public int LastReceivedPackageNo { get; set; }
        public int LastProcessedPackageNo { get; set; }
        public DateTime? LastSentDate { get; set; }
        public int PackageDifference { get; set; }
        /// <summary>
        /// Total and free disk space are decimals with no unit in their names, unlike the InGB
        /// fields above.
        /// </summary>
        public decimal DiskSpace { get; set; }
        public decimal FreeDiskSpace { get; set; }
        public string VesselServerName { get; set; }
        public string DownloadManagerVersion { get; set; }
        public string ClientName { get; set; }
        public DateTime? LatestVersionInstalledDate { get; set; }
        public string ShortName { get; set; }
        public DateTime? ClientAppLastStartOrStoppedOn { get; set; }
        public bool DownloadManagerApplicationInstalled { get; set; }
        public bool DownloadManagerClientAppRunning { get; set; }
        public bool EverConnectedToHub { get; set; }
        public string TechOfficeName { get; set; }
        /// <summary>
        /// The reminder and support issue fields are nullable, so a vessel without reminders or an
        /// issue can carry nulls.
        /// </summary>
        public int? TotalNoOfReminderSent { get; set; }
        public int? LastReminderSendDays { get; set; }
        public string SupportIssueType { get; set; }
        public string SupportRemarks { get; set; }
        public DateTime? SupportRemarkAddedOn { get; set; }
        public string SupportRemarkAddedBy { get; set; }
        public int? SupportIssueId { get; set; }

        public string VMSVersionDetails { get; set; }
        public DateTime? VMSVersionInstallDate { get; set; }
        public string VesselType { get; set; }

        /// <summary>
        /// Certificate counts by expiry band; these are nullable, so null means no figure was
        /// given, which is distinct from zero.
        /// </summary>
        public int? CertificateExpiredCount { get; set; }
        public int? CertificateExpiring30DaysCount { get; set; }
        public int? CertificateExpiring60DaysCount { get; set; }
        public int? CertificateValidCount { get; set; }

    }
}
