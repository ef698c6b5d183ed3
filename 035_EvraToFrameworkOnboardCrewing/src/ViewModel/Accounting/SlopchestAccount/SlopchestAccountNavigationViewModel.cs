/*
 * Drives the slopchest account screen for one vessel. It loads the vessel's slopchest rows by
 * month and currency. The user switches currency with toggle buttons and month through
 * SelectedMonth, and the status of the selected account enables the purchase, transfer, sales,
 * submit, history and report commands. RefreshAsync picks the vessel and calls FetchData, which
 * first checks payroll currency setup, then loads the account rows and the sales header together,
 * then loads the vessel header, and finally refreshes the tabs. Gaps in account setup are reported
 * by dialogs, and closing some of them opens the account setup view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.SlopchestAccount
{
    #region SlopchestAccountNavigationViewModel
    /// <summary>
    /// Much of the state is private fields written by the async loaders. Where a loader writes a
    /// field directly to avoid a setter's side effects, the matching property change is raised by
    /// hand.
    /// </summary>
    public class SlopchestAccountNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Pay id from the latest vessel header load, passed on when opening sales to crew.
        /// </summary>
        private string _payId;
        /// <summary>
        /// Setup rows for the selected month that still lack an opening balance, or null once every
        /// row has one. The currency toggle handler looks them up by currency and account type.
        /// </summary>
        private List<VesselAccountSetupResponse> _setupResult;
        private string _vesselId;
        private MenuItem _purchasesButton;
        private MenuItem _transferToGalleyButton;
        /// <summary>
        /// Slopchest rows for the vessel across all months and currencies; GetAccountDetails clears
        /// and refills this same list.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;
        /// <summary>
        /// Month of the account chosen on load, compared with SelectedMonth by
        /// CanNavigatePurchases.
        /// </summary>
        private DateTime? _activeMonth;
        /// <summary>
        /// Currency id passed in through RefreshAsync. It steers the first account and toggle
        /// choice, and CreateCashAccountGroup sets it back to null once it has checked the matching
        /// toggle.
        /// </summary>
        private string _currency;
        /// <summary>
        /// This field and _transactionName come from the earning and deduction header list and are
        /// handed to the sales-to-crew view.
        /// </summary>
        private string _slopchestTransId;
        private string _transactionName;
        /// <summary>
        /// Sales-to-crew entry of the Sales dropdown. It is created once and listed only while the
        /// header list contains the slopchest header.
        /// </summary>
        private MenuItem _slopchest;
        private MenuItemDropDownButton _Sales;
        /// <summary>
        /// True until GetAccountDetails first selects an Open or Submitted account; while true,
        /// FetchMonthData skips its vessel header load.
        /// </summary>
        private bool _isInitialLoad = true;
        /// <summary>
        /// _isSetupDone means every setup row has an opening balance, and _isCurrencySetupDone
        /// means setup rows exist at all. GetAccountDetails clears both at its start and
        /// SetupDetailsAsync sets them.
        /// </summary>
        private bool _isSetupDone;
        private bool _isCurrencySetupDone;
        /// <summary>
        /// Result of CheckIfPayrollCurrencyExists; it decides which setup dialog is shown and
        /// whether the account setup command opens setup or only alerts.
        /// </summary>
        private bool _isPayrollCurrencySetup;
        private OnboardCrewVesselListingSideViewModel _sideFilterView;
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        private bool _isVesselSelected;
        private UserMenuItem _selectedVessel;
        private MenuItemGroup _actionGroup;
        private MenuItemGroup _functionGroup;
        private MenuItemGroup _addGroup;
        private KPI _statusKPI;
        private TabCollectionViewModel _items;
        private DateTime _selectedMonth;
        /// <summary>
        /// Bounds offered to the month picker; GetAccountDetails sets them from the earliest and
        /// latest slopchest rows.
        /// </summary>
        private DateTime? _selectableStartDate = DateTime.Now;
        private DateTime? _selectableEndDate = DateTime.Now;
        private AccountStatusDetailViewModel _selectedAccountDetails;
        /// <summary>
        /// Currency toggle buttons for the selected month, rebuilt on every month change.
        /// </summary>
        private MenuItemGroup _cashAccountGroup;
        #endregion Fields

        #region Properties
        public OnboardCrewVesselListingSideViewModel SideFilterView
        {
            get { return _sideFilterView; }
            set { Set(() => SideFilterView, ref _sideFilterView, value); }
        }

        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set { Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        }

        public EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        public MenuItemGroup ActionGroup
        {
            // Built on first read. CreateActionGroup also writes _actionGroup itself, so this
            // assignment stores the same instance.
            get { return _actionGroup ?? (_actionGroup = CreateActionGroup()); }
        }

        public MenuItemGroup FunctionGroup
        {
            get { return _functionGroup ?? (_functionGroup = CreateFunctionGroup()); }
        }

        public MenuItemGroup AddGroup
        {
            // Built on first read. CreateAddGroup sets _addGroup before calling RefreshSalesItems,
            // because that method adds the Sales dropdown to this group.
            get { return _addGroup ?? (_addGroup = CreateAddGroup()); }
        }

        public KPI StatusKPI
        {
            get { return _statusKPI; }
            set { Set(() => StatusKPI, ref _statusKPI, value); }
        }

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public DateTime SelectedMonth
        {
            get
            {
                return _selectedMonth;
            }
            set
            {
                // Only a real change reloads. The old toggles are dropped, FetchMonthData is
                // started without being awaited and rebuilds them for the new month, and the
                // command states are recomputed.
                if (Set(() => SelectedMonth, ref _selectedMonth, value))
                {
                    if (_cashAccountGroup != null)
                    {
                        _cashAccountGroup.Cleanup();
                        _cashAccountGroup = null;
                    }

                    FetchMonthData();
                    RaiseCommandChanges();
                }
            }
        }
        public DateTime? SelectableStartDate
        {
            get { return _selectableStartDate; }
            set { Set(() => SelectableStartDate, ref _selectableStartDate, value); }
        }

        public DateTime? SelectableEndDate
        {
            get { return _selectableEndDate; }
            set { Set(() => SelectableEndDate, ref _selectableEndDate, value); }
        }


        public AccountStatusDetailViewModel SelectedAccountDetails
        {
            get { return _selectedAccountDetails; }
            set
            {
                // A changed account refreshes the tabs once they exist. InitialiseTabs does not
                // read the null argument and always sends _vesselId.
                if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value))
                {
                    if (Items != null)
                    {
                        InitialiseTabs(null);
                    }
                    RaiseCommandChanges();
                }
            }
        }

        public MenuItemGroup CashAccountGroup
        {
            get { return _cashAccountGroup; }
            set
            {
                Set(() => CashAccountGroup, ref _cashAccountGroup, value);
            }
        }

        /// <summary>
        /// Constant flag that is always true for this view model.
        /// </summary>
        public bool IsSlopchestAccount { get { return true; } }

        public string OpeningBalMonth
        {
            get
            {
                // Label for the month before SelectedMonth, as a short month name and year; a
                // SelectedMonth in January gives December of the previous year.
                return SelectedMonth.AddMonths(-1).ToString("MMM") + " " + SelectedMonth.AddMonths(-1).Year.ToString();
            }
        }
        #endregion Properties

        #region Commands
        /// <summary>
        /// Each command field stays null until its property is first read; Cleanup sets most of
        /// them back to null.
        /// </summary>
        private RelayCommand _printSlopchestAccountSummaryReportCommand;

        private RelayCommand _navigateAccountSetupCommand;

        private RelayCommand<string> _navigateAttachmentsCommand;

        private RelayCommand _purchasesCommand;

        private RelayCommand _transferToGalleyCommand;

        private RelayCommand _navigateSalesToCrewCommand;

        private RelayCommand _salesToCharterersNavigationCommand;

        private RelayCommand _salesToOwnersNavigationCommand;

        private RelayCommand _submitAccountCommand;

        private RelayCommand _submitForApprovalCommand;

        public RelayCommand PrintSlopchestAccountSummaryReportCommand
        {
            get
            {
                return _printSlopchestAccountSummaryReportCommand ?? (_printSlopchestAccountSummaryReportCommand = new RelayCommand(PrintSlopchestAccountSummaryReport, CanPrintSlopchestAccountSummaryReport));
            }
        }

        public RelayCommand NavigateAccountSetupCommand
        {
            get
            {
                return _navigateAccountSetupCommand ?? (_navigateAccountSetupCommand = new RelayCommand(GetAccountSetupDetails, CanGetAccountSetupDetails));
            }
        }

        public RelayCommand<string> NavigateAttachmentsCommand
        {
            get
            {
                // Has no CanExecute, so it is always enabled; its string argument is forwarded to
                // the attachments view.
                return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<string>(NavigateToAttachments));
            }
        }

        public RelayCommand PurchasesCommand
        {
            get
            {
                return _purchasesCommand ?? (_purchasesCommand = new RelayCommand(NavigatePurchases, CanPurchase));
            }
        }

        public RelayCommand TransferToGalleyCommand
        {
            get
            {
                return _transferToGalleyCommand ?? (_transferToGalleyCommand = new RelayCommand(NavigateTransferToGalley, CanNavigateTransferToGalley));
            }
        }

        public RelayCommand NavigateSalesToCrewCommand
        {
            get
            {
                return _navigateSalesToCrewCommand ?? (_navigateSalesToCrewCommand = new RelayCommand(NavigateToSalesToCrew, CanNavigateToSalesToCrew));
            }
        }
        public RelayCommand SalesToCharterersNavigationCommand
        {
            get
            {
                return _salesToCharterersNavigationCommand ?? (_salesToCharterersNavigationCommand = new RelayCommand(NavigateToCharterers, CanNavigateToCharterers));
            }
        }
        public RelayCommand SalesToOwnersNavigationCommand
        {
            get
            {
                return _salesToOwnersNavigationCommand ?? (_salesToOwnersNavigationCommand = new RelayCommand(NavigateToOwners, CanNavigateToOwners));
            }
        }

        public RelayCommand SubmitAccountCommand
        {
            get
            {
                return _submitAccountCommand ?? (_submitAccountCommand = new RelayCommand(SubmitAccount, CanSubmitAccount));
            }
        }

        public RelayCommand SubmitForApprovalCommand
        {
            get
            {
                return _submitForApprovalCommand ?? (_submitForApprovalCommand = new RelayCommand(SubmitForApproval, CanSubmitForApproval));
            }
        }

        private RelayCommand _refreshTransactionCommand;
        public RelayCommand RefreshTransactionCommand
        {
            get
            {
                // Always enabled; it reloads everything through RefreshDetails.
                return _refreshTransactionCommand ?? (_refreshTransactionCommand = new RelayCommand(RefreshDetails));
            }
        }

        private RelayCommand _navigateSalesCommand;
        public RelayCommand NavigateSalesCommand
        {
            get
            {
                // The Sales dropdown button itself uses the same Open-account and past-month test
                // as its sales-to-crew entry.
                return _navigateSalesCommand ?? (_navigateSalesCommand = new RelayCommand(NavigateToSales, CanNavigateSalesToCrew));
            }
        }

        private RelayCommand _accountHistoryCommand;
        public RelayCommand AccountHistoryCommand
        {
            get
            {
                return _accountHistoryCommand ?? (_accountHistoryCommand = new RelayCommand(AccountHistory, CanAccountHistory));
            }
        }

        #endregion Commands

        /// <summary>
        /// The base gets the title, name and icon. The handler registered below receives bool
        /// messages sent with the RefreshAccountDetails token and reloads through FetchData.
        /// </summary>
        public SlopchestAccountNavigationViewModel() : base("Slopchest Account", "Slopchest Account", new ResourceIcon("SlopchestAccountGeometry"))
        {
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);

            // Runs the month setter with no vessel and no rows. It therefore ends in
            // ResetAccountDetails, which leaves an empty selected account and no currency toggles.
            SelectedMonth = DateTime.Now;
            if (IsInDesignMode)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(NavigationContext) { VesselName = "TAQAH", InternationalMaritimeOrganizationNumber = "4895264" };
                GetPeriodAndStatus();
                SelectedMonth = DateTime.Now;
            }
        }

        /// <summary>
        /// Accepts a CrewOnboardParameters that may carry the vessel and the account currency. The
        /// side filter and tabs are set up only on the first call, while SideFilterView is null;
        /// every call ends by reloading through FetchData.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var selectedVessel = parameter as CrewOnboardParameters;
            if (selectedVessel != null)
            {
                _vesselId = selectedVessel.VesselId;
                _currency = selectedVessel.AccountCurrencyId;
            }

            if (SideFilterView == null)
            {
                SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                // In vessel view the vessel comes from the module service and no filter handler is
                // attached.
                if (IsVesselView)
                {
                    IsVesselSelected = true;
                    if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                    {
                        _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                    }
                }
                else
                {
                    // Outside vessel view, a parameter means the caller chose the vessel, so the
                    // vessel list is closed. Without a parameter, a Responsibilities placeholder
                    // is shown until the user picks from the filter.
                    if (parameter != null)
                    {
                        SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                        SideFilterView.IsVesselsOpen = false;
                        IsVesselSelected = true;
                        _vesselId = selectedVessel.VesselId;
                    }
                    else
                    {
                        SelectedVessel = new UserMenuItem()
                        {
                            UserMenuItemType = UserMenuItemType.Responsibilities,
                            DisplayText = "Responsibilities"
                        };
                    }

                    // Runs when the user applies the side filter. It resolves SelectedVessel from
                    // either the vessel lookup or the selected tree item, then reloads the data
                    // and tabs for it.
                    SideFilterView.ApplyFilterAction += async () =>
                    {
                        if (SideFilterView != null)
                        {
                            // First case: the tree selection is not a Frameworks, Department,
                            // FleetGroup or AccountingCompany node. A lookup selection still wins
                            // over the tree item and is wrapped as a Vessel menu item whose text
                            // is the vessel name plus the accounting company.
                            if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null && SideFilterView.Vessels.SelectedItem.Entity != null && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Frameworks) && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Department) && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.FleetGroup) && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.AccountingCompany))
                            {
                                SideFilterView.IsVesselsOpen = false;
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem()
                                    {
                                        DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                        Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                        UserMenuItemType = UserMenuItemType.Vessel
                                    };
                                    IsVesselSelected = true;
                                }
                                else
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                }
                            }
                            else if (SideFilterView.Vessels != null && SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null)
                            {
                                // Second case: a grouping node, or nothing, is selected in the
                                // tree, but the lookup has a vessel, so that vessel is used.
                                SideFilterView.IsVesselsOpen = false;
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem()
                                    {
                                        DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                        Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                        UserMenuItemType = UserMenuItemType.Vessel
                                    };
                                    IsVesselSelected = true;
                                }
                                else
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                }
                            }
                            else
                            {
                                // Neither case applies, so the summary is cleared and the tree
                                // item's identifier becomes _vesselId. IsVesselSelected is true
                                // only when that item is a Vessel node.
                                VesselSummaryDetails = null;
                                if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null)
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                    _vesselId = SelectedVessel.Identifier;
                                }
                            }

                            // Data is reloaded only when the resolved item has an identifier; the
                            // tabs are refreshed either way.
                            if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                            {
                                _vesselId = SelectedVessel.Identifier;
                                await FetchData();
                            }

                            InitialiseTabs(_vesselId);
                        }
                    };
                }
                // On the first refresh the tabs are created here, before FetchData, so they
                // already exist when the loaders refresh them.
                InitialiseTabs(_vesselId);
            }
            await FetchData();
        }



        #region Commands Actions

        /// <summary>
        /// Reading the command properties builds any command not yet created. The print and Sales
        /// dropdown commands are read from their fields instead, so they are refreshed only once
        /// something has created them. Runs after every month, account or setup change.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (NavigateAccountSetupCommand != null)
            {
                NavigateAccountSetupCommand.RaiseCanExecuteChanged();
            }
            if (PurchasesCommand != null)
            {
                PurchasesCommand.RaiseCanExecuteChanged();
            }
            if (TransferToGalleyCommand != null)
            {
                TransferToGalleyCommand.RaiseCanExecuteChanged();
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
            if (SubmitAccountCommand != null)
            {
                SubmitAccountCommand.RaiseCanExecuteChanged();
            }
            if (SubmitForApprovalCommand != null)
            {
                SubmitForApprovalCommand.RaiseCanExecuteChanged();
            }
            if (_printSlopchestAccountSummaryReportCommand != null)
            {
                _printSlopchestAccountSummaryReportCommand.RaiseCanExecuteChanged();
            }
            if (_navigateSalesCommand != null)
            {
                _navigateSalesCommand.RaiseCanExecuteChanged();
            }
            if (AccountHistoryCommand != null)
            {
                AccountHistoryCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// History needs the history permission key and a selected account that has a status.
        /// </summary>
        private bool CanAccountHistory()
        {
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "7CC18F9A-B05D-4F61-AFB7-C2C829CF1BFD").Permission && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus != null;
        }

        private void AccountHistory()
        {
            OnboardCrewingStartParameter param = new OnboardCrewingStartParameter()
            {
                VesselId = _vesselId,
                IsAccountHistory = true,
            };
            
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountHistoryView(NavigationContext, param);
        }



        /// <summary>
        /// Runs after each month change. When a vessel is set, it reloads the vessel header for the
        /// new month using the token of the current FetchData cycle, not a new one. On the first
        /// load this is skipped: _isInitialLoad is cleared only after GetAccountDetails sets the
        /// month, and FetchData loads the header itself afterwards. It then rebuilds the currency
        /// toggles.
        /// </summary>
        private async Task FetchMonthData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !_isInitialLoad)
            {
                var token = GetCurrentCancellationToken();
                await GetVesselHeaderDetailAsync(token);
            }

            CashAccountGroup = CreateCashAccountGroup();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled for an Open account whose month is before today. A SelectedMonth taken from
        /// DateTime.Now carries the time of day, so it is later than DateTime.Today and the command
        /// stays disabled. A FromDate at midnight on the 1st of the current month passes from the
        /// 2nd onward.
        /// </summary>
        private bool CanNavigateSalesToCrew()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null
                && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && SelectedMonth < DateTime.Today;
        }

        private void NavigateToSales()
        {

        }

        /// <summary>
        /// Messenger handler: it ignores the bool payload and starts a full reload.
        /// </summary>
        private void RefreshPage(bool result)
        {
            FetchData();
        }

        /// <summary>
        /// Creates the details and audit log tabs once, then sends both of them the current account
        /// row, its setup flag, the month and the vessel. With no selected account, an empty row
        /// and false are sent. The argument is not read.
        /// </summary>
        private void InitialiseTabs(object parameter)
        {
            if (Items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
                {
                    new SlopchestAccountDetailsTabViewModel(NavigationContext),
                    new AuditLogDetailsTabViewModel(NavigationContext)
                });
                Items.Refresh();
            }

            var param = new CrewOnboardParameters()
            {
                SelectedAccountDetails = SelectedAccountDetails != null ? SelectedAccountDetails.Entity : new AccountStatusDetail(),
                IsSetupNotDone = SelectedAccountDetails != null ? SelectedAccountDetails.IsSetupNotDone : false,
                SelectedDate = SelectedMonth,
                VesselId = _vesselId
            };

            Items.Refresh(param);
        }

        /// <summary>
        /// Same test as the other Open-account commands, but without the month check.
        /// </summary>
        private bool CanSubmitForApproval()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open;
        }

        private void SubmitForApproval()
        {
            OnboardCrewingStartParameter param = new OnboardCrewingStartParameter()
            {
                VesselId = _vesselId
            };

            VMService.ModuleNavigationService.OnboardCrewing.NavigateSubmitAccountView(NavigationContext, param);
        }

        /// <summary>
        /// In vessel view an Open account can be submitted; elsewhere only a Submitted one can.
        /// Both open the same submit view that SubmitForApproval opens.
        /// </summary>
        private bool CanSubmitAccount()
        {
            if (IsVesselView)
            {
                return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open;
            }
            else
            {
                return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Submitted;
            }
        }

        private void SubmitAccount()
        {
            OnboardCrewingStartParameter param = new OnboardCrewingStartParameter()
            {
                VesselId = _vesselId
            };

            VMService.ModuleNavigationService.OnboardCrewing.NavigateSubmitAccountView(NavigationContext, param);
        }

        /// <summary>
        /// Builds one toggle per slopchest row whose FromDate equals SelectedMonth exactly, time
        /// included, labelled with the row's currency. Rows match only after GetAccountDetails has
        /// filled _accountDetails and moved SelectedMonth to a FromDate. Otherwise
        /// ResetAccountDetails runs and null is returned. The toggles act as a single choice:
        /// checking one unchecks the others.
        /// </summary>
        private MenuItemGroup CreateCashAccountGroup()
        {
            MenuItemGroup cashAccountGroup = null;
            if (_accountDetails != null && _accountDetails.Any(x => x.FromDate == SelectedMonth))
            {
                var list = new List<AccountStatusDetailViewModel>(_accountDetails.Where(x => x.FromDate == SelectedMonth).ToList().Select(detail => new AccountStatusDetailViewModel(detail, NavigationContext, false)));
                cashAccountGroup = new MenuItemGroup("");
                foreach (var item in list)
                {
                    // Each handler captures its own row together with the local group, which is
                    // assigned before the loop adds any button.
                    var toggle1 = new MenuItemToggleButton(item.AccountCurrency, "FinanceGeometry", (x, isChecked) =>
                    {
                        if (isChecked)
                        {
                            // A row that is not Open and has no open flag cannot be chosen: the
                            // user is told no opening balance exists and the toggle is unchecked.
                            if (item.AccountStatusId != OBAccountStatus.Open.GetKeyValue() && (!item.IsAccountOpen.HasValue || !item.IsAccountOpen.Value))
                            {
                                VMService.DialogService.Alert("Account Opening balance was not set for this currency.");
                                x.UnCheck();
                            }
                            else 
                            {
                                // Payroll currency is set up, but this currency and account type
                                // are among the setup rows still missing a balance. The alert
                                // leads to account setup, and the row is marked IsSetupNotDone,
                                // which InitialiseTabs passes to the tabs once the row is
                                // selected.
                                if (_isPayrollCurrencySetup && !_isSetupDone && _setupResult != null && _setupResult.Any(res => res.CurId == item.AccountCurrency && res.AccountTypeId == item.AccountType.GetKeyValue()))
                                {
                                    var diaParams = new DialogParameters()
                                    {
                                        Content = "Please enter Account Opening balance in Account setup to proceed with transaction",
                                        Closed = (value) =>
                                        {
                                            GetAccountSetup(null);
                                        }
                                    };
                                    VMService.DialogService.Alert(diaParams);
                                    item.IsSetupNotDone = true;
                                }
                                else if (!_isPayrollCurrencySetup)
                                {
                                    // Without payroll currency setup, the alert also leads to
                                    // account setup, and the choice still goes ahead below.
                                    var diaParams = new DialogParameters()
                                    {
                                        Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction.",
                                        Closed = (value) =>
                                        {
                                            GetAccountSetup(null);
                                        }
                                    };
                                    VMService.DialogService.Alert(diaParams);
                                }

                                // The checked row becomes SelectedAccountDetails only when the
                                // group has other toggles to uncheck; with a single currency the
                                // current selection is kept.
                                if (cashAccountGroup != null && cashAccountGroup.Items != null && cashAccountGroup.Items.Any(y => y != x))
                                {
                                    cashAccountGroup.Items.Where(y => y != x).ToList().ForEach(z => z.UnCheck());
                                    SelectedAccountDetails = item;
                                }
                            }
                        }
                        else
                        {
                            // A click that unchecks the active toggle is reversed.
                            x.Check();
                        }

                        // The tabs refresh after every click, whether or not the choice was
                        // accepted.
                        InitialiseTabs(_vesselId);
                    })
                    { DisplaySize = DisplaySize.IconLabel };

                    cashAccountGroup.Items.Add(toggle1);
                }

                // For the first check, a passed-in currency is checked by setting IsChecked and is
                // then consumed, so later rebuilds fall back to the first toggle. If no toggle has
                // that currency, none is checked and _currency is kept. With no currency, the
                // first toggle is checked and the row for SelectedMonth's year and month is
                // selected.
                if (cashAccountGroup.Items.Any())
                {
                    if (_currency != null)
                    {
                        if (cashAccountGroup.Items.Any(x => x.Label == _currency))
                        {
                            cashAccountGroup.Items.FirstOrDefault(x => x.Label == _currency).IsChecked = true;
                            _currency = null;
                        }
                    }
                    else
                    {
                        cashAccountGroup.Items.FirstOrDefault().Check();
                        SetAccountDetails(true);
                        InitialiseTabs(_vesselId);
                    }
                }
            }
            else
            {
                ResetAccountDetails();
            }
            return cashAccountGroup;
        }

        /// <summary>
        /// Starts the reload without awaiting it.
        /// </summary>
        private void RefreshDetails()
        {
            RefreshList();
        }

        private async Task RefreshList()
        {
            await FetchData();
        }

        /// <summary>
        /// Without a vessel, only the command states are refreshed. The payroll check runs first
        /// because GetAccountDetails reads its flag. Account rows and the sales header then load
        /// together. The vessel header loads last because GetAccountDetails may move SelectedMonth
        /// to the account's FromDate, and the header is fetched for that month.
        /// </summary>
        private async Task FetchData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // Replaces the current cancellation token with a new one shared by every call of
                // this cycle; FetchMonthData reuses it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await CheckIfPayrollCurrencyExists(token);
                await Task.WhenAll(GetAccountDetails(token), GetSlopchestHeaderDetails(token));
                await Task.WhenAll(GetVesselHeaderDetailAsync(token));
                InitialiseTabs(_vesselId);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Requires a selected vessel, the month chosen at load, and a selected account.
        /// </summary>
        private bool CanNavigatePurchases()
        {
            return IsVesselSelected && _activeMonth == SelectedMonth && _selectedAccountDetails != null;
        }

        /// <summary>
        /// Enabled for a vessel with an Open account whose month is before today.
        /// </summary>
        private bool CanPurchase()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null
                && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && SelectedMonth < DateTime.Today;
        }

        /// <summary>
        /// Opens receipts for the slopchest account only if the account is flagged open, passing
        /// the selected currency and OahId. Otherwise a warning asks for the opening balance.
        /// </summary>
        private void NavigatePurchases()
        {
            if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen.HasValue
                                                && SelectedAccountDetails.IsAccountOpen.Value)
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountingReceiptsNavigationView(NavigationContext, _vesselId
               , EvraTo.DataServices.Shared.Enumerations.Vessel.OBAccountType.Slopchest, null, SelectedMonth, _selectedAccountDetails != null ? new CrewOnboardParameters()
               {
                   AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                   OahId = _selectedAccountDetails.OahId,
               } : null);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }
        /// <summary>
        /// Opens attachments for the vessel and the given id.
        /// </summary>
        private void NavigateToAttachments(string obaId)
        {
            VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, obaId, null);
        }
        private bool CanNavigateTransferToGalley()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null
                && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && SelectedMonth < DateTime.Today;
        }

        /// <summary>
        /// Uses the same open-flag check as purchases, then opens the transfer-to-galley
        /// transaction for the month and currency.
        /// </summary>
        private void NavigateTransferToGalley()
        {
            if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen.HasValue && SelectedAccountDetails.IsAccountOpen.Value)
            {
                VMService.ModuleNavigationService.OnboardCrewing.TransferToGalleyNavigation(NavigationContext,
                                                                                                OBTransactionType.TransferToGalley.GetKeyValue(),
                                                                                                null,
                                                                                                _vesselId,
                                                                                                SelectedMonth,
                                                                                                _selectedAccountDetails != null ? new CrewOnboardParameters()
                                                                                                {
                                                                                                    AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                                                                                                    OahId = _selectedAccountDetails.OahId,
                                                                                                } : null);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                "Please enter Account Opening balance in Account setup to proceed with transaction");
            }
        }

        /// <summary>
        /// Loads the payroll header for _vesselId and SelectedMonth, pairing AddIsBusy with
        /// RemoveIsBusy in finally. A cancelled call leaves the previous summary and _payId in
        /// place; a result replaces the summary and sets _payId for sales to crew.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;
            AddIsBusy();
            try
            {
                vesselSummary = await VMService.DataService.VesselOnboardCrewService.GetOnboardPayrollHeaderDetails(_vesselId, SelectedMonth, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
                _payId = VesselSummaryDetails.PayId;
            }
        }

        /// <summary>
        /// Reloads the slopchest rows, picks the starting account and month, then checks the
        /// account setup. ResetAccountDetails runs first, so any path that finds no Open or
        /// Submitted row leaves the current month with an empty account.
        /// </summary>
        private async Task GetAccountDetails(CancellationToken token)
        {
            ResetAccountDetails();
            if (_accountDetails == null)
            {
                _accountDetails = new List<AccountStatusDetail>();
            }

            _accountDetails.Clear();
            // The picker range is cleared and raised by hand so bindings update even when the
            // values were already null. The setup flags are cleared so SetupDetailsAsync can set
            // them again.
            SelectableStartDate = null;
            SelectableEndDate = null;
            RaisePropertyChanged(() => SelectableStartDate);
            RaisePropertyChanged(() => SelectableEndDate);
            _isCurrencySetupDone = _isSetupDone = false;
            List<AccountStatusDetail> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.VesselOnboardCrewService.
                                                GetOBAccountStatusDetail(new AccountStatusDetailRequest()
                                                {
                                                    VesselId = _vesselId,
                                                    AccountType = new List<OBAccountType>() { OBAccountType.Slopchest }
                                                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The service answers a cancelled call with null, which must not read as a vessel
            // with no accounts.
            if (token.IsCancellationRequested)
            {
                return;
            }
            if (data != null && data.Any(x => x.AccountType == OBAccountType.Slopchest))
            {
                _accountDetails.AddRange(data.Where(x => x.AccountType == OBAccountType.Slopchest));
                // For example, rows starting on the 1st of three consecutive months give a range
                // from the first month's FromDate to the last month's ToDate.
                SelectableStartDate = _accountDetails.OrderBy(x => x.FromDate).FirstOrDefault().FromDate;
                SelectableEndDate = _accountDetails.OrderByDescending(x => x.FromDate).FirstOrDefault().ToDate;

                // The screen opens on the most recent Open or Submitted account, by FromDate. When
                // a currency was passed in, an account in that currency is preferred. When every
                // row is closed, the selection stays as ResetAccountDetails left it.
                if (_accountDetails.Any(x => x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Submitted))
                {
                    if (!string.IsNullOrWhiteSpace(_currency))
                    {
                        // The choice is written to the field to skip the setter's tab refresh, so
                        // the change is raised by hand below.
                        _selectedAccountDetails = new AccountStatusDetailViewModel(_accountDetails.OrderByDescending(y => y.FromDate)
                            .FirstOrDefault(x => (x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Submitted)
                                && x.AccountCurrency == _currency)
                            ?? _accountDetails.OrderByDescending(y => y.FromDate)
                            .FirstOrDefault(x => x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Submitted), NavigationContext, false);
                    }
                    else
                    {
                        _selectedAccountDetails = new AccountStatusDetailViewModel(_accountDetails.OrderByDescending(y => y.FromDate)
                            .FirstOrDefault(x => x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Submitted), NavigationContext, false);
                    }
                    RaisePropertyChanged(() => SelectedAccountDetails);
                    // Goes through the setter: FetchMonthData builds the currency toggles for this
                    // FromDate and checks the _currency toggle, if there is one. _isInitialLoad is
                    // still true at that point, so the vessel header is left to FetchData.
                    SelectedMonth = SelectedAccountDetails.FromDate;
                    _isInitialLoad = false;

                    // Sets the status KPI without choosing the account again; _activeMonth records
                    // the month chosen here.
                    SetAccountDetails(false);
                    _activeMonth = SelectedMonth;
                }
            }

            // Setup is checked for the current month when there are no dated slopchest rows, and
            // for the selected month when the selected account is Open. Submitted and closed
            // accounts skip the check. Without payroll currency setup, only an alert is shown.
            if (data == null || !data.Any(x => x.AccountType == OBAccountType.Slopchest && x.FromDate != default(DateTime)))
            {
                if (!_isPayrollCurrencySetup)
                {
                    var diaParams = new DialogParameters()
                    {
                        Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction."
                    };
                    VMService.DialogService.Alert(diaParams);
                }
                else
                {
                    await SetupDetailsAsync(token, DateTime.Now);
                }
            }
            else if (_selectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open)
            {
                if (!_isPayrollCurrencySetup)
                {
                    var diaParams = new DialogParameters()
                    {
                        Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction."
                    };
                    VMService.DialogService.Alert(diaParams);
                }
                else
                {
                    await SetupDetailsAsync(token, SelectedMonth);
                }
            }
        }

        /// <summary>
        /// Loads the account setup rows for the whole month containing the date. It records whether
        /// any currency exists and whether each has an opening balance. DateTime.MinValue is
        /// skipped.
        /// </summary>
        private async Task SetupDetailsAsync(CancellationToken token, DateTime date)
        {
            if (date != DateTime.MinValue)
            {
                var request = new VesselAccountSetupRequest()
                {
                    VesselId = _vesselId,
                    FromDate = new DateTime(date.Year, date.Month, 1),
                };

                // Last day of the month: one month after the 1st, minus one day, so a date in a
                // 30-day month gives the 1st to the 30th.
                request.ToDate = request.FromDate.AddMonths(1).AddDays(-1);

                VesselAccountSetupDetails result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselOnboardCrewService.GetVesselAccountSetupDetail(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call must not read as missing setup, so nothing is changed.
                if (token.IsCancellationRequested)
                {
                    return;
                }
                if (result != null && result.AccountHeaderDetails != null && result.AccountHeaderDetails.Any())
                {
                    _isCurrencySetupDone = true;
                    // The alert appears only when no row has an opening balance; closing it opens
                    // account setup with these rows.
                    if (!result.AccountHeaderDetails.Any(x => x.OpeningBalance.HasValue))
                    {
                        var diaParams = new DialogParameters()
                        {
                            Content = "Please enter Account Opening balance in Account setup to proceed with transaction",
                            Closed = (value) =>
                            {
                                GetAccountSetup(result.AccountHeaderDetails);
                            }
                        };
                        VMService.DialogService.Alert(diaParams);
                        RaiseCommandChanges();
                    }
                    
                    // When every row has a balance, setup is complete and the stored rows are
                    // dropped. Otherwise only the rows still missing a balance are kept for the
                    // currency toggles to check. A partly filled setup shows no alert here.
                    if (!result.AccountHeaderDetails.Any(x => !x.OpeningBalance.HasValue))
                    {
                        _isSetupDone = true;
                        if (_setupResult != null)
                        {
                            _setupResult.Clear();
                            _setupResult = null;
                        }
                    }
                    else
                    {
                        _setupResult = result.AccountHeaderDetails.Where(x => !x.OpeningBalance.HasValue).ToList();
                    }
                }
                else
                {
                    // No setup rows means the vessel has no account currency yet.
                    var diaParams = new DialogParameters()
                    {
                        Content = "Please add account currency in Vessel management tab to proceed with transaction"
                    };
                    VMService.DialogService.Alert(diaParams);

                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Opens account setup for the vessel and month; resultList is null when called from the
        /// toggle dialogs and the setup command.
        /// </summary>
        private void GetAccountSetup(List<VesselAccountSetupResponse> resultList)
        {
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountSetup(NavigationContext, _vesselId, _selectedMonth, resultList);
        }

        /// <summary>
        /// Without payroll currency setup, only an alert is shown.
        /// </summary>
        private void GetAccountSetupDetails()
        {
            if (!_isPayrollCurrencySetup)
            {
                var diaParams = new DialogParameters()
                {
                    Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction."
                };
                VMService.DialogService.Alert(diaParams);
            }
            else
            {
                GetAccountSetup(null);
            }
        }

        /// <summary>
        /// Enabled only when setup rows exist and at least one of them still lacks an opening
        /// balance.
        /// </summary>
        private bool CanGetAccountSetupDetails()
        {
            return _isCurrencySetupDone && !_isSetupDone;
        }

        /// <summary>
        /// Loads the earning and deduction headers for the vessel. The sales-to-crew entry is shown
        /// only when the slopchest header is among them, using its server name as the label. Runs
        /// alongside GetAccountDetails and ends by rebuilding the Sales dropdown.
        /// </summary>
        private async Task GetSlopchestHeaderDetails(CancellationToken token)
        {
            List<OBColumnHeader> _obColumnHeaderList = null;
            AddIsBusy();
            try
            {
                _obColumnHeaderList = await VMService.DataService.VesselOnboardCrewService.GetEarningDeductionHeader(new OBColumnHeaderRequest() { VesselId = _vesselId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Created once; later loads change only its label and visibility.
            if (_slopchest == null)
            {
                _slopchest = new MenuItem()
                {
                    Command = NavigateSalesToCrewCommand,
                    Label = null,
                    Icon = null
                };
            }
            if (_obColumnHeaderList != null && _obColumnHeaderList.Any())
            {
                if (_obColumnHeaderList.Any(x => x.HeaderId == EarningDeductionTransactionType.Slopchest.GetKeyValue()))
                {
                    _slopchest.IsVisible = true;
                    _slopchest.Label = _obColumnHeaderList.Where(x => x.HeaderId == EarningDeductionTransactionType.Slopchest.GetKeyValue())
                        .Select(x => x.HeaderName).FirstOrDefault();
                    _transactionName = _slopchest.Label;
                    // It selects by the same key it filters on, so _slopchestTransId ends up
                    // holding that key value.
                    _slopchestTransId = _obColumnHeaderList.Where(x => x.HeaderId == EarningDeductionTransactionType.Slopchest.GetKeyValue()).Select(x => x.HeaderId).FirstOrDefault();
                }
                else
                {
                    // Headers without the slopchest entry hide the item but keep the label and ids
                    // from an earlier load; an empty or cancelled load clears them.
                    _slopchest.IsVisible = false;
                }
            }
            else
            {
                _slopchest.IsVisible = false;
                _slopchest.Label = null;
                _slopchestTransId = null;
                _transactionName = null;
            }

            RefreshSalesItems();
        }


        /// <summary>
        /// With isDateChanged, the first row in SelectedMonth's year and month is selected, in any
        /// currency. In every case the KPI follows the selected status: Open gives Indeterminate,
        /// Submitted gives Critical, and anything else gives Positive.
        /// </summary>
        private void SetAccountDetails(bool isDateChanged)
        {
            if (_accountDetails != null && _accountDetails.Any())
            {
                if (isDateChanged)
                {
                    _selectedAccountDetails = new AccountStatusDetailViewModel(_accountDetails.FirstOrDefault(x => x.FromDate.Month == SelectedMonth.Month
                        && x.FromDate.Year == SelectedMonth.Year), NavigationContext, false);
                    RaisePropertyChanged(() => SelectedAccountDetails);
                }
                if (SelectedAccountDetails != null)
                {
                    StatusKPI = SelectedAccountDetails.AccountStatus == OBAccountStatus.Open ? KPI.Indeterminate : (SelectedAccountDetails.AccountStatus == OBAccountStatus.Submitted ? KPI.Critical : KPI.Positive);
                }
            }
        }

        /// <summary>
        /// Returns the screen to the current month with an empty account and no toggles. The month
        /// field is written directly so the SelectedMonth setter does not start FetchMonthData,
        /// which could come back here through CreateCashAccountGroup. The empty account goes
        /// through its setter, so the tabs and commands refresh.
        /// </summary>
        private void ResetAccountDetails()
        {
            _selectedMonth = DateTime.Now;
            RaisePropertyChanged(() => SelectedMonth);
            SelectableStartDate = DateTime.Now;
            SelectableEndDate = DateTime.Now;
            SelectedAccountDetails = new AccountStatusDetailViewModel(NavigationContext, false);
            if (_cashAccountGroup != null)
            {
                _cashAccountGroup.Cleanup();
                _cashAccountGroup = null;
            }
            RaisePropertyChanged(() => CashAccountGroup);
        }

        /// <summary>
        /// Fills the add group in the order Purchases, Sales, Transfer to Galley, each behind its
        /// own permission key. _addGroup is assigned first because RefreshSalesItems adds to it,
        /// and _slopchest is created here if the header load has not created it yet.
        /// </summary>
        private MenuItemGroup CreateAddGroup()
        {
            _addGroup = new MenuItemGroup("");
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "BC066F4B-3ED0-4996-AF48-EF02964DA7D6").Permission)
            {
                _purchasesButton = new MenuItem("Purchases", "Purchases", "PlusGeometry", PurchasesCommand)
                { DisplaySize = DisplaySize.IconLabel };
                _addGroup.Items.Add(_purchasesButton);
            }
            if (_slopchest == null)
            {
                _slopchest = new MenuItem() { Command = NavigateSalesToCrewCommand, Label = null, Icon = null };
            }
            RefreshSalesItems();
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "8F048CFB-8040-43C2-9E1F-8BE75B428EB9").Permission)
            {
                _transferToGalleyButton = new MenuItem("Add Transfer To Galley", "Add Transfer To Galley", "PlusGeometry", TransferToGalleyCommand)
                { DisplaySize = DisplaySize.IconLabel };

                _addGroup.Items.Add(_transferToGalleyButton);
            }
            return _addGroup;
        }

        /// <summary>
        /// Behind the sales permission, it lists sales to crew when visible, then Charterers and
        /// Owners. The first call creates the dropdown and adds it to _addGroup, so that group must
        /// already exist; later calls only swap the entries. _slopchest must exist before any call.
        /// </summary>
        private void RefreshSalesItems()
        {
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "2C675EF0-2BF1-45A1-BF95-34D4A6A625CC").Permission)
            {
                List<MenuItem> items = new List<MenuItem>();
                if (_slopchest.IsVisible)
                {
                    items.Add(_slopchest);
                }
                items.Add(new MenuItem() { Command = SalesToCharterersNavigationCommand, Label = "Charterers", Icon = null });
                items.Add(new MenuItem() { Command = SalesToOwnersNavigationCommand, Label = "Owners", Icon = null });
                if (_Sales == null)
                {
                    _Sales = new MenuItemDropDownButton("Sales", "PlusGeometry", items.ToArray())
                    { DisplaySize = DisplaySize.IconLabel, Command = NavigateSalesCommand };
                    _addGroup.Items.Add(_Sales);
                }
                else
                {
                    _Sales.Items.Clear();
                    _Sales.Items.AddRange(items);
                }
            }
        }

        /// <summary>
        /// Holds only the Submit button, bound to SubmitAccountCommand and shown behind its
        /// permission key.
        /// </summary>
        private MenuItemGroup CreateActionGroup()
        {
            _actionGroup = new MenuItemGroup("");
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "D84328CE-6AD8-434D-BB8F-CDB1C2899659").Permission)
            {
                var submit = new MenuItem("Submit", "Submit", "SubmitForApprovalJobGeometry", SubmitAccountCommand)
                { DisplaySize = DisplaySize.IconLabel };
                _actionGroup.Items.Add(submit);
            }
            return _actionGroup;
        }

        /// <summary>
        /// Holds History, Refresh and a Report dropdown with the summary report; none of these is
        /// behind a permission key here.
        /// </summary>
        private MenuItemGroup CreateFunctionGroup()
        {
            _functionGroup = new MenuItemGroup("");
            var accountHistory = new MenuItem("Account History", "Account History", "HistoryGeometry", AccountHistoryCommand)
                { DisplaySize = DisplaySize.IconLabel };
            _functionGroup.Items.Add(accountHistory);

            var refresh = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshTransactionCommand)
            { DisplaySize = DisplaySize.IconLabel };
            _functionGroup.Items.Add(refresh);

            var reportTotal = new MenuItemDropDownButton("Report", "PrintGeometry", new MenuItem()
            { Command = PrintSlopchestAccountSummaryReportCommand, Label = "Slopchest Account Summary", Icon = null })
            { DisplaySize = DisplaySize.IconLabel, EllipseSize = 18 };
            _functionGroup.Items.Add(reportTotal);
            return _functionGroup;
        }

        /// <summary>
        /// Same Open-account and past-month test as the other sales commands.
        /// </summary>
        private bool CanNavigateToCharterers()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null
                && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && SelectedMonth < DateTime.Today;
        }

        /// <summary>
        /// The true argument selects charterers; the currency is null when no account is selected.
        /// </summary>
        private void NavigateToCharterers()
        {
            VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, _vesselId, true, null, false, OBAccountType.Slopchest, OBTransactionType.SlopchestSaleToCharterers, SelectedMonth, _selectedAccountDetails?.AccountCurrency, false);
        }

        private bool CanNavigateToOwners()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null
                && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && SelectedMonth < DateTime.Today;
        }

        private void NavigateToOwners()
        {
            // Same call as for charterers, with false and the sale-to-owners transaction type.
            VMService.ModuleNavigationService.OnboardCrewing.SalesToCharteresAndOwnersNavigation(NavigationContext, _vesselId, false, null, false, OBAccountType.Slopchest, OBTransactionType.SlopchestSaleToOwners, SelectedMonth, _selectedAccountDetails?.AccountCurrency, false);
        }

        private bool CanNavigateToSalesToCrew()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null
                && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && SelectedMonth < DateTime.Today;
        }

        /// <summary>
        /// Needs a vessel and an account flagged open. It passes the currency, the month, the
        /// slopchest header id and name, and _payId from the header load.
        /// </summary>
        private void NavigateToSalesToCrew()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                
                if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen.HasValue
                                                && SelectedAccountDetails.IsAccountOpen.Value)
                {
                    var param = new CrewOnboardParameters()
                    {
                        AccountCurrencyId = _selectedAccountDetails != null ? _selectedAccountDetails.AccountCurrency : null,
                        IsEditMode = false,
                        VesselId = _vesselId,
                        SelectedDate = SelectedMonth,
                        AccountType = OBAccountType.Slopchest,
                        TransactionType_PsnId = _slopchestTransId,
                        TransactionName = _transactionName,
                        PayId = _payId
                    };

                    VMService.ModuleNavigationService.OnboardCrewing.NavigateToSalesToCrew(NavigationContext, param);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Please enter Account Opening balance in Account setup to proceed with transaction");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select a vessel.");
            }
        }

        /// <summary>
        /// Sample account and KPI used only in design mode, called from the constructor.
        /// </summary>
        private void GetPeriodAndStatus()
        {
            SelectedAccountDetails = new AccountStatusDetailViewModel(NavigationContext, false)
            {
                FromDate = new DateTime(2018, 10, 1),
                ToDate = new DateTime(2018, 10, 31),
                AccountType = OBAccountType.Cash,
                AccountStatus = OBAccountStatus.Open,
                AccountCurrency = "USD"
            };

            StatusKPI = KPI.Critical;
        }

        /// <summary>
        /// Sets _isPayrollCurrencySetup for the current vessel; with no vessel, or on cancellation,
        /// the previous value is kept.
        /// </summary>
        private async Task CheckIfPayrollCurrencyExists(CancellationToken cancellation)
        {
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _isPayrollCurrencySetup = await VMService.DataService.VesselOnboardCrewService.IsVesselPayrollCurrencyExists(_vesselId, cancellation);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// The report needs an account header id.
        /// </summary>
        private bool CanPrintSlopchestAccountSummaryReport()
        {
            return SelectedAccountDetails != null && !string.IsNullOrWhiteSpace(SelectedAccountDetails.OahId);
        }

        /// <summary>
        /// Sends the vessel, the account id, the slopchest type, the report id, the picker range
        /// and the month to the report dialog.
        /// </summary>
        private void PrintSlopchestAccountSummaryReport()
        {
            var param = new OnboardCrewingStartParameter()
            {
                VesselId = _vesselId,
                OahId = SelectedAccountDetails?.OahId,
                AccountTypeId = OBAccountType.Slopchest.GetKeyValue(),
                ReportId = ReportMaster.CrewOnboardSlopchestAccountSummaryReport.GetKeyValue(),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedMonth,
                ReportName = "Marine Crew Onboard Slopchest Account Summary Report",
                ReportPopupTitle = "Slopchest Account Summary"
            };

            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, param);
        }

        /// <summary>
        /// Unregisters the messenger handler with the same token and handler, and cleans up child
        /// view models and menu groups. Loaded data and most commands are dropped, so their getters
        /// would rebuild them. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshPage);
            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (SideFilterView != null)
            {
                SideFilterView.Cleanup();
                SideFilterView = null;
            }
            if (_vesselId != null)
            {
                _vesselId = null;
            }

            if (_purchasesButton != null)
            {
                _purchasesButton.Cleanup();
                _purchasesButton = null;
            }

            if (_transferToGalleyButton != null)
            {
                _transferToGalleyButton.Cleanup();
                _transferToGalleyButton = null;
            }

            if (_actionGroup != null)
            {
                _actionGroup.Cleanup();
                _actionGroup = null;
            }
            if (_functionGroup != null)
            {
                _functionGroup.Cleanup();
                _functionGroup = null;
            }
            if (_addGroup != null)
            {
                _addGroup.Cleanup();
                _addGroup = null;
            }
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_navigateAttachmentsCommand != null)
            {
                _navigateAttachmentsCommand = null;
            }
            if (_purchasesCommand != null)
            {
                _purchasesCommand = null;
            }
            if (_transferToGalleyCommand != null)
            {
                _transferToGalleyCommand = null;
            }
            if (_navigateSalesToCrewCommand != null)
            {
                _navigateSalesToCrewCommand = null;
            }
            if (_salesToCharterersNavigationCommand != null)
            {
                _salesToCharterersNavigationCommand = null;
            }
            if (_salesToOwnersNavigationCommand != null)
            {
                _salesToOwnersNavigationCommand = null;
            }
            if (_navigateSalesCommand != null)
            {
                _navigateSalesCommand = null;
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
            if (_cashAccountGroup != null)
            {
                _cashAccountGroup.Cleanup();
                _cashAccountGroup = null;
            }

            _submitAccountCommand = null;
            _accountHistoryCommand = null;
            _submitForApprovalCommand = null;
            _refreshTransactionCommand = null;
            _printSlopchestAccountSummaryReportCommand = null;
            base.Cleanup();
        }
        #endregion Commands Actions
    }
    #endregion SlopchestAccountNavigationViewModel
}
