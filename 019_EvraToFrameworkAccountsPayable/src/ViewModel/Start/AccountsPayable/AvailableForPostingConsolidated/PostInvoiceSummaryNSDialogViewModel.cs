/*
 * Summary dialog shown after vouchers are posted. Refresh reads the total and success counts and
 * the list of failed invoices from a string-keyed dictionary parameter and exposes them as
 * bindable properties. The failed count is derived from the list rather than read from the
 * dictionary.
 */
using System.Collections.Generic;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPostingConsolidated
{
    public class PostInvoiceSummaryNSDialogViewModel : BaseNavigationViewModel
    {
        private int _totalVoucherPosted;
        private int _successfullyPostedVoucher;
        private int _failedPostingVoucher;
        private List<AvailableForPostingWrapper> _failedInvoiceList;

        public int TotalVoucherPosted
        {
            get
            {
                return _totalVoucherPosted;
            }
            set
            {
                Set(() => TotalVoucherPosted, ref _totalVoucherPosted, value);
            }
        }

        public int SuccessfullyPostedVoucher
        {
            get
            {
                return _successfullyPostedVoucher;
            }
            set
            {
                Set(() => SuccessfullyPostedVoucher, ref _successfullyPostedVoucher, value);
            }
        }

        public int FailedPostingVoucher
        {
            get
            {
                return _failedPostingVoucher;
            }
            set
            {
                Set(() => FailedPostingVoucher, ref _failedPostingVoucher, value);
            }
        }

        public List<AvailableForPostingWrapper> FailedInvoiceList
        {
            get
            {
                return _failedInvoiceList;
            }

            set
            {
                Set(() => FailedInvoiceList, ref _failedInvoiceList, value);
            }
        }

        public PostInvoiceSummaryNSDialogViewModel() : base("Summary", "Summary")
        {
        }

        /// <summary>
        /// Each key is optional, and a missing key leaves its property unchanged. Present values
        /// must have the expected types: a boxed int for "TotalCount" and "SuccessCount", and a
        /// List of AvailableForPostingWrapper for "FailedInvoiceList", otherwise the cast throws.
        /// For example, TotalCount 10, SuccessCount 7 and a list of 3 give 10, 7 and 3. Any other
        /// parameter type skips the reads but is still passed to the base.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var dic = parameter as Dictionary<string, object>;

                if (dic != null && dic.ContainsKey("TotalCount"))
                {
                    TotalVoucherPosted = (int)dic["TotalCount"];
                }

                if (dic.ContainsKey("SuccessCount"))
                {
                    SuccessfullyPostedVoucher = (int)dic["SuccessCount"];
                }

                if (dic != null && dic.ContainsKey("FailedInvoiceList"))
                {
                    // The cast keeps the same list instance that is stored in the dictionary, so
                    // both refer to one list.
                    FailedInvoiceList = (List<AvailableForPostingWrapper>)dic["FailedInvoiceList"];
                    FailedPostingVoucher = FailedInvoiceList.Count;
                }
            }

            base.Refresh(parameter);
        }

        #region Helper Methods

        /// <summary>
        /// Turns crew invoice view models into posting wrappers. Each one copies the voucher and
        /// invoice numbers, uses the beneficiary name as the supplier name, and takes a new copy of
        /// the validation error list.
        /// </summary>
        private List<AvailableForPostingWrapper> CopyNewObject(List<CrewAccountsPayableInvoiceViewModel> crewAPFailedInvoiceList)
        {
            List<AvailableForPostingWrapper> failedCrewInvoiceList = new List<AvailableForPostingWrapper>();
            foreach (var failedInvoice in crewAPFailedInvoiceList)
            {
                AvailableForPostingWrapper apw = new AvailableForPostingWrapper(new DataServices.Shared.Contracts.Accounts.AccountsPayableInvoice() { VoucherNumber = failedInvoice.VoucherNumber, InvoiceNumber = failedInvoice.InvoiceNumber, SupplierName = failedInvoice.BeneficiaryName }
                                                                                , NavigationContext, null, new List<string>(failedInvoice.PostingValidationErrorsList), false);

                failedCrewInvoiceList.Add(apw);
            }

            return failedCrewInvoiceList;
        }

        public override void Cleanup()
        {
            if (_failedInvoiceList != null)
            {
                // Clear empties the shared list instance, which is the same one held in the
                // caller's dictionary.
                _failedInvoiceList.Clear();
                _failedInvoiceList = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
