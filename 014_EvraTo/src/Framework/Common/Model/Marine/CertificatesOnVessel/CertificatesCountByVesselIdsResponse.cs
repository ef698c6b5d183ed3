/*
 * Certificate counts for one VesselId; every count is nullable, so an absent count stays null
 * instead of reading as zero.
 */
namespace EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel
{
    public class CertificatesCountByVesselIdsResponse
    {
        public int? ExpiredCount { get; set; }
        public int? Expiring30DaysCount { get; set; }
        public int? Expiring60DaysCount { get; set; }
        public int? ValidCount { get; set; }
        public int? CertificateNotReadCount { get; set; }
        public string VesselId { get; set; }
    }
}
