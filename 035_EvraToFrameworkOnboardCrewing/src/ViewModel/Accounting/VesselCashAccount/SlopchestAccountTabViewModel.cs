/*
 * Runs the Slopchest Account tab: it picks one slopchest account (one per currency) for a chosen
 * month, loads that account's transactions and summary rows, totals them, and decides which add
 * and edit screens may open. Refresh copies the navigation parameter into fields, picks
 * SelectedAccountDetails, fetches the transaction types, rebuilds the currency toggle menu and
 * sets up the attachments view. Setting SelectedAccountDetails through its setter starts
 * RefreshListing, which cancels any earlier load and runs GetTransactions. Messenger broadcasts
 * can reload or reset the grids. Every command's CanExecute reads the shared fields set by
 * Refresh, so RaiseCommandChanges must run after those fields or the selection change. Cleanup
 * undoes the registrations and the event subscriptions.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Attachments;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount
{
    /// <summary>
    /// Represents the Slopchest Account tab view model.
    /// </summary>
    public class SlopchestAccountTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Owner callback, always called with true and a wrapper around an account. It fires when
        /// the tab becomes selected, when a currency toggle is checked, and after the currency menu
        /// picks its first selection.
        /// </summary>
        private Action<bool, AccountStatusDetailViewModel> _onCurrencySelectionChanged;
        /// <summary>
        /// Owner callback. In this class it is only ever called with true, after a load returns
        /// list rows or summary rows.
        /// </summary>
        private Action<bool> _canExportToExcel;
        private string _accountingCompanyId;
        /// <summary>
        /// When true, the Sales, Purchases and Transfer to Galley commands stay disabled, the
        /// attachments view gets no vessel id, and account selection first looks for an exact month
        /// and currency match.
        /// </summary>
        private bool _isNavigatedFromVCAOverview;
        /// <summary>
        /// This name and the transaction id below come from the parameter. NavigateToSalesToCrew
        /// falls back to the SlopchestSoldToCrew description and key when they are null.
        /// </summary>
        private string _transactionName;
        private string _transactionId;
        /// <summary>
        /// The transaction type of the last summary row picked in SelectedItemChanged. The next
        /// successful load passes it to GetAccountFooterDetails.
        /// </summary>
        private string _transactionTypeId;
        private string _vesselId;
        /// <summary>
        /// Holds only the slopchest rows from the parameter. It keeps its previous contents when a
        /// later parameter carries no account details at all.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;
        /// <summary>
        /// Compared with FromDate by exact DateTime equality, so the time part must match too. A
        /// row whose FromDate differs by even a tick is never treated as the selected month.
        /// </summary>
        private DateTime _selectedTransactionMonth;
        CrewOnboardParameters _parameter;
        /// <summary>
        /// When it is non-null and matches a toggle label, CreateCurrencyList checks that toggle
        /// and then sets this field to null, so it affects only one menu build.
        /// </summary>
        string _currency;
        string _payId;
        string _ophId;
        /// <summary>
        /// True when Refresh receives the same SelectedDate as the previous call.
        /// SetSelectedAccountDetail and CreateCurrencyList then try to keep the currency that was
        /// shown before.
        /// </summary>
        private bool _preserveCurrencySelection;
        private bool _isPayrollClosed;
        private bool _isEarningDeductionSubmitted;
        /// <summary>
        /// Currency of the earnings and deductions account in the same parameter. It is passed on
        /// as EarningAccountCurrency for purchases and as VesselCurrency for sales to crew.
        /// </summary>
        private string _earningAccountCurrency;
        /// <summary>
        /// Pairs of OahId and currency for the selected month, built in CreateCurrencyList.
        /// DetailsView receives a clone of it.
        /// </summary>
        private List<Lookup> _currencyList;
        /// <summary>
        /// Set only by GetTransactionType, which completes later and asynchronously. Until it
        /// reports a mapped SlopchestSoldToCrew type, NavigateToSalesToCrew shows the "not
        /// permitted" alert.
        /// </summary>
        private bool _isSlopchestSoldToCrewMappedToPayrollClient;

        /// <summary>
        /// Registers for the three messenger tokens with this instance as recipient, keeps the
        /// owner callbacks and creates the attachments view hidden. Cleanup unregisters the same
        /// three tokens.
        /// </summary>
        public SlopchestAccountTabViewModel(INavigationContext context, Action<bool, AccountStatusDetailViewModel> onCurrencySelectionChanged, Action<bool> canExportToExcel)
            : base(context, "SLOPCHEST ACCOUNT", true, true)
        {
            // All three handlers ignore the bool payload. Any bool broadcast under these token
            // strings reaches this tab while it is registered.
            Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);
            Messenger.Default.Register<bool>(this, "ResetTransactions", ResetTransaction);
            _onCurrencySelectionChanged = onCurrencySelectionChanged;
            SelectedChanged += SlopchestAccountTabViewModel_SelectedChanged;
            _canExportToExcel = canExportToExcel;
            // Starts hidden. Refresh later hands it the currency list, the vessel id and the
            // onboard period header id through InitializeDetailsView.
            DetailsView = new CrewOBAttachmentsViewModel(base.NavigationContext, OBAccountType.SlopchestAccount) { IsVisible = false };
            // This branch runs only inside a designer. It fills sample transactions, an empty
            // summary collection and sample documents.
            if (base.IsInDesignMode)
            {
                TransactionDetails.GetTransactionDesignTimeData();
                TransactionDetails.IsAll = true;
                SlopchestAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>();
                GetDocuments();
            }
        }

        /// <summary>
        /// This overload registers no messages, stores no callbacks and creates no DetailsView. The
        /// null checks on DetailsView and on the callbacks further down cover this case.
        /// </summary>
        public SlopchestAccountTabViewModel(INavigationContext context)
            : base(context, "SLOPCHEST ACCOUNT", true, true)
        {
        }

        #region Command Region

        private RelayCommand _navigateLogsCommand;
        public RelayCommand NavigateLogsCommand
        {
            get
            {
                // Each command is created on the first read of its getter and reused after that.
                // Cleanup sets the backing fields to null, so a later read builds a new command.
                return _navigateLogsCommand ?? (_navigateLogsCommand = new RelayCommand(NavigateToLogsDilogView, CanNavigateToLogsDilogView));
            }
        }

        private RelayCommand<string> _navigateAttachmentsCommand;
        public RelayCommand<string> NavigateAttachmentsCommand
        {
            get
            {
                // Has no CanExecute, so it is always enabled. The view supplies the obaId string
                // as the command parameter.
                return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<string>(NavigateToAttachments));
            }
        }

        private RelayCommand _navigateSalesCommand;
        public RelayCommand NavigateSalesCommand
        {
            get
            {
                return _navigateSalesCommand ?? (_navigateSalesCommand = new RelayCommand(NavigateToSales, CanNavigateSales));
            }
        }

        private RelayCommand _editTransactionCommand;
        public RelayCommand EditTransactionCommand
        {
            get
            {
                return _editTransactionCommand ?? (_editTransactionCommand = new RelayCommand(EditTransaction, CanEditTransaction));
            }
        }

        private RelayCommand _purchasesCommand;
        public RelayCommand PurchasesCommand
        {
            get
            {
                return _purchasesCommand ?? (_purchasesCommand = new RelayCommand(NavigatePurchases, CanPurchase));
            }
        }

        private RelayCommand _transferToGalleyCommand;
        public RelayCommand TransferToGalleyCommand
        {
            get
            {
                return _transferToGalleyCommand ?? (_transferToGalleyCommand = new RelayCommand(NavigateTransferToGalley, CanNavigateTransferToGalley));
            }
        }

        private RelayCommand _navigateSalesToCrewCommand;
        public RelayCommand NavigateSalesToCrewCommand
        {
            get
            {
                return _navigateSalesToCrewCommand ?? (_navigateSalesToCrewCommand = new RelayCommand(NavigateToSalesToCrew, CanNavigateToSalesToCrew));
            }
        }

        private RelayCommand _salesToCharterersNavigationCommand;
        public RelayCommand SalesToCharterersNavigationCommand
        {
            get
            {
                return _salesToCharterersNavigationCommand ?? (_salesToCharterersNavigationCommand = new RelayCommand(NavigateToCharterers, CanNavigateToCharterers));
            }
        }

        private RelayCommand _salesToOwnersNavigationCommand;
        public RelayCommand SalesToOwnersNavigationCommand
        {
            get
            {
                return _salesToOwnersNavigationCommand ?? (_salesToOwnersNavigationCommand = new RelayCommand(NavigateToOwners, CanNavigateToOwners));
            }
        }

        private RelayCommand _salesToOthersPaymentsNavigationCommand;
        public RelayCommand SalesToOthersPaymentsNavigationCommand
        {
            get
            {
                return _salesToOthersPaymentsNavigationCommand ?? (_salesToOthersPaymentsNavigationCommand = new RelayCommand(NavigateToSalesToOthersPayments, CanNavigateToSalesToOthersPayments));
            }
        }

        private RelayCommand _adjustmentCreditNavigationCommand;
        public RelayCommand AdjustmentCreditNavigationCommand
        {
            get
            {
                return _adjustmentCreditNavigationCommand ?? (_adjustmentCreditNavigationCommand = new RelayCommand(AdjustmentCreditNavigation, CanAdjustmentCreditNavigation));
            }
        }
        #endregion

        /// <summary>
        /// The currency toggle menu. Refresh cleans up the previous instance and replaces it on
        /// every call. It can become null when no account exists for the month.
        /// </summary>
        private MenuItemGroup _slopchestAccountGroup;
        public MenuItemGroup SlopchestAccountGroup
        {
            get
            {
                return _slopchestAccountGroup;
            }
            set
            {
                Set(() => SlopchestAccountGroup, ref _slopchestAccountGroup, value);
            }
        }

        private string _releaseVersion;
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

        /// <summary>
        /// Copied from the selected account in the SelectedAccountDetails setter. It keeps its last
        /// value when the selection becomes null, which the preserve-selection paths rely on to
        /// find the same currency again.
        /// </summary>
        private string _accountCurrency;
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
        private AccountStatusDetail _selectedAccountDetails;
        public AccountStatusDetail SelectedAccountDetails
        {
            get
            {
                return _selectedAccountDetails;
            }
            set
            {
                // Set returns true only when the value actually changes. Assigning the same
                // instance again therefore neither reloads the transactions nor re-evaluates the
                // commands.
                if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value))
                {
                    if (_selectedAccountDetails != null)
                    {
                        AccountCurrency = _selectedAccountDetails.AccountCurrency;
                        // Reloads the transactions for the new account and cancels any load still
                        // running for the previous one. A null value skips this step and leaves
                        // AccountCurrency as it was.
                        RefreshListing(true);

                    }
                    // Every CanExecute reads SelectedAccountDetails, so the commands are
                    // re-queried even when the selection becomes null.
                    RaiseCommandChanges();
                }
            }
        }

        private AccountTransactionCollectionViewModel _transactionDetails;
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
        /// Summary rows, grouped by transaction type. Selecting one calls SelectedItemChanged,
        /// which filters TransactionDetails to that type.
        /// </summary>
        private SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> _slopchestAccountDetails;
        public SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> SlopchestAccountDetails
        {
            get
            {
                return _slopchestAccountDetails;
            }
            set
            {
                Set(() => SlopchestAccountDetails, ref _slopchestAccountDetails, value);
            }
        }

        private DocumentDetailCollectionViewModel _items;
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
        /// Computed in GetSummaryFooterDetails as the sum of the summary rows' debit amounts,
        /// sub-details included.
        /// </summary>
        private decimal? _totalReceipts;
        public decimal? TotalReceipts
        {
            get { return _totalReceipts; }
            set
            {
                Set(() => TotalReceipts, ref _totalReceipts, value);
            }
        }

        /// <summary>
        /// Computed in GetSummaryFooterDetails as the sum of the summary rows' credit amounts,
        /// sub-details included.
        /// </summary>
        private decimal? _totalPayments;
        public decimal? TotalPayments
        {
            get { return _totalPayments; }
            set
            {
                Set(() => TotalPayments, ref _totalPayments, value);
            }
        }

        /// <summary>
        /// Always TotalReceipts minus TotalPayments, or zero when there are no summary rows.
        /// </summary>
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
        /// Labels the month before the selected one, using the current culture's abbreviated month
        /// name. When the selected month is January, AddMonths(-1) also rolls the year back, so the
        /// label shows December of the previous year.
        /// </summary>
        public string OpeningBalMonth
        {
            get
            {
                return _selectedTransactionMonth.AddMonths(-1).ToString("MMM") + " " + _selectedTransactionMonth.AddMonths(-1).Year.ToString();
            }
        }

        private bool _isAdjustmentCreditVisible;
        public bool IsAdjustmentCreditVisible
        {
            get
            {
                return _isAdjustmentCreditVisible;
            }
            set
            {
                Set(() => IsAdjustmentCreditVisible, ref _isAdjustmentCreditVisible, value);
            }
        }

        private CrewOBAttachmentsViewModel _detailsView;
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
        /// Used to initialize necessary values.
        /// </summary>
        /// <param name="parameter">The parameter that was sent.</param>
        public override void Refresh(object parameter)
        {
            // A parameter of any other type leaves _parameter null and changes nothing else.
            // RefreshListing and FetchData then treat the tab as not loadable.
            _parameter = parameter as CrewOnboardParameters;
            if (_parameter != null)
            {
                // Preserve the current currency selection if the same month is viewed/added for the
                // currency
                _preserveCurrencySelection = _selectedTransactionMonth == _parameter.SelectedDate;
                // Must come after the comparison above, which needs the previous month.
                _selectedTransactionMonth = _parameter.SelectedDate;
                _vesselId = _parameter.VesselId;
                _payId = _parameter.PayId;
                _ophId = _parameter.OnboardPeriodHeaderId;
                _transactionId = _parameter.TransactionType_PsnId;
                _transactionName = _parameter.TransactionName;
                _isNavigatedFromVCAOverview = _parameter.IsNavigatedFromVCAOverview;
                _accountingCompanyId = _parameter.AccountingCompanyId;
                _isPayrollClosed = _parameter.IsPayrollClosed;
                _isEarningDeductionSubmitted = _parameter.IsEarningDeductionSubmitted;
                // Only a parameter with at least one account detail replaces _accountDetails and
                // _earningAccountCurrency. A null or empty list keeps the earlier values.
                if (_parameter.AccountDetails != null && _parameter.AccountDetails.Any())
                {
                    _accountDetails = _parameter.AccountDetails.Where(x => x.AccountType == OBAccountType.SlopchestAccount).ToList();
                    _earningAccountCurrency = _parameter.AccountDetails
                                                        .Where(x => x.AccountType == OBAccountType.EarningDeductionsAccount)
                                                        .Select(x => x.AccountCurrency)
                                                        .FirstOrDefault();
                }
                // Runs before FetchData and GetTransactionType. When the selection changes, its
                // setter already starts a transactions load using the fields copied above.
                SetSelectedAccountDetail();
                // Without a vessel id, neither FetchData nor the transaction-type lookup runs, so
                // the grids keep whatever they last held.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    FetchData();
                    // The call is async void with CancellationToken.None. It cannot be cancelled,
                    // and IsAdjustmentCreditVisible and the payroll-mapping flag change only when
                    // it finishes.
                    GetTransactionType(CancellationToken.None);
                }
                // The old menu is cleaned up before the new one replaces it.
                if (SlopchestAccountGroup != null)
                {
                    SlopchestAccountGroup.Cleanup();
                    SlopchestAccountGroup = null;
                }

                // CreateCurrencyList also rebuilds _currencyList, which the next line reads, so
                // this call must come first.
                SlopchestAccountGroup = CreateCurrencyList();


                // The attachments view gets a clone of the currency list, or null. It gets the
                // vessel id only when the selected account's status is None and the tab was not
                // opened from the VCA overview; otherwise it gets null.
                DetailsView?.InitializeDetailsView((_currencyList != null && _currencyList.Any()) ? _currencyList.GetClone() : null, (!string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails?.AccountStatus == OBAccountStatus.None && !_isNavigatedFromVCAOverview) ? _parameter.VesselId : null, _ophId);
            }
        }



        #region Command Methods

        /// <summary>
        /// Each getter creates its command if needed, so the null checks always pass.
        /// RaiseCanExecuteChanged then makes every Can* method run again.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (NavigateAttachmentsCommand != null)
            {
                NavigateAttachmentsCommand.RaiseCanExecuteChanged();
            }
            if (EditTransactionCommand != null)
            {
                EditTransactionCommand.RaiseCanExecuteChanged();
            }
            if (PurchasesCommand != null)
            {
                PurchasesCommand.RaiseCanExecuteChanged();
            }
            if (TransferToGalleyCommand != null)
            {
                TransferToGalleyCommand.RaiseCanExecuteChanged();
            }
            if (NavigateLogsCommand != null)
            {
                NavigateLogsCommand.RaiseCanExecuteChanged();
            }
            if (NavigateSalesCommand != null)
            {
                NavigateSalesCommand.RaiseCanExecuteChanged();
            }
            if (NavigateSalesToCrewCommand != null)
            {
                NavigateSalesToCrewCommand.RaiseCanExecuteChanged();
            }
            if (SalesToCharterersNavigationCommand != null)
            {
                SalesToCharterersNavigationCommand.RaiseCanExecuteChanged();
            }
            if (SalesToOwnersNavigationCommand != null)
            {
                SalesToOwnersNavigationCommand.RaiseCanExecuteChanged();
            }
            if (SalesToOthersPaymentsNavigationCommand != null)
            {
                SalesToOthersPaymentsNavigationCommand.RaiseCanExecuteChanged();
            }
            if (AdjustmentCreditNavigationCommand != null)
            {
                AdjustmentCreditNavigationCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Checks the Add command state.
        /// This will return whether the user can perform this operation.
        /// </summary>
        private bool CanNavigateSales()
        {
            // Needs a vessel, a selected account with status None, a month strictly before today,
            // and no VCA-overview origin. With no selected account, the null-conditional gives
            // null, which is not equal to None, so the result is false. A month equal to
            // DateTime.Today also gives false.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails?.AccountStatus == OBAccountStatus.None && _selectedTransactionMonth < DateTime.Today && !_isNavigatedFromVCAOverview;
        }

        private void NavigateToSales()
        {

        }

        #endregion
        /// <summary>
        /// Sets the account detail selected.
        /// </summary>
        private void SetSelectedAccountDetail()
        {
            // Checks run in a fixed order: an exact month and currency match when opened from the
            // VCA overview, then the previously shown currency, then _currency among None or Open
            // accounts, then any None or Open account, then any account for the month. All
            // filtered rows share the same FromDate and LINQ's sort is stable, so the descending
            // sort leaves list order as the tie-breaker.
            if (_accountDetails != null && _accountDetails.Any())
            {
                //spacial case
                if (_isNavigatedFromVCAOverview && !string.IsNullOrWhiteSpace(_currency) && _accountDetails.Any(x => x.FromDate == _selectedTransactionMonth && x.AccountCurrency == _currency))
                {
                    SelectedAccountDetails = _accountDetails.FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && x.AccountCurrency == _currency);
                }
                else if (_preserveCurrencySelection && SelectedAccountDetails != null)
                {
                    // Any status is accepted here. If the previous currency has no row for this
                    // month, the selection becomes null and nothing reloads.
                    SelectedAccountDetails = _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && x.AccountCurrency == AccountCurrency);
                }
                else if (!string.IsNullOrWhiteSpace(_currency) && _accountDetails.Any(x => x.AccountCurrency == _currency))
                {
                    // This branch is chosen when _currency appears in any month. It can still
                    // produce null when that currency has no None or Open row for the selected
                    // month.
                    SelectedAccountDetails = _accountDetails
                                                             .OrderByDescending(y => y.FromDate)
                                                             .FirstOrDefault(x => x.FromDate == _selectedTransactionMonth
                                                              && (x.AccountStatus == OBAccountStatus.None || x.AccountStatus == OBAccountStatus.Open)
                                                              && x.AccountCurrency == _currency);

                }
                else if (_accountDetails.OrderByDescending(y => y.FromDate).Any(x => x.FromDate == _selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.None || x.AccountStatus == OBAccountStatus.Open)))
                {
                    SelectedAccountDetails = _accountDetails
                                                             .OrderByDescending(y => y.FromDate)
                                                             .FirstOrDefault(x => x.FromDate == _selectedTransactionMonth
                                                              && (x.AccountStatus == OBAccountStatus.None || x.AccountStatus == OBAccountStatus.Open));

                }
                else
                {
                    // Last fallback: the first row for the month, whatever its status, or null.
                    SelectedAccountDetails = _accountDetails
                                                         .OrderByDescending(y => y.FromDate)
                                                         .FirstOrDefault(x => x.FromDate == _selectedTransactionMonth);

                }
            }
            else
            {
                //reset 
                ResetTransactionDetails();
                // Setting the selection to null does not reload. ResetTransactionDetails above has
                // already left an empty transaction list.
                if (SelectedAccountDetails != null)
                {
                    SelectedAccountDetails = null;
                }

            }
        }

        /// <summary>
        /// Notifies the owner only while this tab is selected and an account is chosen. Each call
        /// passes a new wrapper built from the current account.
        /// </summary>
        private void SlopchestAccountTabViewModel_SelectedChanged(object sender, EventArgs e)
        {
            if (_onCurrencySelectionChanged != null && _selectedAccountDetails != null && _selectedAccountDetails != null && base.IsSelected)
            {
                _onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(_selectedAccountDetails, NavigationContext));

            }
        }

        private bool CanNavigateToSalesToOthersPayments()
        {
            // Same rule as CanNavigateSales but without the VCA-overview check. This command,
            // Charterers, Owners, Adjustment Credit and Sales to Crew stay available when the tab
            // was opened from the overview.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails?.AccountStatus == OBAccountStatus.None && _selectedTransactionMonth < DateTime.Today;
        }

        private void NavigateToSalesToOthersPayments()
        {
            // Uses the same navigation as Charterers and Owners with
            // OBTransactionType.SalesToOthers. Unlike them, the last argument is true.
            VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, _vesselId, false, null, false, OBAccountType.SlopchestAccount, OBTransactionType.SalesToOthers, _selectedTransactionMonth, _selectedAccountDetails?.AccountCurrency, true);
        }

        private bool CanAdjustmentCreditNavigation()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails?.AccountStatus == OBAccountStatus.None && _selectedTransactionMonth < DateTime.Today;
        }


        private void AdjustmentCreditNavigation()
        {
            // With no selected account, null is passed instead of a parameter object. Otherwise
            // the object carries the account's currency and OahId, the accounting company from the
            // last Refresh parameter, the payroll flags and the AdjustmentCredit description as
            // its name.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(NavigationContext, _vesselId, OBAccountType.SlopchestAccount, null, _selectedTransactionMonth, _selectedAccountDetails == null ? null : new CrewOnboardParameters()
            {
                AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                OahId = _selectedAccountDetails.OahId,
                AccountingCompanyId = _parameter.AccountingCompanyId,
                StartDate = _selectedTransactionMonth
                 , IsPayrollClosed = _isPayrollClosed
                 , IsEarningDeductionSubmitted = _isEarningDeductionSubmitted
                ,
                TransactionName = OBTransactionType.AdjustmentCredit.GetDescription()
            });
        }

        private bool CanNavigateToOwners()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails?.AccountStatus == OBAccountStatus.None && _selectedTransactionMonth < DateTime.Today;
        }

        private void NavigateToOwners()
        {
            VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, _vesselId, false, null, false, OBAccountType.SlopchestAccount, OBTransactionType.Owners, _selectedTransactionMonth, _selectedAccountDetails?.AccountCurrency, false);
        }

        private bool CanNavigateToCharterers()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails?.AccountStatus == OBAccountStatus.None && _selectedTransactionMonth < DateTime.Today;
        }

        private void NavigateToCharterers()
        {
            // Differs from NavigateToOwners only in the third argument, true here and false there,
            // and in the transaction type.
            VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, _vesselId, true, null, false, OBAccountType.SlopchestAccount, OBTransactionType.Charterers, _selectedTransactionMonth, _selectedAccountDetails?.AccountCurrency, false);
        }

        private bool CanPurchase()
        {
            // Same rule as CanNavigateSales, including the VCA-overview check.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails?.AccountStatus == OBAccountStatus.None && _selectedTransactionMonth < DateTime.Today && !_isNavigatedFromVCAOverview;
        }

        private void NavigatePurchases()
        {

            // An enabled command can still refuse. IsAccountOpen must be true; a null or false
            // value shows the opening-balance alert instead.
            if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen.HasValue && SelectedAccountDetails.IsAccountOpen.Value)
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext, _vesselId, OBAccountType.SlopchestAccount, null, _selectedTransactionMonth, _selectedAccountDetails == null ? null : new CrewOnboardParameters()
                {
                    AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                    OahId = _selectedAccountDetails.OahId,
                    IsPayrollClosed = _isPayrollClosed,
                    AccountingCompanyId = _accountingCompanyId,
                    EarningAccountCurrency = _earningAccountCurrency
                });

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }

        private void NavigateToLogsDilogView()
        {
            // CanNavigateToLogsDilogView requires a selected account, which the Title line depends
            // on. For example, an account in currency "EUR" gives the title "Slopchest Account
            // Logs (EUR)".
            Dictionary<string, object> parameters = new Dictionary<string, object>
             {
                { "SelectedAccountDetails", SelectedAccountDetails?.OahId },
                { "VesselId", _vesselId },
                { "Title", string.Format("Slopchest Account Logs ({0})", SelectedAccountDetails.AccountCurrency) }
                };


            VMService.ModuleNavigationService.OnboardCrewing.NavigateAuditLogDetailsDialogView(NavigationContext, parameters);
        }

        private bool CanNavigateToLogsDilogView()
        {
            // Status is not checked, so the logs stay available for accounts in any status.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null;
        }

        /// <summary>
        /// Checks the Add command state.
        /// This will return whether the user can perform this operation.
        /// </summary>
        private bool CanNavigateTransferToGalley()
        {
            // Same rule as CanPurchase.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails?.AccountStatus == OBAccountStatus.None && _selectedTransactionMonth < DateTime.Today && !_isNavigatedFromVCAOverview;
        }

        private void NavigateTransferToGalley()
        {
            if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen.HasValue && SelectedAccountDetails.IsAccountOpen.Value)
            {
                // Passes the SlopchestToOtherDepartmentVessels key as the transaction type and
                // null in the position where EditTransaction passes the selected row's ObaId.
                VMService.ModuleNavigationService.OnboardCrewing.TransferToGalleyNavigation(NavigationContext, OBTransactionType.SlopchestToOtherDepartmentVessels.GetKeyValue(), null, _vesselId, _selectedTransactionMonth, _selectedAccountDetails == null ? null : new CrewOnboardParameters()
                {
                    AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                    OahId = _selectedAccountDetails.OahId
                });
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }

        private bool CanNavigateToSalesToCrew()
        {
            // Same rule as CanNavigateToSalesToOthersPayments; the payroll and opening-balance
            // checks happen only when the command runs.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails?.AccountStatus == OBAccountStatus.None && _selectedTransactionMonth < DateTime.Today;
        }

        private void NavigateToSalesToCrew()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // The checks run in order and only the first failing one alerts. The combined
                // "submitted and closed" case must come before the two single checks, or it would
                // never be reached.
                if (!_isSlopchestSoldToCrewMappedToPayrollClient)
                {
                    VMService.DialogService.Alert(string.Format("Cannot add transaction for \"{0}\" as it is not permitted by the Payroll client. \r\nPlease contact the Payroll Executive to map this element for the client.", EarningDeductionTransactionType.SlopchestSoldToCrew.GetDescription()));
                }
                else if (_isEarningDeductionSubmitted && _isPayrollClosed)
                {
                    VMService.DialogService.Alert(string.Format($"Cannot {"add"} this transaction as earnings & deductions account is submitted to office and the payroll is closed."));
                }
                else if (_isEarningDeductionSubmitted)
                {
                    VMService.DialogService.Alert(string.Format($"Cannot {"add"} this transaction as earnings & deductions account is submitted to office."));
                }
                else if (_isPayrollClosed)
                {
                    VMService.DialogService.Alert(string.Format($"Cannot {"add"} this transaction as payroll is closed."));
                }
                else if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen.HasValue && SelectedAccountDetails.IsAccountOpen.Value)
                {
                    // A new entry: IsEditMode is false and there is no record id. The month,
                    // vessel, pay and onboard period header come from the last Refresh.
                    var currentParam = new CrewOnboardParameters()
                    {
                        AccountCurrencyId = _selectedAccountDetails?.AccountCurrency,
                        IsEditMode = false,
                        VesselId = _vesselId,
                        SelectedDate = _selectedTransactionMonth,
                        AccountType = OBAccountType.SlopchestAccount,
                        TransactionType_PsnId = _transactionId ?? EarningDeductionTransactionType.SlopchestSoldToCrew.GetKeyValue(),
                        TransactionName = _transactionName ?? EarningDeductionTransactionType.SlopchestSoldToCrew.GetDescription(),
                        PayId = _payId,
                        OnboardPeriodHeaderId = _ophId,
                        VesselCurrency = _earningAccountCurrency
                    };
                    VMService.ModuleNavigationService.OnboardCrewing.NavigateToSalesToCrew(NavigationContext, currentParam);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Please enter Account Opening balance in Account setup to proceed with transaction");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Please select a vessel.");
            }
        }
        /// <summary>
        /// Runs when a summary row is picked. It turns off the "all" view, filters the transaction
        /// list to that row's type and remembers the type for the next load's footer. A null item
        /// or a missing TransactionDetails changes nothing.
        /// </summary>
        public void SelectedItemChanged(OBCrewAccountTransactionDetailViewModel selectedItem)
        {
            if (selectedItem != null && TransactionDetails != null)
            {
                _transactionTypeId = selectedItem.TransactionTypeId;
                TransactionDetails.IsAll = false;
                TransactionDetails.FilterByTransactionType(selectedItem.TransactionTypeId);
            }
        }

        private bool CanEditTransaction()
        {
            // The command is enabled only while a transaction row is selected, which
            // EditTransaction depends on.
            return TransactionDetails != null && TransactionDetails.SelectedItem != null;
        }

        private void EditTransaction()
        {
            // A row with a debit amount always goes to the receipts view, with the row's id and
            // date. Only rows without one are routed by transaction type below.
            if (TransactionDetails.SelectedItem.DebitAmount.HasValue)
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext, _vesselId, OBAccountType.SlopchestAccount, TransactionDetails.SelectedItem.ID, TransactionDetails.SelectedItem.TransactionDate, _selectedAccountDetails == null ? null : new CrewOnboardParameters()
                {
                    AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                    OahId = _selectedAccountDetails.OahId,
                    AccountingCompanyId = _accountingCompanyId
                });
            }
            else
            {
                // These are compared against GetKeyValue, as elsewhere. A type that
                // matches no branch does nothing.
                if (TransactionDetails.SelectedItem.TransactionTypeId == OBTransactionType.Charterers.GetKeyValue())
                {
                    // Edit mode passes a null vessel id and true as the fifth argument, where
                    // NavigateToCharterers passes the vessel id and false.
                    VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, null, true, null, true, OBAccountType.SlopchestAccount, OBTransactionType.Charterers, _selectedTransactionMonth, _selectedAccountDetails?.AccountCurrency, false);
                }
                else if (TransactionDetails.SelectedItem.TransactionTypeId == OBTransactionType.Owners.GetKeyValue())
                {
                    VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, null, false, null, true, OBAccountType.SlopchestAccount, OBTransactionType.Owners, _selectedTransactionMonth, _selectedAccountDetails?.AccountCurrency, false);
                }
                else if (TransactionDetails.SelectedItem.TransactionTypeId == OBTransactionType.SlopchestToOtherDepartmentVessels.GetKeyValue())
                {
                    VMService.ModuleNavigationService.OnboardCrewing.TransferToGalleyNavigation(NavigationContext, TransactionDetails.SelectedItem.TransactionTypeId, TransactionDetails.SelectedItem.ObaId, _vesselId, TransactionDetails.SelectedItem.TransactionDate, _selectedAccountDetails == null ? null : new CrewOnboardParameters()
                    {
                        AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                        OahId = _selectedAccountDetails.OahId
                    });
                }
            }
        }

        /// <summary>
        /// Builds one toggle per slopchest account whose FromDate equals the selected month and
        /// fills _currencyList. Returns null when no account matches the month.
        /// </summary>
        private MenuItemGroup CreateCurrencyList()
        {
            MenuItemGroup cashAccountGroup = null;
            if (_accountDetails != null && _accountDetails.Any(x => x.FromDate == _selectedTransactionMonth))
            {
                var items = _accountDetails.Where(x => x.FromDate == _selectedTransactionMonth && x.AccountType == OBAccountType.SlopchestAccount)
                    .ToList()
                    .Select(detail => new AccountStatusDetailViewModel(detail, NavigationContext)).ToList();

                // Wrappers whose Entity is null are left out of the lookup, although they still
                // get a toggle below.
                _currencyList = items != null && items.Any() ? items.Where(item => item.Entity != null).Select(x => new Lookup { Identifier = x.OahId, Description = x.AccountCurrency }).ToList() : null;

                cashAccountGroup = new MenuItemGroup("");
                foreach (var item in items)
                {
                    // The handler does nothing unless the owner passed a callback. Checking a
                    // toggle may reject it, and otherwise switches the selection to that toggle's
                    // account.
                    var itemToggleButton = new MenuItemToggleButton(item.AccountCurrency, null, (x, isChecked) =>
                    {
                        if (_onCurrencySelectionChanged != null)
                        {
                            if (isChecked)
                            {
                                // Only non-None accounts need an opening balance. For example, an
                                // Open account whose IsAccountOpen is null or false is rejected
                                // and unchecked, while a None account passes whatever its
                                // IsAccountOpen is.
                                if (item.AccountStatusId != OBAccountStatus.None.GetKeyValue() && (!item.IsAccountOpen.HasValue || !item.IsAccountOpen.Value))
                                {
                                    VMService.DialogService.Alert("Account Opening balance was not set for this currency.");
                                    x.UnCheck();
                                }
                                else if (cashAccountGroup != null && cashAccountGroup.Items != null && cashAccountGroup.Items.Any(y => y != x))
                                {
                                    cashAccountGroup.Items.Where(y => y != x).ToList().ForEach(z => z.UnCheck());
                                    RaisePropertyChanged(() => SelectedAccountDetails);
                                    if (_onCurrencySelectionChanged != null)
                                    {
                                        _onCurrencySelectionChanged(true, item);
                                        if (_vesselId != null)
                                        {
                                            // The setter reloads the transactions. The guard tests
                                            // only for null, so a whitespace vessel id still
                                            // switches the selection, but RefreshListing then
                                            // skips the load.
                                            SelectedAccountDetails = item.Entity;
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
                    { DisplaySize = EvraTo.Framework.Common.ViewModel.Menu.DisplaySize.Regular };

                    cashAccountGroup.Items.Add(itemToggleButton);
                }

                // The initial check prefers _currency, which is consumed, then the previously
                // shown currency when the month is unchanged, then the first toggle.
                if (cashAccountGroup.Items.Any())
                {
                    //Added the below to persist the currency and view the same after saving in Add/Edit page
                    if (_currency != null && cashAccountGroup.Items.Any(x => x.Label == _currency))
                    {
                        cashAccountGroup.Items.FirstOrDefault(x => x.Label == _currency).Check();
                        _currency = null;
                    }
                    else
                    {
                        //For toggle same page and edit saving on refresh
                        if (_preserveCurrencySelection && cashAccountGroup.Items.Any(x => x.Label == AccountCurrency))
                        {
                            cashAccountGroup.Items.FirstOrDefault(x => x.Label == AccountCurrency).Check();
                        }
                        else
                        {
                            cashAccountGroup.Items.FirstOrDefault().Check();
                        }
                        if (_onCurrencySelectionChanged != null)
                        {
                            // Reports the account chosen earlier by SetSelectedAccountDetail,
                            // which may differ from the toggle just checked.
                            _onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(_selectedAccountDetails, NavigationContext));
                        }
                    }

                }
            }
            return cashAccountGroup;
        }

        /// <summary>
        /// Messenger handler for "ResetTransactions"; the bool payload is ignored.
        /// </summary>
        private void ResetTransaction(bool isValidated)
        {
            ResetTransactionDetails();
        }

        /// <summary>
        /// Messenger handler for "RefreshAccountDetails". It goes through FetchData, which does not
        /// call the data service.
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
            // Same guard as FetchData: a vessel, a parameter and setup done. Otherwise the message
            // is ignored.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                // Cancels the previous load before taking a new token, so only the newest
                // GetTransactions result is likely to arrive uncancelled. The task is started and
                // not awaited.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                var task = GetTransactions(token);
            }
        }

        private async void GetTransactionType(CancellationToken token)
        {
            List<TransactionTypeDetail> transactionTypeList = null;
            // Adds to the tab's busy count. The finally block below always removes it, even when
            // the request is cancelled.
            AddIsBusy();
            try
            {
                GetOBTransactionTypeRequest request = new GetOBTransactionTypeRequest()
                {
                    AccountType = OBAccountType.SlopchestAccount,
                    VesselId = _vesselId,
                    IsReceipt = false
                };
                transactionTypeList = await VMService.DataService.VesselOnboardCrewService.GetOBTransactionType(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result leaves IsAdjustmentCreditVisible and the payroll-mapping flag
            // at their previous values.
            if (transactionTypeList != null && transactionTypeList.Any())
            {
                // Adjustments rows are dropped before the AdjustmentCredit check. Only an
                // AdjustmentCredit row makes the Adjustment Credit option visible.
                var filterlist = transactionTypeList.Where(x => x.TransactionTypeId != OBTransactionType.Adjustments.GetKeyValue()).ToList();
                IsAdjustmentCreditVisible = filterlist.Select(x => x.TransactionTypeId).Contains(OBTransactionType.AdjustmentCredit.GetKeyValue());
                var transaction = transactionTypeList.FirstOrDefault(x => x.TransactionTypeId == OBTransactionType.SlopchestSoldToCrew.GetKeyValue());
                // True only when a SlopchestSoldToCrew row exists and is marked as mapped to the
                // payroll client.
                _isSlopchestSoldToCrewMappedToPayrollClient = transaction != null && transaction.IsMappedToPayrollClient;
            }
        }

        private async Task GetTransactions(CancellationToken token)
        {
            // Runs only with a selected account that has a non-blank currency. Otherwise the grids
            // are reset.
            if (SelectedAccountDetails != null && !string.IsNullOrWhiteSpace(SelectedAccountDetails.AccountCurrency) && _selectedTransactionMonth != null)
            {
                // An empty collection is shown while loading. It is replaced again below once data
                // arrives.
                TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, _selectedTransactionMonth, _selectedAccountDetails);
                // The placeholder needs its busy handler too, because it stays in place if the
                // request is cancelled.
                TransactionDetails.MarkParentAsBusy += MarkTabBusy;

                AccountTransactionDetail data = null;
                VesselAccountTransactionRequest request = new VesselAccountTransactionRequest()
                {
                    AccountType = OBAccountType.SlopchestAccount,
                    CurrencyId = _selectedAccountDetails.AccountCurrency,
                    TransactionDate = _selectedTransactionMonth,
                    VesselId = _vesselId
                };

                AddIsBusy();
                try
                {
                    // The service call uses only the account's OahId. A cancellation leaves data
                    // null, so the placeholder and the old summary stay on screen.
                    data = await VMService.DataService.VesselOnboardCrewService.GetAccountTransactionDetail(_selectedAccountDetails.OahId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (data != null)
                {
                    // Clears the placeholder and the summary. The footer call right after
                    // therefore sets all three totals to zero before any new summary arrives.
                    ResetTransactionDetails();
                    GetSummaryFooterDetails();
                    if (data.ListDetails != null && data.ListDetails.Any())
                    {
                        // Moves the opening-balance row to the front. For example, Purchase,
                        // OpeningBalance, Sale becomes OpeningBalance, Purchase, Sale; only the
                        // first such row moves.
                        if (data.ListDetails.Any(x => x.TransactionTypeId == OBTransactionType.OpeningBalances.GetKeyValue()))
                        {
                            var item = data.ListDetails.FirstOrDefault(x => x.TransactionTypeId == OBTransactionType.OpeningBalances.GetKeyValue());
                            data.ListDetails.Remove(item);
                            data.ListDetails.Insert(0, item);
                        }
                        // Replaces the empty collection that ResetTransactionDetails just created.
                        TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, _selectedTransactionMonth, _selectedAccountDetails);
                        TransactionDetails.AddRange(data.ListDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext, _vesselId, OBAccountType.SlopchestAccount)).ToList());
                        TransactionDetails.SetAccountingCompanyId(_parameter.AccountingCompanyId);
                        TransactionDetails.SetIsPayrollClosed(_isPayrollClosed);
                        TransactionDetails.SetIsEarningDeductionSubmitted(_isEarningDeductionSubmitted);
                        TransactionDetails.SetPayId(_parameter.PayId);
                        TransactionDetails.SetOphId(_parameter.OnboardPeriodHeaderId);
                        // The remembered summary type from SelectedItemChanged is passed here, but
                        // IsAll is set to true below, after the handlers are attached.
                        TransactionDetails.GetAccountFooterDetails(_transactionTypeId);
                        TransactionDetails.SetIsNavigatedFromVCAOVerview(_isNavigatedFromVCAOverview);
                        TransactionDetails.IsAllChecked += SelectedItemUnChecked;
                        TransactionDetails.MarkParentAsBusy += MarkTabBusy;
                        TransactionDetails.IsAll = true;

                        if (_canExportToExcel != null)
                        {
                            _canExportToExcel(true);
                        }
                    }


                    // Summary rows are handled separately from the list rows; either one can be
                    // missing, and its grid then stays empty.
                    if (data.SummaryDetails != null && data.SummaryDetails.Any())
                    {
                        // Summary rows are wrapped without a vessel id or account type, unlike the
                        // list rows above. The totals are recomputed from them.
                        SlopchestAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext, data.SummaryDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)).ToList());

                        SlopchestAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                        GetSummaryFooterDetails();
                        if (_canExportToExcel != null)
                        {
                            _canExportToExcel(true);
                        }
                    }
                }
                // The attachments view gets the current OahId even when the load was cancelled or
                // returned nothing.
                if (DetailsView != null && SelectedAccountDetails != null && !string.IsNullOrWhiteSpace(SelectedAccountDetails.OahId))
                {
                    DetailsView?.SetOahValues(SelectedAccountDetails?.OahId);
                }
            }
            else
            {
                ResetTransactionDetails();
            }
        }

        /// <summary>
        /// Runs when the transaction list raises IsAllChecked. It clears the summary grid's
        /// selection.
        /// </summary>
        private void SelectedItemUnChecked()
        {
            if (SlopchestAccountDetails != null)
            {
                SlopchestAccountDetails.SelectedItem = null;
            }
        }

        /// <summary>
        /// Detaches this tab's handlers before cleaning up each old collection, so the cleaned-up
        /// objects no longer call back. It always ends with a new empty TransactionDetails and a
        /// null summary.
        /// </summary>
        private void ResetTransactionDetails()
        {
            if (TransactionDetails != null)
            {
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.MarkParentAsBusy -= MarkTabBusy;
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }
            if (SlopchestAccountDetails != null)
            {
                SlopchestAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                SlopchestAccountDetails.Cleanup();
                SlopchestAccountDetails = null;
            }
            TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, null, null);
            TransactionDetails.MarkParentAsBusy += MarkTabBusy;
        }

        /// <summary>
        /// Design-time sample documents only, each built with a design navigation context.
        /// </summary>
        private void GetDocuments()
        {
            Items = new EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel(base.NavigationContext)
            {
                new EvraTo.Framework.Common.Module.ViewModelBase.DocumentDetailViewModel(
                    new EvraTo.Contracts.Custom.Document.DocumentDetail()
                    {
                        CreatedOn = new DateTime(2018,9,4),
                        Title  ="Statement - Sept 2018",
                        Description = "General Documentation",

                    }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()),
                    new EvraTo.Framework.Common.Module.ViewModelBase.DocumentDetailViewModel(
                    new EvraTo.Contracts.Custom.Document.DocumentDetail()
                    {
                        CreatedOn = new DateTime(2018,9,5),
                        Title  ="Purchase - Longview",
                        Description = "Payments",

                    }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()),
                    new EvraTo.Framework.Common.Module.ViewModelBase.DocumentDetailViewModel(
                    new EvraTo.Contracts.Custom.Document.DocumentDetail()
                    {
                        CreatedOn = new DateTime(2018,9,6),
                        Title  ="Allowance - Sept 2018",
                        Description = "Receipts",

                    }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
            };
        }

        private void NavigateToAttachments(string obaId)
        {
            // Passes the vessel from the last Refresh and the obaId from the command parameter.
            VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, obaId, null);
        }

        /// <summary>
        /// Passes busy signals from the child collections to this tab's busy count. Each true must
        /// be followed by a false, or the count stays raised.
        /// </summary>
        private void MarkTabBusy(bool isBusy)
        {
            if (isBusy)
            {
                AddIsBusy();
            }
            else
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        ///  Called to get the summary of the Carry Forward, Credit, Debit
        /// </summary>
        private void GetSummaryFooterDetails()
        {
            // Debits count as receipts and credits as payments, sub-details included. For example,
            // one row with debit 100, sub-detail debits 20 and 30 and credit 50, plus a row with
            // credit 40, gives receipts 150, payments 90 and balance 60.
            if (SlopchestAccountDetails != null && SlopchestAccountDetails.Any())
            {
                // Summing nullable sub-detail amounts skips nulls and returns 0 for an empty list,
                // so GetValueOrDefault only turns a missing amount into zero.
                TotalReceipts = SlopchestAccountDetails.Sum(x => x.DebitAmount.GetValueOrDefault() + (x.SubDetails != null ? x.SubDetails.Sum(y => y.DebitAmount).GetValueOrDefault() : 0.0M));
                TotalPayments = SlopchestAccountDetails.Sum(x => x.CreditAmount.GetValueOrDefault() + (x.SubDetails != null ? x.SubDetails.Sum(y => y.CreditAmount).GetValueOrDefault() : 0.0M));
                BalanceCarryForward = TotalReceipts - TotalPayments;
            }
            else
            {
                // Zero rather than null, so the footer shows 0 when there are no summary rows.
                TotalReceipts = new decimal();
                TotalPayments = new decimal();
                BalanceCarryForward = new decimal();
            }
        }

        private void FetchData()
        {
            // For a loadable vessel this only switches the list back to "all"; the data is fetched
            // by GetTransactions. Otherwise both grids are replaced with empty collections that
            // carry the current flags.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _parameter != null && !_parameter.IsSetupNotDone)
            {
                if (TransactionDetails != null)
                {
                    TransactionDetails.IsAll = true;
                }
            }
            else
            {
                SlopchestAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(base.NavigationContext);
                SlopchestAccountDetails.OnSelectedItemChanged += SelectedItemChanged;

                TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, null, null);
                TransactionDetails.MarkParentAsBusy += MarkTabBusy;
                TransactionDetails.SetIsNavigatedFromVCAOVerview(_isNavigatedFromVCAOverview);
                TransactionDetails.SetIsPayrollClosed(_isPayrollClosed);
                TransactionDetails.SetIsEarningDeductionSubmitted(_isEarningDeductionSubmitted);
                // _parameter can be null here, because this branch also covers a missing
                // parameter.
                if (_parameter != null)
                {
                    TransactionDetails.SetPayId(_parameter.PayId);
                    TransactionDetails.SetOphId(_parameter.OnboardPeriodHeaderId);
                }
            }
            // Re-queried for both outcomes, because the vessel and parameter may have changed.
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Uses the same token strings and handlers as the constructor, so this instance stops
            // receiving those broadcasts.
            Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);
                  Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshPage);
                        Messenger.Default.Unregister<bool>(this, "ResetTransactions", ResetTransaction);
            if (TransactionDetails != null)
            {
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.MarkParentAsBusy -= MarkTabBusy;
                TransactionDetails.Cleanup(); 
                TransactionDetails = null;
            }
            // Works on backing fields directly, so no property-changed notification is raised for
            // these, unlike TransactionDetails above.
            if (_slopchestAccountDetails != null)
            {
                _slopchestAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                _slopchestAccountDetails.Cleanup(); 
                _slopchestAccountDetails = null;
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
                _items.Cleanup();
                _items.Clear();
                _items = null;
            } 

            if (_parameter != null)
            {
                _parameter = null;
            }
            if (_slopchestAccountGroup != null)
            {
                _slopchestAccountGroup.Cleanup();
                _slopchestAccountGroup = null;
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

            // The next read of a command property creates a new command.
            _navigateAttachmentsCommand = null;
            _editTransactionCommand = null;
            _purchasesCommand = null;
            _transferToGalleyCommand = null;
            _navigateSalesToCrewCommand = null;
            _salesToCharterersNavigationCommand = null;
            _salesToOwnersNavigationCommand = null;
            _navigateLogsCommand = null;
            _navigateSalesCommand = null;
            _salesToOthersPaymentsNavigationCommand= null;
            _adjustmentCreditNavigationCommand = null;
            // Runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}
