using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A vessel GL cons VAT report detail response, as its views show and edit it.
    /// </summary>
    public class VesselGLConsVATReportDetailResponseViewModel : BaseEntityWrapper<VesselGLConsVATReportDetailResponse>
    {
        #region Constructors

        public VesselGLConsVATReportDetailResponseViewModel()
        {
        }

        public VesselGLConsVATReportDetailResponseViewModel(VesselGLConsVATReportDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties


        private Action _raiseCommandChanges;
        private SpecialisedObservableCollection<VesselGLConsVATReportDetailResponseViewModel> _transactionList;
        private bool _isExcludeTransaction;

        /// <summary>
        /// An account row of the vessel VAT general ledger tab: transactionList holds the
        /// account's entries (null for a plain entry row), and raiseCommandChanges runs when an
        /// entry's exclusion changes.
        /// </summary>
        public VesselGLConsVATReportDetailResponseViewModel(VesselGLConsVATReportDetailResponse entity, INavigationContext navigationContext, System.Collections.Generic.List<VesselGLConsVATReportDetailResponse> transactionList, Action raiseCommandChanges)
            : this(entity, navigationContext, false)
        {
            _raiseCommandChanges = raiseCommandChanges;
            if (transactionList != null)
            {
                TransactionList = new SpecialisedObservableCollection<VesselGLConsVATReportDetailResponseViewModel>();
                foreach (var transaction in transactionList)
                {
                    TransactionList.Add(new VesselGLConsVATReportDetailResponseViewModel(transaction, navigationContext, null, raiseCommandChanges));
                }
            }
        }

        /// <summary>
        /// The entries of this account row.
        /// </summary>
        public SpecialisedObservableCollection<VesselGLConsVATReportDetailResponseViewModel> TransactionList
        {
            get { return _transactionList; }
            set { Set(() => TransactionList, ref _transactionList, value); }
        }

        /// <summary>
        /// True when the entry is left out of the consolidated VAT report; a change tells the tab.
        /// </summary>
        public bool IsExcludeTransaction
        {
            get { return _isExcludeTransaction; }
            set
            {
                if (Set(() => IsExcludeTransaction, ref _isExcludeTransaction, value) && _raiseCommandChanges != null)
                {
                    _raiseCommandChanges();
                }
            }
        }

        #endregion
    }
}
