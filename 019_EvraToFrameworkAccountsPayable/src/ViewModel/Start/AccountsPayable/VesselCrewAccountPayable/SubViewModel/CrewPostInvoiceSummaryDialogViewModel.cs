/*
 * Shows the outcome of a crew invoice posting run for the summary view. Refresh reads the failed
 * invoice list and the total and successful counts from a dictionary and derives the failed count.
 * Each value is exposed through a property that raises change notification. Cleanup empties and
 * drops the failed list.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// View model for PostInvoiceSummaryDialog
    /// </summary>
    public class CrewPostInvoiceSummaryDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// The counts are set only by Refresh; nothing else in the class changes them.
        /// </summary>
        private int _totalVoucherPosted;

        private int _successfullyPostedVoucher;

        private int _failedPostingVoucher;

        private List<CrewAccountsPayableInvoiceViewModel> _failedInvoiceList;
        #endregion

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
            set
            {
                Set(() => SuccessfullyPostedVoucher, ref _successfullyPostedVoucher, value);
            }
            get
            {
                return _successfullyPostedVoucher;
            }
        }

        public int FailedPostingVoucher
        {
            set
            {
                Set(() => FailedPostingVoucher, ref _failedPostingVoucher, value);
            }
            get
            {
                return _failedPostingVoucher;
            }
        }

        public List<CrewAccountsPayableInvoiceViewModel> FailedInvoiceList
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

        #region Constructor
        public CrewPostInvoiceSummaryDialogViewModel() : base("Summary", "Summary", null)
        {
        }
        #endregion

        #region Override methods
        protected override void Refresh(object parameter)
        {            
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, object>;
                // Expects the keys FailedInvoiceList, TotalInvoiceCount and SuccessInvoiceCount;
                // the counts must be boxed int values or the unboxing casts throw.
                FailedInvoiceList = (List<CrewAccountsPayableInvoiceViewModel>) parameters["FailedInvoiceList"];
                TotalVoucherPosted = (int) parameters["TotalInvoiceCount"];
                SuccessfullyPostedVoucher = (int) parameters["SuccessInvoiceCount"];
                // Derived rather than passed in: 10 total and 7 successful give 3 failed, which
                // needs TotalVoucherPosted to be assigned first.
                FailedPostingVoucher = TotalVoucherPosted - SuccessfullyPostedVoucher;                
            }
            // Runs even when no parameter was given, in which case the properties keep their
            // earlier values.
            base.Refresh(parameter);
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (this._failedInvoiceList != null)
            {
                // The list is the same instance taken from the dictionary, so clearing it also
                // empties it for whoever passed it in.
                _failedInvoiceList.Clear();
                _failedInvoiceList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
