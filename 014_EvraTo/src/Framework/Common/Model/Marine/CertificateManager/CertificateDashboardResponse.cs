/*
 * Dashboard reply that pairs one header summary with a list of per-vessel detail rows. Neither
 * property is initialised, so either may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class CertificateDashboardResponse
    {
        #region Properties

        public System.Collections.Generic.List<CertificateDashboardDetailResponse> VesselCertificateStatisticDetails { get; set; }
        public CertificateDashboardSummaryResponse HeaderSummaryData { get; set; }

        #endregion
    }

}
