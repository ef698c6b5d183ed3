using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview
{
    /// <summary>
    /// An accounting company's row of the accounts receivable overview: how many invoices are
    /// outstanding, partly paid, or wait for payments to be applied.
    /// </summary>
    public class ARDetailsLandingPageResponseViewModel : BaseScrollItem<ARDetailsLandingPageResponse>
    {
        public ARDetailsLandingPageResponseViewModel()
        {
        }

        public ARDetailsLandingPageResponseViewModel(ARDetailsLandingPageResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public string AccountingCompanyId => Entity?.AccountingCompanyId;

        public int OutstandingInvoicePostedCount => Entity?.OutstandingInvoicePostedCount ?? 0;

        public int OutstandingPartialPaidCount => Entity?.OutstandingPartialPaidCount ?? 0;

        public int PaymentsToBeAppliedInvoicePostedCount => Entity?.PaymentsToBeAppliedInvoicePostedCount ?? 0;
    }
}
