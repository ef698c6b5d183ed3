/*
 * Describes one package for display: vessel, number, name, date, status, subtype, retry count and
 * remarks, size and row counts, creation and transfer dates, and type and status ids.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{

    public class PackageDetailResponse
    {
        public int SiteId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselShortName { get; set; }
        public int PackageNo { get; set; }
        public string PackageName { get; set; }
        /// <summary>
        /// Non-nullable, unlike CreatedDate and TransferDate, so it reads DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime PackageDate { get; set; }
        public string PackageStatus { get; set; }

        /// <summary>
        /// A raw int here, whereas request contracts carry PackageSubType as an enum converted by
        /// name.
        /// </summary>
        public int PackageSubType { get; set; }

        public int RetryCount { get; set; }
        public string ResendRemarks { get; set; }
        public int? PackageSize { get; set; }
        public int? NumberOfRows { get; set; }
        public int TotalRecords { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? TransferDate { get; set; }
        public long PackageGuid { get; set; }

        public int PackageTypeId { get; set; }
        public int PackageStatusId { get; set; }
    }
}
