using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.CertificatesDashboard
{
    /// <summary>
    /// A certificate's linked purchase order as the certificate dashboard lists it.
    /// </summary>
    public class CertificateLinkedOrderListDetailViewModel : BaseWrapper<CertificateLinkedOrderListDetail>
    {
        public CertificateLinkedOrderListDetailViewModel(CertificateLinkedOrderListDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// The accounting company of the order.
        /// </summary>
        public string Coy_Id => Entity?.Coy_Id;

        public string OrderNo => Entity?.OrderNo;
    }
}
