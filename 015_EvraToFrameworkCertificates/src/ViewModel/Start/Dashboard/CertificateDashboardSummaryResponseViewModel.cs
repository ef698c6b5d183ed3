using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Dashboard
{
    /// <summary>
    /// The header totals of the certificate dashboard, read from the entity.
    /// </summary>
    public class CertificateDashboardSummaryResponseViewModel : BaseWrapper<CertificateDashboardSummaryResponse>
    {
        public CertificateDashboardSummaryResponseViewModel(CertificateDashboardSummaryResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }
    }
}
