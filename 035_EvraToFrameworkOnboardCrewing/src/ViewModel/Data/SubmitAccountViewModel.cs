/*
 * Represents one account section in a submit view. It holds a collection of transaction detail
 * rows, flags for completed, enabled and expanded state, a title and footer totals.
 * GetSummaryFooterDetails must be called to fill the totals, because setting AccountDetails does
 * not recompute them. Changes to IsCompleted and IsExpanded notify listeners through a delegate
 * field and an event. Cleanup detaches every IsExpanded listener before base cleanup runs.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System;
using System.Linq;
using Telerik.Windows.Controls.Input;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class SubmitAccountViewModel : BaseViewModel
    {
        /// <summary>
        /// Called with no arguments when IsCompleted actually changes value.
        /// </summary>
        public Action IsCompletedChanged;

        /// <summary>
        /// Raised with this instance as sender whenever IsExpanded actually changes.
        /// </summary>
        public event EventHandler IsExpandedChanged;
        private SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> _accountDetails;
        public SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> AccountDetails
        {
            get { return _accountDetails; }
            set
            {
                Set(() => AccountDetails, ref _accountDetails, value);
            }
        }

        private bool _isCompleted;
        public bool IsCompleted
        {
            get { return _isCompleted; }
            set
            {
                if (Set(() => IsCompleted, ref _isCompleted, value))
                {
                    if (IsCompletedChanged != null)
                    {
                        IsCompletedChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Starts enabled, so the completed flag can be edited until a caller turns this off.
        /// </summary>
        private bool _isCompletedEnable = true;

        public bool IsCompletedEnable
        {
            get { return _isCompletedEnable; }
            set
            {
                Set(() => IsCompletedEnable, ref _isCompletedEnable, value);
            }
        }


        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    if (IsExpandedChanged != null)
                    {
                        IsExpandedChanged(this, EventArgs.Empty);
                    }                    
                }
            }
        }

        private string _title;

        public string Title
        {
            get { return _title; }
            set
            {
                Set(() => Title, ref _title, value);
            }
        }

        

        private decimal? _totalReceipts;
        public decimal? TotalReceipts
        {
            get { return _totalReceipts; }
            set
            {
                Set(() => TotalReceipts, ref _totalReceipts, value);
            }
        }

        private decimal? _totalPayments;
        public decimal? TotalPayments
        {
            get { return _totalPayments; }
            set
            {
                Set(() => TotalPayments, ref _totalPayments, value);
            }
        }

        private decimal? _balanceCarryForward;
        public decimal? BalanceCarryForward
        {
            get { return _balanceCarryForward; }
            set
            {
                Set(() => BalanceCarryForward, ref _balanceCarryForward, value);
            }
        }

        /// <summary>
        /// Receipts are each row's DebitAmount (null counts as 0) plus its SubDetails debits, and
        /// payments are the same with credits. For example, a row with debit 100 and sub-rows with
        /// debit 20, debit 30 and credit 10 gives receipts 150, payments 10 and balance 140. A null
        /// or empty AccountDetails sets all three to 0 rather than leaving them null.
        /// </summary>
        public void GetSummaryFooterDetails()
        {
            if (AccountDetails != null && AccountDetails.Any())
            {
                TotalReceipts = AccountDetails.Sum(x => x.DebitAmount.GetValueOrDefault() +
                (x.SubDetails != null ? x.SubDetails.Sum(y => y.DebitAmount).GetValueOrDefault() : 0.0M));

                TotalPayments = AccountDetails.Sum(x => x.CreditAmount.GetValueOrDefault() +
                    (x.SubDetails != null ? x.SubDetails.Sum(y => y.CreditAmount).GetValueOrDefault() : 0.0M));

                BalanceCarryForward = TotalReceipts - TotalPayments;
            }
            else 
            {
                TotalReceipts = 0.0M;
                TotalPayments = 0.0M;
                BalanceCarryForward = 0.0M;
            }
        }
        /// <summary>
        /// Removes each handler in the invocation list one by one and then clears the event. After
        /// that, no subscriber keeps being called, or stays referenced, from this view model.
        /// </summary>
        public override void Cleanup()
        {
            if (IsExpandedChanged != null)
            {
                foreach (var d in IsExpandedChanged.GetInvocationList())
                {
                    IsExpandedChanged -= (EventHandler)d;
                }
                IsExpandedChanged = null;
            }
            base.Cleanup();
        }
    }
}
