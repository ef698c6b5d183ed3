/*
 * Per-site snapshot gathering vessel identity, package numbers and dates for each direction,
 * processing and missing-package counts, disk and database sizes, backup dates, overdue job counts
 * and threshold settings. It has no behaviour, and callers read it as a single flat record per
 * site.
 */
using Newtonsoft.Json;
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ControlRoomDetail
    {
        public int SiteId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string SiteEmailAddress { get; set; }
        public string ShipsureVersionNumber { get; set; }
        public string ShortName { get; set; }
        public string TransportType { get; set; }
        public int LimitSize { get; set; }
        public string VesselProfileName { get; set; }
        public string TechnicalOffice { get; set; }
        /// <summary>
        /// Non-nullable counts such as these read 0 when a source does not set them, so zero cannot
        /// be told apart from unknown.
        /// </summary>
        public int EventLogsCount { get; set; }
        public int ConflictsCount { get; set; }
        /// <summary>
        /// The HUB fields pair a package number with its date for each direction and kind: data,
        /// status, and document further down. Both are nullable, so a site with no package yet
        /// carries null instead of 0.
        /// </summary>
        public int? HUBDataPackageNoIn { get; set; }
        public DateTime? HUBDataPackageDateIn { get; set; }
        public int? HUBStatusPackageNoIn { get; set; }
        public DateTime? HUBStatusPackageDateIn { get; set; }
        public int? HUBDataPackageNoOut { get; set; }
        public DateTime? HUBDataPackageDateOut { get; set; }
        public int? HUBStatusPackageNoOut { get; set; }
        public DateTime? HUBStatusPackageDateOut { get; set; }
        /// <summary>
        /// These sizes are double, while the per-file sizes further down are decimal GB, so moving
        /// values between them needs an explicit cast.
        /// </summary>
        public double ShipsureDatabaseSize { get; set; }
        public double ReplicationDatabaseSize { get; set; }
        public double FreeSpace { get; set; }
        public double OtherFileSize { get; set; }
        public double TotaDiskSpace { get; set; }
        public bool IsVesselLive { get; set; }
        public bool IsNextPositionAvailable { get; set; }
        public int? NoOfDataPackageNotProcessed { get; set; }
        public int? NoOfStatusPackageNotProcessed { get; set; }
        public int? NoOfDataPackageMissing { get; set; }
        public int? NoOfStatusPackageMissing { get; set; }
        public bool IsSiteActive { get; set; }
        public DateTime? ShipsureLastBackupDate { get; set; }
        public DateTime? ReplicationLastBackupDate { get; set; }
        public int? OnboardOverdueJobs { get; set; }
        public int? OfficeOverdueJobs { get; set; }
        public DateTime? LastMeterReading { get; set; }
        public DateTime? LastPurchorderDate { get; set; }
        public DateTime? SiteActivatedOnDate { get; set; }
        /// <summary>
        /// Two decimal GB limits and two integer day counts sit beside the measured values, and
        /// because they are non-nullable they read 0 if unset.
        /// </summary>
        public decimal DiskSpaceLessThanInGB { get; set; }
        public int PackageDiscrepancyStartFromDays { get; set; }
        public int DBBackupNotTakenFromDays { get; set; }
        public decimal DatabaseSizeMoreThanInGB { get; set; }
        public string VesselServerName { get; set; }
        /// <summary>
        /// These vessel-side last package numbers are plain int, unlike the nullable
        /// document-package counterparts further down, so a missing value shows as 0.
        /// </summary>
        public int VesselLastDataPackageInNo { get; set; }
        public int VesselLastDataPackageRecNo { get; set; }
        public int VesselLastStatusPackageInNo { get; set; }
        public int VesselLastStatusPackageRecNo { get; set; }
        public decimal ShipsureDataFileSizeGB { get; set; }
        public decimal ShipsureLogFileSizeGB { get; set; }
        public decimal ReplDataFileSizeGB { get; set; }
        public decimal ReplLogFileSizeGB { get; set; }
        public DateTime? ActivatedOn { get; set; }
        public int? HUBDocumentPackageNoOut { get; set; }
        public DateTime? HUBDocumentPackageDateOut { get; set; }
        public int? HUBDocumentPackageNoIn { get; set; }
        public DateTime? HUBDocumentPackageDateIn { get; set; }
        public int? NoOfDocumentPackageNotProcessed { get; set; }
        public int? NoOfDocumentPackageMissing { get; set; }
        public int? VesselLastDocumentPackageInNo { get; set; }
        public int? VesselLastDocumentPackageRecNo { get; set; }
        public bool IsCreateDocPackage { get; set; }
        public DateTime? LatestVersionUpgradeDate { get; set; }
    }
}
