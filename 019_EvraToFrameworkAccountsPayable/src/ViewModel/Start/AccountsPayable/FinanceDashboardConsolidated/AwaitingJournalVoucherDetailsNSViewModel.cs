/*
 * Fetches the general ledger vouchers awaiting approval for the single company id given at
 * construction. They are exposed as a bindable collection with a selected voucher. Each
 * RefreshAsync releases the previous load's cancellation token and creates a new one before
 * calling the finance dashboard service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceDashboardConsolidated
{
    /// <summary>
    /// The general ledger vouchers of one accounting company that await approval, for the
    /// consolidated finance dashboard.
    /// </summary>
    public class AwaitingJournalVoucherDetailsNSViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Fixed at construction; every refresh queries this same company.
        /// </summary>
        private readonly string _coyId;
        private SpecialisedObservableCollection<GlAwaitingApprovalVoucherDetailsResponse> _voucherCollection;
        private GlAwaitingApprovalVoucherDetailsResponse _selectedVoucher;

        public AwaitingJournalVoucherDetailsNSViewModel(string coyId)
        {
            _coyId = coyId;
        }

        public SpecialisedObservableCollection<GlAwaitingApprovalVoucherDetailsResponse> VoucherCollection
        {
            get { return _voucherCollection; }
            set { Set(() => VoucherCollection, ref _voucherCollection, value); }
        }

        public GlAwaitingApprovalVoucherDetailsResponse SelectedVoucher
        {
            get { return _selectedVoucher; }
            set { Set(() => SelectedVoucher, ref _selectedVoucher, value); }
        }

        /// <summary>
        /// Loads the company's vouchers; a cancelled load keeps the list shown, an empty one clears it.
        /// </summary>
        public override async Task RefreshAsync(object parameter = null)
        {
            // Stays null when the call is cancelled, which leaves the current VoucherCollection in
            // place.
            List<GlAwaitingApprovalVoucherDetailsResponse> result = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The busy mark is removed in finally, so it is paired even if the service call
            // throws.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetGeneralLedgerAwaitingApprovalVoucherDetails(_coyId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // A new collection replaces the old one instead of being filled in place.
                // SelectedVoucher is left as it was.
                VoucherCollection = new SpecialisedObservableCollection<GlAwaitingApprovalVoucherDetailsResponse>(NavigationContext, result);
            }
        }
    }
}
