/*
 * Shows how many comparator invoices are pending authorisation for the current user, and opens the
 * invoice comparator filtered to just those invoices. The constructor starts the base class's
 * Refresh without awaiting it. The overridden Refresh(token) asks the accounts service for the
 * count under InvoiceComparatorStatus.PendingAuthorisation. The filter built for navigation is
 * kept in a field so that Cleanup can release it.
 */
using GalaSoft.MvvmLight.Command;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Shared
{
    public class InvoicesWidgetViewModel : BaseWidgetViewModel
    {
        #region Fields

        private int _authorisePendingInvoices;
        #endregion

        #region Properties

        public int AuthorisePendingInvoices
        {
            get => _authorisePendingInvoices;
            set => Set(() => AuthorisePendingInvoices, ref _authorisePendingInvoices, value);
        }

        #endregion

        #region Contructors

        public InvoicesWidgetViewModel() : base("1703B053-EADA-450C-BDD1-B6ACBBE29FCF", "Comparator Invoices")
        {
            var task = Refresh();
            // In the designer a sample count of 42 is shown; the unawaited Refresh above has
            // already been started in either case.
            if (IsInDesignMode)
            {
                AuthorisePendingInvoices = 42;
            }
        }

        #endregion

        #region Commands

        private InvoiceComparatorFilter _invoiceComparatorFilter;

        private RelayCommand _navigateInvoiceComparatorCommand;
        public RelayCommand NavigateInvoiceComparatorCommand => _navigateInvoiceComparatorCommand ??
                                                                (_navigateInvoiceComparatorCommand =
                                                                    new RelayCommand(NavigateInvoiceComparator));

        private void NavigateInvoiceComparator()
        {
            // A fresh filter is built on every click, and the field keeps only the latest one,
            // which is the one Cleanup releases.
            _invoiceComparatorFilter = new InvoiceComparatorFilter { ShowAuthorisationPendingInvoiceOnly = true };
            VMService.ModuleNavigationService.Common.NavigateInvoiceComparator(_invoiceComparatorFilter);
        }

        #endregion

        #region Overriden BaseWidgetViewModel

        protected override async Task Refresh(CancellationToken token)
        {
            AuthorisePendingInvoices = await VMService.DataService.AccountsServiceCoreAPI.GetComparatorInvCountByUser(InvoiceComparatorStatus.PendingAuthorisation, token);
        }

        #endregion

        /// <summary>
        /// Releases the last navigation filter and the cached command before the base cleanup; the
        /// command is rebuilt lazily if it is read again.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceComparatorFilter != null)
            {
                _invoiceComparatorFilter.Cleanup();
                _invoiceComparatorFilter = null;
            }
            _navigateInvoiceComparatorCommand = null;
            base.Cleanup();
        }
    }
}
