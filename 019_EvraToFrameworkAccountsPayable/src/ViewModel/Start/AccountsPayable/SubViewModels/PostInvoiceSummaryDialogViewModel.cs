/*
 * Shows the outcome of a posting run: the total number of vouchers, how many posted, and the
 * failed invoices as AvailableForPostingWrapper items. One constructor takes the wrappers directly
 * and calls OnViewLoaded on each one. Another converts crew invoice view models into new wrappers
 * carrying the voucher number, invoice number, beneficiary name as supplier name, and a copy of
 * the validation errors. In both, the failed count is the length of the given list, while the
 * total and success counts come from the caller. All constructors pass the title "Summary".
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.DataServices.Shared.Contracts;
using System.Windows;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    class PostInvoiceSummaryDialogViewModel : BaseDialogViewModel
    {
        #region >> PublicMehod <<
        
        #region Property(s)

        private int _totalVoucherPosted;
        public int TotalVoucherPosted
        {
            get { return _totalVoucherPosted; }
            set { Set(() => TotalVoucherPosted, ref _totalVoucherPosted, value); }
        }

        private int _successfullyPostedVoucher;
        public int SuccessfullyPostedVoucher
        {
            get { return _successfullyPostedVoucher; }
            set { Set(() => SuccessfullyPostedVoucher, ref _successfullyPostedVoucher, value); }
        }

        private int _failedPostingVoucher;
        public int FailedPostingVoucher
        {
            get { return _failedPostingVoucher; }
            set { Set(() => FailedPostingVoucher, ref _failedPostingVoucher, value); }
        }

        private List<AvailableForPostingWrapper> _failedInvoiceList;
        public List<AvailableForPostingWrapper> FailedInvoiceList
        {
            get { return _failedInvoiceList; }
            set { Set(() => FailedInvoiceList, ref _failedInvoiceList, value); }
        }

        #endregion

        #region >> CTOR <<
        public PostInvoiceSummaryDialogViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "Summary")
        {
            // Sample counts exist only for the designer; at run time this constructor leaves every
            // count at zero and the list null.
            if (IsInDesignMode)
            {
                TotalVoucherPosted = 5;
                FailedPostingVoucher = 2;
                SuccessfullyPostedVoucher = 3;
            }
        }

        public PostInvoiceSummaryDialogViewModel(INavigationContext context, int totalCount, int successCount, List<AvailableForPostingWrapper> failedInvoiceList)
            : base(context, "Summary")
        {
            // The caller's list is stored by reference, not copied, and it must not be null
            // because its Count is read below.
            FailedInvoiceList = failedInvoiceList;
            TotalVoucherPosted = totalCount;
            FailedPostingVoucher = failedInvoiceList.Count;
            SuccessfullyPostedVoucher = successCount;
            // Only this overload calls OnViewLoaded; wrappers built from crew items are not given
            // this call.
            FailedInvoiceList.ForEach(f => { f.OnViewLoaded(); });
        }

        /// <summary>
        /// This overload passes the same title to the base as the other two.
        /// </summary>
        public PostInvoiceSummaryDialogViewModel(INavigationContext context, int totalCount, int successCount, List<CrewAccountsPayableInvoiceViewModel> crewAPFailedInvoiceList)
            : base(context, "Summary")
        {
            TotalVoucherPosted = totalCount;
            FailedPostingVoucher = crewAPFailedInvoiceList.Count;
            SuccessfullyPostedVoucher = successCount;
            // New wrapper objects are built, so the failed list is independent of the crew view
            // models passed in.
            FailedInvoiceList = CopyNewObject(crewAPFailedInvoiceList);
        }

        #endregion
        #endregion

        #region >> Private Method <<
        /// <summary>
        /// Produces one wrapper per crew item in the same order; for example, three failed crew
        /// items give three wrappers. Each wrapper gets a minimal invoice with only the voucher
        /// number, invoice number and supplier name set. The error strings are copied into a new
        /// list, so later changes to the crew item's list do not show in the summary.
        /// </summary>
        private List<AvailableForPostingWrapper> CopyNewObject(List<CrewAccountsPayableInvoiceViewModel> crewAPFailedInvoiceList)
        {
            List<AvailableForPostingWrapper> newObject = new List<AvailableForPostingWrapper>();
            foreach (CrewAccountsPayableInvoiceViewModel item in crewAPFailedInvoiceList)
            {
                AvailableForPostingWrapper wrapper = new AvailableForPostingWrapper(
                    new AccountsPayableInvoice() { VoucherNumber = item.VoucherNumber, InvoiceNumber = item.InvoiceNumber, SupplierName = item.BeneficiaryName},
                    NavigationContext,
                    null,
                    new List<string>(item.PostingValidationErrorsList),
                    false,
                    false);

                newObject.Add(wrapper);
            }
            return newObject;
        }


        /// <summary>
        /// Clear empties the list object itself, and with the first overload that is the caller's
        /// own list, which is emptied as well.
        /// </summary>
        public override void Cleanup()
        {
            if (_failedInvoiceList != null)
            {
                _failedInvoiceList.Clear();
                _failedInvoiceList = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
