/*
 * Drives a tab that shows one vessel's communications account for a chosen month, in one or more
 * currencies. Refresh takes a CrewOnboardParameters, keeps only the communications accounts, picks
 * the selected account and rebuilds a currency toggle menu from that month's accounts. Assigning a
 * different SelectedAccountDetails starts an asynchronous load through RefreshListing and
 * GetTransactions, which replaces the transaction list, the per-type summary list and the footer
 * totals. Messenger tokens let other views trigger a reload, a page refresh or a reset, and
 * Cleanup unregisters them. The command predicates depend on the vessel id, the account status and
 * the month, so RaiseCommandChanges runs after each selection or fetch.
 */
namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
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
    using static EvraTo.Framework.Common.Services.Default.NavigationContext;

    /// <summary>
    /// Holds the month, vessel, payroll flags and account rows copied from the last Refresh
    /// parameter, and shares them across every navigation command and fetch below.
    /// </summary>
    public class CommunicationsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Supplied by the creator and invoked with true and the chosen account whenever a currency
        /// becomes current, from the toggle handler, from the initial pick in CreateCurrencyList,
        /// or when the tab is selected; Cleanup nulls it.
        /// </summary>
        private Action<bool, AccountStatusDetailViewModel> _onCurrencySelectionChanged;

        /// <summary>
        /// Invoked with true by GetTransactions only after a fetch returns a non-empty list or
        /// summary, enabling export in the owning view.
        /// </summary>
        private Action<bool> _canExportToExcel;

        /// <summary>
        /// This flag and the submitted flag below are copied from the parameter, forwarded into
        /// each new TransactionDetails and payments parameter, and block NavigateToSalesToCrew.
        /// </summary>
        private bool _isPayrollClosed;
        private bool _isEarningDeductionSubmitted;
        private string _payId;
        private string _ophId;
        /// <summary>
        /// Lookups built in CreateCurrencyList from the selected month's accounts, with Identifier
        /// set to the OahId and Description set to the currency; DetailsView receives a clone of
        /// it.
        /// </summary>
        private List<Lookup> _currencyList;
        /// <summary>
        /// Currency of the first earnings and deductions account in the parameter, or null if there
        /// is none; it is passed as VesselCurrency to the sales-to-crew view.
        /// </summary>
        private string _earningDeductionCurrency;
        /// <summary>
        /// Transaction type of the last summary row picked; it is reused for the footer of each
        /// reloaded transaction list.
        /// </summary>
        private string _transactionTypeId;
        private string _vesselId;
        /// <summary>
        /// Communications accounts for every month and currency in the parameter; selection code
        /// narrows them by FromDate equal to _selectedTransactionMonth, so that value must match
        /// exactly, time part included.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;
        private DateTime _selectedTransactionMonth;
        private CrewOnboardParameters _parameter;
        /// <summary>
        /// Preferred currency; when set and found, it wins in SetSelectedAccountDetails, and
        /// CreateCurrencyList checks its toggle once and then clears it to null.
        /// </summary>
        private string _currency;
        /// <summary>
        /// True when Refresh receives the same month as before, so the current currency is kept
        /// instead of falling back to the first account.
        /// </summary>
        private bool _preserveCurrencySelection;
        /// <summary>
        /// When true, the receipts and sales commands are disabled, TransactionDetails is told, and
        /// DetailsView receives no vessel id.
        /// </summary>
        private bool _isNavigatedFromVCAOverview;
        private string _accountingCompanyId;
        /// <summary>
        /// Set only by GetTransactionType, which runs asynchronously; until it completes this stays
        /// false, so NavigateToSalesToCrew shows the mapping alert.
        /// </summary>
        private bool _isSlopchestSoldToCrewMappedToPayrollClient;
        private string _releaseVersion;
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        private AccountStatusDetail _selectedAccountDetails;
        private AccountTransactionCollectionViewModel _transactionDetails;
        private SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> _communicationsAccountDetails;
        private DocumentDetailCollectionViewModel _items;
        private decimal? _totalReceipts;
        private decimal? _totalPayments;
        private decimal? _balanceCarryForward;
        private string _accountCurrency;
        private MenuItemGroup _communicationsAccountGroup;
        private CrewOBAttachmentsViewModel _detailsView;
        private RelayCommand _editTransactionCommand;
        private RelayCommand<string> _navigateAttachmentsCommand;
        private RelayCommand _receiptsCommand;
        private RelayCommand _navigateLogsCommand;
        private RelayCommand _navigateSalesCommand;
        private RelayCommand _navigateSalesDialogCommand;
        private RelayCommand _salesToOthersPaymentsNavigationCommand;
        private RelayCommand _adjustmentCreditNavigationCommand;

        #region Public Properties

        public string ReleaseVersion
        {
            get { return this._releaseVersion; }
            set { this.Set(() => this.ReleaseVersion, ref this._releaseVersion, value); }
        }

        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return this._vesselSummaryDetails; }
            set { this.Set(() => this.VesselSummaryDetails, ref this._vesselSummaryDetails, value); }
        }

        public AccountStatusDetail SelectedAccountDetails
        {
            get { return this._selectedAccountDetails; }
            set
            {
                // Set returns true only when the value changes, so reassigning the current account
                // neither reloads nor re-raises the commands.
                if (this.Set(() => this.SelectedAccountDetails, ref this._selectedAccountDetails, value))
                {
                    // A null selection leaves AccountCurrency unchanged and starts no fetch; the
                    // commands are still re-evaluated below.
                    if (this._selectedAccountDetails is not null)
                    {
                        this.AccountCurrency = this._selectedAccountDetails.AccountCurrency;
                        // Starts the asynchronous transaction load; RefreshListing does nothing
                        // unless a vessel id and a completed setup are present.
                        this.RefreshListing(true);
                    }

                    this.RaiseCommandChanges();
                }
            }
        }

        public AccountTransactionCollectionViewModel TransactionDetails
        {
            get { return this._transactionDetails; }
            set { this.Set(() => this.TransactionDetails, ref this._transactionDetails, value); }
        }

        public SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> CommunicationsAccountDetails
        {
            get { return this._communicationsAccountDetails; }
            set { this.Set(() => this.CommunicationsAccountDetails, ref this._communicationsAccountDetails, value); }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get { return this._items; }
            set { this.Set(() => this.Items, ref this._items, value); }
        }

        public decimal? TotalReceipts
        {
            get { return this._totalReceipts; }
            set { this.Set(() => this.TotalReceipts, ref this._totalReceipts, value); }
        }

        public decimal? TotalPayments
        {
            get { return this._totalPayments; }
            set { this.Set(() => this.TotalPayments, ref this._totalPayments, value); }
        }

        public decimal? BalanceCarryForward
        {
            get { return this._balanceCarryForward; }
            set { this.Set(() => this.BalanceCarryForward, ref this._balanceCarryForward, value); }
        }

        /// <summary>
        /// Label for the previous month, built from the culture's short month name and that month's
        /// year; for a January selection, AddMonths(-1) rolls back to December of the prior year,
        /// so both parts follow the earlier month.
        /// </summary>
        public string OpeningBalMonth
        {
            get => (((this._selectedTransactionMonth.AddMonths(-1).ToString("MMM")) + " ") + (this._selectedTransactionMonth.AddMonths(-1).Year.ToString()));
        }

        public string AccountCurrency
        {
            get
            {
                return this._accountCurrency;
            }

            set
            {
                this.Set(() => this.AccountCurrency, ref this._accountCurrency, value);
            }
        }

        public MenuItemGroup CommunicationsAccountGroup
        {
            get
            {
                return this._communicationsAccountGroup;
            }

            set
            {
                this.Set(() => this.CommunicationsAccountGroup, ref this._communicationsAccountGroup, value);
            }
        }

        public CrewOBAttachmentsViewModel DetailsView
        {
            get
            {
                return this._detailsView;
            }

            set
            {
                this.Set(() => this.DetailsView, ref this._detailsView, value);
            }
        }

        #endregion

        #region Commands

        public RelayCommand EditTransactionCommand
        {
            get
            {
                // Each command is created on first read and then cached in its field; Cleanup
                // nulls the fields so later reads build new ones.
                return this._editTransactionCommand ??= new RelayCommand(this.EditTransaction, this.CanEditTransaction);
            }
        }

        public RelayCommand<string> NavigateAttachmentsCommand
        {
            get
            {
                // Has no can-execute predicate, so it is always enabled; the command parameter is
                // passed through as the attachment id.
                return this._navigateAttachmentsCommand ??= new RelayCommand<string>(this.NavigateToAttachments);
            }
        }

        public RelayCommand ReceiptsCommand
        {
            get
            {
                return this._receiptsCommand ??= new RelayCommand(this.NavigateReceipts, this.CanNavigateReceipts);
            }
        }

        public RelayCommand NavigateLogsCommand
        {
            get
            {
                return this._navigateLogsCommand ??= new RelayCommand(this.NavigateToLogsDialogView, this.CanNavigateToLogsDialogView);
            }
        }

        public RelayCommand NavigateSalesCommand
        {
            get
            {
                return this._navigateSalesCommand ??= new RelayCommand(this.NavigateToSales, this.CanNavigateSales);
            }
        }

        public RelayCommand NavigateSalesDialogCommand
        {
            get
            {
                return this._navigateSalesDialogCommand ??= new RelayCommand(this.NavigateToSalesToCrew, this.CanNavigateToSalesToCrew);
            }
        }

        public RelayCommand SalesToOthersPaymentsNavigationCommand
        {
            get
            {
                return this._salesToOthersPaymentsNavigationCommand ??= new RelayCommand(this.NavigateToSalesToOthersPayments, this.CanNavigateToSalesToOthersPayments);
            }
        }

        public RelayCommand AdjustmentCreditNavigationCommand
        {
            get
            {
                return this._adjustmentCreditNavigationCommand ??= new RelayCommand(this.AdjustmentCreditNavigation, this.CanAdjustmentCreditNavigation);
            }
        }
        #endregion

        /// <summary>
        /// Runtime constructor: wires the message handlers and the tab-selection event, keeps both
        /// callbacks and creates a hidden attachments view tied to the communications account type.
        /// </summary>
        public CommunicationsTabViewModel(INavigationContext context, Action<bool, AccountStatusDetailViewModel> onCurrencySelectionChanged, Action<bool> canExportToExcel)
            : base(context, "COMMUNICATIONS ACCOUNT", true, false)
        {
            // Each registration pairs this instance with a token string; Cleanup must unregister
            // the same token and handler or the messenger keeps routing messages here.
            Messenger.Default.Register<bool>(this, "RefreshTransactions", this.RefreshListing);
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", this.RefreshPage);
            Messenger.Default.Register<bool>(this, "ResetTransactions", this.ResetTransaction);
            this._onCurrencySelectionChanged = onCurrencySelectionChanged;
            // When the tab's selection state changes, the handler re-announces the current
            // currency to the owner if the tab is now selected.
            this.SelectedChanged += CommunicationsAccountTabViewModel_SelectedChanged;
            this._canExportToExcel = canExportToExcel;
            this.DetailsView = new CrewOBAttachmentsViewModel(this.NavigationContext, OBAccountType.CommunicationsAccount)
            {
                IsVisible = false
            };
        }

        /// <summary>
        /// Parameterless constructor used by designers; it builds on DesignContext and fills data
        /// only when IsInDesignMode is true.
        /// </summary>
        public CommunicationsTabViewModel() :
            base(DesignContext(), "COMMUNICATIONS ACCOUNT", false, true)
        {
            if (this.IsInDesignMode)
            {
                this.TransactionDetails.GetTransactionDesignTimeData();
                this.TransactionDetails.IsAll = true;
                this.CommunicationsAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>();
                this.GetCommunicationsAccountDetails();
                this.GetDocuments();
            }
        }

        /// <summary>
        /// Order matters: fields are copied first, the account is selected next (which may start a
        /// fetch through the setter), then the lists are reset or reused, and the currency menu is
        /// built last because its initial check reads the selection made above.
        /// </summary>
        public override void Refresh(object parameter)
        {
            // A parameter of another type leaves _parameter null, and the null check below then
            // skips the field reads.
            this._parameter = parameter as CrewOnboardParameters;
            if (this._parameter is not null)
            {
                // Compared before the month field is overwritten: true only when the new
                // SelectedDate equals the previous one, so the first Refresh is false unless
                // SelectedDate is the default DateTime.
                this._preserveCurrencySelection = this._selectedTransactionMonth == this._parameter.SelectedDate;
                this._selectedTransactionMonth = this._parameter.SelectedDate;
                this._vesselId = this._parameter.VesselId;
                this._isNavigatedFromVCAOverview = this._parameter.IsNavigatedFromVCAOverview;
                this._accountingCompanyId = this._parameter.AccountingCompanyId;
                this._isPayrollClosed = this._parameter.IsPayrollClosed;
                this._isEarningDeductionSubmitted = this._parameter.IsEarningDeductionSubmitted;
                this._payId = this._parameter.PayId;
                this._ophId = this._parameter.OnboardPeriodHeaderId;

                // When the parameter has no account list, _accountDetails and the earnings
                // currency keep their values from the previous Refresh.
                if (this._parameter.AccountDetails is not null)
                {
                    // Only communications account rows are kept; rows of every other account type
                    // are dropped here.
                    this._accountDetails = this._parameter.AccountDetails.Where(x => object.Equals(x.AccountType, OBAccountType.CommunicationsAccount)).ToList();
                    this._earningDeductionCurrency = this._parameter.AccountDetails.Where(x => x.AccountType == OBAccountType.EarningsDeductionsAccount).Select(x => x.AccountCurrency).FirstOrDefault();
                }

                // Must run before CreateCurrencyList, which checks the toggle matching
                // AccountCurrency and announces _selectedAccountDetails.
                this.SetSelectedAccountDetails();

                // Only a null vessel id skips these calls; an empty id still reaches FetchData,
                // whose whitespace check then builds empty collections.
                if (this._vesselId is not null)
                {
                    this.FetchData();
                    this.GetTransactionType();
                }

                // The old menu group is cleaned up and cleared before its replacement is built, so
                // its toggles are not left alongside the new ones.
                if (this.CommunicationsAccountGroup is not null)
                {
                    this.CommunicationsAccountGroup.Cleanup();
                    this.CommunicationsAccountGroup = null;
                }

                this.CommunicationsAccountGroup = this.CreateCurrencyList();

                // True only for a non-blank vessel whose selected account has opening-balance
                // status; it decides whether DetailsView gets the vessel id.
                var isNew = (!string.IsNullOrWhiteSpace(this._vesselId) && this.SelectedAccountDetails is { AccountStatus: OBAccountStatus.AccountOpeningBalance });
                if (this.DetailsView is not null)
                {
                    // DetailsView gets a clone of the currency lookups (null when there are none),
                    // the vessel id only for an opening-balance account not reached from the VCA
                    // overview, and the onboard period header id.
                    this.DetailsView.InitializeDetailsView(this._currencyList is not null && this._currencyList.Any() ? this._currencyList.GetClone() : null, isNew && !this._isNavigatedFromVCAOverview && this._parameter is not null ? this._parameter.VesselId : null, this._ophId);
                }
            }

            // Runs for every parameter, including one of the wrong type, which skips all of the
            // block above.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Opens the audit log dialog for the selected account; when run through the command,
        /// CanNavigateToLogsDialogView has already required a selected account, which the Title
        /// line reads without a null check.
        /// </summary>
        private void NavigateToLogsDialogView()
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedAccountDetails", this.SelectedAccountDetails?.OahId },
                { "VesselId", this._vesselId },
                { "Title", string.Format("Communications Account Logs ({0})", this.SelectedAccountDetails.AccountCurrency) },
            };
            this.VMService.ModuleNavigationService.OnboardCrewing.NavigateAuditLogDetailsDialogView(this.NavigationContext, parameters);
        }

        private bool CanNavigateToLogsDialogView()
        {
            return !string.IsNullOrWhiteSpace(this._vesselId) && this.SelectedAccountDetails is not null;
        }

        private bool CanNavigateReceipts()
        {
            // Requires a vessel, an opening-balance account, a month earlier than today and no VCA
            // overview origin; a month value equal to today's date fails the strict less-than
            // check.
            return !string.IsNullOrWhiteSpace(this._vesselId) && this.SelectedAccountDetails is { AccountStatus: OBAccountStatus.AccountOpeningBalance } && this._selectedTransactionMonth < DateTime.Today && !this._isNavigatedFromVCAOverview;
        }

        private void NavigateReceipts()
        {
            // Whether the account is open is checked only at execution, so the button can be
            // enabled and still end in the warning below.
            if (this.SelectedAccountDetails is {IsAccountOpen: true })
            {
                // Opens the receipts view for a new entry: no transaction id is passed, unlike
                // EditTransaction, and the accounting company comes from the copied field.
                this.VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(this.NavigationContext, this._vesselId, OBAccountType.CommunicationsAccount, null, this._selectedTransactionMonth, new CrewOnboardParameters { AccountCurrencyId = this._selectedAccountDetails?.AccountCurrency, OahId = this._selectedAccountDetails?.OahId, AccountingCompanyId = this._accountingCompanyId });
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }

        /// <summary>
        /// Re-evaluates every command's can-execute state; each property getter creates its command
        /// on first read, so none of these checks skip a command.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this.EditTransactionCommand is not null)
            {
                this.EditTransactionCommand.RaiseCanExecuteChanged();
            }

            if (this.NavigateAttachmentsCommand is not null)
            {
                this.NavigateAttachmentsCommand.RaiseCanExecuteChanged();
            }

            if (this.ReceiptsCommand is not null)
            {
                this.ReceiptsCommand.RaiseCanExecuteChanged();
            }

            if (this.NavigateLogsCommand is not null)
            {
                this.NavigateLogsCommand.RaiseCanExecuteChanged();
            }

            if (this.NavigateSalesCommand is not null)
            {
                this.NavigateSalesCommand.RaiseCanExecuteChanged();
            }

            if (this.NavigateSalesDialogCommand is not null)
            {
                this.NavigateSalesDialogCommand.RaiseCanExecuteChanged();
            }

            if (this.SalesToOthersPaymentsNavigationCommand is not null)
            {
                this.SalesToOthersPaymentsNavigationCommand.RaiseCanExecuteChanged();
            }

            if (this.AdjustmentCreditNavigationCommand is not null)
            {
                this.AdjustmentCreditNavigationCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Handler for the summary list's selected-item event: picking a summary row filters the
        /// transaction list to that row's type and stores the type for the next footer calculation.
        /// </summary>
        public void SelectedItemChanged(OBCrewAccountTransactionDetailViewModel selectedItem)
        {
            // A null selection is ignored, so clearing the summary row does not reset the filter;
            // SelectedItemUnChecked handles the opposite direction.
            if (selectedItem is not null && this.TransactionDetails is not null)
            {
                this._transactionTypeId = selectedItem.TransactionTypeId;
                this.TransactionDetails.IsAll = false;
                this.TransactionDetails.FilterByTransactionType(selectedItem.TransactionTypeId);
            }
        }

        /// <summary>
        /// Picks one account for the selected month by priority: a VCA-overview currency match,
        /// then the preserved currency, then the preferred currency limited to opening or closed
        /// status, then any opening or closed account, then any account of the month.
        /// </summary>
        private void SetSelectedAccountDetails()
        {
            if (this._accountDetails is not null && this._accountDetails.Any())
            {
                // The VCA branch applies only when the preferred currency exists for this exact
                // month; otherwise the later branches decide.
                if (this._isNavigatedFromVCAOverview && !string.IsNullOrWhiteSpace(this._currency) && this._accountDetails.Any(x => x.FromDate == this._selectedTransactionMonth && x.AccountCurrency == this._currency))
                {
                    this.SelectedAccountDetails = this._accountDetails.FirstOrDefault(x => x.FromDate == this._selectedTransactionMonth && x.AccountCurrency == this._currency);
                }
                else if (this._preserveCurrencySelection && this.SelectedAccountDetails is not null)
                {
                    // Keeps the current currency in the new month's rows; if that currency has no
                    // row for this month, the selection becomes null.
                    this.SelectedAccountDetails = this._accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == this._selectedTransactionMonth && x.AccountCurrency == this.AccountCurrency);
                }
                else if (!string.IsNullOrWhiteSpace(this._currency) && this._accountDetails.Any(x => x.AccountCurrency == this._currency))
                {
                    // The preferred currency only has to exist in some month to enter this branch,
                    // so the result can still be null when the selected month lacks an opening or
                    // closed row for it.
                    this.SelectedAccountDetails = this._accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == this._selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.AccountOpeningBalance || x.AccountStatus == OBAccountStatus.AccountClosed) && x.AccountCurrency == this._currency);
                }
                else if (this._accountDetails.OrderByDescending(y => y.FromDate).Any(x => x.FromDate == this._selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.AccountOpeningBalance || x.AccountStatus == OBAccountStatus.AccountClosed)))
                {
                    // All candidates share the same FromDate, so the stable descending sort keeps
                    // list order; for a month with a USD opening row listed before a EUR closed
                    // row, USD is chosen.
                    this.SelectedAccountDetails = this._accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == this._selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.AccountOpeningBalance || x.AccountStatus == OBAccountStatus.AccountClosed));
                }
                else
                {
                    this.SelectedAccountDetails = this._accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == this._selectedTransactionMonth);
                }
            }
            else
            {
                // With no communications accounts the transaction lists are cleared and the
                // selection dropped, which disables the commands through the setter.
                this.ResetTransactionDetails();
                if (this.SelectedAccountDetails is not null)
                {
                    this.SelectedAccountDetails = null;
                }
            }
        }

        /// <summary>
        /// Message handler for the reset token; the bool payload is ignored.
        /// </summary>
        private void ResetTransaction(bool result)
        {
           this.ResetTransactionDetails();
        }

        /// <summary>
        /// Message handler for the account-details token; the bool payload is ignored.
        /// </summary>
        private void RefreshPage(bool result)
        {
            this.RefreshList();
        }

        private void RefreshList()
        {
             // FetchData reloads nothing itself once setup is done; it only shows all rows of the
             // existing list.
             this.FetchData();
        }

        /// <summary>
        /// Message handler for the refresh token and the selection setter's loader; the bool
        /// argument is ignored.
        /// </summary>
        private void RefreshListing(bool result)
        {
           if (!string.IsNullOrWhiteSpace(this._vesselId) && this._parameter is not null && !this._parameter.IsSetupNotDone)
           {
                // The token is released and a new one taken before each fetch, so each new load
                // runs under its own token.
                this.ReleaseCurrentCancelationToken();
                var token = this.GetCurrentCancellationToken();
                // The task is not awaited: the call returns at once while the fetch continues in
                // the background.
                var _ = this.GetTransactions(token);
           }
        }

        /// <summary>
        /// Runs only from the design-mode branch of the parameterless constructor and ends by
        /// recomputing the footer from CommunicationsAccountDetails.
        /// </summary>
        private void GetCommunicationsAccountDetails()
        {
            var amount = 280;
            var openingBalance = new OBCrewAccountTransactionDetailViewModel(this.NavigationContext)
            {
                TransactionDetails = "Opening Balance",
                DebitAmount = 150,
            };

            var purchases = new OBCrewAccountTransactionDetailViewModel(this.NavigationContext)
            {
                TransactionDetails = "Purchases",
                CreditAmount = 300,
            };

            var others = new OBCrewAccountTransactionDetailViewModel(this.NavigationContext)
            {
                TransactionDetails = "Others",
                CreditAmount = 0,
            };

            var receipts = new OBCrewAccountTransactionDetailViewModel(this.NavigationContext)
            {
                TransactionDetails = "Cash Returned from Ship's Cashbox",
                HasSubDetails = true,
                SubDetails = new List<OBCrewTransactionExtraDetailsViewModel>
                {
                    new OBCrewTransactionExtraDetailsViewModel(this.NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Sea",
                        InputAmount = amount,
                        InputCurrency = "AED",
                        AccountCurrency = "USD",
                        ExRateInputToAmount = Convert.ToDecimal(0.27),
                        DebitAmount = 76,
                    },
                },
            };

            var cashReturned = new OBCrewAccountTransactionDetailViewModel(this.NavigationContext)
            {
                TransactionDetails = "Cash Returned to (specify party)",
            };

            var communicationsAccountDetails = new List<OBCrewAccountTransactionDetailViewModel>
            {
                openingBalance,
                receipts,
                cashReturned,
                purchases,
                others,
            };

            communicationsAccountDetails.AddRange(communicationsAccountDetails);

            this.GetSummaryFooterDetails();
        }

        /// <summary>
        /// Totals each summary row plus its sub-rows, with nulls counted as zero; rows of debit
        /// 150, of null debit with one sub-row debit 76, and of credit 300 give receipts 226,
        /// payments 300 and a balance of -74.
        /// </summary>
        private void GetSummaryFooterDetails()
        {
            if (this.CommunicationsAccountDetails is not null && this.CommunicationsAccountDetails.Any())
            {
                this.TotalReceipts = this.CommunicationsAccountDetails.Sum(x => x.DebitAmount.GetValueOrDefault() + (x.SubDetails is not null ? x.SubDetails.Sum(y => y.DebitAmount).GetValueOrDefault() : 0.0M));
                this.TotalPayments = this.CommunicationsAccountDetails.Sum(x => x.CreditAmount.GetValueOrDefault() + (x.SubDetails is not null ? x.SubDetails.Sum(y => y.CreditAmount).GetValueOrDefault() : 0.0M));
                // The balance is receipts minus payments, so more payments than receipts gives a
                // negative carry-forward.
                this.BalanceCarryForward = (this.TotalReceipts - this.TotalPayments);
            }
            else
            {
                // A null or empty summary list shows zeros rather than blanks.
                this.TotalReceipts = 0;
                this.TotalPayments = 0;
                this.BalanceCarryForward = 0;
            }
        }

        /// <summary>
        /// With a vessel and a completed setup this only resets the existing list to show all rows,
        /// since loading is left to RefreshListing; otherwise it installs empty lists and copies
        /// the payroll, overview and company flags into them.
        /// </summary>
        private void FetchData()
        {
            if (!string.IsNullOrWhiteSpace(this._vesselId) && this._parameter is not null && !this._parameter.IsSetupNotDone)
            {
                if (this._transactionDetails is not null)
                {
                    this._transactionDetails.IsAll = true;
                }
            }
            else
            {
                this.CommunicationsAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(this.NavigationContext);
                // A new summary collection must get the selection handler again, or picking a
                // summary row would no longer filter transactions.
                this.CommunicationsAccountDetails.OnSelectedItemChanged += this.SelectedItemChanged;
                this.TransactionDetails = new AccountTransactionCollectionViewModel(this.NavigationContext);
                this.TransactionDetails.SetIsNavigatedFromVCAOVerview(this._isNavigatedFromVCAOverview);
                this.TransactionDetails.SetIsPayrollClosed(this._isPayrollClosed);
                this.TransactionDetails.SetIsEarningDeductionSubmitted(this._isEarningDeductionSubmitted);
                if (this._parameter is not null)
                {
                    if (!string.IsNullOrWhiteSpace(this._parameter.AccountingCompanyId))
                    {
                        this.TransactionDetails.SetAccountingCompanyId(this._parameter.AccountingCompanyId);
                    }
                }
            }

            // Called because TransactionDetails may have been replaced, which changes whether a
            // transaction is selected for editing.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Loads one account's transactions and summary by its OahId; without a selected account or
        /// currency it only clears the lists.
        /// </summary>
        private async Task GetTransactions(CancellationToken token)
        {
            if (this._selectedAccountDetails is not null && !string.IsNullOrWhiteSpace(this._selectedAccountDetails.AccountCurrency))
            {
                AccountTransactionDetail data = null;

                var request = new VesselAccountTransactionRequest
                {
                    AccountType = this._selectedAccountDetails.AccountType,
                    CurrencyId = this.SelectedAccountDetails.AccountCurrency,
                    TransactionDate = this._selectedTransactionMonth,
                    VesselId = this._vesselId,
                };

                this.AddIsBusy();

                try
                {
                    // A cancelled request leaves data null, so the current lists stay as they are;
                    // the busy counter is decremented in every case.
                    data = await this.VMService.DataService.VesselOnboardCrewService.GetAccountTransactionDetail(this._selectedAccountDetails.OahId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (data is not null)
                {
                    // The lists are cleared first, so the footer call that follows shows zeros
                    // until summary rows arrive below.
                    this.ResetTransactionDetails();
                    this.GetSummaryFooterDetails();
                    if (data.ListDetails is not null && data.ListDetails.Any())
                    {
                        // Moves the first opening-balance row to the top; a list of payment,
                        // opening balance and receipt becomes opening balance, payment and
                        // receipt.
                        if (data.ListDetails.Any(x => x.TransactionTypeId == OBTransactionType.OpeningBalance.GetKeyValue()))
                        {
                            var item = data.ListDetails.FirstOrDefault(x => x.TransactionTypeId == OBTransactionType.OpeningBalance.GetKeyValue());
                            data.ListDetails.Remove(item);
                            data.ListDetails.Insert(0, item);
                        }

                        // The new list carries the month and account, and its flags are set before
                        // its footer is computed; when ListDetails is empty, the empty list from
                        // the reset remains.
                        this.TransactionDetails = new AccountTransactionCollectionViewModel(this.NavigationContext, this._selectedTransactionMonth, this._selectedAccountDetails);
                        this.TransactionDetails.AddRange(data.ListDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, this.NavigationContext, this._vesselId, OBAccountType.CommunicationsAccount)).ToList());
                        this.TransactionDetails.SetIsPayrollClosed(this._isPayrollClosed);
                        this.TransactionDetails.SetIsEarningDeductionSubmitted(this._isEarningDeductionSubmitted);
                        this.TransactionDetails.GetAccountFooterDetails(this._transactionTypeId);
                        this.TransactionDetails.SetIsNavigatedFromVCAOVerview(this._isNavigatedFromVCAOverview);
                        // Subscribed before IsAll is set, so choosing all rows clears the summary
                        // selection from then on.
                        this.TransactionDetails.IsAllChecked += SelectedItemUnChecked;
                        this.TransactionDetails.IsAll = true;
                        if (this._canExportToExcel is not null)
                        {
                            this._canExportToExcel(true);
                        }

                        if (this._parameter is not null)
                        {
                            if (!string.IsNullOrWhiteSpace(this._parameter.AccountingCompanyId))
                            {
                                this.TransactionDetails.SetAccountingCompanyId(this._parameter.AccountingCompanyId);
                            }
                        }
                    }

                    if (data.SummaryDetails is not null && data.SummaryDetails.Any())
                    {
                        // Summary rows are rebuilt as new view models, with the selection handler
                        // attached and the footer recomputed from them.
                        this.CommunicationsAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(this.NavigationContext, data.SummaryDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, this.NavigationContext)).ToList());
                        this.CommunicationsAccountDetails.OnSelectedItemChanged += this.SelectedItemChanged;
                        this.GetSummaryFooterDetails();
                        if (this._canExportToExcel is not null)
                        {
                            this._canExportToExcel(true);
                        }
                    }
                }

                // Runs whenever an account is selected, even after a cancelled or empty fetch, so
                // the attachments view always follows the current OahId.
                if (this.DetailsView is not null && this.SelectedAccountDetails is not null && !string.IsNullOrWhiteSpace(this.SelectedAccountDetails.OahId))
                {
                    this.DetailsView.SetOahValues(this.SelectedAccountDetails?.OahId);
                }
            }
            else
            {
                // No account or no currency: the lists are cleared and
                // CommunicationsAccountDetails is left null.
                this.ResetTransactionDetails();
            }
        }

        /// <summary>
        /// Runs when the transaction list switches to all rows; clearing the summary selection is
        /// not turned into a new filter because SelectedItemChanged ignores null.
        /// </summary>
        private void SelectedItemUnChecked()
        {
            if (this.CommunicationsAccountDetails is not null)
            {
                this.CommunicationsAccountDetails.SelectedItem = null;
            }
        }

        /// <summary>
        /// Leaves TransactionDetails as a new empty list and CommunicationsAccountDetails null,
        /// which makes the footer fall back to zeros.
        /// </summary>
        private void ResetTransactionDetails()
        {
            if (this.TransactionDetails is not null)
            {
                this.TransactionDetails.Cleanup();
                this.TransactionDetails = null;
            }

            if (this.CommunicationsAccountDetails is not null)
            {
                this.CommunicationsAccountDetails.Cleanup();
                this.CommunicationsAccountDetails = null;
            }

            this.TransactionDetails = new AccountTransactionCollectionViewModel(this.NavigationContext);
        }

        /// <summary>
        /// Design-mode only: fills Items with three document entries built on DesignContext.
        /// </summary>
        private void GetDocuments()
        {
            this.Items = new DocumentDetailCollectionViewModel(this.NavigationContext);
            this.Items.Add(new DocumentDetailViewModel(new DocumentDetail
            {
                CreatedOn = new DateTime(2018, 9, 4),
                Title = "Statement - Sept 2018",
                Description = "General Documentation",
            }, DesignContext()));

            this.Items.Add(new DocumentDetailViewModel(new DocumentDetail
            {
                CreatedOn = new DateTime(2018, 9, 5),
                Title = "Purchase - Longview",
                Description = "Payments",
            }, DesignContext()));

            this.Items.Add(new DocumentDetailViewModel(new DocumentDetail
            {
                CreatedOn = new DateTime(2018, 9, 6),
                Title = "Allowance - Sept 2018",
                Description = "Receipts",
            }, DesignContext()));
        }

        /// <summary>
        /// The command parameter is used as the attachment id; no can-execute check guards it.
        /// </summary>
        private void NavigateToAttachments(string obaId)
        {
            this.VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(this.NavigationContext, this._vesselId, obaId, null);
        }

        /// <summary>
        /// Builds one toggle per communications account of the selected month, or returns null when
        /// the month has none, and makes an initial selection.
        /// </summary>
        private MenuItemGroup CreateCurrencyList()
        {
            MenuItemGroup communicationsAccountGroup = null;
            if (this._accountDetails is not null && this._accountDetails.Any(x => x.FromDate == this._selectedTransactionMonth))
            {
                var allCurrencyList = new List<AccountStatusDetailViewModel>(this._accountDetails.Where(x => x.FromDate == this._selectedTransactionMonth && x.AccountType == OBAccountType.CommunicationsAccount).ToList().Select(detail => new AccountStatusDetailViewModel(detail, this.NavigationContext, false)).ToList());
                // Only view models with an entity go into the lookups used by DetailsView; each
                // lookup pairs an OahId with its currency.
                this._currencyList = allCurrencyList is not null && allCurrencyList.Any() ? allCurrencyList.Where(item => item.Entity != null)?.Select(x => new Lookup { Identifier = x.OahId, Description = x.AccountCurrency }).ToList() : null;
                communicationsAccountGroup = new MenuItemGroup(string.Empty);
                foreach (var item in allCurrencyList)
                {
                    var menuItem = new MenuItemToggleButton(item.AccountCurrency, null, (x, isChecked) =>
                    {
                        if (this._onCurrencySelectionChanged is not null)
                        {
                            if (isChecked)
                            {
                                // Blocked only when the account lacks opening-balance status and
                                // is not marked open; a closed account still marked open passes.
                                if (item.AccountStatusId != OBAccountStatus.AccountOpeningBalance.GetKeyValue() && item.IsAccountOpen is not true)
                                {
                                    this.VMService.DialogService.Alert("Account Opening balance was not set for this currency.");
                                    x.UnCheck();
                                }
                                else
                                {
                                    // The other toggles are unchecked before the selection moves;
                                    // with a single currency there is no other toggle, so this
                                    // block does not run and the choice made by
                                    // SetSelectedAccountDetails stands.
                                    if (communicationsAccountGroup is not null && communicationsAccountGroup.Items is not null && (communicationsAccountGroup.Items).Any(y => y != x))
                                    {
                                        (communicationsAccountGroup.Items).Where(y => y != x).ToList().ForEach(z => z.UnCheck());
                                        // Raised before the callback and the reassignment, so
                                        // bindings re-read the selection even when the
                                        // reassignment below changes nothing.
                                        this.RaisePropertyChanged(() => this.SelectedAccountDetails);
                                        if (this._onCurrencySelectionChanged is not null)
                                        {
                                            this._onCurrencySelectionChanged(true, item);
                                            if (this._vesselId is not null)
                                            {
                                                // Assigning the entity starts the transaction load
                                                // through the setter; without a vessel id only the
                                                // callback runs.
                                                this.SelectedAccountDetails = item.Entity;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An uncheck request is answered with another UnCheck on the same
                                // toggle.
                                x.UnCheck();
                            }
                        }
                    });

                    menuItem.DisplaySize = DisplaySize.L;
                    communicationsAccountGroup.Items.Add(menuItem);
                }

                if (communicationsAccountGroup.Items.Any())
                {
                    // A preferred currency that has a toggle takes precedence and is consumed
                    // here, so the next rebuild falls back to preservation or to the first toggle.
                    if (this._currency is not null && communicationsAccountGroup.Items.Any(x => x.Label == this._currency))
                    {
                        communicationsAccountGroup.Items.FirstOrDefault(x => x.Label == this._currency).Check();
                        this._currency = null;
                    }
                    else
                    {
                        if (this._preserveCurrencySelection)
                        {
                            // When the preserved currency is absent from this month's list, no
                            // account is selected and nothing is checked.
                            communicationsAccountGroup.Items.FirstOrDefault(x => x.Label == this.AccountCurrency)?.Check();
                        }
                        else
                        {
                            // Without a preferred or preserved currency, the first toggle in the
                            // month's list order is checked.
                            communicationsAccountGroup.Items.FirstOrDefault().Check();
                        }

                        if (this._onCurrencySelectionChanged is not null)
                        {
                            // Announces the account chosen earlier by SetSelectedAccountDetails so
                            // the owner shows the same currency as the checked toggle.
                            this._onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(this._selectedAccountDetails, this.NavigationContext, false));
                        }
                    }
                }
            }

            return communicationsAccountGroup;
        }

        /// <summary>
        /// Editing needs a selected transaction row; RaiseCommandChanges re-runs this after each
        /// fetch or selection change.
        /// </summary>
        private bool CanEditTransaction()
        {
            return this.TransactionDetails is not null && this.TransactionDetails.SelectedItem is not null;
        }

        private void EditTransaction()
        {
            // Any debit value, zero included, opens the receipts editor; a row with no debit opens
            // the payments editor.
            if (this.TransactionDetails.SelectedItem.DebitAmount.HasValue)
            {
                // Passes the row's ID and date, plus the account currency, OahId and month when an
                // account is selected.
                this.VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(this.NavigationContext, this._vesselId, OBAccountType.CommunicationsAccount, this.TransactionDetails.SelectedItem.ID, this.TransactionDetails.SelectedItem.TransactionDate, this._selectedAccountDetails is null ? null : new CrewOnboardParameters { AccountCurrencyId = this._selectedAccountDetails.AccountCurrency, OahId = this._selectedAccountDetails.OahId, StartDate = this._selectedTransactionMonth });
            }
            else
            {
                this.VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(this.NavigationContext, this._vesselId, OBAccountType.CommunicationsAccount, this.TransactionDetails.SelectedItem.ID, this.TransactionDetails.SelectedItem.TransactionDate, this._selectedAccountDetails is null ? null : new CrewOnboardParameters { AccountCurrencyId = this._selectedAccountDetails.AccountCurrency, OahId = this._selectedAccountDetails.OahId, StartDate = this._selectedTransactionMonth });
            }
        }

        /// <summary>
        /// Fires on selection changes of the tab; only when the tab is now selected and has an
        /// account is the current currency sent to the owner.
        /// </summary>
        private void CommunicationsAccountTabViewModel_SelectedChanged(object sender, EventArgs e)
        {
            if (this._onCurrencySelectionChanged is not null && this._selectedAccountDetails is not null && this.IsSelected)
            {
                this._onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(this._selectedAccountDetails, this.NavigationContext, false));
            }
        }

        private bool CanNavigateSales()
        {
            // Same rule as CanNavigateReceipts: vessel, opening-balance account, past month and no
            // VCA overview origin.
            return !string.IsNullOrWhiteSpace(this._vesselId) && this.SelectedAccountDetails is { AccountStatus: OBAccountStatus.AccountOpeningBalance } && this._selectedTransactionMonth < DateTime.Today && !this._isNavigatedFromVCAOverview;
        }

        private void NavigateToSales()
        {
        }

        private bool CanNavigateToSalesToCrew()
        {
            // Like CanNavigateReceipts but without the VCA overview condition.
            return !string.IsNullOrWhiteSpace(this._vesselId) && this.SelectedAccountDetails is { AccountStatus: OBAccountStatus.AccountOpeningBalance } && this._selectedTransactionMonth < DateTime.Today;
        }

        /// <summary>
        /// Checks run in order: payroll mapping, then the combined submitted-and-closed case, then
        /// each flag alone, then whether the account is open; the first failure shows its alert.
        /// </summary>
        private void NavigateToSalesToCrew()
        {
            if (!string.IsNullOrWhiteSpace(this._vesselId))
            {
                if (!this._isSlopchestSoldToCrewMappedToPayrollClient)
                {
                    this.VMService.DialogService.Alert(string.Format("Cannot add transaction for \"{0}\" as it is not permitted by the Payroll client. \r\nPlease contact the Payroll Executive to map this element for the client.", EarningDeductionTransactionType.SlopchestSoldToCrew.GetDescription()));
                }
                else if (this._isEarningDeductionSubmitted && this._isPayrollClosed)
                {
                    this.VMService.DialogService.Alert(string.Format("Cannot {0} this transaction as earnings & deductions account is submitted to office and the payroll is closed.", "add"));
                }
                else if (this._isEarningDeductionSubmitted)
                {
                    this.VMService.DialogService.Alert(string.Format("Cannot {0} this transaction as earnings & deductions account is submitted to office.", "add"));
                }
                else if (this._isPayrollClosed)
                {
                    this.VMService.DialogService.Alert(string.Format("Cannot {0} this transaction as payroll is closed.", "add"));
                }
                else
                {
                    if (this.SelectedAccountDetails is { IsAccountOpen: true })
                    {
                        // Builds a new sales-to-crew entry for the selected month, carrying the
                        // pay id, onboard period and earnings currency along with the transaction
                        // type's key and description.
                        var parameter = new CrewOnboardParameters()
                        {
                            AccountCurrencyId = this._selectedAccountDetails is not null ? this._selectedAccountDetails.AccountCurrency : null,
                            IsEditMode = false,
                            VesselId = this._vesselId,
                            SelectedDate = this._selectedTransactionMonth,
                            AccountType = OBAccountType.CommunicationsAccount,
                            TransactionType_PsnId = EarningDeductionTransactionType.SlopchestSoldToCrew.GetKeyValue(),
                            TransactionName = EarningDeductionTransactionType.SlopchestSoldToCrew.GetDescription(),
                            PayId = _payId,
                            OnboardPeriodHeaderId = this._ophId,
                            VesselCurrency = this._earningDeductionCurrency
                        };
                        this.VMService.ModuleNavigationService.OnboardCrewing.NavigateToSalesToCrew(this.NavigationContext, parameter);
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please enter Account Opening balance in Account setup to proceed with transaction");
                    }
                }
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select a vessel.");
            }
        }

        private bool CanNavigateToSalesToOthersPayments()
        {
            // Same conditions as the sales-to-crew predicate: vessel, opening-balance account and
            // a month before today.
            return !string.IsNullOrWhiteSpace(this._vesselId) && this.SelectedAccountDetails is { AccountStatus: OBAccountStatus.AccountOpeningBalance } && this._selectedTransactionMonth < DateTime.Today;
        }

        private void NavigateToSalesToOthersPayments()
        {
            // Opens the payments view for a new payment, carrying the payroll flags, month and
            // accounting company.
            this.VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(this.NavigationContext, this._vesselId, OBAccountType.CommunicationsAccount, null, this._selectedTransactionMonth, new CrewOnboardParameters { AccountCurrencyId = this._selectedAccountDetails?.AccountCurrency, OahId = this._selectedAccountDetails?.OahId, AccountingCompanyId = this._parameter.AccountingCompanyId, StartDate = this._selectedTransactionMonth, IsPayrollClosed = this._isPayrollClosed, IsEarningDeductionSubmitted = this._isEarningDeductionSubmitted, TransactionName = OBTransactionType.Payment.GetDescription() });
        }

        private bool CanAdjustmentCreditNavigation()
        {
            // Same conditions as the sales-to-others predicate.
            return !string.IsNullOrWhiteSpace(this._vesselId) && this.SelectedAccountDetails is { AccountStatus: OBAccountStatus.AccountOpeningBalance } && this._selectedTransactionMonth < DateTime.Today;
        }

        private void AdjustmentCreditNavigation()
        {
            // Same navigation as NavigateToSalesToOthersPayments, differing only in passing the
            // credit transaction name.
            this.VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(this.NavigationContext, this._vesselId, OBAccountType.CommunicationsAccount, null, this._selectedTransactionMonth, new CrewOnboardParameters { AccountCurrencyId = this._selectedAccountDetails?.AccountCurrency, OahId = this._selectedAccountDetails?.OahId, AccountingCompanyId = this._parameter.AccountingCompanyId, StartDate = this._selectedTransactionMonth, IsPayrollClosed = this._isPayrollClosed, IsEarningDeductionSubmitted = this._isEarningDeductionSubmitted, TransactionName = OBTransactionType.Credit.GetDescription() });
        }

        /// <summary>
        /// Fire-and-forget load of the vessel's non-receipt transaction types, used only to set the
        /// sales-to-crew mapping flag.
        /// </summary>
        private async void GetTransactionType()
        {
            List<TransactionTypeDetail> transactionTypeList = null;
            this.AddIsBusy();
            try
            {
                var request = new GetOBTransactionTypeRequest
                {
                   AccountType = OBAccountType.CommunicationsAccount,
                  VesselId = this._vesselId,
                  IsReceipt = false,
                };

                // Uses CancellationToken.None, so releasing the fetch token in RefreshListing does
                // not stop this call.
                transactionTypeList = await this.VMService.DataService.VesselOnboardCrewService.GetOBTransactionType(request, CancellationToken.None);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }

            // When the service returns no types, the mapping flag keeps its earlier value.
            if (transactionTypeList is not null && transactionTypeList.Any())
            {
                var transaction = transactionTypeList.FirstOrDefault(x => x.TransactionTypeId == OBTransactionType.SalesToCrew.GetKeyValue());
                this._isSlopchestSoldToCrewMappedToPayrollClient = transaction is not null && transaction.IsMappedToPayrollClient;
            }
        }

        /// <summary>
        /// Unregisters the messages, detaches handlers before cleaning child view models, drops
        /// both callbacks and cached commands so none are reused, then calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            // Uses the same tokens and handlers as the constructor, which the messenger needs in
            // order to match and remove each registration.
            Messenger.Default.Unregister<bool>(this, "RefreshTransactions", this.RefreshListing);
            Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", this.RefreshPage);
            Messenger.Default.Unregister<bool>(this, "ResetTransactions", this.ResetTransaction);
            if (this.TransactionDetails is not null)
            {
                this.TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                this.TransactionDetails.Cleanup();
                this.TransactionDetails = null;
            }

            if (this.CommunicationsAccountDetails is not null)
            {
                this.CommunicationsAccountDetails.OnSelectedItemChanged -= this.SelectedItemChanged;
                this.CommunicationsAccountDetails.Cleanup();
                this.CommunicationsAccountDetails = null;
            }

            if (this.VesselSummaryDetails is not null)
            {
                this.VesselSummaryDetails.Cleanup();
                this.VesselSummaryDetails = null;
            }

            if (this._accountDetails is not null)
            {
                this._accountDetails.Clear();
                this._accountDetails = null;
            }

            if (this._selectedAccountDetails is not null)
            {
                this._selectedAccountDetails = null;
            }

            if (this._items is not null)
            {
                this._items.Clear();
                this._items = null;
            }

            if (this._parameter is not null)
            {
                this._parameter = null;
            }

            if (this._onCurrencySelectionChanged is not null)
            {
                this._onCurrencySelectionChanged = null;
            }

            if (this._canExportToExcel is not null)
            {
                this._canExportToExcel = null;
            }

            if (this.DetailsView is not null)
            {
                this.DetailsView.Cleanup();
                this.DetailsView = null;
            }

            if (this._currencyList is not null)
            {
                this._currencyList.Clear();
                this._currencyList = null;
            }

            this._navigateAttachmentsCommand = null;
            this._editTransactionCommand = null;
            this._receiptsCommand = null;
            this._navigateLogsCommand = null;
            this._navigateSalesCommand = null;
            this._navigateSalesDialogCommand = null;
            this._salesToOthersPaymentsNavigationCommand = null;
            this._adjustmentCreditNavigationCommand = null;
            base.Cleanup();
        }
    }
}
