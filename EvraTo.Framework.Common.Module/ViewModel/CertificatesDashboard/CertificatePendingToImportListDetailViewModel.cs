using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.CertificatesDashboard
{
    /// <summary>
    /// A certificate waiting to be imported, as the certificate dashboard lists it.
    /// </summary>
    public class CertificatePendingToImportListDetailViewModel : BaseWrapper<CertificatePendingToImportListDetail>
    {
        public CertificatePendingToImportListDetailViewModel(CertificatePendingToImportListDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }
    }
}
