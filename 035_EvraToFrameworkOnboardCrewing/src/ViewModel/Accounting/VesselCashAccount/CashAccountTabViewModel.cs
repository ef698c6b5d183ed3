/*
 * Drives a vessel's cash-account tab. Refresh takes a CrewOnboardParameters, keeps only its Cash
 * accounts, picks the account for the selected month and currency, builds a currency toggle group
 * and sets up the attachments view. Choosing an account, whether through a currency toggle, the
 * SelectedAccountDetails setter or a "RefreshTransactions" message, loads that account's
 * transactions by OahId and rebuilds two grids: a per-type summary in CashAccountDetails with
 * receipt, payment and carry-forward totals, and a detail collection in TransactionDetails that
 * the summary selection filters. Receipts, payments, logs and attachments open other views through
 * the module navigation service, and their commands are enabled from the shared vessel, month and
 * account state. The owner learns of currency changes and export readiness through the two
 * callbacks given to the constructor, and Cleanup removes the messenger registrations and child
 * collection handlers.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Attachments;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount
{
    public class CashAccountTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Called with true and the chosen account whenever the tab reports a currency selection to
        /// its owner; while it is null, the currency toggles built in CreateCurrencyList do
        /// nothing.
        /// </summary>
        private Action<bool, AccountStatusDetailViewModel> _onCurrencySelectionChanged;
        /// <summary>
        /// Invoked with true once a transaction load yields detail rows or summary rows.
        /// </summary>
        private Action<bool> _canExportToExcel;
        /// <summary>
        /// True when the tab was opened from the cash account overview; it disables receipts and
        /// payments and changes how SetSelectedAccountDetail picks the account.
        /// </summary>
        private bool _isNavigatedFromVCAOverview;
        private string _onboardPeriodHeaderId;
        /// <summary>
        /// Transaction type last picked in the summary grid; it is passed to
        /// GetAccountFooterDetails after a reload.
        /// </summary>
        private string _transactionTypeId;
        private string _vesselId;
        /// <summary>
        /// Only Cash-type accounts from the parameters, searched by FromDate both for account
        /// selection and for building the currency toggles.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;
        private DateTime _selectedTransactionMonth;
        private CrewOnboardParameters _parameter;
        /// <summary>
        /// Currency requested by the incoming parameters; CreateCurrencyList checks the matching
        /// toggle and then sets this to null, so it steers only the first currency selection after
        /// a Refresh.
        /// </summary>
        private string _currency;
        /// <summary>
        /// Set in Refresh when the new parameters carry the same month as before, so the currently
        /// shown AccountCurrency is kept instead of falling back to the first currency.
        /// </summary>
        private bool _preserveCurrencySelection;
        private int _cashAdvancePendingCount;
        /// <summary>
        /// Lookups pairing OahId with currency for the selected month, built by CreateCurrencyList
        /// and handed to the attachments view.
        /// </summary>
        private List<Lookup> _currencyList;
        private bool _isPayrollClosed;
        private bool _isEarningDeductionSubmitted;
        private string _cashAccountApprovedRemark;
        private string _releaseVersion;
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        private AccountStatusDetail _selectedAccountDetails;
        private AccountTransactionCollectionViewModel _transactionDetails;
        private SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> _cashAccountDetails;
        private DocumentDetailCollectionViewModel _items;
        private decimal? _totalReceipts;
        private decimal? _totalPayments;
        private decimal? _balanceCarryForward;
        private string _accountCurrency;
        private MenuItemGroup _cashAccountGroup;
        private CrewOBAttachmentsViewModel _detailsView;
        private RelayCommand<string> _navigateAttachmentsCommand;
        private RelayCommand _navigateLogsCommand;
        private RelayCommand _receiptsCommand;
        private RelayCommand _paymentsCommand;
        private RelayCommand _cashAdvanceRequestCommand;

        public string CashAccountApprovedRemark { get { return _cashAccountApprovedRemark; } set { Set(() => CashAccountApprovedRemark, ref _cashAccountApprovedRemark, value); } }
        public string ReleaseVersion { get { return _releaseVersion; } set { Set(() => ReleaseVersion, ref _releaseVersion, value); } }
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

        public AccountStatusDetail SelectedAccountDetails
        {
            get
            {
                return _selectedAccountDetails;
            }

            set
            {
                // Set returns true only when the value actually changes, so reassigning the same
                // account neither reloads transactions nor re-raises command state. A non-null
                // account copies its currency and triggers a transaction load; null only
                // re-evaluates the commands.
                if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value))
                {
                    if (_selectedAccountDetails != null)
                    {
                        AccountCurrency = _selectedAccountDetails.AccountCurrency;
                        RefreshListing(true);
                    }

                    RaiseCommandChanges();
                }
            }
        }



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

        public SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> CashAccountDetails
        {
            get
            {
                return _cashAccountDetails;
            }

            set
            {
                Set(() => CashAccountDetails, ref _cashAccountDetails, value);
            }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public decimal? TotalReceipts
        {
            get { return _totalReceipts; }
            set { Set(() => TotalReceipts, ref _totalReceipts, value); }
        }

        public decimal? TotalPayments
        {
            get { return _totalPayments; }
            set { Set(() => TotalPayments, ref _totalPayments, value); }
        }

        public decimal? BalanceCarryForward
        {
            get { return _balanceCarryForward; }
            set { Set(() => BalanceCarryForward, ref _balanceCarryForward, value); }
        }

        public string OpeningBalMonth
        {

            get
            {
                // Labels the month before the selected one, with the month abbreviation in the
                // current culture. A selected January yields "Dec" with the previous year, because
                // both parts are read from the same AddMonths(-1) result.
                return _selectedTransactionMonth.AddMonths(-1).ToString("MMM") + " " + _selectedTransactionMonth.AddMonths(-1).Year.ToString();
            }


        }

        public string AccountCurrency { get { return _accountCurrency; } set { Set(() => AccountCurrency, ref _accountCurrency, value); } }

        public MenuItemGroup CashAccountGroup
        {
            get
            {
                return _cashAccountGroup;
            }

            set
            {
                Set(() => CashAccountGroup, ref _cashAccountGroup, value);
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

        public RelayCommand<string> NavigateAttachmentsCommand
        {
            // Commands are created lazily on first read and set back to null in Cleanup.
            get { return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<string>(NavigateToAttachments)); }
        }


        public RelayCommand NavigateLogsCommand
        {
            get { return _navigateLogsCommand ?? (_navigateLogsCommand = new RelayCommand(NavigateToLogsDilogView, CanNavigateToLogsDilogView)); }
        }


        public RelayCommand ReceiptsCommand
        {
            get { return _receiptsCommand ?? (_receiptsCommand = new RelayCommand(NavigateReceipts, CanNavigateReceipts)); }
        }

        public RelayCommand PaymentsCommand
        {
            get { return _paymentsCommand ?? (_paymentsCommand = new RelayCommand(NavigatePayments, CanNavigatePayments)); }
        }


        public RelayCommand CashAdvanceRequestCommand
        {
            get { return _cashAdvanceRequestCommand ?? (_cashAdvanceRequestCommand = new RelayCommand(GetCashAdvanceRequest, CanCashAdvanceRequest)); }
        }

        public CashAccountTabViewModel(INavigationContext context, Action<bool, AccountStatusDetailViewModel> onCurrencySelectionChanged, Action<bool> canExportToExcel)
            : base(context, "CASH ACCOUNT", true, true)
        {

            // Other views broadcast these bool messages; both handlers ignore the payload, and the
            // registrations are removed in Cleanup.
            Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Register<bool>(this, "ResetTransactions", ResetTransaction);
            this._onCurrencySelectionChanged = onCurrencySelectionChanged;
            // Lets the tab report its current account to the owner each time it becomes the
            // selected tab.
            this.SelectedChanged += CashAccountTabViewModel_SelectedChanged;
            this._canExportToExcel = canExportToExcel;

            // The attachments view starts hidden; Refresh later initialises it with the month's
            // currencies.
            DetailsView = new CrewOBAttachmentsViewModel(NavigationContext, OBAccountType.Cash) { IsVisible = false };

        }

        public CashAccountTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false, true)
        {


            // Sample data is built only when running inside a designer; at run time this
            // constructor leaves the collections unset.
            if (IsInDesignMode)
            {
                TransactionDetails.GetTransactionDesignTimeData();
                TransactionDetails.IsAll = true;

                CashAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>();
                GetCashAccountDetails();

                GetDocuments();
            }
        }

        public override void Refresh(object parameter)
        {
            // The token is created before any load starts and is handed to FetchData.
            var cancellationToken = CreateCurrentCancelationToken();
            _parameter = parameter as CrewOnboardParameters;

            if (parameter != null)
            {
                // Compared before _selectedTransactionMonth is overwritten: refreshing for the
                // same month keeps the displayed currency, while a new month lets
                // SetSelectedAccountDetail choose afresh.
                _preserveCurrencySelection = _selectedTransactionMonth == _parameter.SelectedDate;
                _onboardPeriodHeaderId = _parameter.OnboardPeriodHeaderId;
                _selectedTransactionMonth = _parameter.SelectedDate;
                _vesselId = _parameter.VesselId;
                _currency = _parameter.AccountCurrencyId;
                if (_parameter.AccountDetails != null)
                {
                    // Only Cash accounts are kept; when AccountDetails is null, the list from the
                    // previous Refresh stays in place.
                    _accountDetails = _parameter.AccountDetails.Where(x => x.AccountType == OBAccountType.Cash).ToList();
                }
                _isNavigatedFromVCAOverview = _parameter.IsNavigatedFromVCAOverview;
                _isPayrollClosed = _parameter.IsPayrollClosed;
                _isEarningDeductionSubmitted = _parameter.IsEarningDeductionSubmitted;
                // Account selection must run before FetchData and CreateCurrencyList because both
                // read SelectedAccountDetails, and selecting a non-null account itself starts a
                // transaction load through the property setter.
                SetSelectedAccountDetail();
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // Not awaited: the rest of Refresh continues while any server call inside
                    // FetchData is still in flight.
                    var x = FetchData(cancellationToken);
                }
                // The old toggle group is cleaned up before a new one replaces it, so its buttons
                // and handlers do not linger.
                if (CashAccountGroup != null)
                {
                    CashAccountGroup.Cleanup();
                    CashAccountGroup = null;
                }
                CashAccountGroup = CreateCurrencyList();

                // Setup counts as done only with a vessel and an Open account; only then, and only
                // outside the overview, does the attachments view receive the vessel id.
                var isSetupDone = !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open;
                if (DetailsView != null)
                {
                    // Passes the currency lookups through GetClone, or null when the month has no
                    // currency, together with the onboard period header id.
                    DetailsView.InitializeDetailsView(_currencyList != null && _currencyList.Any() ? _currencyList.GetClone() : null, isSetupDone && !_isNavigatedFromVCAOverview && _parameter != null ? _parameter.VesselId : null, _onboardPeriodHeaderId);
                }
            }

            // The base refresh runs last, after the tab's own state is in place, and it also runs
            // for a null parameter.
            base.Refresh(parameter);
        }

        private void CashAccountTabViewModel_SelectedChanged(object sender, EventArgs e)
        {
            // Reports only when the tab is selected and an account is chosen; the owner receives a
            // new wrapper around the entity each time.
            if (_onCurrencySelectionChanged != null && _selectedAccountDetails != null && IsSelected)
            {
                _onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(_selectedAccountDetails, NavigationContext, false));
            }
        }
        public void RaiseCommandChanges()
        {

            // Reading each command property creates the command if needed, so each of the five
            // commands re-queries whether it can run after an account or vessel change.
            if (NavigateAttachmentsCommand != null)
            {
                NavigateAttachmentsCommand.RaiseCanExecuteChanged();
            }

            if (NavigateLogsCommand != null)
            {
                NavigateLogsCommand.RaiseCanExecuteChanged();
            }

            if (PaymentsCommand != null)
            {
                PaymentsCommand.RaiseCanExecuteChanged();
            }

            if (ReceiptsCommand != null)
            {
                ReceiptsCommand.RaiseCanExecuteChanged();
            }


            if (CashAdvanceRequestCommand != null)
            {
                CashAdvanceRequestCommand.RaiseCanExecuteChanged();
            }
        }

        private void SetSelectedAccountDetail()
        {
            // Each assignment below goes through the SelectedAccountDetails setter, so a new
            // non-null match starts a transaction load.
            if (_accountDetails != null && _accountDetails.Any())
            {
                // From the overview, the exact month and requested currency are matched regardless
                // of status; the chain below may still replace this match.
                if (_isNavigatedFromVCAOverview && !string.IsNullOrWhiteSpace(_currency))
                {
                    SelectedAccountDetails = _accountDetails.FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && x.AccountCurrency == _currency);
                }

                // Same month as last time and an account already shown: the same currency is
                // looked up again for that month, which gives null if the new list lacks it.
                if (_preserveCurrencySelection && SelectedAccountDetails != null)
                {
                    SelectedAccountDetails = _accountDetails.FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && x.AccountCurrency == AccountCurrency);
                }
                else if (!string.IsNullOrWhiteSpace(_currency))
                {
                    // The requested currency is matched, but only among Open or Closed accounts of
                    // that month.
                    SelectedAccountDetails = _accountDetails.FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Closed) && x.AccountCurrency == _currency);

                }
                else if (_accountDetails.Any(x => x.FromDate == _selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Closed)))
                {
                    // With no requested currency, the first Open or Closed account of the month is
                    // preferred.
                    SelectedAccountDetails = _accountDetails.FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Closed));
                }
                else
                {
                    // Last resort: any account of the month whatever its status, or null when the
                    // month has none.
                    SelectedAccountDetails = _accountDetails.FirstOrDefault(x => x.FromDate == _selectedTransactionMonth);
                }
            }
            else
            {
                // With no Cash accounts at all, the grids are emptied and the selection is
                // cleared, which re-evaluates the commands through the setter.
                ResetTransactionDetails();
                if (SelectedAccountDetails != null)
                {
                    SelectedAccountDetails = null;
                }
            }
        }

        private void NavigatePayments()
        {
            // These checks repeat the command's CanExecute but test IsAccountOpen instead of
            // AccountStatus, and they show a warning instead of doing nothing.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen == true)
                {
                    // Payments receive the full month date and a parameter set that carries
                    // payroll state, pay id and onboard period, unlike receipts.
                    VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(NavigationContext, _vesselId, OBAccountType.Cash, null, _selectedTransactionMonth, _selectedAccountDetails != null ? new CrewOnboardParameters()
                    {
                        AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                        OahId = _selectedAccountDetails.OahId,
                        AccountingCompanyId = _parameter.AccountingCompanyId,
                        StartDate = _selectedTransactionMonth,
                        IsPayrollClosed = _isPayrollClosed,
                        IsEarningDeductionSubmitted = _isEarningDeductionSubmitted,
                        OnboardPeriodHeaderId = _parameter.OnboardPeriodHeaderId,
                        PayId = _parameter.PayId
                    } : null);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please enter Account Opening balance in Account setup to proceed with transaction");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select a vessel.");
            }
        }

        private void NavigateReceipts()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen == true)
                {
                    // Receipts receive the month only once it has started: for a selected month
                    // later than today, the date argument is null.
                    VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext, _vesselId, OBAccountType.Cash, null, DateTime.Today >= _selectedTransactionMonth ? _selectedTransactionMonth : (DateTime?)null, _selectedAccountDetails != null ? new CrewOnboardParameters()
                    {
                        AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                        OahId = _selectedAccountDetails.OahId,
                        AccountingCompanyId = _parameter.AccountingCompanyId
                    } : null);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please enter Account Opening balance in Account setup to proceed with transaction");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select a vessel.");
            }

        }

        private bool CanNavigatePayments()
        {
            // Enabled only for a vessel, an Open account, a month that starts strictly before
            // today and a tab not opened from the overview; a month starting today stays disabled.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && _selectedTransactionMonth < DateTime.Today && !_isNavigatedFromVCAOverview;
        }

        private bool CanNavigateReceipts()
        {
            // Same rule as for payments, so the two buttons are always enabled together.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && _selectedTransactionMonth < DateTime.Today && !_isNavigatedFromVCAOverview;

        }

        private bool CanCashAdvanceRequest()
        {
            return false;
        }

        private void GetCashAdvanceRequest()
        {
            // Rebuilds the selected date. For a date on day 1, AddMonths(1) moves to day 1 of the
            // next month and AddDays(-1) lands on the current month's last day, such as day 30 in
            // a 30-day month.
            var monthLastDate = new DateTime(_selectedTransactionMonth.Year, _selectedTransactionMonth.Month, _selectedTransactionMonth.Day);

            VMService.ModuleNavigationService.OnboardCrewing.NavigateToCashAdvanceRequestView(NavigationContext, new CrewOnboardParameters() { VesselId = _vesselId, TransactionDate = monthLastDate.AddMonths(1).AddDays(-1) });
        }

        public void SelectedItemChanged(OBCrewAccountTransactionDetailViewModel selectedItem)
        {
            // Picking a summary row narrows the detail grid to that transaction type and remembers
            // the type for the next reload; a null pick changes nothing.
            if (selectedItem != null && TransactionDetails != null)
            {
                _transactionTypeId = selectedItem.TransactionTypeId;
                TransactionDetails.IsAll = false;
                TransactionDetails.FilterByTransactionType(selectedItem.TransactionTypeId);
            }
        }

        /// <summary>
        /// Handler for the "ResetTransactions" message; the flag is ignored.
        /// </summary>
        private void ResetTransaction(bool result)
        {
            ResetTransactionDetails();
        }

        private void RefreshListing(bool result)
        {

            // Loads only when a vessel is known and account setup is done. The load is not
            // awaited, so callers such as the SelectedAccountDetails setter return immediately.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                // Takes the token from GetCurrentCancellationToken instead of creating one as
                // Refresh does.
                var cancellationToken = GetCurrentCancellationToken();
                var x = GetTransactions(cancellationToken);
            }
        }

        private void NavigateToLogsDilogView()
        {
            // The title reads SelectedAccountDetails directly; the command's CanExecute requires a
            // vessel and a selected account before this can run.
            var param = new Dictionary<string, object>() {
                { "SelectedAccountDetails", SelectedAccountDetails?.OahId },
                { "VesselId", _vesselId },
                { "Title", $"Cash Account Logs ({SelectedAccountDetails.AccountCurrency})" },

            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAuditLogDetailsDialogView(NavigationContext, param);
        }

        private bool CanNavigateToLogsDilogView()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null;
        }

        private void GetCashAccountDetails()
        {
            // Fills CashAccountDetails with fixed sample rows for the designer; only the
            // design-time constructor calls this.
            int foreignInputAmount = 280;
            int portInputAmount = 66;
            int returnedInputAmount = 76;
            int cashAdvanceToCrewAmount = 700;
            int cashToOffsignerAmount = 100;

            var openingBalance = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Opening Balance",
                DebitAmount = 9465.52m
            };

            var purchases = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Purchases",
                CreditAmount = 56
            };

            var provisions = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Provisions",
                CreditAmount = 90
            };

            var others = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Others"
            };

            var welfare = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Welfare",
                CreditAmount = 35.35m
            };

            var slopchestCommission = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Commission on Sale of Slopchest",
                CreditAmount = 300
            };

            var cashReturnedFromWelfare = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned from Welfare",
                HasSubDetails = true,
                SubDetails = new List<OBCrewTransactionExtraDetailsViewModel>() {
                        new OBCrewTransactionExtraDetailsViewModel(NavigationContext) {
                                TransactionDate = DateTime.Now,
                                PortDescription = "At Sea",
                                InputAmount = foreignInputAmount,
                                InputCurrency = "AED",
                                AccountCurrency = "USD",
                                ExRateInputToAmount = 0.27m,
                                DebitAmount = 76
                            },
                        new OBCrewTransactionExtraDetailsViewModel(NavigationContext) {
                                TransactionDate = DateTime.Now,
                                PortDescription = "At Port",
                                AccountCurrency = "USD",
                                InputAmount = portInputAmount,
                                ExRateInputToAmount = 4.7m,
                                CreditAmount = 66
                            },
                        new OBCrewTransactionExtraDetailsViewModel(NavigationContext) {
                                TransactionDate = DateTime.Now,
                                PortDescription = "At Port",
                                AccountCurrency = "USD",
                                InputAmount = portInputAmount,
                                ExRateInputToAmount = 4.7m,
                                DebitAmount = 66
                            },

                    }
            };

            var cashReturnedToParty = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned to (specify party)",
                HasSubDetails = true,
                SubDetails = new List<OBCrewTransactionExtraDetailsViewModel>() {
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext) {
                            TransactionDate = DateTime.Now,
                            PortDescription = "At Sea",
                            InputAmount = returnedInputAmount,
                            AccountCurrency = "USD",
                            ExRateInputToAmount = 1,
                            DebitAmount = 76
                        },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext) {
                            TransactionDate = DateTime.Now,
                            PortDescription = "At Sea",
                            InputAmount = foreignInputAmount,
                            InputCurrency = "AED",
                            ExRateInputToAmount = 0.27m,
                            AccountCurrency = "USD",
                            DebitAmount = 76
                        },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext) {
                            TransactionDate = DateTime.Now,
                            PortDescription = "At Port",
                            InputAmount = returnedInputAmount,
                            AccountCurrency = "USD",
                            ExRateInputToAmount = 15,
                            CreditAmount = 76
                        },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext) {
                            TransactionDate = DateTime.Now,
                            PortDescription = "At Sea",
                            InputAmount = foreignInputAmount,
                            InputCurrency = "AED",
                            AccountCurrency ="USD ",
                            ExRateInputToAmount =0.27m,
                            CreditAmount = 76
                        },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext) {
                            TransactionDate = DateTime.Now,
                            PortDescription = "At Port",
                            InputAmount = returnedInputAmount,
                            AccountCurrency = "USD",
                            ExRateInputToAmount = 15,
                            DebitAmount = 76
                        }

                }
            };

            var cashAdvanceToCrew = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Advance to Crew",
                CreditAmount = cashAdvanceToCrewAmount
            };

            var cashToOffsigner = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash to Offsigner",
                CreditAmount = cashToOffsignerAmount
            };

            var details = new List<OBCrewAccountTransactionDetailViewModel>()
            {
                openingBalance,
                cashReturnedFromWelfare,
                cashReturnedToParty,
                cashAdvanceToCrew,
                cashToOffsigner,
                purchases,
                provisions,
                others,
                welfare,
                slopchestCommission
            };
            CashAccountDetails.AddRange(details);

            // With these samples, receipts are 9465.52 plus sub-row debits of 142 and 228, giving
            // 9835.52. Payments are 1281.35 in row credits plus 66 and 152 in sub-row credits,
            // giving 1499.35, so the carry-forward is 8336.17.
            GetSummaryFooterDetails();
        }

        private void GetSummaryFooterDetails()
        {
            if (CashAccountDetails != null && CashAccountDetails.Any())
            {
                // Receipts sum each row's debit plus the debits of its sub-rows, with null amounts
                // counted as zero. Payments do the same with credits, and the carry-forward is
                // their difference.
                TotalReceipts = CashAccountDetails.Sum(x => (x.DebitAmount ?? 0.0m) + (x.SubDetails != null ? x.SubDetails.Sum(y => y.DebitAmount) ?? 0.0m : 0.0m));
                TotalPayments = CashAccountDetails.Sum(x => (x.CreditAmount ?? 0.0m) + (x.SubDetails != null ? x.SubDetails.Sum(y => y.CreditAmount) ?? 0.0m : 0.0m));
                BalanceCarryForward = TotalReceipts - TotalPayments;
            }
            else
            {
                // With no rows, including after ResetTransactionDetails has set the grid to null,
                // all three totals show zero.
                TotalReceipts = 0;
                TotalPayments = 0;
                BalanceCarryForward = 0;
            }
        }

        private async Task GetCashAdvancePendingRequestCount(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                UpdateResponse<int?> count = null;
                // Busy is raised before the call and always lowered in finally, which keeps the
                // tab's busy count balanced even when the call throws.
                AddIsBusy();
                try
                {
                    count = await VMService.DataService.VesselOnboardCrewService.GetPendingCashAdvanceCount(_vesselId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves count null, so the previous value is kept; a null Result
                // becomes 0.
                if (count != null)
                {
                    _cashAdvancePendingCount = count.Result.GetValueOrDefault();
                }
            }
        }

        private async Task FetchData(CancellationToken token)
        {
            // With setup done, the detail grid is set to show all types and the pending count is
            // loaded. Without it, empty grids are built and wired so the view still has
            // collections to bind.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                if (TransactionDetails != null)
                {
                    TransactionDetails.IsAll = true;
                }
                await GetCashAdvancePendingRequestCount(token);
            }
            else
            {
                CashAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext);
                CashAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, null);
                // Busy requests from the child collection are forwarded to this tab through
                // MarkTabBusy.
                TransactionDetails.MarkParentAsBusy += MarkTabBusy;
                TransactionDetails.SetAccountingCompanyId(_parameter.AccountingCompanyId);
                TransactionDetails.SetIsNavigatedFromVCAOVerview(_isNavigatedFromVCAOverview);
                TransactionDetails.SetIsPayrollClosed(_isPayrollClosed);
                TransactionDetails.SetIsEarningDeductionSubmitted(_isEarningDeductionSubmitted);
                if (_parameter != null)
                {
                    TransactionDetails.SetPayId(_parameter.PayId);
                    TransactionDetails.SetOphId(_parameter.OnboardPeriodHeaderId);
                }
            }

            // Commands are re-evaluated after either path, once the awaited load has finished.
            RaiseCommandChanges();
        }

        private async Task GetTransactions(CancellationToken token)
        {
            if (SelectedAccountDetails != null && !string.IsNullOrWhiteSpace(_selectedAccountDetails.AccountCurrency) && _selectedTransactionMonth != null)
            {
                AccountTransactionDetail data = null;
                VesselAccountTransactionRequest request = new VesselAccountTransactionRequest()
                {
                    AccountType = _selectedAccountDetails.AccountType,
                    CurrencyId = SelectedAccountDetails.AccountCurrency,
                    TransactionDate = _selectedTransactionMonth,
                    VesselId = _vesselId
                };
                AddIsBusy();
                try
                {
                    // Transactions are fetched by the account's OahId alone.
                    data = await VMService.DataService.VesselOnboardCrewService.GetAccountTransactionDetail(_selectedAccountDetails.OahId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (data != null)
                {
                    // Old grids are discarded and the totals zeroed before rebuilding, so a
                    // response with no rows leaves empty grids and zero totals.
                    ResetTransactionDetails();
                    GetSummaryFooterDetails();
                    if (data.ListDetails != null && data.ListDetails.Any())
                    {
                        // The welfare repayment row, if present, is moved to the top of the detail
                        // list; only the first such row moves.
                        if (data.ListDetails.Any(x => x.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.WelfareRepayment)))
                        {
                            var welfareRepaymentRow = data.ListDetails.FirstOrDefault(x => x.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.WelfareRepayment));
                            data.ListDetails.Remove(welfareRepaymentRow);
                            data.ListDetails.Insert(0, welfareRepaymentRow);
                        }

                        // A new collection for this month and account is built. The handlers
                        // attached to it below are detached again in ResetTransactionDetails and
                        // Cleanup.
                        TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, _selectedTransactionMonth, _selectedAccountDetails);
                        TransactionDetails.SetAccountingCompanyId(_parameter.AccountingCompanyId);
                        TransactionDetails.AddRange(data.ListDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext, _vesselId, OBAccountType.Cash)).ToList());
                        // Passes the transaction type last picked in the summary grid, or null if
                        // none was picked.
                        TransactionDetails.GetAccountFooterDetails(_transactionTypeId);
                        TransactionDetails.SetIsNavigatedFromVCAOVerview(_isNavigatedFromVCAOverview);
                        TransactionDetails.SetIsPayrollClosed(_isPayrollClosed);
                        TransactionDetails.SetIsEarningDeductionSubmitted(_isEarningDeductionSubmitted);
                        TransactionDetails.SetPayId(_parameter.PayId);
                        TransactionDetails.SetOphId(_parameter.OnboardPeriodHeaderId);
                        TransactionDetails.IsAllChecked += SelectedItemUnChecked;
                        TransactionDetails.MarkParentAsBusy += MarkTabBusy;
                        TransactionDetails.IsAll = true;
                        if (_canExportToExcel != null)
                        {
                            _canExportToExcel(true);
                        }

                    }
                    // Summary and detail lists are filled independently. When one of them comes
                    // back empty, that grid stays empty.
                    if (data.SummaryDetails != null && data.SummaryDetails.Any())
                    {
                        // The summary grid is rebuilt from SummaryDetails and wired to
                        // SelectedItemChanged, then its totals are recomputed from the new rows.
                        CashAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext, data.SummaryDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)).ToList());
                        CashAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                        GetSummaryFooterDetails();

                        if (_canExportToExcel != null)
                        {
                            _canExportToExcel(true);
                        }
                    }

                    // An empty or whitespace remark is stored as null.
                    CashAccountApprovedRemark = !string.IsNullOrWhiteSpace(data.Remarks) ? data.Remarks : null;
                }

                // The attachments view follows the selected account whether or not the response
                // was null.
                if (DetailsView != null && SelectedAccountDetails != null && !string.IsNullOrWhiteSpace(SelectedAccountDetails.OahId))
                {
                    DetailsView.SetOahValues(SelectedAccountDetails?.OahId);
                }
            }
            else
            {
                // Without an account or a currency, both grids are reset.
                ResetTransactionDetails();
            }
        }

        private void SelectedItemUnChecked()
        {
            // Runs when the detail collection raises IsAllChecked; it clears the summary selection
            // so that no row appears picked.
            if (CashAccountDetails != null)
            {
                CashAccountDetails.SelectedItem = null;
            }
        }

        private void ResetTransactionDetails()
        {
            // Handlers are detached before Cleanup so the discarded collections cannot call back
            // into this tab.
            if (TransactionDetails != null)
            {
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.MarkParentAsBusy -= MarkTabBusy;
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }

            if (CashAccountDetails != null)
            {
                CashAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                CashAccountDetails.Cleanup();
                CashAccountDetails = null;
            }

            // An empty, wired collection replaces the old one, so TransactionDetails is non-null
            // after a reset; CashAccountDetails stays null until the next summary load.
            TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, null);
            TransactionDetails.MarkParentAsBusy += MarkTabBusy;
            if (_parameter != null)
            {
                TransactionDetails.SetAccountingCompanyId(_parameter.AccountingCompanyId);
            }
        }

        private void GetDocuments()
        {
            // Design-time sample documents shown by the designer.
            Items = new DocumentDetailCollectionViewModel(NavigationContext, null);
            Items.Add(new DocumentDetailViewModel(new DocumentDetail() { CreatedOn = new DateTime(2018, 9, 4), Title = "Statement - Sept 2018", Description = "General Documentation" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            Items.Add(new DocumentDetailViewModel(new DocumentDetail() { CreatedOn = new DateTime(2018, 9, 5), Title = "Purchase - Longview", Description = "Payments" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            Items.Add(new DocumentDetailViewModel(new DocumentDetail() { CreatedOn = new DateTime(2018, 9, 6), Title = "Allowance - Sept 2018", Description = "Receipts" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
        }

        private void NavigateToAttachments(string obaId)
        {
            // The attachment id arrives as the command parameter.
            VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, obaId, null);
        }

        private MenuItemGroup CreateCurrencyList()
        {

            MenuItemGroup cashAccountGroup = null;
            // When no account exists for the selected month, the current group is cleared and null
            // is returned.
            if (_accountDetails != null && _accountDetails.Any(x => x.FromDate == _selectedTransactionMonth))
            {
                // One wrapper per Cash account of the month, in list order; the toggle order
                // follows it.
                var accountDetails = new List<AccountStatusDetailViewModel>(_accountDetails.Where(x => x.FromDate == _selectedTransactionMonth && x.AccountType == OBAccountType.Cash).ToList().Select(detail => new AccountStatusDetailViewModel(detail, NavigationContext, false)));

                // The lookup list skips wrappers without an entity and pairs OahId with currency.
                _currencyList = accountDetails != null && accountDetails.Any() ? accountDetails.Where(item => item.Entity != null).Select((AccountStatusDetailViewModel x) => new Lookup()
                {
                    Identifier = x.OahId,
                    Description = x.AccountCurrency
                }).ToList() : null;

                // This local is captured by the toggle handlers so that each one can uncheck its
                // siblings.
                cashAccountGroup = new MenuItemGroup("");

                foreach (var item in accountDetails)
                {
                    // Each toggle handler acts only while the owner callback is set, so after
                    // Cleanup the toggles do nothing.
                    var currency = new MenuItemToggleButton(item.AccountCurrency, null, delegate (MenuItem x, bool isChecked)
                    {
                        if (_onCurrencySelectionChanged != null)
                        {
                            if (isChecked)
                            {
                                // An account that is neither Open by status nor flagged
                                // IsAccountOpen refuses selection: the user is alerted and the
                                // toggle is unchecked again.
                                if (item.AccountStatusId != EnumsHelper.GetKeyValue(OBAccountStatus.Open) && (!item.IsAccountOpen.HasValue || !item.IsAccountOpen.Value))
                                {
                                    VMService.DialogService.Alert("Account Opening balance was not set for this currency.");
                                    x.UnCheck();
                                }
                                else
                                {
                                    // The remaining steps run only when the group holds another
                                    // button besides this one. Siblings are unchecked so one
                                    // currency stays selected, then the owner is told, and with a
                                    // vessel the account becomes SelectedAccountDetails, which
                                    // loads its transactions.
                                    if (cashAccountGroup != null && cashAccountGroup.Items != null && cashAccountGroup.Items.Any(y => y != x))
                                    {
                                        cashAccountGroup.Items.Where(y => y != x).ToList().ForEach(z => z.UnCheck());
                                        RaisePropertyChanged(() => SelectedAccountDetails);
                                        if (_onCurrencySelectionChanged != null)
                                        {
                                            _onCurrencySelectionChanged(true, item);
                                            if (!string.IsNullOrWhiteSpace(_vesselId))
                                            {
                                                SelectedAccountDetails = item.Entity;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                x.UnCheck();
                            }
                        }
                    })
                    {
                        DisplaySize = DisplaySize.Small
                    };
                    cashAccountGroup.Items.Add(currency);
                }

                // Initial selection: a requested currency wins and is used only once; otherwise
                // the displayed currency is kept for the same month, or the first toggle is
                // checked.
                if (cashAccountGroup.Items.Any())
                {
                    if (_currency != null)
                    {
                        // No toggle is checked when the requested currency has no account this
                        // month.
                        cashAccountGroup.Items.FirstOrDefault(x => x.Label == _currency)?.Check();
                        _currency = null;
                    }
                    else
                    {
                        if (_preserveCurrencySelection)
                        {
                            cashAccountGroup.Items.FirstOrDefault(x => x.Label == AccountCurrency)?.Check();
                        }
                        else
                        {
                            // FirstOrDefault cannot be null here because the group was just shown
                            // to hold items.
                            cashAccountGroup.Items.FirstOrDefault().Check();

                        }
                        if (_onCurrencySelectionChanged != null)
                        {
                            // The owner receives a wrapper of _selectedAccountDetails as it stands
                            // after the toggle was checked.
                            _onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(_selectedAccountDetails, NavigationContext, false));
                        }
                    }
                }
            }
            else
            {
                ResetAccountDetails();
            }

            return cashAccountGroup;
        }

        private void ResetAccountDetails()
        {
            // Works on the backing field and then raises the property change, so bindings see the
            // group removed.
            if (_cashAccountGroup != null)
            {
                _cashAccountGroup.Cleanup();
                _cashAccountGroup = null;
            }
            RaisePropertyChanged(() => CashAccountGroup);
        }

        private void MarkTabBusy(bool isBusy)
        {
            // Maps a child collection's busy flag onto the tab's AddIsBusy and RemoveIsBusy pair,
            // so each true needs a later false to clear the tab.
            if (isBusy)
                AddIsBusy();
            else
                RemoveIsBusy();
        }

        public override void Cleanup()
        {
            // Unregisters the same tokens and handlers that the constructor registered, so the
            // messenger no longer reaches this instance.
            Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Unregister<bool>(this, "ResetTransactions", ResetTransaction);
            // Child collections are detached from this tab before they are cleaned up.
            if (TransactionDetails != null)
            {
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.MarkParentAsBusy -= MarkTabBusy;
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }

            if (CashAccountDetails != null)
            {
                CashAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                CashAccountDetails.Cleanup();
                CashAccountDetails = null;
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

            if (CashAccountGroup != null)
            {
                CashAccountGroup.Cleanup();
                CashAccountGroup = null;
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

            // Commands are dropped, so reading a command property after Cleanup builds a new one.
            _cashAdvanceRequestCommand = null;
            _navigateAttachmentsCommand = null;
            _receiptsCommand = null;
            _paymentsCommand = null;
            _navigateLogsCommand = null;


            // The base cleanup runs after the tab's own resources are released.
            base.Cleanup();
        }


    }
}
