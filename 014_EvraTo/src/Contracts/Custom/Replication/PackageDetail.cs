/*
 * Describes one replication package for a site: its number, name, type and subtype, log status,
 * size and record count, resend count, and the dates it was created, received, transferred and
 * processed.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class PackageDetail
    {
        public long PackageId { get; set; }

        public int PackageNumber { get; set; }

        public string PackageName { get; set; }

        public int SiteId { get; set; }

        /// <summary>
        /// Status and type appear both as ids and as text; nothing here keeps each pair consistent.
        /// </summary>
        public int LogStatusId { get; set; }

        public DateTime? DateCreated { get; set; }

        public DateTime? DateReceived { get; set; }

        public int? PackageSize { get; set; }

        public int? NumberOfRecords { get; set; }

        public string LogStatus { get; set; }

        public DateTime? PackageDate { get; set; }

        public int PackageTypeId { get; set; }

        public string PackageType { get; set; }

        public int? ResendCount { get; set; }

        public DateTime? PackageTransferedDate { get; set; }

        public DateTime? PackageProcessedDate { get; set; }

        public int? PackageSubTypeId { get; set; }

        public string Remarks { get; set; }
    }
}
