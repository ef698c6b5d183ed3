/*
 * Holds package history rows for a site, and the request that selects them by site, package
 * number, subtype and type.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class PackageHistoryDetails
    {
        public string Site { get; set; }

        public int? PackageNo { get; set; }

        public string PackageType { get; set; }

        public string Status { get; set; }

        public DateTime? HistoryDate { get; set; }

        public string ResentRemarks { get; set; }

        public string MissingMailSent { get; set; }

        public DateTime? EmailSentDate { get; set; }

        public int? StatusPackageNo { get; set; }
    }

    public class PackageHistoryRequest
    {
        public int? SiteId { get; set; }

        public int? PackageNo { get; set; }

        /// <summary>
        /// Subtype and type are plain nullable ints here, not enums converted by name as in other
        /// requests.
        /// </summary>
        public int? PackageSubType { get; set; }

        public int? PackageType { get; set; }
    }
}
