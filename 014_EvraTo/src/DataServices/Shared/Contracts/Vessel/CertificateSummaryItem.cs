/*
 * Holds one row of a per-vessel certificate summary: vessel identity, type and status, a menu
 * item, and certificate counts.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class CertificateSummaryItem
    {
        public UserMenuItem MenuItem { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesseltypeId { get; set; }
        public string VesselType { get; set; }
        public string VesselStatusId { get; set; }
        public string VesselStatus { get; set; }
        /// <summary>
        /// The counts are nullable, so a missing count stays null instead of reading as zero.
        /// </summary>
        public int? TotalCertificates { get; set; }
        public int? OverdueCertificates { get; set; }
        public int? InRangeCertificates { get; set; }
        public int? TotalRecords { get; set; }
    }
}
