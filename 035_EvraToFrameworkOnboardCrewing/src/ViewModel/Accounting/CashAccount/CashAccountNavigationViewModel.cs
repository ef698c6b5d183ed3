/*
 * Drives an onboard cash account page for one vessel. It loads the vessel's budget account rows,
 * lets the user pick a transaction month and an account currency, and exposes commands that open
 * receipts, payments, submission, history, cash advance requests, account setup and a summary
 * report. RefreshAsync takes the vessel and currency from navigation parameters or the module's
 * vessel details, builds a side filter once when not in vessel view, and then calls FetchData.
 * FetchData runs the payroll currency check, the account rows, the header summary and the pending
 * cash advance count in that order, and then pushes the current state into the tabs. Changing
 * SelectedTransactionMonth discards the currency toggle group and rebuilds it from the cached
 * rows. Steps share state through private fields such as _vesselId, _accountDetails, _setupResult
 * and the two setup flags, and Cleanup unregisters the messenger handler and drops the groups and
 * commands.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CashAccount
{
    /// <summary>
    /// IsVesselView, NavigationContext, VMService, the busy counter and the cancellation token
    /// helpers used throughout are not declared here and come from BaseNavigationViewModel.
    /// </summary>
    public class CashAccountNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Written by GetCashAdvancePendingRequestCount. When ActionGroup is first built it seeds
        /// the badge count; after that the badge is updated through _cashAdvanceRequest directly.
        /// </summary>
        public int CashAdvancePendingCount
        {
            get { return _cashAdvancePendingCount; }
            set
            {
                Set(() => CashAdvancePendingCount, ref _cashAdvancePendingCount, value);
            }
        }
        /// <summary>
        /// True once every account header returned by SetupDetailsAsync for the month has an
        /// opening balance. Both flags are cleared at the start of each GetAccountDetails call, and
        /// CanGetAccountSetupDetails enables setup only while _isCurrencySetupDone is true and this
        /// flag is false.
        /// </summary>
        bool _isSetupDone;
        bool _isCurrencySetupDone;
        /// <summary>
        /// Replaced by the earliest FromDate of the loaded rows, reset to the current time by
        /// ResetAccountDetails, and passed to the summary report.
        /// </summary>
        DateTime? _selectableStartDate = DateTime.Now;
        public DateTime? SelectableStartDate
        {
            get { return _selectableStartDate; }
            set
            {
                Set(() => SelectableStartDate, ref _selectableStartDate, value);
            }
        }
        /// <summary>
        /// Holds the ToDate of the row with the latest FromDate, so the range can end after the
        /// last month's start.
        /// </summary>
        DateTime? _selectableEndDate = DateTime.Now;
        public DateTime? SelectableEndDate
        {
            get { return _selectableEndDate; }
            set
            {
                Set(() => SelectableEndDate, ref _selectableEndDate, value);
            }
        }
        DateTime? _activeMonth;
        /// <summary>
        /// Key for every service call. While it is null or whitespace, FetchData and FetchMonthData
        /// skip loading, and every command that tests it stays disabled.
        /// </summary>
        string _vesselId;
        /// <summary>
        /// Budget rows cached by GetAccountDetails. CreateCashAccountGroup reads this list on each
        /// month change without calling the service again.
        /// </summary>
        List<AccountStatusDetail> _accountDetails;
        /// <summary>
        /// Menu item for cash advance requests. It is created only when the permission check in
        /// CreateActionGroup passes, and GetCashAdvancePendingRequestCount updates its badge.
        /// </summary>
        MenuItem _cashAdvanceRequest;
        /// <summary>
        /// Preferred currency from the navigation parameters. GetAccountDetails uses it to pick the
        /// selected account. CreateCashAccountGroup clears it once a toggle with that label is
        /// checked, so later rebuilds check the first toggle instead.
        /// </summary>
        string _currency;
        /// <summary>
        /// A value of 1 makes RefreshAsync open the cash advance request view before any data is
        /// loaded.
        /// </summary>
        int _fromLandingPageType;
        /// <summary>
        /// Account headers that still lack an opening balance, as returned by SetupDetailsAsync. It
        /// is set to null once every header has a balance. The currency toggle handler matches it
        /// by currency and account type.
        /// </summary>
        List<VesselAccountSetupResponse> _setupResult;
        /// <summary>
        /// Result of CheckIfPayrollCurrencyExists. While it is false, loading and the toggles show
        /// the contact-office dialog instead of the setup checks.
        /// </summary>
        bool _isPayrollCurrencySetup;
        int _cashAdvancePendingCount;
        DateTime _selectedTransactionMonth;
        /// <summary>
        /// Set returns true only when the value changes. Only then are the old currency group
        /// cleaned up, the header and group reloaded, and the commands re-evaluated. The group is
        /// built only from rows whose FromDate equals this value exactly, time of day included.
        /// </summary>
        public DateTime SelectedTransactionMonth
        {
            get { return _selectedTransactionMonth; }
            set
            {
                if (Set(() => SelectedTransactionMonth, ref _selectedTransactionMonth, value))
                {
                    if (_cashAccountGroup != null)
                    {
                        _cashAccountGroup.Cleanup();
                        _cashAccountGroup = null;
                    }
                    // Started without awaiting, so the setter returns before the header summary
                    // and the new currency group are in place.
                    var task = FetchMonthData();
                    RaiseCommandChanges();
                }
            }
        }
        AccountStatusDetailViewModel _selectedAccountDetails;
        /// <summary>
        /// A change refreshes the tabs, but only once Items exists. Several methods assign
        /// _selectedAccountDetails directly and raise the change by hand, which skips this tab
        /// refresh.
        /// </summary>
        public AccountStatusDetailViewModel SelectedAccountDetails
        {
            get { return _selectedAccountDetails; }
            set
            {
                if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value))
                {
                    // InitialiseTabs ignores its argument and always builds its parameters from
                    // the current fields, so passing null here is harmless.
                    if (Items != null)
                    {
                        InitialiseTabs(null);
                    }
                    RaiseCommandChanges();
                }
            }
        }
        OnboardCrewVesselListingSideViewModel _sideFilterView;
        /// <summary>
        /// Created on the first RefreshAsync call. Its being null is what marks that first call, so
        /// later refreshes skip the one-time setup.
        /// </summary>
        public OnboardCrewVesselListingSideViewModel SideFilterView
        {
            get { return _sideFilterView; }
            set
            {
                Set(() => SideFilterView, ref _sideFilterView, value);
            }
        }
        OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }
        bool _isVesselSelected;
        /// <summary>
        /// NavigatePayments and NavigateReceipts require this before they open anything. The filter
        /// handler sets it true only for an entry of type Vessel.
        /// </summary>
        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set
            {
                Set(() => IsVesselSelected, ref _isVesselSelected, value);
            }
        }
        UserMenuItem _selectedVessel;
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }
        Common.Model.KPI _statusKPI;
        /// <summary>
        /// Set by SetAccountDetails: green for Open, amber for PendingFinalApproval, red for any
        /// other status including none.
        /// </summary>
        public Common.Model.KPI StatusKPI
        {
            get { return _statusKPI; }
            set
            {
                Set(() => StatusKPI, ref _statusKPI, value);
            }
        }
        MenuItemGroup _functionGroup;
        /// <summary>
        /// Built on first read. Permission checks in the create methods run only at that time, so a
        /// group keeps whatever items were allowed when it was built.
        /// </summary>
        public MenuItemGroup FunctionGroup
        {
            get
            {
                return _functionGroup ?? (_functionGroup = CreateFunctionsGroup());
            }
        }
        MenuItemGroup _actionGroup;
        public MenuItemGroup ActionGroup
        {
            get
            {
                return _actionGroup ?? (_actionGroup = CreateActionGroup());
            }
        }
        MenuItemGroup _addActionGroup;
        public MenuItemGroup AddActionGroup
        {
            get
            {
                return _addActionGroup ?? (_addActionGroup = CreateAddActionGroup());
            }
        }
        MenuItemGroup _cashAccountGroup;
        /// <summary>
        /// Holds one toggle per currency account for the selected month. It is null when no row
        /// matches that month.
        /// </summary>
        public MenuItemGroup CashAccountGroup
        {
            get { return _cashAccountGroup; }
            set
            {
                Set(() => CashAccountGroup, ref _cashAccountGroup, value);
            }
        }
        TabCollectionViewModel _items;
        public TabCollectionViewModel Items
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
        RelayCommand _accountHistoryCommand = null;
        /// <summary>
        /// Each command is created on first read. Cleanup nulls the backing fields, so a read after
        /// Cleanup creates a fresh command.
        /// </summary>
        public RelayCommand AccountHistoryCommand
        {
            get
            {
                return _accountHistoryCommand ?? (_accountHistoryCommand = new RelayCommand(AccountHistory, CanAccountHistory));
            }
        }
        RelayCommand _printCashAccountSummaryReportCommand = null;
        public RelayCommand PrintCashAccountSummaryReportCommand
        {
            get
            {
                return _printCashAccountSummaryReportCommand ?? (_printCashAccountSummaryReportCommand = new RelayCommand(PrintCashAccountSummaryReport, CanPrintCashAccountSummaryReport));
            }
        }
        RelayCommand _receiptsCommand = null;
        public RelayCommand ReceiptsCommand
        {
            get
            {
                return _receiptsCommand ?? (_receiptsCommand = new RelayCommand(NavigateReceipts, CanNavigateReceipts));
            }
        }
        RelayCommand _paymentsCommand = null;
        public RelayCommand PaymentsCommand
        {
            get
            {
                return _paymentsCommand ?? (_paymentsCommand = new RelayCommand(NavigatePayments, CanNavigatePayments));
            }
        }
        RelayCommand _refreshTransactionCommand = null;
        public RelayCommand RefreshTransactionCommand
        {
            get
            {
                // Has no CanExecute delegate, so Refresh is always enabled.
                return _refreshTransactionCommand ?? (_refreshTransactionCommand = new RelayCommand(RefreshDetails));
            }
        }
        RelayCommand _submitAccountCommand = null;
        public RelayCommand SubmitAccountCommand
        {
            get
            {
                return _submitAccountCommand ?? (_submitAccountCommand = new RelayCommand(SubmitAccount, CanSubmitAccount));
            }
        }
        RelayCommand _submitForApprovalCommand = null;
        public RelayCommand SubmitForApprovalCommand
        {
            get
            {
                return _submitForApprovalCommand ?? (_submitForApprovalCommand = new RelayCommand(SubmitForApproval, CanSubmitForApproval));
            }
        }
        RelayCommand _cashAdvanceRequestCommand = null;
        public RelayCommand CashAdvanceRequestCommand
        {
            get
            {
                return _cashAdvanceRequestCommand ?? (_cashAdvanceRequestCommand = new RelayCommand(GetCashAdvanceRequest, CanCashAdvanceRequest));
            }
        }
        RelayCommand _navigateAccountSetupCommand = null;
        public RelayCommand NavigateAccountSetupCommand
        {
            get
            {
                return _navigateAccountSetupCommand ?? (_navigateAccountSetupCommand = new RelayCommand(GetAccountSetupDetails, CanGetAccountSetupDetails));
            }
        }
        /// <summary>
        /// Setting SelectedTransactionMonth here moves it off its default of DateTime.MinValue, so
        /// the setter runs. With no vessel yet, FetchMonthData skips the header and
        /// CreateCashAccountGroup finds no rows. That path calls ResetAccountDetails, and the group
        /// stays null.
        /// </summary>
        public CashAccountNavigationViewModel()
            : base("Cash Account", "Cash Account", new ResourceIcon("CashAccountGeometry"))
        {
            // Any "RefreshAccountDetails" message of type bool reloads the page through
            // RefreshPage. Cleanup removes this registration.
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);
            SelectedTransactionMonth = DateTime.Now;
        }
        /// <summary>
        /// Can be called many times. The side filter and its handler are wired only on the first
        /// call, while FetchData runs on every call.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            CrewOnboardParameters parameters = parameter as CrewOnboardParameters;
            if (parameters != null)
            {
                _vesselId = parameters.VesselId;
                _currency = parameters.AccountCurrencyId;
                _fromLandingPageType = parameters.FromLandingPageType;

                // This navigation uses SelectedTransactionMonth as it stands before any rows are
                // loaded.
                if (_fromLandingPageType == 1)
                {
                    GetCashAdvanceRequest();
                }
            }

            if (SideFilterView == null)
            {
                SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                // In vessel view, the module's current vessel id wins over the one in the
                // parameters whenever it is not blank.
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
                    // Any non-null parameter takes this path, even one that is not
                    // CrewOnboardParameters. A second side filter instance replaces the one
                    // created above.
                    if (parameter != null)
                    {
                        SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                        SideFilterView.IsVesselsOpen = false;
                        IsVesselSelected = true;
                        _vesselId = parameters != null ? parameters.VesselId : _vesselId;
                    }
                    else
                    {
                        // With no parameter, a Responsibilities placeholder is shown as the
                        // selection.
                        SelectedVessel = new UserMenuItem { UserMenuItemType = UserMenuItemType.Responsibilities, DisplayText = "Responsibilities" };
                    }

                    // Runs when the user applies the side filter. A tree entry that is not a
                    // Vessels, Fleets, Projects or Offices grouping is taken as the selection,
                    // unless a lookup vessel is chosen, which wins. A grouping node plus a lookup
                    // vessel takes the lookup vessel. Anything else clears the header summary and
                    // takes the tree entry as it is.
                    SideFilterView.ApplyFilterAction += async () =>
                    {
                        if (SideFilterView != null)
                        {
                            if (SideFilterView.Vessels?.SelectedItem != null &&
                                SideFilterView.Vessels?.SelectedItem.Entity != null &&
                                !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Vessels) &&
                                !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleets) &&
                                !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Projects) &&
                                !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Offices))
                            {
                                SideFilterView.IsVesselsOpen = false;
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem
                                    {
                                        DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - "+ SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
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
                            else if (SideFilterView.Vessels != null && SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null )
                            {
                                SideFilterView.IsVesselsOpen = false; 
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem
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

                                // Clears the header summary, because a node that is not a single
                                // vessel has no vessel header.
                                VesselSummaryDetails = null;
                                if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null)
                                {
                                    SelectedVessel = (UserMenuItem)SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;                                   
                                    _vesselId = SelectedVessel.Identifier;
                                }
                            }
                            // Any non-blank identifier is used as the vessel id for a full reload.
                            // The tabs are refreshed either way.
                            if (SelectedVessel != null && !String.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                            {
                                _vesselId = SelectedVessel.Identifier;
                                await FetchData();                                
                            }
                            InitialiseTabs(_vesselId);
                        }
                    };
                }
                // Tabs are created before the first fetch, so Items exists when later steps
                // refresh it.
                InitialiseTabs(_vesselId);
            }
            await FetchData();
        }

        /// <summary>
        /// Reading each command property creates the command if needed, so those checks always
        /// pass. The print command is reached through its field, so it is raised only after its
        /// property has been read once.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AccountHistoryCommand != null)
            {
                AccountHistoryCommand.RaiseCanExecuteChanged();
            }
            if (SubmitAccountCommand != null)
            {
                SubmitAccountCommand.RaiseCanExecuteChanged();
            }
            if (PaymentsCommand != null)
            {
                PaymentsCommand.RaiseCanExecuteChanged();
            }
            if (ReceiptsCommand != null)
            {
                ReceiptsCommand.RaiseCanExecuteChanged();
            }
            if (SubmitForApprovalCommand != null)
            {
                SubmitForApprovalCommand.RaiseCanExecuteChanged();
            }
            if (CashAdvanceRequestCommand != null)
            {
                CashAdvanceRequestCommand.RaiseCanExecuteChanged();
            }
            if (_printCashAccountSummaryReportCommand != null)
            {
                _printCashAccountSummaryReportCommand.RaiseCanExecuteChanged();
            }
            if (NavigateAccountSetupCommand != null)
            {
                NavigateAccountSetupCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private bool CanAccountHistory()
        {
            // Requires the permission returned for this key and a selected account that has a
            // status. The empty view model set by ResetAccountDetails leaves the command disabled,
            // assuming its status has no value.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "7CC18F9A-B05D-4F61-AFB7-C2C829CF1BFD").Permission && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus.HasValue;
        }

        private void AccountHistory()
        {
            // Passes only the vessel id and the history flag. The selected month and currency are
            // not sent.
            OnboardCrewingStartParameter moduleStartParams = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                IsAccountHistory = true
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountHistoryView(NavigationContext, moduleStartParams);
        }
        /// <summary>
        /// Reloads the header and rebuilds the currency group for a new month from the rows already
        /// cached. It takes the token from GetCurrentCancellationToken and does not create a new
        /// one as FetchData does.
        /// </summary>
        private async Task FetchMonthData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CancellationToken token = GetCurrentCancellationToken();
                await GetVesselHeaderDetailAsync(token);
            }
            CashAccountGroup = CreateCashAccountGroup();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Adds an item only for each permission that passes, so the group can end up empty. It
        /// assigns the field as well as returning it.
        /// </summary>
        private MenuItemGroup CreateAddActionGroup()
        {
            _addActionGroup = new MenuItemGroup("");
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "4B2F58CC-68BB-42D2-9EB3-0DD061ED6BB3").Permission)
            {
                MenuItem addReceipts = new MenuItem("Receipts", "Receipts", "PlusGeometry", ReceiptsCommand) { DisplaySize = DisplaySize.Half };
                _addActionGroup.Items.Add(addReceipts);
            }
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "9EBBA22A-957B-4E20-9BE9-6F26BF8C62A2").Permission)
            {
                MenuItem addPayment = new MenuItem("Payments", "Payments", "PlusGeometry", PaymentsCommand) { DisplaySize = DisplaySize.Half };
                _addActionGroup.Items.Add(addPayment);
            }
            return _addActionGroup;
        }

        /// <summary>
        /// The bool payload is ignored. FetchData is started without awaiting.
        /// </summary>
        private void RefreshPage(bool result)
        {
            var t = FetchData();
        }

        #region When Data is fetched OR changed
        /// <summary>
        /// Creates the tab collection once, with a details tab and an audit log tab. Every call
        /// then pushes a fresh parameter set built from the current selection, month and vessel.
        /// With no selection, the tabs get an empty AccountStatusDetail and IsSetupNotDone set to
        /// false.
        /// </summary>
        private void InitialiseTabs(object parameter)
        {
            if (Items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext,
                new TabItemViewModel[]
                {
                    new CashAccountDetailsTabViewModel(NavigationContext),
                    new AuditLogDetailsTabViewModel(NavigationContext)
                });
                Items.Refresh();
            }

            CrewOnboardParameters parameters = new CrewOnboardParameters
            {
                SelectedAccountDetails = SelectedAccountDetails != null ? SelectedAccountDetails.Entity : new AccountStatusDetail(),
                IsSetupNotDone = SelectedAccountDetails != null ? SelectedAccountDetails.IsSetupNotDone : false,                
                SelectedDate = SelectedTransactionMonth,
                VesselId = _vesselId
            };
            Items.Refresh(parameters);
        }

        private bool CanSubmitForApproval()
        {
            // Enabled only for an Open account. It opens the same submit view as SubmitAccount.
            return !string.IsNullOrWhiteSpace(_vesselId)
               && SelectedAccountDetails != null
               && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open;
        }

        private void SubmitForApproval()
        {
            OnboardCrewingStartParameter moduleStartParams = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateSubmitAccountView(NavigationContext, moduleStartParams);
        }

        /// <summary>
        /// In vessel view, submission needs an Open account. Elsewhere it needs an account that is
        /// PendingFinalApproval.
        /// </summary>
        private bool CanSubmitAccount()
        {
            if(IsVesselView)
            {
                return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open;
            }
            else
            {
                return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.PendingFinalApproval;
            }
        }

        private void SubmitAccount()
        {
            // Guards the navigation again, because the command can run outside CanSubmitAccount.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                OnboardCrewingStartParameter moduleStartParams = new OnboardCrewingStartParameter
                {
                    VesselId = _vesselId
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateSubmitAccountView(NavigationContext, moduleStartParams);
            }
        }

        private bool CanNavigatePayments()
        {
            // The month must be before today's midnight. With today at 15 Mar, a month of 1 Mar
            // passes. A month set from DateTime.Now on 15 Mar at 10:30 fails, so the current-time
            // default from the constructor or ResetAccountDetails keeps payments disabled.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && SelectedTransactionMonth < DateTime.Today;
        }
        private bool CanNavigateReceipts()
        {
            // Same rule as payments: a vessel, an Open account, and a month that starts before
            // today.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && SelectedTransactionMonth < DateTime.Today;
        }

        /// <summary>
        /// Only pushes the current state into the tabs again. No service call is made.
        /// </summary>
        private void RefreshDetails()
        {
            InitialiseTabs(_vesselId);
        }
        #endregion

        #region Create Menu Group
        /// <summary>
        /// No permission check is made here. The report drop-down holds a single Cash Account
        /// Summary entry bound to the print command.
        /// </summary>
        private MenuItemGroup CreateFunctionsGroup()
        {
            _functionGroup = new MenuItemGroup("");
            MenuItem history = new MenuItem("Account History", "Account History", "HistoryGeometry", AccountHistoryCommand) { DisplaySize = DisplaySize.Half };
            _functionGroup.Items.Add(history);
            MenuItem refresh = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshTransactionCommand) { DisplaySize = DisplaySize.Half };
            MenuItemDropDownButton reports = new MenuItemDropDownButton("Report", "PrintGeometry", new MenuItem { Command = PrintCashAccountSummaryReportCommand, Label = "Cash Account Summary", Icon = null }) { DisplaySize = DisplaySize.Half, EllipseSize = 18 };

            _functionGroup.Items.Add(refresh);
            _functionGroup.Items.Add(reports);

            return _functionGroup;
        }

        /// <summary>
        /// Each item is added only if its permission passes. The badge count is copied from
        /// CashAdvancePendingCount at build time, and ShowCount starts as true even when that count
        /// is zero.
        /// </summary>
        private MenuItemGroup CreateActionGroup()
        {
            _actionGroup = new MenuItemGroup("");
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "D84328CE-6AD8-434D-BB8F-CDB1C2899659").Permission)
            {
                MenuItem submit = new MenuItem("Submit", "Submit", "SubmitForApprovalJobGeometry", SubmitAccountCommand) { DisplaySize = DisplaySize.Half };
                _actionGroup.Items.Add(submit);
            }
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "E2FE457E-28B0-4072-BC90-6C4D2586F361").Permission)
            {
                _cashAdvanceRequest = new MenuItem("Cash Adv. Request", "Cash Adv. Request", "RequisitionGeometry", CashAdvanceRequestCommand) { ShowCount = true, Count = CashAdvancePendingCount, DisplaySize = DisplaySize.Half };
                _actionGroup.Items.Add(_cashAdvanceRequest);
            }        
            return _actionGroup;
        }

        /// <summary>
        /// Builds one toggle per cached row whose FromDate equals SelectedTransactionMonth exactly,
        /// labelled with the row's currency. It returns null and resets the selection when no row
        /// matches. After building, it checks one toggle so that an account is active.
        /// </summary>
        private MenuItemGroup CreateCashAccountGroup()
        {
            MenuItemGroup cashAccountGroup = null;
            if (_accountDetails != null && _accountDetails.Any(x => x.FromDate == SelectedTransactionMonth))
            {
                List<AccountStatusDetailViewModel> details = new List<AccountStatusDetailViewModel>(_accountDetails.Where(x => x.FromDate == SelectedTransactionMonth).ToList()
                    .Select(detail => new AccountStatusDetailViewModel(detail, NavigationContext, false)));
                cashAccountGroup = new MenuItemGroup("");

                foreach (var item in details)
                {
                    // Runs on every click. Checking a toggle validates the account and may show a
                    // setup or contact-office dialog. Unchecking re-checks the same toggle, so at
                    // least one toggle stays checked. The tabs are refreshed at the end of every
                    // click.
                    MenuItemToggleButton cashAccountMenuItem = new MenuItemToggleButton(item.AccountCurrency, "FinanceGeometry", (x, isChecked) =>
                    {
                        if (isChecked)
                        {
                            // An account whose status is not Open and whose IsAccountOpen is not
                            // true cannot be selected. The toggle is unchecked straight away after
                            // the alert.
                            if (item.AccountStatusId != OBAccountStatus.Open.GetKeyValue() && (!item.IsAccountOpen.HasValue || !item.IsAccountOpen.Value))
                            {
                                VMService.DialogService.Alert("Account Opening balance was not set for this currency.");
                                x.UnCheck();
                            }
                            else
                            {
                                // Applies when payroll currency exists but SetupDetailsAsync left
                                // this currency and account type without an opening balance.
                                // Closing the dialog opens account setup with the missing headers,
                                // and the item is flagged so the tabs receive IsSetupNotDone.
                                if (_isPayrollCurrencySetup && !_isSetupDone && _setupResult != null && _setupResult.Any(res => res.CurId == item.AccountCurrency && res.AccountTypeId == item.AccountTypeId))
                                {
                                    var diaParams = new DialogParameters
                                    {
                                        Content = "Please enter Account Opening balance in Account setup to proceed with transaction",
                                        Closed = (value) =>
                                        {
                                            GetAccountSetup(_setupResult);
                                        }
                                    };
                                    VMService.DialogService.Alert(diaParams);
                                    item.IsSetupNotDone = true;
                                }
                                else if (!_isPayrollCurrencySetup)
                                {
                                    var diaParams = new DialogParameters
                                    {
                                        Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction.",
                                        Closed = (value) =>
                                        {
                                            GetAccountSetup(_setupResult);
                                        }
                                    };
                                    VMService.DialogService.Alert(diaParams);
                                }

                                // True only when the group holds more than the clicked toggle.
                                // With a single currency, SelectedAccountDetails is not changed
                                // here. With two or more, the others are unchecked and the clicked
                                // item becomes the selection.
                                if (cashAccountGroup != null && cashAccountGroup.Items != null && cashAccountGroup.Items.Any(y => y != x))
                                {
                                    cashAccountGroup.Items.Where(y => y != x).ToList().ForEach(z => z.UnCheck());
                                    SelectedAccountDetails = item;
                                }
                            }
                        }
                        else
                        {
                            x.Check();
                        }

                        InitialiseTabs(_vesselId);
                    }) { DisplaySize = DisplaySize.Half };

                    cashAccountGroup.Items.Add(cashAccountMenuItem);
                }

                // When a preferred currency is set and a toggle carries that label, that toggle is
                // marked checked and the preference is cleared. If no toggle matches, nothing is
                // checked and the preference is kept. Without a preference, the first toggle is
                // checked and the selection is recomputed from the month.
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
                        // Recomputes the selection from the month and year alone. The first cached
                        // row for that month is chosen, whichever currency it has.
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
        #endregion

        /// <summary>
        /// Order matters. The payroll currency flag must be set before GetAccountDetails reads it
        /// to choose a dialog. The header request runs after the account rows because
        /// GetAccountDetails can move SelectedTransactionMonth, and the header is fetched for that
        /// month.
        /// </summary>
        private async Task FetchData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // Releases the current token and creates a new one for this run. Every following
                // step checks that new token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                await CheckIfPayrollCurrencyExists(token);
                // WhenAll over a single task waits exactly as a plain await of GetAccountDetails
                // would.
                await Task.WhenAll(new[] { GetAccountDetails(token) });
                await GetVesselHeaderDetailAsync(token);
                await GetCashAdvancePendingRequestCount(token);

                InitialiseTabs(_vesselId);
            }
            // Runs even without a vessel, so every command re-evaluates against the reset state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Starts by clearing the selection, the month, the currency group and the setup flags, and
        /// tells listeners through "ResetTransactions" to drop their transactions. Only then does
        /// it ask the service for Budget accounts, so rows from an earlier vessel never mix with
        /// new ones.
        /// </summary>
        private async Task GetAccountDetails(CancellationToken token)
        {
            ResetAccountDetails();
            _isCurrencySetupDone = _isSetupDone = false;
            Messenger.Default.Send(true, "ResetTransactions");

            if (_accountDetails == null)
            {
                _accountDetails = new List<AccountStatusDetail>();
            }

            _accountDetails.Clear();
            List<AccountStatusDetail> data = null;

            AddIsBusy();
            try
            {
                data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest
                {
                    VesselId = _vesselId,
                    AccountType = new List<OBAccountType> { OBAccountType.Budget }
                }, token);
            }
            catch (OperationCanceledException)
            { }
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

            // A row counts only if it is Budget and its FromDate is not the default. A reply whose
            // rows all have a default FromDate is handled like an empty reply.
            if (data != null && data.Any(x => x.AccountType == OBAccountType.Budget && x.FromDate != default))
            {
                _accountDetails.AddRange(data.Where(x => x.AccountType == OBAccountType.Budget));
                // For example, rows starting 1 Jan and 1 Mar, with the March row ending 31 Mar,
                // give a range from 1 Jan to 31 Mar.
                SelectableStartDate = _accountDetails.OrderBy(x => x.FromDate).FirstOrDefault().FromDate;
                SelectableEndDate = _accountDetails.OrderByDescending(x => x.FromDate).FirstOrDefault().ToDate;

                // A selection is made only when some row is Open or PendingFinalApproval.
                // Otherwise the empty selection from ResetAccountDetails stays in place.
                if (_accountDetails.Any(x => x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.PendingFinalApproval))
                {
                    if (!string.IsNullOrWhiteSpace(_currency))
                    {
                        // If no account in that currency is open or pending, the latest open or
                        // pending account is taken.
                        _selectedAccountDetails = new AccountStatusDetailViewModel(_accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => (x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.PendingFinalApproval) && x.AccountCurrency == _currency)
                            ?? _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.PendingFinalApproval), NavigationContext, false);
                    }
                    else
                    {
                        // Takes the Open or PendingFinalApproval row with the latest FromDate, in
                        // any currency.
                        _selectedAccountDetails = new AccountStatusDetailViewModel(_accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.PendingFinalApproval), NavigationContext, false);
                    }
                    // The field was written directly, which skips the setter's tab refresh, so the
                    // change is raised here by hand.
                    RaisePropertyChanged(() => SelectedAccountDetails);
                    // Going through the property starts FetchMonthData for the account's month.
                    // That rebuilds the currency group while this method carries on.
                    SelectedTransactionMonth = SelectedAccountDetails.FromDate;
                    _activeMonth = SelectedTransactionMonth;

                    // With false, this call only updates StatusKPI from the selection just made.
                    SetAccountDetails(false);
                }
            }

            // Without usable rows, the contact-office alert shows if no payroll currency exists.
            // Otherwise the current month's setup is checked. With rows and an Open selection, the
            // setup is checked for the selected month instead.
            if (data == null || !data.Any(x => x.AccountType == OBAccountType.Budget && x.FromDate != default))
            {
                if (!_isPayrollCurrencySetup)
                {
                    var diaParams = new DialogParameters { Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction." };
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
                    var diaParams = new DialogParameters { Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction." };
                    VMService.DialogService.Alert(diaParams);
                }
                else
                {
                    await SetupDetailsAsync(token, SelectedTransactionMonth);
                }
            }
        }

        /// <summary>
        /// Checks whether account currencies are set up for one calendar month and whether each has
        /// an opening balance. The result drives the setup flags, _setupResult and a dialog that
        /// leads into account setup.
        /// </summary>
        private async Task SetupDetailsAsync(CancellationToken token, DateTime date)
        {
            // A DateTime.MinValue date makes the method do nothing, leaving the flags and
            // _setupResult as they were.
            if (date != DateTime.MinValue)
            {
                VesselAccountSetupRequest request = new VesselAccountSetupRequest
                {
                    VesselId = _vesselId,
                    FromDate = new DateTime(date.Year, date.Month, 1),
                };
                // The request covers the whole month of the date. For example, 15 Feb in a leap
                // year gives 1 Feb to 29 Feb.
                request.ToDate = request.FromDate.AddMonths(1).AddDays(-1);

                VesselAccountSetupDetails result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselOnboardCrewService.GetVesselAccountSetupDetail(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call returns before the flags or the dialogs are touched, so a
                // superseded load shows no prompt.
                if (token.IsCancellationRequested)
                {
                    return;
                }

                // Any header means at least one currency is set up. When no header has an opening
                // balance, a dialog leads into account setup for all of them. When only some lack
                // a balance, no dialog shows here: _setupResult keeps the missing ones, and the
                // prompt appears when a matching currency toggle is checked.
                if (result != null && result.AccountHeaderDetails != null && result.AccountHeaderDetails.Any())
                {
                    _isCurrencySetupDone = true;
                    if (!result.AccountHeaderDetails.Any(x => x.OpeningBalance != null))
                    {
                        var diaParams = new DialogParameters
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

                    if (!result.AccountHeaderDetails.Any(x => x.OpeningBalance == null))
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
                        _setupResult = result.AccountHeaderDetails.Where(x => x.OpeningBalance == null).ToList();
                    }
                }
                else
                {
                    // With no headers, both setup flags stay false, so NavigateAccountSetupCommand
                    // stays disabled.
                    var diaParams = new DialogParameters { Content = "Please add account currency in Vessel management tab to proceed with transaction" };
                    VMService.DialogService.Alert(diaParams);
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Writes the month field directly instead of using the setter. The setter would start
        /// FetchMonthData, whose CreateCashAccountGroup can call this method again. The change is
        /// raised by hand.
        /// </summary>
        private void ResetAccountDetails()
        {
            _selectedTransactionMonth = DateTime.Now;
            RaisePropertyChanged(() => SelectedTransactionMonth);
            // Assigning default first means the assignment of the current time that follows is
            // always a change, so bound controls are notified.
            SelectableStartDate = default;
            SelectableEndDate = default;
            SelectableStartDate = DateTime.Now;
            SelectableEndDate = DateTime.Now;
            // Assigning through the setter refreshes the tabs once Items exists. The empty view
            // model leaves every status-dependent command disabled.
            SelectedAccountDetails = new AccountStatusDetailViewModel(NavigationContext, false);
            if(_cashAccountGroup != null)
            {
                _cashAccountGroup.Cleanup();
                _cashAccountGroup = null;
            }
            RaisePropertyChanged(() => CashAccountGroup);
        }

        /// <summary>
        /// With isDateChanged true, the selection becomes the first cached row whose FromDate has
        /// the same month and year as SelectedTransactionMonth. The day and currency are ignored.
        /// StatusKPI is then recomputed from the selection.
        /// </summary>
        private void SetAccountDetails(bool isDateChanged)
        {
            if (_accountDetails != null && _accountDetails.Any())
            {
                if (isDateChanged)
                {
                    _selectedAccountDetails = new AccountStatusDetailViewModel(_accountDetails.FirstOrDefault(x => x.FromDate.Month == SelectedTransactionMonth.Month && x.FromDate.Year == SelectedTransactionMonth.Year), NavigationContext, false);
                    RaisePropertyChanged(() => SelectedAccountDetails);
                }
                if (SelectedAccountDetails != null)
                {
                    StatusKPI = SelectedAccountDetails.AccountStatus == OBAccountStatus.Open ? Common.Model.KPI.GreenDot : SelectedAccountDetails.AccountStatus == OBAccountStatus.PendingFinalApproval ? Common.Model.KPI.AmberDot : Common.Model.KPI.RedDot;
                }
            }
        }

        private void GetPeriodAndStatus()
        {
            DateTime now = DateTime.Today;         
            DateTime first = new DateTime(now.Year, now.Month, 1);
            
            StatusKPI = Common.Model.KPI.AmberDot;
        }

        /// <summary>
        /// Needs a single selected vessel and an account marked open. Otherwise it shows one of two
        /// info alerts instead of navigating. The currency, OahId and month start are passed on
        /// when a selection exists.
        /// </summary>
        private void NavigatePayments()
        {
            if (IsVesselSelected)
            {
                if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen.HasValue && SelectedAccountDetails.IsAccountOpen.Value)
                {
                    VMService.ModuleNavigationService.OnboardCrewing
                        .NavigateAccountingPaymentsNavigationView(NavigationContext,
                        _vesselId, OBAccountType.Budget, null,
                        SelectedTransactionMonth,
                        _selectedAccountDetails == null ? null : new CrewOnboardParameters
                        {
                            AccountCurrencyId = _selectedAccountDetails.AccountCurrency,
                            OahId = _selectedAccountDetails.OahId,
                            StartDate = _selectedTransactionMonth
                        });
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
        /// The month is passed only when it does not lie after today. For example, a month of 1 Apr
        /// viewed on 15 Mar is sent as null.
        /// </summary>
        private void NavigateReceipts()
        {
            if (IsVesselSelected)
            {
                if (SelectedAccountDetails != null && SelectedAccountDetails.IsAccountOpen.HasValue && SelectedAccountDetails.IsAccountOpen.Value)
                {
                    VMService.ModuleNavigationService.OnboardCrewing
                        .NavigateAccountingReceiptsNavigationView(NavigationContext,
                        _vesselId, OBAccountType.Budget, null, DateTime.Today < SelectedTransactionMonth ? null : (DateTime?)SelectedTransactionMonth,
                        _selectedAccountDetails == null ? null : new CrewOnboardParameters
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
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Please select a vessel.");
            }
        }

        /// <summary>
        /// Loads the header summary for the vessel and the selected month. A null reply or a
        /// cancelled call leaves the previous summary in place.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;

            AddIsBusy();
            try
            {
                vesselSummary = await VMService.DataService.VesselOnboardCrewService.GetOnboardPayrollHeaderDetails(_vesselId, SelectedTransactionMonth, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
            }           
        }

        /// <summary>
        /// A null result counts as zero. The menu item's badge is hidden at zero and shown for any
        /// other count.
        /// </summary>
        private async Task GetCashAdvancePendingRequestCount(CancellationToken token)
        {
            UpdateResponse<int?> count = null;
            AddIsBusy();
            try
            {
                count = await VMService.DataService.VesselOnboardCrewService.GetPendingCashAdvanceCount(_vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (count != null)
            {
                CashAdvancePendingCount = count.Result.GetValueOrDefault();
                if (_cashAdvanceRequest != null)
                {
                    _cashAdvanceRequest.Count = CashAdvancePendingCount;
                    _cashAdvanceRequest.ShowCount = _cashAdvanceRequest.Count == 0 ? false : true;
                }
            }
        }

        private bool CanCashAdvanceRequest()
        {
            // Also needs the cash advance menu item's badge count above zero, which
            // GetCashAdvancePendingRequestCount sets.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open
                && SelectedTransactionMonth < DateTime.Today && _cashAdvanceRequest.Count > 0;
        }

        private void GetCashAdvanceRequest()
        {
            // This takes the first day of the selected month. Adding one month minus one day then
            // gives the last day of that month; for example 1 Mar and 15 Mar both give 31 Mar.
            DateTime currentDate = new DateTime(SelectedTransactionMonth.Year, SelectedTransactionMonth.Month, 1);
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToCashAdvanceRequestView(NavigationContext, new CrewOnboardParameters
            {
                VesselId = _vesselId,
                TransactionDate = currentDate.AddMonths(1).AddDays(-1)
            });
        }

        /// <summary>
        /// Opens account setup for the vessel and the selected month. The list names the headers
        /// that lack a balance, and it can be null.
        /// </summary>
        private void GetAccountSetup(List<VesselAccountSetupResponse> resultList)
        {
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountSetup(NavigationContext, _vesselId, _selectedTransactionMonth, resultList);
        }

        /// <summary>
        /// Bound to NavigateAccountSetupCommand. Without a payroll currency it only alerts.
        /// Otherwise it opens setup with no header list.
        /// </summary>
        private void GetAccountSetupDetails()
        {
            if (!_isPayrollCurrencySetup)
            {
                var diaParams = new DialogParameters { Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction." };
                VMService.DialogService.Alert(diaParams);
            }
            else
            {
                GetAccountSetup(null);
            }
        }

        private bool CanGetAccountSetupDetails()
        {
            // True only after SetupDetailsAsync found headers but not all of them had an opening
            // balance.
            return _isCurrencySetupDone && !_isSetupDone;
        }

        /// <summary>
        /// A blank vessel or a cancelled call leaves _isPayrollCurrencySetup as it was before.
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
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanPrintCashAccountSummaryReport()
        {
            // A report needs the selected account's OahId, which the empty selection set by
            // ResetAccountDetails does not provide in a form this check accepts unless it is
            // non-blank.
            return SelectedAccountDetails != null && !string.IsNullOrWhiteSpace(SelectedAccountDetails.OahId);
        }

        private void PrintCashAccountSummaryReport()
        {
            // Sends the selectable date range and the selected month together with the budget
            // account type and the fixed report id.
            OnboardCrewingStartParameter parameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                OahId = SelectedAccountDetails?.OahId,
                AccountTypeId = OBAccountType.Budget.GetKeyValue(),
                ReportId = Common.Module.ViewModel.Data.Enumerations.ReportMaster.OnboardCrewBudgetSummary.GetKeyValue(),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedTransactionMonth,
                ReportName = "Marine Crew Onboard Cash Account Summary Report",
                ReportPopupTitle = "Cash Account Summary"
            };

            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, parameter);
        }

        /// <summary>
        /// Unregisters first so that a late "RefreshAccountDetails" message cannot reload a
        /// torn-down instance. The lazy group getters build any group not yet created just to clean
        /// it. Command fields are nulled last, before the base cleanup.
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
            if (ActionGroup != null)
            {
                ActionGroup.Cleanup();
            }
            if (AddActionGroup != null)
            {
                AddActionGroup.Cleanup();
            }
            if (FunctionGroup != null)
            {
                FunctionGroup.Cleanup();
            }
            if (CashAccountGroup != null)
            {
                CashAccountGroup.Cleanup();
            }
            if (SideFilterView != null)
            {
                SideFilterView.Cleanup();
                SideFilterView = null;
            }
            if (_selectedAccountDetails != null)
            {
                _selectedAccountDetails = null;
            }
            if (_accountDetails != null)
            {
                _accountDetails.Clear();
                _accountDetails = null;
            }
            if (_items != null)
            {
                _items.Clear();
                _items = null;
            }
            if (_cashAdvanceRequest != null)
            {
                _cashAdvanceRequest.Cleanup();
                _cashAdvanceRequest = null;
            }

            _accountHistoryCommand = null;
            _receiptsCommand = null;
            _paymentsCommand = null;
            _submitAccountCommand = null;
            _submitForApprovalCommand = null;
            _refreshTransactionCommand = null;
            _cashAdvanceRequestCommand = null;
            _printCashAccountSummaryReportCommand = null;
            _navigateAccountSetupCommand = null;

            base.Cleanup();
        }
    }
}
