using System.Runtime.Remoting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// Pairs one statistic type with its count. CertificateCount defaults to 0 when unset.
    /// </summary>
    public class VesselCertificateSummaryStatResponse
    {
        /// <summary>
        /// Represents the statistic type for vessel certificate summary
        /// </summary>
        public VesselCertificateStatistic Statistic { get; set; }

        /// <summary>
        /// Represents the total number of certificates for the given vessel
        /// </summary>
        public int CertificateCount { get; set; }
    }
}
