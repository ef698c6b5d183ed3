/*
 * Drives the welfare account tab of a vessel cash account screen. Refresh takes a
 * CrewOnboardParameters, keeps only the welfare account rows, picks the account for the selected
 * month and currency, and rebuilds a toggle group with one button per currency. Setting
 * SelectedAccountDetails starts an asynchronous load in GetTransactions, which fills
 * TransactionDetails with the transaction list and WelfareAccountDetails with summary rows whose
 * debit and credit totals feed the footer. The messenger tokens RefreshTransactions,
 * RefreshAccountDetails and ResetTransactions let other views reload or clear the lists, and the
 * host learns of currency changes and export readiness through two callbacks passed to the
 * constructor. Cleanup undoes the registrations and event subscriptions and releases every object
 * the tab holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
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
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Attachments;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount
{
    /// <summary>
    /// Tab view model whose header title is WELFARE ACCOUNT. That title goes to the base class
    /// together with two flags, which differ between the runtime constructor and the designer
    /// constructor.
    /// </summary>
    public class WelfareAccountTabViewModel : TabItemViewModel
    {
        #region fields
        /// <summary>
        /// Host callback that is told which account currency is in effect. It is invoked with true
        /// and a wrapper of the chosen account from the currency toggles, after the initial toggle
        /// check, and when this tab becomes selected.
        /// </summary>
        private Action<bool, AccountStatusDetailViewModel> onCurrencySelectionChanged;
        /// <summary>
        /// Host callback that is called with true each time transaction rows or summary rows are
        /// loaded.
        /// </summary>
        private Action<bool> canExportToExcel;
        /// <summary>
        /// Transaction type of the summary row selected last. It is passed to
        /// GetAccountFooterDetails whenever a new transaction list is built, so the footer keeps
        /// using the same type.
        /// </summary>
        private string transactionTypeId;
        private string vesselId;
        /// <summary>
        /// Only the WELFARE_ACCOUNT rows of the parameters' account details. They are the source
        /// for account selection and for the currency toggles, and they are matched to the month by
        /// exact FromDate equality.
        /// </summary>
        private List<AccountStatusDetail> accountDetails;
        /// <summary>
        /// Month shown by the tab. It is compared with FromDate of account rows, used to build the
        /// opening balance label, and checked against today's date by the receipts and payments
        /// commands.
        /// </summary>
        private DateTime selectedTransactionMonth;
        /// <summary>
        /// Last parameters passed to Refresh. FetchData and RefreshListing skip loading when this
        /// is null or when its IsSetupNotDone is set.
        /// </summary>
        private CrewOnboardParameters parameterForCurrency;
        /// <summary>
        /// Currency to select in preference to the others. CreateCurrencyList checks its toggle
        /// once and then sets this back to null, so later rebuilds do not apply it again.
        /// </summary>
        private string currency;
        /// <summary>
        /// True when Refresh is called again with the same month as before. The currency chosen
        /// earlier is then kept instead of defaulting to the first toggle.
        /// </summary>
        private bool preserveCurrencySelection;
        /// <summary>
        /// When set, the receipts and payments commands are disabled and the attachments view
        /// receives no vessel id.
        /// </summary>
        private bool isNavigatedFromVCAOverview;
        private string accountingCompanyId;
        private string onboardPeriodHeaderId;
        /// <summary>
        /// Currency lookups for the month, with OahId as the identifier and the currency as the
        /// description. A clone of this list is handed to the attachments view.
        /// </summary>
        private List<Lookup> _currencyList;
        private string releaseVersion;
        private VesselHeaderDetailViewModel vesselSummaryDetails;
        private AccountStatusDetail selectedAccountDetails;
        private AccountTransactionCollectionViewModel transactionDetails;
        /// <summary>
        /// Summary rows grouped by transaction type. Selecting one filters TransactionDetails to
        /// that type.
        /// </summary>
        private SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> welfareAccountDetails;
        private DocumentDetailCollectionViewModel items;
        private decimal? totalReceipts;
        private decimal? totalPayments;
        private decimal? balanceCarryForward;
        private string accountCurrency;
        private MenuItemGroup welfareAccountGroup;
        private CrewOBAttachmentsViewModel detailsView;
        private RelayCommand editTransactionCommand;
        private RelayCommand<string> navigateAttachmentsCommand;
        private RelayCommand receiptsCommand;
        private RelayCommand paymentsCommand;
        private RelayCommand navigateLogsCommand;
        #endregion fields

        #region properties
        #region public properties
        public string ReleaseVersion
        {
            get => releaseVersion;
            set => Set(() => ReleaseVersion, ref releaseVersion, value);
        }
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get => vesselSummaryDetails;
            set => Set(() => VesselSummaryDetails, ref vesselSummaryDetails, value);
        }
        public AccountStatusDetail SelectedAccountDetails
        {
            get => selectedAccountDetails;
            set
            {
                // Set returns true only when the value changed, so assigning the same object again
                // triggers no reload. A non-null account copies its currency and reloads its
                // transactions, while null only refreshes the command states.
                if (Set(() => SelectedAccountDetails, ref selectedAccountDetails, value))
                {
                    if (selectedAccountDetails != null)
                    {
                        AccountCurrency = selectedAccountDetails.AccountCurrency;
                        // RefreshListing performs its own checks, so a selection made before a
                        // vessel or parameters exist does not start a fetch.
                        RefreshListing(true);
                    }

                    RaiseCommandChanges();
                }
            }
        }
        public AccountTransactionCollectionViewModel TransactionDetails
        {
            get => transactionDetails;
            set => Set(() => TransactionDetails, ref transactionDetails, value);
        }

        public SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> WelfareAccountDetails
        {
            get => welfareAccountDetails;
            set => Set(() => WelfareAccountDetails, ref welfareAccountDetails, value);
        }

        public DocumentDetailCollectionViewModel Items
        {
            get => items;
            set => Set(() => Items, ref items, value);
        }

        public decimal? TotalReceipts
        {
            get => totalReceipts;
            set => Set(() => TotalReceipts, ref totalReceipts, value);
        }

        public decimal? TotalPayments
        {
            get => totalPayments;
            set => Set(() => TotalPayments, ref totalPayments, value);
        }

        public decimal? BalanceCarryForward
        {
            get => balanceCarryForward;
            set => Set(() => BalanceCarryForward, ref balanceCarryForward, value);
        }
        public string OpeningBalMonth
        {
            get
            {
                // Label for the opening balance, one month before the selected month. A January
                // selection in year N yields the short name of December followed by N-1. The month
                // name follows the current culture.
                return this.selectedTransactionMonth.AddMonths(-1).ToString("MMM") + " " + this.selectedTransactionMonth.AddMonths(-1).Year;
            }
        }
        public string AccountCurrency
        {
            get { return accountCurrency; }
            set
            {
                Set(() => AccountCurrency, ref accountCurrency, value);
            }
        }

        public MenuItemGroup WelfareAccountGroup
        {
            get => welfareAccountGroup;
            set => Set(() => WelfareAccountGroup, ref welfareAccountGroup, value);
        }

        public CrewOBAttachmentsViewModel DetailsView
        {
            get { return detailsView; }
            set { Set(() => DetailsView, ref detailsView, value); }
        }
        #endregion public properties

        #region Commands

        public RelayCommand EditTransactionCommand
        {
            get
            {
                // Created on first access and reused afterwards. It is enabled only while a
                // transaction is selected.
                return editTransactionCommand ?? (editTransactionCommand = new RelayCommand(EditTransaction,
                    CanEditTransaction));
            }
        }

        public RelayCommand<string> NavigateAttachmentsCommand
        {
            get
            {
                // This command has no can-execute predicate, so it is always enabled. The string
                // argument is forwarded as obaId.
                return navigateAttachmentsCommand ?? (navigateAttachmentsCommand = new RelayCommand<string>(
                    NavigateToAttachments));
            }
        }

        public RelayCommand ReceiptsCommand
        {
            get
            {
                return this.receiptsCommand ?? (this.receiptsCommand = new RelayCommand(this.NavigateReceipts, this.CanNavigateReceipts));
            }
        }

        public RelayCommand PaymentsCommand
        {
            get
            {
                return this.paymentsCommand ?? (this.paymentsCommand = new RelayCommand(this.NavigatePayments, this.CanNavigatePayments));
            }
        }

        public RelayCommand NavigateLogsCommand
        {
            get
            {
                return this.navigateLogsCommand ?? (this.navigateLogsCommand = new RelayCommand(this.NavigateToLogsDialogView, this.CanNavigateToLogsDialogView));
            }
        }

        #endregion Commands
        #endregion properties

        #region constructor
        /// <summary>
        /// Registers for three bool messages by token, and none of the three handlers uses the
        /// received value. The attachments view is created hidden and for welfare accounts only,
        /// and Refresh supplies its data later.
        /// </summary>
        public WelfareAccountTabViewModel(INavigationContext context,
            Action<bool, AccountStatusDetailViewModel> onCurrencySelectionChanged,
            Action<bool> canExportToExcel)
            : base(context, "WELFARE ACCOUNT", true, false)
        {
            Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);
            Messenger.Default.Register<bool>(this, "ResetTransactions", ResetTransaction);

            this.onCurrencySelectionChanged = onCurrencySelectionChanged;
            // Announces the current account to the host again whenever the tab's selection state
            // changes.
            SelectedChanged += WelfareAccountTabViewModel_SelectedChanged;
            this.canExportToExcel = canExportToExcel;

            // The attachments view starts hidden and is initialized on each Refresh with the
            // month's currencies.
            DetailsView = new CrewOBAttachmentsViewModel(NavigationContext, OBAccountType.WELFARE_ACCOUNT)
            {
                IsVisible = false
            };
        }
        /// <summary>
        /// Parameterless constructor for the designer. It uses a design navigation context and
        /// fills in sample data only when IsInDesignMode is true.
        /// </summary>
        public WelfareAccountTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "WELFARE ACCOUNT",
            false, true)
        {
            if (IsInDesignMode)
            {
                TransactionDetails.GetTransactionDesignTimeData();
                TransactionDetails.IsAll = true;
                WelfareAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>();
                GetWelfareAccountDetails();
                GetDocuments();
            }
        }
        #endregion constructor

        #region methods
        /// <summary>
        /// Entry point whenever the tab is shown with new parameters. The order of steps matters:
        /// the month comparison runs before the month is overwritten, and the account is selected
        /// before FetchData and before the currency toggles are built, because CreateCurrencyList
        /// and the attachments view both read that selection. A null parameter skips all of this
        /// and only calls the base refresh.
        /// </summary>
        public override void Refresh(object parameter)
        {
            parameterForCurrency = parameter as CrewOnboardParameters;

            if (parameter != null)
            {
                // Compares against the previous month before overwriting it. For example, a second
                // call with the same SelectedDate makes this true and keeps the currency chosen
                // earlier.
                this.preserveCurrencySelection = selectedTransactionMonth == parameterForCurrency.SelectedDate;
                this.selectedTransactionMonth = parameterForCurrency.SelectedDate;
                this.vesselId = parameterForCurrency.VesselId;
                this.onboardPeriodHeaderId = parameterForCurrency.OnboardPeriodHeaderId;
                this.isNavigatedFromVCAOverview = parameterForCurrency.IsNavigatedFromVCAOverview;
                this.accountingCompanyId = this.parameterForCurrency.AccountingCompanyId;
                // When AccountDetails is null, the list from the previous call is kept rather than
                // cleared.
                if (parameterForCurrency.AccountDetails != null) accountDetails = parameterForCurrency.AccountDetails.Where(x => Equals(x.AccountType, OBAccountType.WELFARE_ACCOUNT)).ToList();

                SetSelectedAccountDetails();
                if (this.vesselId != null)
                {
                    FetchData();
                }
                // The old toggle group is cleaned up before it is replaced, so its buttons and
                // their callbacks are released.
                if (this.WelfareAccountGroup != null)
                {
                    this.WelfareAccountGroup.Cleanup();
                    this.WelfareAccountGroup = null;
                }
                WelfareAccountGroup = CreateCurrencyList();
                // Here an account counts as open when its setup is completed, whereas
                // NavigatePayments and NavigateReceipts test the IsAccountOpen flag instead.
                bool IsAccountOpen = (!string.IsNullOrWhiteSpace(this.vesselId) && this.SelectedAccountDetails != null && this.SelectedAccountDetails.AccountStatus == OBAccountStatus.ACCOUNT_SETUP_COMPLETED);
                if (this.DetailsView != null)
                {
                    // The attachments view gets a clone of the currency lookups, or null when
                    // there are none. It gets a vessel id only for an open account that was not
                    // reached from the overview, and null otherwise.
                    this.DetailsView.InitializeDetailsView(this._currencyList != null && this._currencyList.Any() ? this._currencyList.GetClone() : null, IsAccountOpen && !this.isNavigatedFromVCAOverview && this.parameterForCurrency != null ? this.parameterForCurrency.VesselId : null, this.onboardPeriodHeaderId);
                }
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Opens the audit log dialog for the selected account. The command's predicate requires a
        /// selected account, so the title reads its currency directly, for example "Welfare Account
        /// Logs (USD)".
        /// </summary>
        private void NavigateToLogsDialogView()
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedAccountDetails", SelectedAccountDetails?.OahId },
                { "VesselId", vesselId },
                { "Title", string.Format("Welfare Account Logs ({0})", SelectedAccountDetails.AccountCurrency) }
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAuditLogDetailsDialogView(NavigationContext, parameters);
        }

        private bool CanNavigateToLogsDialogView()
        {
            return !string.IsNullOrWhiteSpace(this.vesselId) && this.SelectedAccountDetails != null;
        }

        /// <summary>
        /// Payments need all of the following: a vessel, an account whose setup is completed, a
        /// month strictly earlier than today, and a tab not opened from the overview. If any check
        /// fails, the command is disabled.
        /// </summary>
        private bool CanNavigatePayments()
        {
            return !string.IsNullOrWhiteSpace(this.vesselId) && this.SelectedAccountDetails != null && this.SelectedAccountDetails.AccountStatus == OBAccountStatus.ACCOUNT_SETUP_COMPLETED && selectedTransactionMonth < DateTime.Today && !this.isNavigatedFromVCAOverview;
        }

        /// <summary>
        /// Even when the command is enabled, an account whose IsAccountOpen flag is null or false
        /// only produces a warning. GetValueOrDefault treats null as closed.
        /// </summary>
        private void NavigatePayments()
        {
            bool IsAccountOpen = this.SelectedAccountDetails != null && this.SelectedAccountDetails.IsAccountOpen.GetValueOrDefault();
            if (IsAccountOpen)
            {
                // A null transaction id opens the editor for a new payment, starting at the
                // selected month.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(NavigationContext, vesselId, OBAccountType.WELFARE_ACCOUNT, transactionId: null, startDate: this.selectedTransactionMonth, parameters: new CrewOnboardParameters { AccountCurrencyId = selectedAccountDetails?.AccountCurrency, OahId = selectedAccountDetails?.OahId, StartDate = this.selectedTransactionMonth, AccountingCompanyId = this.accountingCompanyId }
                   );
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }

        /// <summary>
        /// Same conditions as CanNavigatePayments.
        /// </summary>
        private bool CanNavigateReceipts()
        {
            return !string.IsNullOrWhiteSpace(this.vesselId) && this.SelectedAccountDetails != null && this.SelectedAccountDetails.AccountStatus == OBAccountStatus.ACCOUNT_SETUP_COMPLETED && selectedTransactionMonth < DateTime.Today && !this.isNavigatedFromVCAOverview;
        }

        /// <summary>
        /// Works like NavigatePayments but opens the receipts editor. The parameters passed here
        /// carry no StartDate; the month travels only as the startDate argument.
        /// </summary>
        private void NavigateReceipts()
        {
            bool IsAccountOpen = this.SelectedAccountDetails != null && this.SelectedAccountDetails.IsAccountOpen.GetValueOrDefault();
            if (IsAccountOpen)
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext, vesselId, OBAccountType.WELFARE_ACCOUNT, transactionId: null, startDate: this.selectedTransactionMonth, parameters: new CrewOnboardParameters { AccountCurrencyId = selectedAccountDetails?.AccountCurrency, OahId = selectedAccountDetails?.OahId, AccountingCompanyId = this.accountingCompanyId }
                   );
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }

        /// <summary>
        /// Re-queries every command's CanExecute. Reading each property creates any command not
        /// built yet, so the null checks always pass.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (EditTransactionCommand != null)
            {
                EditTransactionCommand.RaiseCanExecuteChanged();
            }
            if (NavigateAttachmentsCommand != null)
            {
                NavigateAttachmentsCommand.RaiseCanExecuteChanged();
            }
            if (this.ReceiptsCommand != null)
            {
                this.ReceiptsCommand.RaiseCanExecuteChanged();
            }
            if (this.PaymentsCommand != null)
            {
                this.PaymentsCommand.RaiseCanExecuteChanged();
            }
            if (this.NavigateLogsCommand != null)
            {
                this.NavigateLogsCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Handles a summary row selection. It remembers the row's transaction type, clears IsAll,
        /// and narrows the transaction list to that type. A null row or a missing list leaves the
        /// filter unchanged.
        /// </summary>
        public void SelectedItemChanged(OBCrewAccountTransactionDetailViewModel selectedItem)
        {
            if (selectedItem != null && TransactionDetails != null)
            {
                this.transactionTypeId = selectedItem.TransactionTypeId;
                TransactionDetails.IsAll = false;
                TransactionDetails.FilterByTransactionType(selectedItem.TransactionTypeId);
            }
        }

        /// <summary>
        /// Picks the welfare account for the selected month, and the first rule that matches wins.
        /// The order is: the requested currency when opened from the overview; the current currency
        /// when the month is unchanged; the requested currency among accounts whose setup is
        /// completed or not done; any such account; any account of the month. Each assignment goes
        /// through the SelectedAccountDetails setter, which reloads transactions when the value
        /// changes. With no accounts at all, the lists are reset and the selection is cleared.
        /// </summary>
        private void SetSelectedAccountDetails()
        {
            if (this.accountDetails != null && this.accountDetails.Any())
            {
                if (this.isNavigatedFromVCAOverview && !string.IsNullOrWhiteSpace(this.currency) && this.accountDetails.Any(x => x.FromDate == this.selectedTransactionMonth && x.AccountCurrency == this.currency))
                {
                    SelectedAccountDetails = this.accountDetails.FirstOrDefault(x => x.FromDate == this.selectedTransactionMonth && x.AccountCurrency == this.currency);
                }
                else if (this.preserveCurrencySelection && this.SelectedAccountDetails != null)
                {
                    // When nothing in this month matches the previous currency, FirstOrDefault
                    // yields null and the selection is cleared.
                    SelectedAccountDetails = this.accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == this.selectedTransactionMonth && x.AccountCurrency == this.AccountCurrency);
                }
                else if (!string.IsNullOrWhiteSpace(this.currency) && this.accountDetails.Any(x => x.AccountCurrency == this.currency))
                {
                    SelectedAccountDetails = this.accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == this.selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.ACCOUNT_SETUP_COMPLETED || x.AccountStatus == OBAccountStatus.ACCOUNT_SETUP_NOT_DONE) && x.AccountCurrency == this.currency);
                }
                else if (this.accountDetails.OrderByDescending(y => y.FromDate).Any(x => x.FromDate == this.selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.ACCOUNT_SETUP_COMPLETED || x.AccountStatus == OBAccountStatus.ACCOUNT_SETUP_NOT_DONE)))
                {
                    SelectedAccountDetails = this.accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == this.selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.ACCOUNT_SETUP_COMPLETED || x.AccountStatus == OBAccountStatus.ACCOUNT_SETUP_NOT_DONE));
                }
                else
                {
                    // This last rule also matches accounts in other states. If the month has no
                    // row at all, the selection becomes null.
                    SelectedAccountDetails = this.accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == this.selectedTransactionMonth);
                }
            }
            else
            {
                ResetTransactionDetails();
                // Assigns only when a selection exists. Assigning null through the setter would
                // also refresh the commands.
                if (SelectedAccountDetails != null)
                {
                    SelectedAccountDetails = null;
                }
            }
        }

        /// <summary>
        /// Messenger handler for ResetTransactions; the bool payload is not used.
        /// </summary>
        private void ResetTransaction(bool result)
        {
            ResetTransactionDetails();
        }

        /// <summary>
        /// Messenger handler for RefreshAccountDetails; the bool payload is not used.
        /// </summary>
        private void RefreshPage(bool result)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            FetchData();
        }

        /// <summary>
        /// Reloads transactions only when there is a vessel, stored parameters exist and setup is
        /// done. The previous cancellation token is released and a new one is taken before the load
        /// starts. The returned task is not awaited, so this method returns at once and the load
        /// finishes later.
        /// </summary>
        private void RefreshListing(bool result)
        {
            if (!string.IsNullOrWhiteSpace(this.vesselId) && this.parameterForCurrency != null && !this.parameterForCurrency.IsSetupNotDone)
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                var task = GetTransactions(token);
            }
        }

        /// <summary>
        /// Builds sample transaction rows with fixed amounts for design mode, including one row
        /// with a sub detail, then recomputes the footer totals.
        /// </summary>
        private void GetWelfareAccountDetails()
        {
            const int amount = 280;
            var opBalanceOBCrewAccountTransactionDetailViewModel = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Opening Balance",
                DebitAmount = 150
            };

            var purchaseOBCrewAccountTransactionDetailViewModel = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Purchases",
                CreditAmount = 300
            };

            var opOBCrewAccountTransactionDetailViewModel = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Others",
                CreditAmount = 0
            };

            var OBCrewAccountTransactionDetailViewModel = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned from Ship's Cashbox",
                HasSubDetails = true,
                SubDetails = new List<OBCrewTransactionExtraDetailsViewModel>
                {
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext)
                    {
                        TransactionDate = DateTime.Now,
                        PortDescription = "At Sea",
                        InputAmount = amount,
                        InputCurrency = "AED",
                        AccountCurrency = "USD",
                        ExRateInputToAmount = 0.27M,
                        DebitAmount = 76
                    }
                }
            };
            var opbal1OBCrewAccountTransactionDetailViewModel = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned to (specify party)"
            };

            var data = new List<OBCrewAccountTransactionDetailViewModel>();

            data.Add(opBalanceOBCrewAccountTransactionDetailViewModel);

            data.Add(OBCrewAccountTransactionDetailViewModel);
            data.Add(opbal1OBCrewAccountTransactionDetailViewModel);
            data.Add(purchaseOBCrewAccountTransactionDetailViewModel);
            data.Add(opOBCrewAccountTransactionDetailViewModel);
            data.AddRange(data);
            GetSummaryFooterDetails();
        }

        /// <summary>
        /// Computes the footer totals. Receipts add each row's debit to the debits of its sub
        /// details, payments do the same with credits, and the balance is receipts minus payments.
        /// Null amounts count as zero. For example, rows with debit 150, credit 300 and one sub
        /// detail debit 76 give receipts 226, payments 300 and balance -74. An empty or null list
        /// gives zeros.
        /// </summary>
        private void GetSummaryFooterDetails()
        {
            if (WelfareAccountDetails != null && WelfareAccountDetails.Any())
            {
                TotalReceipts = WelfareAccountDetails.Sum(x => x.DebitAmount.GetValueOrDefault() + (x.SubDetails != null ? x.SubDetails.Sum(y => y.DebitAmount).GetValueOrDefault() : 0.0M));
                TotalPayments = WelfareAccountDetails.Sum(x => x.CreditAmount.GetValueOrDefault() + (x.SubDetails != null ? x.SubDetails.Sum(y => y.CreditAmount).GetValueOrDefault() : 0.0M));
                BalanceCarryForward = TotalReceipts - TotalPayments;
            }
            else
            {
                TotalReceipts = 0M;
                TotalPayments = 0M;
                BalanceCarryForward = 0M;
            }
        }

        /// <summary>
        /// With a vessel and completed setup, this only switches the existing transaction list back
        /// to all rows and leaves loading to the selection setter. Otherwise it installs fresh
        /// empty collections so the view has something to bind to, hooks up summary selection, and
        /// passes on the overview flag and the accounting company. Commands are re-evaluated in
        /// both cases.
        /// </summary>
        private void FetchData()
        {
            if (!string.IsNullOrWhiteSpace(this.vesselId) && this.parameterForCurrency != null && !this.parameterForCurrency.IsSetupNotDone)
            {
                if (TransactionDetails != null)
                {
                    TransactionDetails.IsAll = true;
                }
            }
            else
            {
                WelfareAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext);
                WelfareAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, null, null);
                TransactionDetails.SetIsNavigatedFromVCAOVerview(this.isNavigatedFromVCAOverview);
                if (this.parameterForCurrency != null && !string.IsNullOrWhiteSpace(this.parameterForCurrency.AccountingCompanyId))
                {
                    TransactionDetails.SetAccountingCompanyId(this.parameterForCurrency.AccountingCompanyId);
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the selected account's transactions and summary using its OahId. Without an
        /// account or a currency, it only resets the lists. A cancelled request is swallowed and
        /// leaves data null, which then takes the empty path; the busy indicator is removed in
        /// every case.
        /// </summary>
        private async Task GetTransactions(System.Threading.CancellationToken token)
        {
            if (this.selectedAccountDetails != null && !string.IsNullOrWhiteSpace(this.selectedAccountDetails.AccountCurrency) && this.selectedTransactionMonth != null)
            {
                AccountTransactionDetail data = null;
                var request = new VesselAccountTransactionRequest()
                {
                    AccountType = this.selectedAccountDetails.AccountType,
                    CurrencyId = SelectedAccountDetails.AccountCurrency,
                    TransactionDate = this.selectedTransactionMonth,
                    VesselId = this.vesselId
                };
                AddIsBusy();
                try
                {
                    // The call is keyed by OahId and uses the token created in RefreshListing.
                    data = await VMService.DataService.VesselOnboardCrewService.GetAccountTransactionDetail(selectedAccountDetails.OahId, token);
                }
                catch (OperationCanceledException)
                {
                    
                }
                finally
                {
                    RemoveIsBusy();

                }

                // If either the list or the summary is missing, both collections are cleared and
                // the footer is zeroed before any part that did arrive is rebuilt below. After
                // ResetTransactionDetails, WelfareAccountDetails is null, so
                // GetSummaryFooterDetails sets zeros.
                if (data == null || data.ListDetails == null || !data.ListDetails.Any() || data.SummaryDetails == null || !data.SummaryDetails.Any())
                {
                    ResetTransactionDetails();
                    GetSummaryFooterDetails();
                }

                if (data != null)
                {
                    if (data.ListDetails != null && data.ListDetails.Any())
                    {
                        // Moves the residual balance row to the front. For example, rows [A, R, B]
                        // with R as the residual become [R, A, B]. Only the first such row is
                        // moved.
                        if (data.ListDetails.Any(x => x.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.RESIDUAL_BALANCE)))
                        {
                            var item = data.ListDetails.FirstOrDefault(x => x.TransactionTypeId == EnumsHelper.GetKeyValue(OBTransactionType.RESIDUAL_BALANCE));
                            data.ListDetails.Remove(item);
                            data.ListDetails.Insert(0, item);
                        }
                        // The new list takes the month and the account, and builds one view model
                        // per row. It computes its footer for the transaction type chosen last and
                        // hooks IsAllChecked so that showing all rows clears the summary
                        // selection.
                        TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, this.selectedTransactionMonth, selectedAccountDetails);
                        TransactionDetails.AddRange(data.ListDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext, vesselId, OBAccountType.WELFARE_ACCOUNT)).ToList());
                        TransactionDetails.GetAccountFooterDetails(this.transactionTypeId);
                        TransactionDetails.SetIsNavigatedFromVCAOVerview(this.isNavigatedFromVCAOverview);
                        TransactionDetails.IsAllChecked += SelectedItemUnChecked;
                        TransactionDetails.IsAll = true;
                        if (this.canExportToExcel != null)
                        {
                            this.canExportToExcel(true);
                        }
                        if (this.parameterForCurrency != null && !string.IsNullOrWhiteSpace(this.parameterForCurrency.AccountingCompanyId))
                        {
                            TransactionDetails.SetAccountingCompanyId(this.parameterForCurrency.AccountingCompanyId);
                        }
                    }

                    if (data.SummaryDetails != null && data.SummaryDetails.Any())
                    {
                        // Summary rows are rebuilt and subscribed for row selection, then the
                        // footer totals are recomputed from them.
                        WelfareAccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext, data.SummaryDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)).ToList());
                        WelfareAccountDetails.OnSelectedItemChanged += SelectedItemChanged;
                        GetSummaryFooterDetails();
                        if (this.canExportToExcel != null)
                        {
                            this.canExportToExcel(true);
                        }
                    }
                }
                // Points the attachments view at the current account, so its attachments follow
                // the selection.
                if (this.DetailsView != null && SelectedAccountDetails != null && !string.IsNullOrWhiteSpace(SelectedAccountDetails.OahId))
                {
                    this.DetailsView.SetOahValues(SelectedAccountDetails?.OahId);
                }
            }
            else
            {
                ResetTransactionDetails();
            }
        }

        /// <summary>
        /// Clears the summary selection when the transaction list switches back to all rows.
        /// </summary>
        private void SelectedItemUnChecked()
        {
            if (WelfareAccountDetails != null)
            {
                WelfareAccountDetails.SelectedItem = null;
            }
        }

        /// <summary>
        /// Cleans up both collections, then leaves an empty TransactionDetails with no month or
        /// account, so bindings keep a non-null list. WelfareAccountDetails stays null until the
        /// next load.
        /// </summary>
        private void ResetTransactionDetails()
        {
            if (TransactionDetails != null)
            {
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }
            if (WelfareAccountDetails != null)
            {
                WelfareAccountDetails.Cleanup();
                WelfareAccountDetails = null;
            }
            TransactionDetails = new AccountTransactionCollectionViewModel(NavigationContext, null, null);
        }

        #region Documents
        /// <summary>
        /// Adds three design-time sample documents, each bound to a design navigation context.
        /// </summary>
        private void GetDocuments()
        {
            Items = new DocumentDetailCollectionViewModel(NavigationContext);
            Items.Add(new DocumentDetailViewModel(new DocumentDetail
            {
                CreatedOn = new DateTime(2018, 9, 4), Title = "Statement - Sept 2018", Description = "General Documentation"
            }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));

            Items.Add(new DocumentDetailViewModel(new DocumentDetail
            {
                CreatedOn = new DateTime(2018, 9, 5), Title = "Purchase - Longview", Description = "Payments"
            }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));

            Items.Add(new DocumentDetailViewModel(new DocumentDetail
            {
                CreatedOn = new DateTime(2018, 9, 6), Title = "Allowance - Sept 2018", Description = "Receipts"
            }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
        }
        #endregion

        /// <summary>
        /// Opens the attachments view for the current vessel with the given id; the last argument
        /// is null.
        /// </summary>
        private void NavigateToAttachments(string obaId)
        {
            VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, vesselId, obaId, null);
        }

        /// <summary>
        /// Builds one toggle per welfare account of the selected month, labelled by currency, and
        /// returns null when the month has no account. It also stores the currency lookups for the
        /// attachments view. At the end it checks one toggle: the requested currency if present,
        /// else the preserved currency, else the first.
        /// </summary>
        private MenuItemGroup CreateCurrencyList()
        {
            MenuItemGroup welfareAccountGroup = null;

            if (accountDetails != null && accountDetails.Any(x => x.FromDate == selectedTransactionMonth))
            {
                List<AccountStatusDetailViewModel> items = new List<AccountStatusDetailViewModel>(accountDetails.Where(x => x.FromDate == this.selectedTransactionMonth && x.AccountType == OBAccountType.WELFARE_ACCOUNT).ToList().Select(detail => new AccountStatusDetailViewModel(detail, this.NavigationContext, false)));
                // Only wrappers that have an underlying entity become lookups. An empty list
                // leaves this field null.
                _currencyList = items?.Any() == true ? items.Where(item => item.Entity != null).Select(x => new Lookup { Identifier = x.OahId, Description = x.AccountCurrency }).ToList() : null;
                welfareAccountGroup = new MenuItemGroup("");
                foreach (var item in items)
                {
                    // Callback for each toggle, where x is the toggled button. Nothing happens
                    // while the host callback is null.
                    MenuItemToggleButton accountCurrency = new MenuItemToggleButton(item.AccountCurrency, null,
                        (x, isChecked) =>
                        {
                            if (onCurrencySelectionChanged != null)
                            {
                                if (isChecked)
                                {
                                    // An account whose setup is not completed and whose
                                    // IsAccountOpen is null or false cannot be chosen. The user is
                                    // alerted and the toggle is unchecked again.
                                    if (item.AccountStatusId != EnumsHelper.GetKeyValue(OBAccountStatus.ACCOUNT_SETUP_COMPLETED) && (!item.IsAccountOpen.HasValue || !item.IsAccountOpen.Value))
                                    {
                                        this.VMService.DialogService.Alert("Account Opening balance was not set for this currency.");
                                        x.UnCheck();
                                    }
                                    else
                                    {
                                        // Acts only when the group holds other toggles; with a
                                        // single currency this condition is false and checking the
                                        // toggle leaves the selection as it is. The lambda reads
                                        // the local group variable, which is assigned before any
                                        // toggle is added.
                                        if (welfareAccountGroup != null && welfareAccountGroup.Items != null && welfareAccountGroup.Items.Any(y => y != x))
                                        {
                                            welfareAccountGroup.Items.Where(y => y != x).ToList()
                                                .ForEach(z => z.UnCheck());
                                            RaisePropertyChanged(() => SelectedAccountDetails);
                                            if (onCurrencySelectionChanged != null)
                                            {
                                                onCurrencySelectionChanged(true, item);

                                                // Without a vessel, the host is notified but the
                                                // selection, and therefore the transaction load,
                                                // stays unchanged.
                                                if (this.vesselId != null)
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
                        }) { DisplaySize = DisplaySize.Full };

                    welfareAccountGroup.Items.Add(accountCurrency);
                }
                if (welfareAccountGroup.Items.Any())
                {
                    // A requested currency is used once and then cleared, so a later rebuild falls
                    // back to the preserved currency or the first one.
                    if (this.currency != null && welfareAccountGroup.Items.Any(x => x.Label == this.currency))
                    {
                        welfareAccountGroup.Items.FirstOrDefault(x => x.Label == this.currency).Check();
                        this.currency = null;
                    }
                    else
                    {
                        if(this.preserveCurrencySelection)
                        {
                            // Checks the toggle of the preserved AccountCurrency. When this
                            // month's group has none, FirstOrDefault returns null and nothing is checked.
                            welfareAccountGroup.Items.FirstOrDefault(x => x.Label == this.AccountCurrency)?.Check();
                        }
                        else
                        {
                            // Neither a requested nor a preserved currency applies, so the first
                            // toggle is checked.
                            welfareAccountGroup.Items.FirstOrDefault().Check();
                        }
                        

                        // After this fallback check, the host receives the current selection in a
                        // new wrapper.
                        if (onCurrencySelectionChanged != null)
                        {
                            this.onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(this.selectedAccountDetails, this.NavigationContext, false));
                        }
                    }
                }
            }
            return welfareAccountGroup;
        }

        /// <summary>
        /// Editing requires a transaction list with a selected row.
        /// </summary>
        private bool CanEditTransaction()
        {
            return TransactionDetails != null && TransactionDetails.SelectedItem != null;
        }

        /// <summary>
        /// Opens the editor for the selected transaction: rows with a debit amount open as
        /// receipts, all others as payments. CanEditTransaction ensures a row is selected before
        /// this runs.
        /// </summary>
        private void EditTransaction()
        {
            if (TransactionDetails.SelectedItem.DebitAmount.HasValue)
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext, vesselId, OBAccountType.WELFARE_ACCOUNT, TransactionDetails.SelectedItem.ID, TransactionDetails.SelectedItem.TransactionDate, new CrewOnboardParameters
                {
                    AccountCurrencyId = selectedAccountDetails?.AccountCurrency,
                    OahId = selectedAccountDetails?.OahId,
                    StartDate = this.selectedTransactionMonth
                });
            }
            else
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingPaymentsNavigationView(NavigationContext, vesselId,
                    OBAccountType.WELFARE_ACCOUNT, TransactionDetails.SelectedItem.ID,
                    TransactionDetails.SelectedItem.TransactionDate, new CrewOnboardParameters
                    {
                        AccountCurrencyId = selectedAccountDetails?.AccountCurrency,
                        OahId = selectedAccountDetails?.OahId,
                        StartDate = this.selectedTransactionMonth
                    });
            }
        }

        /// <summary>
        /// Notifies the host only when this tab is selected and an account is chosen. Deselection
        /// sends nothing.
        /// </summary>
        private void WelfareAccountTabViewModel_SelectedChanged(object sender, EventArgs e)
        {
            if (onCurrencySelectionChanged != null && this.selectedAccountDetails != null && this.IsSelected)
            {
                onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(this.selectedAccountDetails, this.NavigationContext, false));
            }
        }

        /// <summary>
        /// Unregisters the messenger handlers first, so no message reaches a half-cleaned object.
        /// It detaches event handlers before cleaning up the collections, drops the callbacks and
        /// data, and nulls the command fields. Reading a command property after this builds a new
        /// command.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);
            Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshPage);
            Messenger.Default.Unregister<bool>(this, "ResetTransactions", ResetTransaction);

            if (TransactionDetails != null)
            {
                TransactionDetails.IsAllChecked -= SelectedItemUnChecked;
                TransactionDetails.Cleanup();
                TransactionDetails = null;
            }
            if (WelfareAccountDetails != null)
            {
                WelfareAccountDetails.OnSelectedItemChanged -= SelectedItemChanged;
                WelfareAccountDetails.Cleanup();
                WelfareAccountDetails = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (WelfareAccountGroup != null)
            {
                WelfareAccountGroup.Cleanup();
                WelfareAccountGroup = null;
            }
            if (accountDetails != null)
            {
                accountDetails.Clear();
                accountDetails = null;
            }
            if (selectedAccountDetails != null)
            {
                selectedAccountDetails = null;
            }
            if (items != null)
            {
                items.Clear();
                items = null;
            }
            if(parameterForCurrency !=null)
            {
                parameterForCurrency = null;
            }
            if(this.onCurrencySelectionChanged != null)
            {
                this.onCurrencySelectionChanged = null;
            }
            if(this.canExportToExcel != null)
            {
                this.canExportToExcel = null;
            }
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            if(_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }

            this.navigateAttachmentsCommand = null;
            this.editTransactionCommand = null;
            this.paymentsCommand = null;
            this.receiptsCommand = null;
            this.navigateLogsCommand = null;
            
            base.Cleanup();
        }
        #endregion methods
    }
}
