using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vat gl transaction list detail, as its views show and edit it.
    /// </summary>
    public class VatGlTransactionListDetailViewModel : BaseEntityWrapper<VatGlTransactionListDetail>
    {
        #region Constructors

        public VatGlTransactionListDetailViewModel()
        {
        }

        public VatGlTransactionListDetailViewModel(VatGlTransactionListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties


        private System.Action _showAccountTransactionAction;
        private SpecialisedObservableCollection<VatGlTransactionListDetailViewModel> _transactionList;
        private bool _isExcludeTransaction;

        /// <summary>
        /// An account row of the VAT general ledger tab: transactionList holds the account's
        /// transactions (null for a plain transaction row), and showAccountTransactionAction runs
        /// when a transaction's exclusion changes.
        /// </summary>
        public VatGlTransactionListDetailViewModel(VatGlTransactionListDetail entity, INavigationContext navigationContext, System.Collections.Generic.List<VatGlTransactionListDetail> transactionList, System.Action showAccountTransactionAction)
            : this(entity, navigationContext, false)
        {
            _showAccountTransactionAction = showAccountTransactionAction;
            if (transactionList != null)
            {
                TransactionList = new SpecialisedObservableCollection<VatGlTransactionListDetailViewModel>();
                foreach (var transaction in transactionList)
                {
                    TransactionList.Add(new VatGlTransactionListDetailViewModel(transaction, navigationContext, null, showAccountTransactionAction));
                }
            }
        }

        /// <summary>
        /// The transactions of this account row.
        /// </summary>
        public SpecialisedObservableCollection<VatGlTransactionListDetailViewModel> TransactionList
        {
            get { return _transactionList; }
            set { Set(() => TransactionList, ref _transactionList, value); }
        }

        /// <summary>
        /// True when the transaction is left out of the VAT report; a change tells the tab.
        /// </summary>
        public bool IsExcludeTransaction
        {
            get { return _isExcludeTransaction; }
            set
            {
                if (Set(() => IsExcludeTransaction, ref _isExcludeTransaction, value) && _showAccountTransactionAction != null)
                {
                    _showAccountTransactionAction();
                }
            }
        }

        /// <summary>
        /// Tells the view that the account's transactions are to be shown again.
        /// </summary>
        public void RaiseShowAccountCommandChanges()
        {
            RaisePropertyChanged(() => TransactionList);
        }

        #endregion
    }
}
