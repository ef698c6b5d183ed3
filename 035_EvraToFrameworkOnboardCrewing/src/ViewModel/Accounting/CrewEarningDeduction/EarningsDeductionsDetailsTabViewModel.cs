/*
 * Drives the details tab for a vessel's monthly earnings and deductions and lets the user submit
 * selected rows for offsigners. Refresh first copies values from CrewOnboardParameters into
 * fields. FetchData then either rebuilds and refreshes the transaction collection when a vessel id
 * is known, or only creates a collection without loading it. After the first load, a
 * "RefreshTransactions" bool message from the default Messenger rebuilds the listing again.
 * Selection events from the collection re-evaluate SubmitForOffsignerCommand, which opens the
 * submit dialog with the month, currency, selected rows, columns and pay values.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    public class EarningsDeductionsDetailsTabViewModel : TabItemViewModel
    {
        #region "variables"
        private int? _payDays;
        private string _vesselId;
        private DateTime _selectedTransactionMonth;
        private CrewOnboardParameters _parameter;
        /// <summary>
        /// False until FetchData has finished a load; RefreshListing checks it, so messages
        /// arriving before then do not start a rebuild.
        /// </summary>
        private bool _isInitialLoad;
        private List<OBColumnHeader> _obColumnHeaderList;
        /// <summary>
        /// Nullable status taken from the earning account details only; it stays null when those
        /// details are missing, which keeps the submit command disabled.
        /// </summary>
        private OBAccountStatus? _accountStatus;
        private string _payId;
        #endregion
        #region "property"
        private OnboardCrewEarningDeductionCollectionViewModel _earningDeductionCollection;

        public OnboardCrewEarningDeductionCollectionViewModel EarningDeductionCollection
        {
            get
            {
                return _earningDeductionCollection;
            }
            set
            {
                Set(() => EarningDeductionCollection, ref _earningDeductionCollection, value);
            }
        }

        private string _headerOpeningMonth;

        public string HeaderOpeningMonth
        {
            get
            {
                return _headerOpeningMonth;
            }
            set
            {
                Set(() => HeaderOpeningMonth, ref _headerOpeningMonth, value);
            }
        }
        private AccountStatusDetail _selectedAccountDetails;
        public AccountStatusDetail SelectedAccountDetails
        {
            get
            {
                return _selectedAccountDetails;
            }
            set
            {
                Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value);
            }
        }

        private AccountStatusDetail _selectedDeductionDetails;

        public AccountStatusDetail SelectedDeductionDetails
        {
            get
            {
                return _selectedDeductionDetails;
            }
            set
            {
                Set(() => SelectedDeductionDetails, ref _selectedDeductionDetails, value);
            }
        }

        private AccountStatusDetail _selectedEarningDetails;

        public AccountStatusDetail SelectedEarningDetails
        {
            get
            {
                return _selectedEarningDetails;
            }
            set
            {
                Set(() => SelectedEarningDetails, ref _selectedEarningDetails, value);
            }
        }
        private RelayCommand _submitForOffsignerCommand;
        public RelayCommand SubmitForOffsignerCommand
        {
            get
            {
                return _submitForOffsignerCommand
                    ?? (_submitForOffsignerCommand = new RelayCommand(SubmitForOffsigner, CanSubmitForOffsigner));
            }
        }
        #endregion
        /// <summary>
        /// Registers for the "RefreshTransactions" message on behalf of this instance; Cleanup
        /// unregisters it, so Cleanup must run for a discarded tab to stop receiving messages.
        /// </summary>
        public EarningsDeductionsDetailsTabViewModel(INavigationContext context)
            : base(context, "DETAILS", true)
        {
            Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
        }
        /// <summary>
        /// Parameterless constructor for the designer; it fills sample data only when
        /// IsInDesignMode is true.
        /// </summary>
        public EarningsDeductionsDetailsTabViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS")
        {
            if (IsInDesignMode)
            {
                HeaderOpeningMonth = "1st Oct 2018 to 31st Oct 2018";

                var obColumnHeaderList = new List<OBColumnHeader>()
                    {
                        new OBColumnHeader()
                        {
                            GroupName = "Earning",
                            HeaderId = "GS000001",
                            HeaderName = "Admin/Laundry",
                            IncludeInDropdown = true,
                            IsFixed = false
                        },
                        new OBColumnHeader()
                        {
                            GroupName = "Earning",
                            HeaderId = "GS000002",
                            HeaderName = "Hold/Cleaning",
                            IncludeInDropdown = true,
                            IsFixed = false
                        },
                        new OBColumnHeader()
                        {
                            GroupName = "Deduction",
                            HeaderId = "GS000003",
                            HeaderName = "Fixed/Allotment",
                            IncludeInDropdown = true,
                            IsFixed = false
                        },
                        new OBColumnHeader()
                        {
                            GroupName = "Deduction",
                            HeaderId = "GS000003",
                            HeaderName = "Extra Allotment",
                            IncludeInDropdown = true,
                            IsFixed = false
                        }
                    };

                EarningDeductionCollection = new OnboardCrewEarningDeductionCollectionViewModel(Framework.Common.Services.Default.NavigationContext.DesignContext(), _vesselId, null, null,
                    null, null, null, _payId, _selectedTransactionMonth, SelectedDeductionDetails.AccountStatus, SelectedEarningDetails.AccountStatus, obColumnHeaderList, "USD", null, null);
            }
        }
        /// <summary>
        /// Order matters: FetchData and the collection constructors read the fields that
        /// ExtractParameters sets.
        /// </summary>
        public override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            FetchData();
        }
        /// <summary>
        /// Enabled only when at least one row is selected, no selected row is already submitted for
        /// offsigner, and the earning account status is Returned. Example: two selected rows where
        /// one has IsOffsignerSubmitted true gives false.
        /// </summary>
        private bool CanSubmitForOffsigner()
        {
            return EarningDeductionCollection != null && EarningDeductionCollection.SelectedItems != null && EarningDeductionCollection.SelectedItems.Count > 0 &&
                   !EarningDeductionCollection.SelectedItems.Any(x => x.IsOffsignerSubmitted) && _accountStatus == OBAccountStatus.Returned;
        }

        /// <summary>
        /// Besides selected rows, account details and column headers must be present, so the dialog
        /// always receives a currency and a column list; otherwise nothing happens.
        /// </summary>
        private void SubmitForOffsigner()
        {
            if (EarningDeductionCollection != null && EarningDeductionCollection.SelectedItems != null &&
                EarningDeductionCollection.SelectedItems.Any() && SelectedAccountDetails != null &&
                _obColumnHeaderList != null)
            {
                // Columns are sorted by GroupName descending, the same order used when the
                // collection is built, so "Earning" groups come before "Deduction" because E sorts
                // after D.
                var dataParams = new Dictionary<string, object>()
                {
                    {"VesselId", _vesselId},
                    {"TransactionMonth", _selectedTransactionMonth},
                    {"AccountCurrency", SelectedAccountDetails.AccountCurrency},
                    {"SelectedItems", EarningDeductionCollection.SelectedItems.ToList()},
                    {"ColumnList",_obColumnHeaderList.OrderByDescending(x=>x.GroupName).ToList()},
                    {"AccounStatus",_accountStatus},
                    {"PayDays",_payDays},
                    {"PayId",_payId}
                };
                VMService.ModuleNavigationService.OnboardCrewing.SubmitForOffsignerDialogView(NavigationContext, dataParams);
            }
        }
        /// <summary>
        /// A parameter of any other type, or null, leaves every field as it was; _accountStatus
        /// comes from the earning account details, not from SelectedAccountDetails.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            _parameter = (parameter as CrewOnboardParameters);
            if (_parameter != null)
            {
                SelectedDeductionDetails = _parameter.SelectedDeductionAccountDetails;
                SelectedEarningDetails = _parameter.SelectedEarningAccountDetails;
                _obColumnHeaderList = _parameter.ObColumnHeaderList;
                SelectedAccountDetails = _parameter.SelectedAccountDetails;
                _selectedTransactionMonth = _parameter.SelectedDate;
                _vesselId = _parameter.VesselId;
                _accountStatus = _parameter.SelectedEarningAccountDetails?.AccountStatus;
                _payId = _parameter.PayId;
                _payDays = _parameter.PayDays;
            }
        }
        /// <summary>
        /// The bool payload is not read; the message only triggers a rebuild, and only when a
        /// vessel id is known and a first load has completed.
        /// </summary>
        private void RefreshListing(bool result)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && _isInitialLoad)
            {
                GetTransactions();
            }
        }
        /// <summary>
        /// While GetTransactions runs here, _isInitialLoad is false, so a RefreshTransactions
        /// message received during that load is ignored; it becomes true once loading returns.
        /// </summary>
        private void FetchData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                _isInitialLoad = false;
                GetTransactions();
                _isInitialLoad = true;
            }
            else
            {
                // Without a vessel id the collection is created but never refreshed, so no
                // transactions are loaded.
                InitialiseEarningDeductionCollection();
            }
        }
        private void ResetTransactionDetails()
        {
            if (EarningDeductionCollection != null)
            {
                EarningDeductionCollection.Cleanup();
                EarningDeductionCollection = null;
            }
        }

        /// <summary>
        /// The previous collection is cleaned up and cleared before a new one replaces it, and the
        /// new one is refreshed only after its handlers are attached.
        /// </summary>
        private void GetTransactions()
        {
            ResetTransactionDetails();
            InitialiseEarningDeductionCollection();
            EarningDeductionCollection.Refresh();
        }

        /// <summary>
        /// The full constructor is used only when all three account details and a non-empty column
        /// list are present; otherwise the constructor that takes only vessel and pay id is used.
        /// Either way, the selection events are hooked so the submit command's enabled state
        /// follows the selection.
        /// </summary>
        private void InitialiseEarningDeductionCollection()
        {
            if (SelectedDeductionDetails != null && SelectedEarningDetails != null && _selectedTransactionMonth != null &&
                SelectedAccountDetails != null && _obColumnHeaderList != null && _obColumnHeaderList.Any())
            {
                // The account statuses come from the deduction and earning details, the currency
                // from SelectedAccountDetails, and the columns are passed sorted by GroupName
                // descending.
                EarningDeductionCollection = new OnboardCrewEarningDeductionCollectionViewModel(NavigationContext, _vesselId, null, null,
                    null, null, null, _payId, _selectedTransactionMonth, SelectedDeductionDetails.AccountStatus, SelectedEarningDetails.AccountStatus,
                    _obColumnHeaderList.OrderByDescending(x => x.GroupName).ToList(), SelectedAccountDetails.AccountCurrency, null, null);
            }
            else
            {
                EarningDeductionCollection = new OnboardCrewEarningDeductionCollectionViewModel(NavigationContext, _vesselId, _payId);
            }
            EarningDeductionCollection.OnSelectedItemsChanged += OnSelectedItemsChanged;
            EarningDeductionCollection.OnSelectedItemChanged += OnSelectedItemChanged; 
        }

        private void OnSelectedItemChanged(OBCrewEarningDeductionAndEditInputWrapperViewModel obj)
        {
            RaiseCommandChanges();
        }
        private void OnSelectedItemsChanged()
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// The command is created lazily, so there is nothing to notify until its getter has run
        /// once.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_submitForOffsignerCommand != null)
            {
                _submitForOffsignerCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Unregisters the message first so no rebuild can start during teardown, then cleans up
        /// the collection, drops held details and headers, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);
            if (EarningDeductionCollection != null)
            {
                EarningDeductionCollection.Cleanup();
                EarningDeductionCollection = null;
            }
            if (SelectedAccountDetails != null)
            {
                SelectedAccountDetails = null;
            }
            if (SelectedDeductionDetails != null)
            {
                SelectedDeductionDetails = null;
            }
            if (SelectedEarningDetails != null)
            {
                SelectedEarningDetails = null;
            }
            if(_obColumnHeaderList != null)
            {
                _obColumnHeaderList.Clear();
                _obColumnHeaderList = null;
            }
            if (_parameter != null)
            {
                _parameter = null;
            }
            _submitForOffsignerCommand = null;
            base.Cleanup();
        }
    }
}
