/*
 * Shows one vessel's ship-money account for a chosen month. It filters the account headers passed
 * to Refresh down to ship-money ones, picks one header for the month and a currency, builds a row
 * of currency toggle buttons, and loads that header's transactions and summary rows from the
 * onboard crew data service. Refresh is the entry point: it must set _parameter, the month and the
 * vessel before SetSelectedAccountDetails runs, because the SelectedAccountDetails setter starts
 * the load through RefreshListing and GetTransactions. Messenger tokens re-enter the same paths
 * from other views, and Cleanup unregisters them. Two callbacks from the owner receive the chosen
 * currency and the export-to-Excel state.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Attachments;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Resource;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount
{
    public class ShipmoneyTabViewModel : TabItemViewModel
    {

        #region Fields
        /// <summary>
        /// Owner callback, invoked with true and the chosen header when a currency toggle is
        /// checked, when the currency list is built, and when this tab becomes selected.
        /// </summary>
        private Action<bool, AccountStatusDetailViewModel> _onCurrencySelectionChanged;
        /// <summary>
        /// Owner callback, invoked with true after transaction rows or summary rows arrive from the
        /// service.
        /// </summary>
        private Action<bool> _canExportToExcel;
        /// <summary>
        /// Transaction type of the summary row picked last. GetTransactions passes it to
        /// GetAccountFooterDetails, so a reloaded list computes its footer for the same type.
        /// </summary>
        private string _transactionTypeId = null;
        private string _vesselId = null;
        private List<AccountStatusDetail> _accountDetails = null;
        /// <summary>
        /// Month being shown. It is matched against AccountStatusDetail.FromDate by exact DateTime
        /// equality, so a header dated a different day or time of the same month is not found.
        /// </summary>
        private DateTime _selectedTransactionMonth;
        private CrewOnboardParameters _parameter;
        /// <summary>
        /// Currency to preselect. CreateCurrencyList clears it after checking the toggle with that
        /// label. While it is null or blank, the currency-based branches of
        /// SetSelectedAccountDetails and CreateCurrencyList are skipped.
        /// </summary>
        private string _currency;
        /// <summary>
        /// True when Refresh is called again with the same month. In that case the current
        /// AccountCurrency is kept instead of falling back to an open header or the first toggle.
        /// </summary>
        bool _preserveCurrencySelection = false;
        /// <summary>
        /// Taken from the parameter. When true, receipts and payments stay disabled, and
        /// DetailsView gets no vessel id for opening-balance entry.
        /// </summary>
        private bool _isNavigatedFromVCAOverview = false;
        private string _accountingCompanyId = null;
        private string _onboardPeriodHeaderId = null;
        /// <summary>
        /// Pairs of OahId and currency for the month's headers. Refresh hands a clone of this list
        /// to DetailsView.
        /// </summary>
        private List<Lookup> _currencyList = null;
        private string _releaseVersion = null;
        private VesselHeaderDetailViewModel _vesselSummaryDetails = null;
        private AccountStatusDetail _selectedAccountDetails = null;
        private AccountTransactionCollectionViewModel _transactionDetails = null;
        /// <summary>
        /// Summary grid rows. Selecting a row filters TransactionDetails through
        /// SelectedItemChanged.
        /// </summary>
        private SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> _shipmoneyAccountDetails = null;
        private DocumentDetailCollectionViewModel _items = null;
        /// <summary>
        /// Footer totals, recomputed by GetSummaryFooterDetails each time the summary rows change.
        /// </summary>
        private decimal? _totalReceipts = null;
        private decimal? _totalPayments = null;
        private decimal? _balanceCarryForward = null;
        private string _accountCurrency = null;
        /// <summary>
        /// Currency toggle buttons for the selected month, rebuilt on every Refresh.
        /// </summary>
        private MenuItemGroup _shipmoneyAccountGroup = null;
        /// <summary>
        /// Attachments panel for the ship-money account. The constructor creates it hidden.
        /// </summary>
        private CrewOBAttachmentsViewModel _detailsView;
        #endregion

        #region RelayCommand
        private RelayCommand _editTransactionCommand;
        private RelayCommand<string> _navigateAttachmentsCommand;
        private RelayCommand _receiptsCommand;
        private RelayCommand _paymentsCommand;
        private RelayCommand _navigateLogsCommand;

        #endregion
        #region Properties

        public string ReleaseVersion
        {
            get
            {
                return _releaseVersion;
            }
            set
            {
                Set(() => ReleaseVersion, ref _releaseVersion, value);
            }
        }

        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get
            {
                return _vesselSummaryDetails;
            }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected account details.
        /// </summary>
        /// <value>The selected account details.</value>
        public AccountStatusDetail SelectedAccountDetails
        {
            get
            {
                return _selectedAccountDetails;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // header again does not reload anything. A null header only refreshes command
                // states, and the previous collections stay until something resets them.
                if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value))
                {
                    if (_selectedAccountDetails != null)
                    {
                        AccountCurrency = _selectedAccountDetails.AccountCurrency;
                        // RefreshListing starts GetTransactions without awaiting it, so this
                        // setter returns before any data arrives.
                        RefreshListing(true);
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the transaction details.
        /// </summary>
        /// <value>The transaction details.</value>
        public AccountTransactionCollectionViewModel TransactionDetails
        {
            get
            {
                return _transactionDetails;
            }
            set
            {
                Set(() => TransactionDetails, ref _transactionDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the shipmoney account details.
        /// </summary>
        /// <value>The shipmoney account details.</value>
        public SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> ShipmoneyAccountDetails
        {
            get
            {
                return _shipmoneyAccountDetails;
            }
            set
            {
                Set(() => ShipmoneyAccountDetails, ref _shipmoneyAccountDetails, value);
            }
        }


        /// <summary>
        /// Gets or sets the details.
        /// </summary>
        /// <value>The details.</value>
        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// Gets or sets the total receipts.
        /// </summary>
        /// <value>The total receipts.</value>
        public decimal? TotalReceipts
        {
            get
            {
                return _totalReceipts;
            }
            set
            {
                Set(() => TotalReceipts, ref _totalReceipts, value);
            }
        }

        /// <summary>
        /// Gets or sets the total payments.
        /// </summary>
        /// <value>The total payments.</value>
        public decimal? TotalPayments
        {
            get
            {
                return _totalPayments;
            }
            set
            {
                Set(() => TotalPayments, ref _totalPayments, value);
            }
        }

        /// <summary>
        /// Gets or sets the balance carry forward.
        /// </summary>
        /// <value>The balance carry forward.</value>
        public decimal? BalanceCarryForward
        {
            get
            {
                return _balanceCarryForward;
            }
            set
            {
                Set(() => BalanceCarryForward, ref _balanceCarryForward, value);
            }
        }

        /// <summary>
        /// Gets or sets the opening bal.
        /// </summary>
        /// <value>The opening bal.</value>
        public string OpeningBalMonth
        {
            get
            {
                // Label for the opening-balance month, which is the month before the selected one.
                // For example, a selected month of January gives December's abbreviation with the
                // previous year. The abbreviation follows the current culture.
                return _selectedTransactionMonth.AddMonths(-1).ToString("MMM") + " " + _selectedTransactionMonth.AddMonths(-1).Year;
            }
        }

        public string AccountCurrency
        {
            get
            {
                return _accountCurrency;
            }
            set
            {
                Set(() => AccountCurrency, ref _accountCurrency, value);
            }
        }

        public MenuItemGroup ShipmoneyAccountGroup
        {
            get
            {
                return _shipmoneyAccountGroup;
            }
            set
            {
                Set(() => ShipmoneyAccountGroup, ref _shipmoneyAccountGroup, value);
            }
        }

        public CrewOBAttachmentsViewModel DetailsView
        {
            get
            {
                return _detailsView;
            }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }

        /// <summary>
        /// Gets the edit transaction command.
        /// </summary>
        /// <value>
        /// The edit transaction command.
        /// </value>
        public RelayCommand EditTransactionCommand
        {
            get
            {
                // Each command is created on first read and then cached. RaiseCommandChanges reads
                // these getters, so calling it creates any command not yet built.
                return _editTransactionCommand ?? (_editTransactionCommand = new RelayCommand(EditTransaction, CanEditTransaction));
            }
        }

        /// <summary>
        /// Show Attachments action method.
        /// </summary>
        public RelayCommand<string> NavigateAttachmentsCommand
        {
            get
            {
                // This command has no can-execute predicate, so it is enabled whenever it is
                // bound.
                return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<string>(NavigateToAttachments));
            }
        }

        public RelayCommand ReceiptsCommand
        {
            get
            {
                return _receiptsCommand ?? (_receiptsCommand = new RelayCommand(NavigateReceipts, CanNavigateReceipts));
            }
        }

        public RelayCommand PaymentsCommand
        {
            get
            {
                return _paymentsCommand ?? (_paymentsCommand = new RelayCommand(NavigatePayments, CanNavigatePayments));
            }
        }

        public RelayCommand NavigateLogsCommand
        {
            get
            {
                return _navigateLogsCommand ?? (_navigateLogsCommand = new RelayCommand(NavigateToLogsDialogView, CanNavigateToLogsDialogView));
            }
        }




        #endregion
        #region Constructors


        public ShipmoneyTabViewModel(INavigationContext context, Action<bool, AccountStatusDetailViewModel> onCurrencySelectionChanged, Action<bool> canExportToExcel)
            : base(context, "PAYMENT CARD ACCOUNT", true, false)
        {
            // The handlers ignore the bool payload. "RefreshTransactions" reloads the transaction
            // list, "RefreshAccountDetails" reruns FetchData, and "ResetTransactions" empties both
            // collections.
            Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);
            Messenger.Default.Register<bool>(this, "ResetTransactions", ResetTransaction);
            _onCurrencySelectionChanged = onCurrencySelectionChanged;
            // Reports the current header to the owner again each time this tab becomes the
            // selected one.
            SelectedChanged += ShipmoneyAccountTabViewModel_SelectedChanged;
            _canExportToExcel = canExportToExcel;
            DetailsView = new CrewOBAttachmentsViewModel(NavigationContext, OBAccountType.ShipMoney) { IsVisible = false };

        }
        /// <summary>
        /// Designer-only constructor. Its base flags differ from the runtime constructor, and it
        /// fills sample data only when IsInDesignMode is true.
        /// </summary>
        public ShipmoneyTabViewModel()
            : base(DefaultNavigationContext.DesignContext(), "PAYMENT CARD ACCOUNT", false, true)
        {
            if (IsInDesignMode)
            {
                TransactionDetails.GetTransactionDesignTimeData();
                TransactionDetails.IsAll = true;
                ShipmoneyAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>();
                // Sample rows and documents for the designer. GetShipmoneyAccountDetails ends by
                // recomputing the footer from ShipmoneyAccountDetails.
                GetShipmoneyAccountDetails();
                GetDocuments();
            }
        }
        #endregion

        #region Methods

        public override void Refresh(object parameter)
        {

            // The block below reads members of _parameter, so callers must pass a
            // CrewOnboardParameters whenever the argument is not null.
            _parameter = parameter as CrewOnboardParameters;
            if (parameter != null)
            {
                // The comparison runs before the month is overwritten. True means the same month
                // is being shown again, for example after a "RefreshAccountDetails" round trip,
                // and the currency choice should be kept.
                _preserveCurrencySelection = _selectedTransactionMonth == _parameter.SelectedDate;
                _selectedTransactionMonth = _parameter.SelectedDate;
                _vesselId = _parameter.VesselId;
                _onboardPeriodHeaderId = _parameter.OnboardPeriodHeaderId;
                _isNavigatedFromVCAOverview = _parameter.IsNavigatedFromVCAOverview;

                _accountingCompanyId = _parameter.AccountingCompanyId;

                if (_parameter.AccountDetails != null)
                {
                    // Only ship-money headers are kept. If the parameter carries no list, the
                    // previous _accountDetails remain in use.
                    _accountDetails = _parameter.AccountDetails.Where
                        (x =>
                        object.Equals(x.AccountType, OBAccountType.ShipMoney)).ToList();
                }
                // Selecting a header here can already start the asynchronous transaction load
                // through the setter, before FetchData runs below.
                SetSelectedAccountDetails();

                if (_vesselId != null)
                {
                    FetchData();
                }


                // The old toggle group is cleaned up before a new one replaces it.
                if (ShipmoneyAccountGroup != null)
                {
                    ShipmoneyAccountGroup.Cleanup();
                    ShipmoneyAccountGroup = null;
                }
                // CreateCurrencyList also refills _currencyList, and the next statements pass that
                // list to DetailsView, so this call must come first.
                ShipmoneyAccountGroup = CreateCurrencyList();
                // The opening balance counts as not set when a vessel is known and the selected
                // header has status NotApplicable. DetailsView receives the vessel id only in that
                // case and only outside the VCA overview; otherwise it receives null. The currency
                // list is cloned, or null when it is missing or empty.
                var isOpeningBalanceNotSet = !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.NotApplicable;
                DetailsView?.InitializeDetailsView(!(_currencyList == null || !_currencyList.Any()) ? _currencyList.GetClone() : null, isOpeningBalanceNotSet && !_isNavigatedFromVCAOverview && _parameter != null ? _parameter.VesselId : null, _onboardPeriodHeaderId);
            }
            // base.Refresh runs for every argument, including null.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Navigates to Logs
        /// </summary>
        private void NavigateToLogsDialogView()
        {
            // This method runs only after CanNavigateToLogsDialogView has held, which guarantees a
            // selected header for the title's currency.
            Dictionary<string, object> paramters = new Dictionary<string, object>()
            {
                {"SelectedAccountDetails" , SelectedAccountDetails?.OahId },
                { "VesselId", _vesselId },
                {"Title" ,string.Format("Payment Card Account Logs ({0})", SelectedAccountDetails.AccountCurrency) }
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAuditLogDetailsDialogView(NavigationContext, paramters);
        }


        /// <summary>
        /// The logs dialog needs a vessel and a selected header. It stays available when the tab
        /// was opened from the VCA overview.
        /// </summary>
        private bool CanNavigateToLogsDialogView()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null;
        }

        /// <summary>
        /// Payments are enabled only when all of these hold: a vessel is known, the selected header
        /// has status NotApplicable, the month value is earlier than today's date, and the tab was
        /// not opened from the VCA overview. A month value equal to today keeps the command
        /// disabled.
        /// </summary>
        private bool CanNavigatePayments()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.NotApplicable
                    && _selectedTransactionMonth < DateTime.Today && !_isNavigatedFromVCAOverview;
        }

        /// <summary>
        /// Navigates to Payments.
        /// </summary>
        private void NavigatePayments()
        {
            // Even when the command is enabled, the header must be flagged open. A null or false
            // IsAccountOpen shows a warning instead of navigating.
            if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen.HasValue && SelectedAccountDetails.IsAccountOpen.Value)
            {
                // A new payment gets no transaction id. The month is passed both as the
                // transaction date and as StartDate, and the accounting company is passed along.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(NavigationContext, _vesselId, OBAccountType.ShipMoney, null, _selectedTransactionMonth
                    , _selectedAccountDetails != null ? new CrewOnboardParameters
                    {
                        AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                        OahId = _selectedAccountDetails.OahId,
                        StartDate = _selectedTransactionMonth,
                        AccountingCompanyId = _accountingCompanyId
                    } : null);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }

        /// <summary>
        /// Uses the same conditions as CanNavigatePayments, so the receipts and payments buttons
        /// are always enabled together.
        /// </summary>
        private bool CanNavigateReceipts()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.NotApplicable
                     && _selectedTransactionMonth < DateTime.Today && !_isNavigatedFromVCAOverview;
        }

        /// <summary>
        /// Navigates to receipts.
        /// </summary>
        private void NavigateReceipts()
        {
            // The account must be flagged open, as for payments. Otherwise the same warning is
            // shown.
            if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen.HasValue && SelectedAccountDetails.IsAccountOpen.Value)
            {
                // A new receipt gets no transaction id. Unlike payments, its parameters carry no
                // StartDate.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext, _vesselId, OBAccountType.ShipMoney, null, _selectedTransactionMonth
                    , _selectedAccountDetails != null ? new CrewOnboardParameters
                    {
                        AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                        OahId = _selectedAccountDetails.OahId,
                        AccountingCompanyId = _accountingCompanyId
                    } : null);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Re-evaluates every command's can-execute state. Call it after any change to the
            // selected header, the vessel or TransactionDetails, so that buttons match the current
            // data.
            if (EditTransactionCommand != null)
            {
                EditTransactionCommand.RaiseCanExecuteChanged();

            }
            if (NavigateAttachmentsCommand != null)
            {
                NavigateAttachmentsCommand.RaiseCanExecuteChanged();
            }
            if (ReceiptsCommand != null)
            {
                ReceiptsCommand.RaiseCanExecuteChanged();
            }

            if (PaymentsCommand != null)
            {
                PaymentsCommand.RaiseCanExecuteChanged();
            }

            if (NavigateLogsCommand != null)
            {
                NavigateLogsCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Selecteds the item changed.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        public void SelectedItemChanged(OBCrewAccountTransactionDetailViewModel selectedItem)
        {
            // Picking a summary row turns off "all", filters the transaction list to that row's
            // type, and remembers the type for the next reload. A null selection leaves the
            // current filter in place.
            if (selectedItem != null && TransactionDetails != null)
            {
                _transactionTypeId = selectedItem.TransactionTypeId;
                TransactionDetails.IsAll = false;
                TransactionDetails.FilterByTransactionType(selectedItem.TransactionTypeId);
            }
        }

        private void SetSelectedAccountDetails()
        {
            // Rules are tried in order. First, when opened from the VCA overview with a preset
            // currency, the header for that month and currency. Next, when the month is unchanged,
            // the header for the current AccountCurrency. Next, a preset currency with status
            // NotApplicable or Open. Next, any header of the month with one of those two statuses.
            // Last, any header of the month.
            if (_accountDetails != null && _accountDetails.Any())
            {
                if (_isNavigatedFromVCAOverview && !string.IsNullOrWhiteSpace(_currency) && _accountDetails.Any(x => x.FromDate == _selectedTransactionMonth && x.AccountCurrency == _currency))
                {
                    SelectedAccountDetails = _accountDetails.Where(x => x.FromDate == _selectedTransactionMonth && x.AccountCurrency == _currency).FirstOrDefault();
                }
                else if (_preserveCurrencySelection && SelectedAccountDetails != null)
                {
                    // This can yield null when the same month no longer has a header in the kept
                    // currency. Null clears the selection without reloading.
                    SelectedAccountDetails = _accountDetails.OrderByDescending(y => y.FromDate).Where(x => x.FromDate == _selectedTransactionMonth && x.AccountCurrency == AccountCurrency).FirstOrDefault();
                }
                else if (!string.IsNullOrWhiteSpace(_currency) && _accountDetails.Any(x => x.AccountCurrency == _currency))
                {
                    // The descending sort cannot reorder these matches, because the filter fixes
                    // FromDate and OrderByDescending is stable. The first matching header in the
                    // parameter's list order therefore wins.
                    SelectedAccountDetails = _accountDetails.OrderByDescending(y => y.FromDate).Where(x => x.FromDate == _selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.NotApplicable || x.AccountStatus == OBAccountStatus.Open) && x.AccountCurrency == _currency).FirstOrDefault();
                }
                else if (_accountDetails.Any(x => x.FromDate == _selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.NotApplicable || x.AccountStatus == OBAccountStatus.Open)))
                {
                    SelectedAccountDetails = _accountDetails.OrderByDescending(y => y.FromDate).Where(x => x.FromDate == _selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.NotApplicable || x.AccountStatus == OBAccountStatus.Open)).FirstOrDefault();
                }
                else
                {
                    // Fallback that also accepts closed headers of the month. If the month has no
                    // header at all, the result is null.
                    SelectedAccountDetails = _accountDetails.OrderByDescending(y => y.FromDate).Where(x => x.FromDate == _selectedTransactionMonth).FirstOrDefault();
                }
            }
            else
            {
                // With no ship-money headers at all, both collections are emptied and the
                // selection is cleared, which also refreshes the commands.
                ResetTransactionDetails();
                if (SelectedAccountDetails != null)
                {
                    SelectedAccountDetails = null;
                }
            }
        }

        /// <summary>
        /// Messenger handler that ignores its payload.
        /// </summary>
        private void ResetTransaction(bool result)
        {
            ResetTransactionDetails();
        }
        /// <summary>
        /// Messenger handler that ignores its payload and reruns FetchData.
        /// </summary>
        private void RefreshPage(bool result)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            FetchData();
        }

        private void RefreshListing(bool result)
        {
            // Loads only when a vessel is known, parameters exist and setup is marked done.
            // Otherwise the current lists stay as they are.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                // A fresh cancellation token is taken for each load. GetTransactions swallows
                // OperationCanceledException, so a canceled load ends with no data and replaces
                // nothing.
                base.ReleaseCurrentCancelationToken();
                var token = base.GetCurrentCancellationToken();
                var task = GetTransactions(token);
            }
        }

        private void GetShipmoneyAccountDetails()
        {
            // Designer sample rows. The sub-detail records an input amount in one currency with an
            // exchange rate, next to a debit in the account currency.
            var shipmoneyAccountOpeningBalance = 280;

            OBCrewAccountTransactionDetailViewModel shipmoneyOpeningBalance = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Opening Balance",
                DebitAmount = 150
            };
            OBCrewAccountTransactionDetailViewModel purchase = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Purchases",
                CreditAmount = 300
            };
            OBCrewAccountTransactionDetailViewModel others = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Others",
                CreditAmount = 0
            };
            OBCrewAccountTransactionDetailViewModel cashReturnedFromShip = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned from Ship's Cashbox",
                HasSubDetails = true,
                SubDetails = new List<OBCrewTransactionExtraDetailsViewModel>
                {
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Sea",
                        InputAmount = shipmoneyAccountOpeningBalance,
                        InputCurrency= "AED",
                        AccountCurrency="USD",
                        ExRateInputToAmount = 0.27m,
                        DebitAmount = 76
                    }
                }
            };
            OBCrewAccountTransactionDetailViewModel cashReturnedToSpecifiedParty = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned to (specify party)",

            };
            List<OBCrewAccountTransactionDetailViewModel> shipmoneyDetailsForGrid = new List<OBCrewAccountTransactionDetailViewModel>();
            shipmoneyDetailsForGrid.Add(shipmoneyOpeningBalance);
            shipmoneyDetailsForGrid.Add(cashReturnedFromShip);
            shipmoneyDetailsForGrid.Add(cashReturnedToSpecifiedParty);
            shipmoneyDetailsForGrid.Add(purchase);
            shipmoneyDetailsForGrid.Add(others);
            shipmoneyDetailsForGrid.AddRange(shipmoneyDetailsForGrid);
            // The footer is computed from the ShipmoneyAccountDetails property, not from the local
            // list above.
            GetSummaryFooterDetails();

        }

        private void GetSummaryFooterDetails()
        {
            // Each row contributes its own amount plus the sum of its sub-details, and null
            // amounts count as zero. For example, a row with debit 150 and a sub-detail debit 76,
            // plus a row with credit 300, give receipts 226, payments 300 and a balance of -74. A
            // null or empty collection sets all three totals to zero.
            if (ShipmoneyAccountDetails != null && ShipmoneyAccountDetails.Any())
            {
                TotalReceipts = ShipmoneyAccountDetails.Sum(x => x.DebitAmount.GetValueOrDefault() + (x.SubDetails != null ? x.SubDetails.Sum(y => y.DebitAmount).GetValueOrDefault() : 0.0m));
                TotalPayments = ShipmoneyAccountDetails.Sum(x => x.CreditAmount.GetValueOrDefault() + (x.SubDetails != null ? x.SubDetails.Sum(y => y.CreditAmount).GetValueOrDefault() : 0.0m));
                BalanceCarryForward = TotalReceipts - TotalPayments;
            }
            else
            {
                TotalReceipts = 0.0m;
                TotalPayments = 0.0m;
                BalanceCarryForward = 0.0m;
            }
        }

        private void FetchData()
        {
            // When a load is possible, this only restores the "all" view on the existing list, and
            // RefreshListing does the actual loading. Otherwise empty collections are installed so
            // the grids have something to bind to.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                if (TransactionDetails != null)
                {
                    TransactionDetails.IsAll = true;
                }
            }
            else
            {
                ShipmoneyAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext);
                // The summary grid's selection drives filtering. Each new collection needs this
                // handler attached again.
                ShipmoneyAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext);

                // A fresh transaction list needs the VCA flag and the accounting company, just as
                // loaded lists get them in GetTransactions.
                TransactionDetails.SetIsNavigatedFromVCAOVerview(_isNavigatedFromVCAOverview);
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.AccountingCompanyId))
                {
                    TransactionDetails.SetAccountingCompanyId(_parameter.AccountingCompanyId);
                }
            }
            // The vessel and collections may have changed, so command states are re-evaluated.
            RaiseCommandChanges();
        }
        private async Task GetTransactions(System.Threading.CancellationToken token)
        {
            // A selected header with a currency is required. Otherwise the else branch clears both
            // collections.
            if (_selectedAccountDetails != null && !string.IsNullOrWhiteSpace(_selectedAccountDetails.AccountCurrency) && _selectedTransactionMonth != null)
            {
                AccountTransactionDetail data = null;
                var request = new VesselAccountTransactionRequest
                {
                    AccountType = _selectedAccountDetails.AccountType,
                    CurrencyId = SelectedAccountDetails.AccountCurrency,
                    TransactionDate = _selectedTransactionMonth,
                    VesselId = _vesselId
                };
                // The busy indicator is removed in finally, so a canceled call still clears it.
                // Cancellation leaves data null, so the current lists stay in place.
                this.AddIsBusy();
                try
                {
                    // The service is queried by the header's OahId only. The same id later goes to
                    // DetailsView.
                    data = await VMService.DataService.VesselOnboardCrewService.GetAccountTransactionDetail(_selectedAccountDetails.OahId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (data != null)
                {
                    // Old collections are cleaned and replaced before new rows arrive. Because the
                    // summary collection is now null, the footer drops to zero until the summary
                    // branch below refills it.
                    ResetTransactionDetails();
                    GetSummaryFooterDetails();
                    if (data.ListDetails != null && data.ListDetails.Any())
                    {
                        // Moves the first opening-balance receipt to index 0 so it heads the list,
                        // and other rows keep the service's order. If there are several such rows,
                        // only the first one moves.
                        if (data.ListDetails.Any(x => x.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.ReceiptOpeningBalance)))
                        {
                            var item = data.ListDetails.FirstOrDefault(x => x.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.ReceiptOpeningBalance));
                            data.ListDetails.Remove(item);
                            data.ListDetails.Insert(0, item);
                        }
                        // Each load builds a new list bound to the month and header instead of
                        // updating the old one. The IsAllChecked handler below must therefore be
                        // attached every time.
                        TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, _selectedTransactionMonth, _selectedAccountDetails);
                        TransactionDetails.AddRange(data.ListDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext, _vesselId, OBAccountType.ShipMoney)).ToList());

                        // The footer is computed for the summary row picked before the reload, or
                        // for all rows when none was picked.
                        TransactionDetails.GetAccountFooterDetails(_transactionTypeId);
                        TransactionDetails.SetIsNavigatedFromVCAOVerview(_isNavigatedFromVCAOverview);

                        TransactionDetails.IsAllChecked += SelectedItemUnChecked;
                        // "All" is set after the handler is attached, so the new list starts
                        // unfiltered.
                        TransactionDetails.IsAll = true;
                        if (_canExportToExcel != null)
                        {
                            _canExportToExcel(true);
                        }

                        if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.AccountingCompanyId))
                        {
                            TransactionDetails.SetAccountingCompanyId(_parameter.AccountingCompanyId);
                        }
                    }
                    // Summary rows are filled only when the service returns some. An empty
                    // summary leaves the grid empty and the totals at zero.
                    if (data.SummaryDetails != null && data.SummaryDetails.Any())
                    {
                        // The summary grid is rebuilt from the service rows, with the selection
                        // handler attached again. The footer totals are then recomputed from these
                        // rows.
                        ShipmoneyAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext, data.SummaryDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)).ToList());
                        ShipmoneyAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                        GetSummaryFooterDetails();
                        if (_canExportToExcel != null)
                        {
                            _canExportToExcel(true);
                        }
                    }
                }

                // This runs whenever a header is selected, even after a canceled or empty load, so
                // the attachments panel follows the header's OahId.
                if (DetailsView != null && SelectedAccountDetails != null && !string.IsNullOrWhiteSpace(SelectedAccountDetails.OahId))
                {
                    DetailsView.SetOahValues(SelectedAccountDetails?.OahId);
                }
            }
            else
            {
                // Without a selected header or currency, both lists are emptied and
                // TransactionDetails is left as an empty collection.
                ResetTransactionDetails();
            }
        }

        private void SelectedItemUnChecked()
        {
            // Called when the transaction list returns to "all". Clearing the summary selection
            // means no row still looks like the active filter.
            if (ShipmoneyAccountDetails != null)
            {
                ShipmoneyAccountDetails.SelectedItem = null;
            }
        }

        private void ResetTransactionDetails()
        {
            // Both collections are cleaned and dropped. A new empty TransactionDetails keeps
            // bindings non-null, while ShipmoneyAccountDetails stays null until a load fills it.
            if (TransactionDetails != null)
            {
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }
            if (ShipmoneyAccountDetails != null)
            {
                ShipmoneyAccountDetails.Cleanup();
                ShipmoneyAccountDetails = null;
            }
            TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext);
        }

        private void GetDocuments()
        {
            // Designer-only sample documents. They are built with the design navigation context,
            // not this tab's context.
            Items = new DocumentDetailCollectionViewModel(NavigationContext);
            Items.Add(new DocumentDetailViewModel(new DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 09, 04),
                Title = "Statement - Sept 2018",
                Description = "General Documentation"

            }, DefaultNavigationContext.DesignContext()));

            Items.Add(new DocumentDetailViewModel(new DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 09, 05),
                Title = "Purchase - Longview",
                Description = "Payments"

            }, DefaultNavigationContext.DesignContext()));

            Items.Add(new DocumentDetailViewModel(new DocumentDetail()
            {
                CreatedOn = new DateTime(2018, 09, 06),
                Title = "Allowance - Sept 2018",
                Description = "Receipts"

            }, DefaultNavigationContext.DesignContext()));
        }

        /// <summary>
        /// Navigates to attachments.
        /// </summary>
        /// <param name="obaId">The oba identifier.</param>
        private void NavigateToAttachments(string obaId)
        {
            // The attachment id comes from the command parameter, and the vessel comes from the
            // last Refresh.
            VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, obaId, null);

        }

        private MenuItemGroup CreateCurrencyList()
        {
            // Returns null when the selected month has no header. ShipmoneyAccountGroup then stays
            // null, and _currencyList keeps its previous value.
            MenuItemGroup shipmoneyAccountGroup = null;
            if (_accountDetails != null && _accountDetails.Any(x => x.FromDate == _selectedTransactionMonth))
            {
                var items = new List<AccountStatusDetailViewModel>(_accountDetails.Where(x => x.FromDate == _selectedTransactionMonth && x.AccountType == OBAccountType.ShipMoney).ToList().Select(detail => new AccountStatusDetailViewModel(detail, NavigationContext, false)));
                // Headers with a null Entity are left out of the lookup list but still get a
                // toggle below.
                _currencyList = items != null && items.Any() ? items.Where(item => item.Entity != null).Select(x => new Lookup() { Identifier = x.OahId, Description = x.AccountCurrency }).ToList() : null;
                shipmoneyAccountGroup = new MenuItemGroup("");

                foreach (AccountStatusDetailViewModel item in items)
                {
                    // Toggle handler. Checking a header whose status is not NotApplicable and that
                    // is not flagged open shows an alert and unchecks it again. Any other check
                    // unchecks the other toggles, notifies the owner and selects the header, which
                    // reloads transactions when a vessel is known.
                    MenuItemToggleButton currencyToggle = new MenuItemToggleButton(item.AccountCurrency, null, (x, isChecked) =>
                    {
                        if (_onCurrencySelectionChanged != null)
                        {
                            if (isChecked)
                            {
                                if (item.AccountStatusId != EnumsHelper.GetKeyValue(OBAccountStatus.NotApplicable) && (!item.IsAccountOpen.HasValue || !item.IsAccountOpen.Value))
                                {
                                    VMService.DialogService.Alert("Account Opening balance was not set for this currency.");
                                    x.UnCheck();
                                }
                                else
                                {
                                    // This block needs at least one other toggle. With a single
                                    // currency, checking it neither notifies the owner nor changes
                                    // the selection, so the header chosen by
                                    // SetSelectedAccountDetails stays in place.
                                    if (shipmoneyAccountGroup != null && shipmoneyAccountGroup.Items != null && shipmoneyAccountGroup.Items.Any(y => y != x))
                                    {
                                        shipmoneyAccountGroup.Items.Where(y => y != x).ToList().ForEach(z => z.UnCheck());
                                        RaisePropertyChanged(() => SelectedAccountDetails);
                                        if (_onCurrencySelectionChanged != null)
                                        {
                                            _onCurrencySelectionChanged(true, item);
                                            if (_vesselId != null)
                                            {
                                                // Assigning the header triggers the setter, which
                                                // updates AccountCurrency and starts RefreshListing.
                                                SelectedAccountDetails = item.Entity;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Unchecking passes through UnCheck on the same toggle, and the
                                // selected header stays as it was.
                                x.UnCheck();
                            }
                        }
                    })
                    {
                        DisplaySize = DisplaySize.Large
                    };
                    shipmoneyAccountGroup.Items.Add(currencyToggle);
                }

                if (shipmoneyAccountGroup.Items.Any())
                {
                    // A preset currency wins and is consumed, so a later Refresh falls back to the
                    // other rules.
                    if (_currency != null && shipmoneyAccountGroup.Items.Any(x => x.Label == _currency))
                    {
                        shipmoneyAccountGroup.Items.FirstOrDefault(x => x.Label == _currency).Check();
                        _currency = null;

                    }
                    else
                    {
                        // For the same month, the toggle matching the kept AccountCurrency is
                        // checked, or none if that currency is gone. Otherwise the first toggle is
                        // checked.
                        if (_preserveCurrencySelection)
                        {
                            shipmoneyAccountGroup.Items.FirstOrDefault(x => x.Label == AccountCurrency)?.Check();
                        }
                        else
                        {
                            shipmoneyAccountGroup.Items.FirstOrDefault().Check();
                        }
                        if (_onCurrencySelectionChanged != null)
                        {

                            // Reports the header chosen earlier by SetSelectedAccountDetails in
                            // Refresh, which is not necessarily the toggle just checked.
                            _onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(_selectedAccountDetails, NavigationContext, false));
                        }
                    }
                }
            }
            return shipmoneyAccountGroup;
        }

        /// <summary>
        /// Determines whether this instance [can edit transaction].
        /// </summary>
        /// <returns></returns>
        private bool CanEditTransaction()
        {
            // Editing needs a selected transaction row in the current list.
            return TransactionDetails != null && TransactionDetails.SelectedItem != null;
        }

        /// <summary>
        /// Edits the transaction.
        /// </summary>
        private void EditTransaction()
        {

            // A row with any debit value, zero included, opens as a receipt. A row with a null
            // debit opens as a payment. Both pass the row's id and date along with the month as
            // StartDate.
            if (TransactionDetails.SelectedItem.DebitAmount.HasValue)
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(
                    NavigationContext, _vesselId, OBAccountType.ShipMoney,
                    TransactionDetails.SelectedItem.ID, TransactionDetails.SelectedItem.TransactionDate, _selectedAccountDetails != null ? new CrewOnboardParameters
                    {
                        AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                        OahId = _selectedAccountDetails.OahId,
                        StartDate = _selectedTransactionMonth,
                    } : null);
            }
            else
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(
                    NavigationContext, _vesselId, OBAccountType.ShipMoney,
                    TransactionDetails.SelectedItem.ID, TransactionDetails.SelectedItem.TransactionDate, _selectedAccountDetails != null ? new CrewOnboardParameters
                    {
                        AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                        OahId = _selectedAccountDetails.OahId,
                        StartDate = _selectedTransactionMonth,
                    } : null);
            }
        }

        private void ShipmoneyAccountTabViewModel_SelectedChanged(object sender, EventArgs e)
        {
            // Only reports when a header is selected and the tab has become selected, not when it
            // loses selection.
            if (_onCurrencySelectionChanged != null && _selectedAccountDetails != null && IsSelected)
            {
                _onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(_selectedAccountDetails, NavigationContext, false));
            }
        }
        #endregion
        #region Cleanup
        /// <summary>
        /// Cleans this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters the same tokens and handlers that the constructor registered, so the
            // messenger stops calling into this instance.
            Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshPage);
            Messenger.Default.Unregister<bool>(this, "ResetTransactions", ResetTransaction);

            if (TransactionDetails != null)
            {
                // Handlers are detached before each collection is cleaned, so these collections no
                // longer reference this instance.
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }
            if (ShipmoneyAccountDetails != null)
            {
                ShipmoneyAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                ShipmoneyAccountDetails.Cleanup();
                ShipmoneyAccountDetails = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }

            if (ShipmoneyAccountGroup != null)
            {
                ShipmoneyAccountGroup.Cleanup();
                ShipmoneyAccountGroup = null;
            }

            if (_accountDetails != null)
            {
                _accountDetails.Clear();
                _accountDetails = null;
            }

            if (_selectedAccountDetails != null)
            {
                _selectedAccountDetails = null;
            }

            if (_items != null)
            {
                _items.Clear();
                _items = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_onCurrencySelectionChanged != null)
            {
                _onCurrencySelectionChanged = null;
            }

            if (_onCurrencySelectionChanged != null)
            {
                _onCurrencySelectionChanged = null;
            }

            if (_canExportToExcel != null)
            {
                _canExportToExcel = null;
            }

            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }

            if (_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }

            // Cached commands are dropped. Reading a command property afterwards would create a
            // new one.
            _navigateAttachmentsCommand = null;
            _editTransactionCommand = null;
            _paymentsCommand = null;
            _receiptsCommand = null;
            _navigateLogsCommand = null;
            // The base cleanup runs last, after this instance's own resources are released.
            base.Cleanup();
        }

        #endregion
    }
}
