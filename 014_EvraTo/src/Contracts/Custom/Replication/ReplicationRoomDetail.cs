/*
 * Aggregate figures on replication health across vessels. It counts live vessels and vessels by
 * transport type. It counts vessels whose data, status or document packages were not sent, not
 * received, missing or pending confirmation. It also counts low disk space, missing backups,
 * oversized databases and unprocessed event logs or conflicts. Version, operating system, hub site
 * and download manager figures are carried alongside, together with separate gigabyte and day
 * values.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationRoomDetail
    {
        public int LiveVesselsCount { get; set; }
        public int OutdatedManualVesselsCount { get; set; }
        public int OutdatedAutoVesselsCount { get; set; }
        public int TransportTypeAutoVesselsCount { get; set; }
        public int TransportTypeManualVesselsCount { get; set; }
        public int DataPkgNotSentVesselsCount { get; set; }
        public int StatusPkgNotSentVesselsCount { get; set; }
        public int DocumentPkgNotSentVesselsCount { get; set; }
        public int DataPkgNotRecievedVesselsCount { get; set; }
        public int StatusPkgNotRecievedVesselsCount { get; set; }
        public int DocumentPkgNotRecievedVesselsCount { get; set; }
        public int MissingDataPkgVesselsCount { get; set; }
        public int MissingStatusPkgVesselsCount { get; set; }
        public int MissingDocumentPkgVesselsCount { get; set; }
        public int LowDiscSpaceVesselsCount { get; set; }
        public int BackupNotTakenVesselsCount { get; set; }
        public int DBSizeLimitExceeded { get; set; }
        public int EventLogsNotProcessVesselCount { get; set; }
        public int DataConflictNotProcessedVesselCount { get; set; }
        /// <summary>
        /// These two hold gigabyte values, not vessel counts, which is why they are decimals unlike
        /// the integer counters around them.
        /// </summary>
        public decimal DiskSpaceLessThanInGB { get; set; }
        public decimal DatabaseSizeMoreThanInGB { get; set; }
        public string LatestShipsureVersion { get; set; }
        public int DBBackupNotTakenFromDays { get; set; }
        public int ActiveOSVesselCount { get; set; }
        public int DataPkgPendingConfirmationVesselsCount { get; set; }
        public int StatusPkgPendingConfirmationVesselsCount { get; set; }
        public int DocumentPkgPendingConfirmationVesselsCount { get; set; }
        public int EventLogsNotProcessHUBCount { get; set; }
        /// <summary>
        /// Int32 is the same type as the int used by the other fields.
        /// </summary>
        public Int32 HUBSiteId { get; set; }
        public string HUBSiteName { get; set; }
        public int DownloadMgrInstalledVesCount { get; set; }
        public int DownloadMgrInstalledAutoVesCount { get; set; }
        public int DownloadMgrInstalledManualVesCount { get; set; }

        /// <summary>
        /// These auto and manual splits are nullable, unlike the non-nullable totals above. The
        /// splits can therefore be absent while the totals always hold a number.
        /// </summary>
        public int? DataPkgNotRecievedVesselsAutoCount { get; set; }
        public int? DataPkgNotRecievedVesselsManualCount { get; set; }
        public int? StatusPkgNotRecievedVesselsAutoCount { get; set; }
        public int? StatusPkgNotRecievedVesselsManualCount { get; set; }
        public int? DocumentPkgNotRecievedVesselsAutoCount { get; set; }
        public int? DocumentPkgNotRecievedVesselsManualCount { get; set; }
        public int? VesselNeverSendFirstPackage { get; set; }
    }
}
