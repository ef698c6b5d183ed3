/*
 * Backs a vessel lookup dialog for the leaving management overview, where the user filters vessels
 * by name or accounting company and picks one. The caller passes a VesselLookupParameter through
 * Refresh, which supplies the callback for the chosen vessel and whether the purchasing date
 * columns show. Initialise creates the preview list from the current filter values and listens for
 * its selection changes. Search writes the edited values into that list's filter and reloads it,
 * and Select hands the selected item to the callback and closes the dialog. Command availability
 * is rechecked whenever the filter inputs or the list selection change.
 */
#region Using Directives

using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.LeavingMgmtOverview.LeftTree
{
    public class LeavingMgmtVesselLookupDialogViewModel : BaseNavigationViewModel
    {
        #region Properties
        private bool _showPurchasingDateColumns;
        public bool ShowPurchasingDateColumns
        {
            get
            {
                return _showPurchasingDateColumns;
            }
            set { Set(() => ShowPurchasingDateColumns, ref _showPurchasingDateColumns, value); }
        }

        /// <summary>
        /// Callback taken from the lookup parameter in Refresh. It receives the selected scroll
        /// item and is cleared in Cleanup.
        /// </summary>
        public Action<BaseScrollItem<VesselLookupWrapper>> OnSelectedVesselChange;

        private string _searchText;

        public string SearchText
        {
            get { return _searchText; }
            set
            {
                // SearchText only rechecks the commands; neither Search nor CanSearch reads it.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// True from Initialise until the first Search runs.
        /// </summary>
        private bool _isInitialLoad;

        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }

        private string _accountingCompanyId;

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                if (Set(() => AccountingCompanyId, ref _accountingCompanyId, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        private string _vesselName;

        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                if (Set(() => VesselName, ref _vesselName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        private LeavingMgmtLookupPreviewViewModel _vesselList = null;

        public LeavingMgmtLookupPreviewViewModel VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                // Created lazily on first access. RaiseCommandChanges reads these getters, so
                // calling it creates both commands.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _selectCommand;

        public RelayCommand SelectCommand
        {
            get
            {
                return _selectCommand ?? (_selectCommand = new RelayCommand(OnSelected, CanSelect));
            }
        }
        #endregion

        #region Constructors
        public LeavingMgmtVesselLookupDialogViewModel() : base("Vessel Lookup", "Vessel Lookup")
        {
            if (IsInDesignMode)
            {
                VesselName = "Vessel";
                AccountingCompanyId = "3456";
                VesselList = new LeavingMgmtLookupPreviewViewModel(new ManagementVesselFilter()
                {
                    VesselName = "SILVER"
                });
                VesselList.Refresh();
            }
        }
        #endregion

        #region Methods

        protected override void Initialise()
        {
            IsInitialLoad = true;
            // Search and the selection handler depend on this list existing. Its filter starts
            // from whatever VesselName and AccountingCompanyId held before initialisation.
            VesselList = new LeavingMgmtLookupPreviewViewModel(new ManagementVesselFilter()
            {
                AccountingCompanyId = AccountingCompanyId,
                VesselName = VesselName
            });
            VesselList.OnSelectedItemChange += OnSelectedItemChanged;
        }

        protected override void Refresh(object parameter)
        {
            // Any other parameter type leaves the callback and the column setting unchanged.
            if (parameter is VesselLookupParameter parameters)
            {
                OnSelectedVesselChange = parameters.SelectedVesselChange;

                ShowPurchasingDateColumns = parameters.ShowPurchasingDateColumns;
            }
        }

        private bool CanSearch()
        {
            // Either field is enough: an empty VesselName with AccountingCompanyId "3456" enables
            // search, while both being null or empty disables it.
            return !string.IsNullOrEmpty(VesselName) || !string.IsNullOrEmpty(AccountingCompanyId);
        }

        private void Search()
        {
            if (IsInitialLoad)
            {
                IsInitialLoad = false;
            }

            // The filter is updated in place rather than replaced, so the same list instance and
            // its subscription stay in use.
            VesselList.VesselFilter.AccountingCompanyId = AccountingCompanyId;
            VesselList.VesselFilter.VesselName = VesselName;

            VesselList.Refresh();
            RaiseCommandChanges();
        }

        private bool CanSelect()
        {
            return VesselList != null && VesselList.SelectedItem != null;
        }

        private void OnSelected()
        {
            // The callback runs only when an item is selected, but the dialog closes in every
            // case.
            if (CanSelect())
            {
                OnSelectedVesselChange?.Invoke(VesselList.SelectedItem);
            }

            RaiseCommandChanges();
            Close();
        }

        private void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }



        public override void RaiseCommandChanges()
        {
            if (SelectCommand != null)
            {
                SelectCommand.RaiseCanExecuteChanged();
            }

            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_vesselList != null)
            {
                // Unsubscribes before cleaning up the list, so its selection changes no longer
                // reach this dialog.
                _vesselList.OnSelectedItemChange -= OnSelectedItemChanged;
                _vesselList.Cleanup();
                _vesselList = null;
            }

            // With the commands nulled, any later access builds new instances instead of reusing
            // the old ones.
            _searchCommand = null;
            _selectCommand = null;
            OnSelectedVesselChange = null;
            base.Cleanup();
        }
        #endregion
    }
}
