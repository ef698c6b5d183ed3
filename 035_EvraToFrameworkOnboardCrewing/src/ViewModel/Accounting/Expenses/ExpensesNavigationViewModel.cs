/*
 * Drives the crew expenses screen for one vessel. It works out a vessel id, loads that vessel's
 * task-pay accounts, the earning and deduction headers and the vessel payroll header, and exposes
 * ribbon groups and commands that open the submit, history, expense entry, expense request and
 * report views. RefreshAsync settles _vesselId from its parameter, the module's vessel details or
 * the side filter, then calls FetchData. FetchData fills _accountDetails and the header list
 * together, then reads the vessel header for the month that GetAccountDetails picked. Choosing a
 * month or an account rebuilds the currency toggles and pushes the shared state (_vesselId,
 * SelectedAccountDetails, SelectedTransactionMonth, _obColumnHeaderList, _payId) into the tabs
 * through InitialiseTabs. The can-execute checks read that same state, so RaiseCommandChanges
 * follows each load, and a "RefreshAccountDetails" message triggers a reload until Cleanup
 * unregisters it.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.Expenses
{
    public class ExpensesNavigationViewModel : BaseNavigationViewModel
    {
        #region Global Variable

        /// <summary>
        /// Pay identifier copied from the latest vessel payroll header and handed to the tabs by
        /// InitialiseTabs; it keeps its previous value when a header fetch is cancelled or returns
        /// nothing.
        /// </summary>
        private string _payId;
        private MenuItem _expenseRequest;
        /// <summary>
        /// Key for every service call and for most can-execute checks; null or whitespace means no
        /// vessel is chosen, which skips all data fetching and disables the submit, expense,
        /// expense request and print commands.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Task-pay accounts of the current vessel, refilled by GetAccountDetails;
        /// CreateCashAccountGroup and SetAccountDetails pick the selected month's accounts from it.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;
        /// <summary>
        /// Earning and deduction column headers of the vessel; they build the Expenses dropdown and
        /// are passed to the tabs.
        /// </summary>
        private List<OBColumnHeader> _obColumnHeaderList;
        /// <summary>
        /// Holds the actions behind the Expenses dropdown items; cleared and refilled on each
        /// header load.
        /// </summary>
        private List<Action> _expensesCommands;
        private int _expenseRequestCount;
        /// <summary>
        /// While true, a month change does not fetch the vessel header, and FetchMonthData then
        /// completes synchronously; GetAccountDetails sets it to true around its own month change
        /// and to false afterwards, so later month changes by the user reload the header.
        /// </summary>
        private bool _isInitialLoad = true;
        private TabCollectionViewModel _items;
        private Framework.Common.Model.KPI _statusExpensesKPI;
        private OnboardCrewVesselListingSideViewModel _sideFilterView;
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        private bool _isVesselSelected;
        private UserMenuItem _selectedVessel;
        private MenuItemGroup _addGroup;
        private MenuItemGroup _functionGroup;
        private MenuItemGroup _actionsGroup;
        private DateTime _selectedTransactionMonth;
        private AccountStatusDetail _selectedAccountDetails;
        private MenuItemGroup _accountCurrencyGroup;
        /// <summary>
        /// Picker bounds start at the current moment and are narrowed to the span of the loaded
        /// accounts once any are found.
        /// </summary>
        private DateTime? _selectableStartDate = DateTime.Now;
        private DateTime? _selectableEndDate = DateTime.Now;
        private RelayCommand _accountHistoryCommand;
        private RelayCommand _submitExpensesCommand;
        private RelayCommand _paidInCashCommand;
        private RelayCommand _expensesRequestCommand;
        private RelayCommand _refreshTransactionCommand;
        private RelayCommand _printExpenseReportCommand;

        #endregion

        #region Public Property

        /// <summary>Expense Request Count</summary>
        /// <value>Expense Request Count</value>
        public int ExpenseRequestCount
        {
            get => _expenseRequestCount;
            set => Set(() => ExpenseRequestCount, ref _expenseRequestCount, value);
        }

        /// <summary>Gets the Tab View items.</summary>
        /// <value>The Tab View items.</value>
        public TabCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        /// <summary>
        ///     Gets or sets the status KPI of the expenses account.
        /// </summary>
        /// <value>The status KPI of the expenses account.</value>
        public Common.Model.KPI StatusExpensesKPI
        {
            get => _statusExpensesKPI;
            set => Set(() => StatusExpensesKPI, ref _statusExpensesKPI, value);
        }

        /// <summary>
        ///     Gets or sets the side filter view model.
        /// </summary>
        /// <value>The side filter view model.</value>
        public OnboardCrewVesselListingSideViewModel SideFilterView
        {
            get => _sideFilterView;
            set => Set(() => SideFilterView, ref _sideFilterView, value);
        }

        /// <summary>
        ///     Gets or sets the vessel summary details.
        /// </summary>
        /// <value>The vessel summary details.</value>
        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get => _vesselSummaryDetails;
            set => Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
        }

        /// <summary>
        /// True once a single vessel, rather than a group or the placeholder entry, drives the
        /// screen; set in RefreshAsync and in the side filter handler.
        /// </summary>
        public bool IsVesselSelected
        {
            get => _isVesselSelected;
            set => Set(() => IsVesselSelected, ref _isVesselSelected, value);
        }

        /// <summary>
        /// The vessel or group chosen in the side filter; its Identifier becomes _vesselId when the
        /// filter is applied.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }

        public MenuItemGroup AddGroup
        {
            get => _addGroup;
            set => Set(() => AddGroup, ref _addGroup, value);
        }

        /// <summary>
        /// Built on first read only, so the permission check inside CreateFunctionsGroup is made
        /// once per instance.
        /// </summary>
        public MenuItemGroup FunctionGroup => _functionGroup ?? (_functionGroup = CreateFunctionsGroup());

        /// <summary>
        /// Built once on first read; building it also creates the three commands its buttons bind
        /// to.
        /// </summary>
        public MenuItemGroup ActionsGroup => _actionsGroup ?? (_actionsGroup = CreateActionsGroup());

        /// <summary>Gets or sets the selected transaction month.</summary>
        /// <value>The selected transaction month.</value>
        public DateTime SelectedTransactionMonth
        {
            get => _selectedTransactionMonth;
            set
            {
                // Set returns false for an unchanged value, so selecting the same month again does
                // nothing.
                if (Set(() => SelectedTransactionMonth, ref _selectedTransactionMonth, value))
                {
                    // The old currency toggles belong to the previous month and are released
                    // before FetchMonthData builds the new group.
                    if (_accountCurrencyGroup != null)
                    {
                        _accountCurrencyGroup.Cleanup();
                        _accountCurrencyGroup = null;
                    }

                    // The task is not awaited: when no vessel is set or _isInitialLoad is true,
                    // FetchMonthData reaches no await and rebuilds the currency group before this
                    // setter returns; otherwise the group is rebuilt only after the header call
                    // completes.
                    var test = FetchMonthData();
                    // The month feeds the print check directly and the other checks through the
                    // selected account, so commands are refreshed at once.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>Gets the start date selectable in the Date Range Picker</summary>
        /// <value>The start range.</value>
        public DateTime? SelectableStartDate
        {
            get => _selectableStartDate;
            set => Set(() => SelectableStartDate, ref _selectableStartDate, value);
        }

        /// <summary>Gets the end date selectable in the Date Range Picker</summary>
        /// <value>The end range.</value>
        public DateTime? SelectableEndDate
        {
            get => _selectableEndDate;
            set => Set(() => SelectableEndDate, ref _selectableEndDate, value);
        }

        /// <summary>Gets or sets the selected account details.</summary>
        /// <value>The selected account details.</value>
        public AccountStatusDetail SelectedAccountDetails
        {
            get => _selectedAccountDetails;
            set
            {
                // Only a real change to an account that carries a vessel id refreshes the tabs;
                // the currency toggles select accounts through this setter.
                if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value))
                {
                    // The account's own VesselId only gates the call; the tabs are refreshed for
                    // _vesselId.
                    if (SelectedAccountDetails != null && !string.IsNullOrWhiteSpace(SelectedAccountDetails.VesselId))
                        InitialiseTabs(_vesselId);
                }
            }
        }

        /// <summary>Gets or sets the account currency group.</summary>
        /// <value>The account currency group</value>
        public MenuItemGroup AccountCurrencyGroup
        {
            get => _accountCurrencyGroup;
            set => Set(() => AccountCurrencyGroup, ref _accountCurrencyGroup, value);
        }

        public RelayCommand AccountHistoryCommand => _accountHistoryCommand ?? (_accountHistoryCommand = new RelayCommand(AccountHistory, CanAccountHistory));

        /// <summary>
        ///     Gets the Submit Expenses Command and its Logic. Activates when the Submit Button is
        ///     clicked
        /// </summary>
        /// <value>The Submit Expenses Command.</value>
        public RelayCommand SubmitExpensesCommand => _submitExpensesCommand ?? (_submitExpensesCommand = new RelayCommand(NavigateToSubmitExpenses, CanSubmitExpenses));

        /// <summary>
        ///     Gets or sets the Paid In Cash Command and its Logic. Activates when the Paid In Cash Button is
        ///     clicked
        /// </summary>
        /// <value>The Paid In Cash Command.</value>
        public RelayCommand PaidInCashCommand => _paidInCashCommand ?? (_paidInCashCommand = new RelayCommand(NavigateToPaidInCash, CanNavigatePaidInCash));

        /// <summary>
        ///     Gets the expenses request command.
        /// </summary>
        /// <value>The expenses request command.</value>
        public RelayCommand ExpensesRequestCommand => _expensesRequestCommand ?? (_expensesRequestCommand = new RelayCommand(NavigateToExpensesRequest, CanNavigateExpensesRequest));

        /// <summary>
        ///     Gets the Refresh Transaction Command and its Logic. Activates when the Refresh Button is
        ///     clicked
        /// </summary>
        /// <value>The Refresh Transaction Command.</value>
        public RelayCommand RefreshTransactionCommand => _refreshTransactionCommand ?? (_refreshTransactionCommand = new RelayCommand(RefreshDetails));

        /// <summary>
        ///     Gets the print expense report command.
        /// </summary>
        /// <value>The print expense report command.</value>
        public RelayCommand PrintExpenseReportCommand => _printExpenseReportCommand ?? (_printExpenseReportCommand = new RelayCommand(PrintExpenseReport, CanPrintExpenseReport));

        #endregion

        /// <summary>Initializes a new instance of the <see cref="ExpensesNavigationViewModel" /> class.</summary>
        public ExpensesNavigationViewModel() : base("Crew Expenses", "Crew Expenses", new ResourceIcon("ExpenseGeometry"))
        {
            // The backing field starts at DateTime's default, so this always counts as a change
            // and runs the setter; with no vessel and no accounts yet, CreateCashAccountGroup
            // falls into ResetAccountDetails, which sets the month to the current moment again and
            // installs an empty account.
            SelectedTransactionMonth = DateTime.Now;

            // A bool message with this token reloads the account data; Cleanup removes the
            // registration.
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);

            // Sample values shown only in the designer; none of this runs at run time.
            if (IsInDesignMode)
            {
                SelectedAccountDetails = new AccountStatusDetail
                {
                    FromDate = new DateTime(2018, 10, 1),
                    ToDate = new DateTime(2018, 10, 31),
                    AccountStatus = OBAccountStatus.Open,
                    AccountCurrency = "USD"
                };

                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(Common.Services.Default.NavigationContext.DesignContext());
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(Common.Services.Default.NavigationContext.DesignContext())
                {
                    VesselName = "TAQAH",
                    CountryId = "IND",
                    VesselClientName = "EvraTo Glasgow",
                    InternationalMaritimeOrganizationNumber = "4895264",
                    VesselType = "Tanker",
                    ManagementOfficeType = "Full Mgmt",
                    CrewingOfficeName = "GLAS",
                    TechnicalOfficeName = "NOVO",
                    FleetPersonnelManager = "IN",
                    VesselBuildYear = DateTime.Today,
                    VesselDeadWeightTonnage = 15005
                };

                GetPeriodAndStatus();
            }
        }

        #region Public Method

        /// <summary>Refreshes the view model using the specified parameter.</summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // A null or differently typed parameter leaves the vessel id from the previous refresh
            // in place.
            var selectedVessel = parameter as CrewOnboardParameters;

            if (selectedVessel != null)
            {
                _vesselId = selectedVessel.VesselId;
            }

            // The side filter and its handler are set up on the first refresh only; later
            // refreshes go straight to the fetch below.
            if (SideFilterView == null)
            {
                SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);

                // In vessel view the vessel comes from the module's current vessel details, and no
                // filter handler is attached.
                if (IsVesselView)
                {
                    IsVesselSelected = true;
                    // Only a module vessel with a non-blank id overrides the id taken from the
                    // parameter.
                    if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                    {
                        _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                    }
                }
                else
                {
                    //to maintain this screen as the selected screen
                    if (parameter != null)
                    {
                        // The filter built above is replaced by one whose vessel list is closed,
                        // because a vessel arrived with the parameter.
                        SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                        SideFilterView.IsVesselsOpen = false;
                        IsVesselSelected = true;
                        // A parameter of another type keeps the earlier vessel id.
                        _vesselId = selectedVessel != null ? selectedVessel.VesselId : _vesselId;
                    }
                    else
                    {
                        // Without a parameter a placeholder entry is shown until the user applies
                        // a filter; it sets no vessel id.
                        SelectedVessel = new UserMenuItem
                        {
                            UserMenuItemType = UserMenuItemType.RotationalCrew,
                            DisplayText = "Responsibilities"
                        };
                    }

                    // Runs each time the user applies the side filter. It picks SelectedVessel
                    // from the list or the lookup selection, derives _vesselId from it, reloads
                    // data when there is a vessel and always refreshes the tabs.
                    SideFilterView.ApplyFilterAction += async () =>
                    {
                        if (SideFilterView != null)
                        {
                            // A list selection that is not a fleet, shore personnel, crewing group
                            // or vessel group entry counts as a single-item choice; a vessel
                            // chosen in the lookup still takes precedence over it.
                            if (SideFilterView.Vessels?.SelectedItem?.Entity != null && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet) && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ShorePersonnel) && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.CrewingGroup) && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselGroup))
                            {
                                SideFilterView.IsVesselsOpen = false;
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    // The lookup entity becomes a vessel menu item shown as
                                    // "VesselName - AccountingCompanyId", with the vessel id as
                                    // its Identifier.
                                    SelectedVessel = new UserMenuItem
                                    {
                                        DisplayText = $"{SideFilterView.VesselLookup.SelectedItem.Entity.VesselName} - {SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
                                        Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                        UserMenuItemType = UserMenuItemType.Vessel
                                    };

                                    IsVesselSelected = true;
                                }
                                else
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    // Only a vessel-type entry marks a vessel as selected; any
                                    // other type leaves the screen without one.
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                }
                            }
                            else if (SideFilterView.Vessels != null && SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null)
                            {
                                // A group is selected in the list, but a vessel picked in the
                                // lookup is used instead.
                                SideFilterView.IsVesselsOpen = false;
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem
                                    {
                                        DisplayText = $"{SideFilterView.VesselLookup.SelectedItem.Entity.VesselName} - {SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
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
                                // Nothing usable was chosen in the lookup, so the old vessel
                                // header is dropped before the list entry is used.
                                VesselSummaryDetails = null;
                                if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null)
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                    _vesselId = SelectedVessel.Identifier;
                                }
                            }

                            // This overwrites every id set above; with no SelectedVessel the id
                            // becomes empty, the fetch is skipped and the tabs refresh with no
                            // vessel.
                            _vesselId = SelectedVessel != null ? SelectedVessel.Identifier : string.Empty;

                            if (!string.IsNullOrWhiteSpace(_vesselId))
                            {
                                await FetchData();
                            }

                            InitialiseTabs(_vesselId);
                        }
                    };
                }
            }

            // Runs on every refresh, including before any vessel is known; in that case FetchData
            // only refreshes the commands.
            await FetchData();

            // Creates the tabs on the first call and refreshes them with the account, month and
            // headers just loaded.
            InitialiseTabs(_vesselId);
        }

        /// <summary>
        /// Re-evaluates each command's can-execute check after state changes; reading the command
        /// properties creates those commands if they do not exist yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AccountHistoryCommand != null)
            {
                AccountHistoryCommand.RaiseCanExecuteChanged();
            }

            if (SubmitExpensesCommand != null)
            {
                SubmitExpensesCommand.RaiseCanExecuteChanged();
            }

            if (PaidInCashCommand != null)
            {
                PaidInCashCommand.RaiseCanExecuteChanged();
            }

            // Dropdown commands are re-evaluated only when every nested item has a command; each
            // one runs CanExpense against the current account.
            if (AddGroup != null && AddGroup.Items != null && !AddGroup.Items.Any(x => x.Items != null && x.Items.Any(y => y.Command == null)))
            {
                AddGroup.Items.ToList().ForEach(x => x.Items.ToList().ForEach(y => y.Command.RaiseCanExecuteChanged()));
            }

            if (ExpensesRequestCommand != null)
            {
                ExpensesRequestCommand.RaiseCanExecuteChanged();
            }

            // Checked through the field, so the print command is refreshed only after ActionsGroup
            // or its property has created it.
            if (_printExpenseReportCommand != null)
            {
                _printExpenseReportCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanAccountHistory()
        {
            // Needs the module permission for this key plus a selected account whose status is
            // set.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "7CC18F9A-B05D-4F61-AFB7-C2C829CF1BFD").Permission && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus != null;
        }

        /// <summary>Navigates to the account history.</summary>
        private void AccountHistory()
        {
            // The history view receives only the vessel id and a history flag, not the selected
            // month or account.
            var parameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                IsAccountHistory = true
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountHistoryView(NavigationContext, parameter);
        }

        /// <summary>Fetches the data of the selected transaction month.</summary>
        private async Task FetchMonthData()
        {
            // A month change reloads the vessel header only after the first account load and only
            // with a vessel chosen; the shared token is replaced first, as FetchData does.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !_isInitialLoad)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                await GetVesselHeaderDetailAsync(token);
            }

            // Assigned through the property so the view is notified; CreateCashAccountGroup also
            // picks the month's account and refreshes the tabs.
            AccountCurrencyGroup = CreateCashAccountGroup();
            RaiseCommandChanges();
        }

        /// <summary>Initialises the tabs.</summary>
        private void InitialiseTabs(object parameter)
        {
            // The tab collection is built once with the details tab; later calls only refresh it.
            if (Items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext, new ExpensesDetailsTabViewModel(NavigationContext));
            }

            // The tabs get a snapshot of the current headers, account, month, vessel id and pay
            // id.
            var param = new CrewOnboardParameters
            {
                ObColumnHeaderList = _obColumnHeaderList,
                SelectedAccountDetails = SelectedAccountDetails,
                SelectedDate = SelectedTransactionMonth,
                VesselId = _vesselId,
                PayId = _payId
            };

            Items.Refresh(param);
        }

        /// <summary>Determines whether the expenses can be submitted.</summary>
        /// <returns>A value indicating whether the Submit command can be performed.</returns>
        private bool CanSubmitExpenses()
        {
            // Vessel view allows submission only for an Open account, any other view only for an
            // OnHold account, and both need a vessel. Example: an OnHold account in vessel view
            // disables Submit.
            return IsVesselView ? !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open : !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.OnHold;
        }

        /// <summary>Determines whether the Paid In Cash command can be performed.</summary>
        /// <returns>A value indicating whether the Paid In Cash command can be performed.</returns>
        private bool CanNavigatePaidInCash()
        {
            return false;
        }

        /// <summary>Navigates to paid in cash.</summary>
        private void NavigateToPaidInCash()
        {
        }

        /// <summary>Handles the expenses submit button click event</summary>
        private void NavigateToSubmitExpenses()
        {
            // Without a vessel the click does nothing.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var parameter = new OnboardCrewingStartParameter
                {
                    VesselId = _vesselId
                };

                VMService.ModuleNavigationService.OnboardCrewing.NavigateSubmitAccountView(NavigationContext, parameter);
            }
        }

        /// <summary>Fetches the data.</summary>
        private async Task FetchData()
        {
            // Without a vessel nothing is loaded, but the commands are still refreshed so they
            // reflect the empty state.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // A new token is created for each fetch after the current one is released; the
                // three requests below share it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Accounts and column headers do not depend on each other and load together; the
                // vessel header waits because it reads SelectedTransactionMonth, which
                // GetAccountDetails sets.
                await Task.WhenAll(GetAccountDetails(token), GetEarningDeductionHeader(token));

                await GetVesselHeaderDetailAsync(token);
            }

            RaiseCommandChanges();
        }

        /// <summary>Gets the Account Detail List</summary>
        private async Task GetAccountDetails(CancellationToken token)
        {
            // Resets the month, picker range, selection and currency group first, so a vessel with
            // no task-pay accounts shows an empty current month rather than the previous vessel's
            // data.
            ResetAccountDetails();

            if (_accountDetails == null)
            {
                _accountDetails = new List<AccountStatusDetail>();
            }

            _accountDetails.Clear();

            List<AccountStatusDetail> data = null;

            // The busy counter is raised around the call and lowered in finally, which also covers
            // cancellation.
            AddIsBusy();
            try
            {
                // Only task-pay accounts are requested, and the result is filtered to them again
                // below.
                data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest { VesselId = _vesselId, AccountType = new List<OBAccountType> { OBAccountType.TaskPay } }, token);
            }
            catch (OperationCanceledException)
            {
                // A new search came in before this search has finished.
                // Do nothing, and let the ViewModel Manager dispose of this
                // view model. Let the thread die, and allow the other
                // search function to complete
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty result leaves the reset state in place.
            if (data != null && data.Any(x => x.AccountType == OBAccountType.TaskPay))
            {
                _accountDetails.AddRange(data.Where(x => x.AccountType == OBAccountType.TaskPay));
                // Example: accounts for Sep 1 to 30 and Oct 1 to 31 give a picker range from Sep 1
                // to Oct 31; the end is the ToDate of the account with the latest start.
                SelectableStartDate = _accountDetails.OrderBy(x => x.FromDate).FirstOrDefault()?.FromDate;
                SelectableEndDate = _accountDetails.OrderByDescending(x => x.FromDate).FirstOrDefault()?.ToDate;

                if (_accountDetails.Any(x => x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.OnHold))
                {
                    // The first Open or OnHold account in the service's order becomes current. The
                    // field is set directly, so the setter's tab refresh is skipped, and the
                    // currency group built by the month change below refreshes the tabs instead.
                    _selectedAccountDetails = _accountDetails.FirstOrDefault(x => x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.OnHold);
                    RaisePropertyChanged(() => SelectedAccountDetails);
                    // Setting the month through the property rebuilds the currency group.
                    // _isInitialLoad is true at this point, so the vessel header is not
                    // fetched twice, because FetchData fetches it next.
                    _isInitialLoad = true;
                    SelectedTransactionMonth = SelectedAccountDetails.FromDate;
                    _isInitialLoad = false;

                    if (SelectedAccountDetails != null)
                    {
                        // Open shows the Open KPI, OnHold shows Hold, and any other status shows
                        // Close.
                        StatusExpensesKPI = SelectedAccountDetails.AccountStatus == OBAccountStatus.Open ? Common.Model.KPI.Open : SelectedAccountDetails.AccountStatus == OBAccountStatus.OnHold ? Common.Model.KPI.Hold : Common.Model.KPI.Close;
                    }

                    SetAccountDetails(false);
                }
            }

            // Runs whenever the service answered, so the KPI is recomputed from the current
            // account even when no account is Open or OnHold.
            if (data != null)
            {
                SetAccountDetails(false);
            }
        }

        /// <summary>Creates the Account Currency group.</summary>
        /// <returns>The menu item group.</returns>
        private MenuItemGroup CreateCashAccountGroup()
        {
            // Returns null when the month has no accounts; the caller stores that as the new
            // AccountCurrencyGroup.
            MenuItemGroup cashAccountGroup = null;

            //if accounts exist for the selected month then we will create account currency group
#pragma warning disable 612
            if (_accountDetails != null && _accountDetails.Any(x => x.FromDate == SelectedTransactionMonth && x.AccountType == OBAccountType.TaskPay))
            {
                cashAccountGroup = new MenuItemGroup(string.Empty);

                foreach (var item in _accountDetails.Where(x => x.FromDate == SelectedTransactionMonth && x.AccountType == OBAccountType.TaskPay).ToList())
                {
                    // One toggle per currency account of the month, labelled with the currency
                    // code.
                    var menuItem = new MenuItemToggleButton(item.AccountCurrency, "FinanceGeometry", (x, isChecked) =>
                    {
                        if (isChecked)
                        {
                            // Checking a toggle unchecks the others and selects its account; a
                            // single toggle has nothing to uncheck, so its account is selected by
                            // SetAccountDetails below rather than here.
                            if (cashAccountGroup != null && cashAccountGroup.Items != null && cashAccountGroup.Items.Any(y => y != x))
                            {
                                cashAccountGroup.Items.Where(y => y != x).ToList().ForEach(z => z.UnCheck());
                                SelectedAccountDetails = item;
                            }
                        }
                        else
                        { //menu item was unchecked; check it again
                            // Unchecking the active toggle checks it again, so one currency always
                            // stays chosen.
                            x.Check();
                        }
                    })
                    {
                        DisplaySize = DisplaySize.Large
                    };

                    cashAccountGroup.Items.Add(menuItem);
                }

                if (cashAccountGroup.Items.Any())
                {
                    // The first currency starts out selected.
                    cashAccountGroup.Items.FirstOrDefault().Check();
                }

                // Picks the first account in the month and year of the selection and updates the
                // KPI, then refreshes the tabs for it. Example: October accounts in USD then EUR
                // leave USD selected.
                SetAccountDetails(true);
                InitialiseTabs(_vesselId);
            }
            else
            {
                // No account for this month, so the selection, month and picker range go back to
                // their defaults and no group is built.
                ResetAccountDetails();
            }
#pragma warning restore 612
            return cashAccountGroup;
        }

        private void RefreshPage(bool result)
        {
            // The bool payload is ignored; any message starts a full reload without waiting for
            // it.
            var task = RefreshList();
        }

        private void RefreshExpensesRequestCount(bool obj)
        {
            if (obj)
            {
            }
        }

        private async Task RefreshExpensesRequestCountAsync()
        {
        }

        private void RefreshDetails()
        {
            // The Refresh button reloads the same data as the message.
            var task = RefreshList();
        }

        private async Task RefreshList()
        {
            await FetchData();
        }

        /// <summary>
        /// When isDateChanged is true, the first account in the selected month and year replaces
        /// the selection through the field, so the setter's tab refresh is skipped; in both cases
        /// the KPI follows the selected account's status.
        /// </summary>
        private void SetAccountDetails(bool isDateChanged)
        {
            //if account details exists
            if (_accountDetails != null && _accountDetails.Any())
            {
                //if date is changed, then selected account details will be changed
                if (isDateChanged)
                {
                    _selectedAccountDetails = _accountDetails.FirstOrDefault(x => x.FromDate.Month == SelectedTransactionMonth.Month && x.FromDate.Year == SelectedTransactionMonth.Year);
                    RaisePropertyChanged(() => SelectedAccountDetails);
                }

                if (SelectedAccountDetails != null)
                {
                    StatusExpensesKPI = SelectedAccountDetails.AccountStatus == OBAccountStatus.Open ? Common.Model.KPI.Open : SelectedAccountDetails.AccountStatus == OBAccountStatus.OnHold ? Common.Model.KPI.Hold : Common.Model.KPI.Close;
                }
            }
        }

        /// <summary>
        ///     Resets the account details.
        /// </summary>
        private void ResetAccountDetails()
        {
            // Written through the field so the month setter, and with it FetchMonthData and
            // CreateCashAccountGroup, does not run again.
            _selectedTransactionMonth = DateTime.Now;
            RaisePropertyChanged(() => SelectedTransactionMonth);
            // Passing through null raises a change even when an old bound already equals the new
            // one.
            SelectableStartDate = null;
            SelectableEndDate = null;
            SelectableStartDate = DateTime.Now;
            SelectableEndDate = DateTime.Now;
            // Replaces the previous vessel's account with a new empty one instead of null.
            SelectedAccountDetails = new AccountStatusDetail();

            if (_accountCurrencyGroup != null)
            {
                _accountCurrencyGroup.Cleanup();
                _accountCurrencyGroup = null;
            }

            // Raised explicitly because the field was cleared directly.
            RaisePropertyChanged(() => AccountCurrencyGroup);
        }

        /// <summary>Gets the period and status.</summary>
        private void GetPeriodAndStatus()
        {
            var currentDate = DateTime.Today;
            var startOfCurrentMonth = new DateTime(currentDate.Year, currentDate.Month, 1);
        }

        /// <summary>
        ///     Navigates to vessel.
        /// </summary>
        private void NavigateToVessel()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesselId, false, false);
            }
        }

        /// <summary>
        /// Loads the payroll header of _vesselId for SelectedTransactionMonth; a cancelled call or
        /// a null result keeps the previous summary and pay id.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;

            AddIsBusy();
            try
            {
                vesselSummary = await (VMService.DataService.VesselOnboardCrewService).GetOnboardPayrollHeaderDetails(_vesselId, SelectedTransactionMonth, token);
            }
            catch (OperationCanceledException)
            {
                // A new search came in before this search has finished.
                // Do nothing, and let the ViewModel Manager dispose of this
                // view model. Let the thread die, and allow the other
                // search function to complete
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselSummary != null)
            {
                // The summary view model is replaced whole, and the pay id is copied from it for
                // InitialiseTabs.
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
                _payId = VesselSummaryDetails.PayId;
            }
        }

        /// <summary>
        /// Rebuilds the add group from the vessel's earning and deduction headers; the group is
        /// replaced before the fetch, so it stays empty until the headers arrive.
        /// </summary>
        private async Task GetEarningDeductionHeader(CancellationToken token)
        {
            AddGroup = new MenuItemGroup("");

            if (_expensesCommands == null)
            {
                _expensesCommands = new List<Action>();
            }
            else
            {
                _expensesCommands.Clear();
            }

            AddIsBusy();
            try
            {
                // A cancelled call leaves _obColumnHeaderList holding the previous list.
                _obColumnHeaderList = await (VMService.DataService.VesselOnboardCrewService).GetEarningDeductionHeader(new OBColumnHeaderRequest { VesselId = _vesselId }, token);
            }
            catch (OperationCanceledException)
            {
                // A new search came in before this search has finished.
                // Do nothing, and let the ViewModel Manager dispose of this
                // view model. Let the thread die, and allow the other
                // search function to complete
            }
            finally
            {
                RemoveIsBusy();
            }

            // The dropdown is added whenever any header exists, even if no header passes the
            // filter below.
            if (_obColumnHeaderList != null && _obColumnHeaderList.Any())
            {
                var expensesDropdown = new MenuItemDropDownButton("Expenses", "PlusGeometry")
                {
                    DisplaySize = DisplaySize.Large
                };

#pragma warning disable 612
                // Only task-pay headers flagged for the dropdown get an entry; the group name is
                // compared with the TaskPay description.
                foreach (var menuHeader in _obColumnHeaderList.Where(y => y.GroupName == OBAccountType.TaskPay.GetDescription() && y.IncludeInDropdown))
#pragma warning restore 612
                {
                    // Each loop pass captures its own menuHeader, so every item opens the form for
                    // its own header.
                    var expensesAction = new Action(() => { ExpensesAction(menuHeader); });
                    _expensesCommands.Add(expensesAction);
                    MenuItem menuItem = new MenuItem
                    {
                        Command = new RelayCommand(expensesAction, CanExpense),
                        Label = menuHeader.HeaderName
                    };

                    expensesDropdown.Items.Add(menuItem);
                }

                // Raised explicitly because items were added to a group already assigned to
                // AddGroup.
                AddGroup.Items.Add(expensesDropdown);
                RaisePropertyChanged(() => AddGroup);
            }
        }

        private async Task GetExpenseRequestCount(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && SelectedTransactionMonth != null)
            {
                int? count = null;

                AddIsBusy();
                try
                {
                    count = await VMService.DataService.VesselOnboardCrewService.GetExpenseRequestCount(_vesselId, _selectedTransactionMonth, token);
                }
                catch (OperationCanceledException)
                {
                    // A new search came in before this search has finished.
                    // Do nothing, and let the ViewModel Manager dispose of this
                    // view model. Let the thread die, and allow the other
                    // search function to complete
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (count != null)
                {
                    ExpenseRequestCount = count.GetValueOrDefault();

                    if (_expenseRequest != null)
                    {
                        _expenseRequest.Count = ExpenseRequestCount;
                    }
                }
            }
            else
            {
                if (_expenseRequest != null)
                {
                    _expenseRequest.Count = 0;
                }
            }

            if (ExpensesRequestCommand != null)
            {
                ExpensesRequestCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>Determines whether an expense can be added.</summary>
        /// <returns>A value indicating whether the expense can be added.</returns>
        private bool CanExpense()
        {
            // Needs a vessel and a task-pay account that is Open, or OnHold outside vessel view.
            // Example: an OnHold account in vessel view disables every dropdown item.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountType == OBAccountType.TaskPay && (SelectedAccountDetails.AccountStatus == OBAccountStatus.Open || (!IsVesselView && SelectedAccountDetails.AccountStatus == OBAccountStatus.OnHold));
        }

        private void ExpensesAction(OBColumnHeader menuHeader)
        {
            // Sends the chosen header's id and name, the account's currency and the pay id of the
            // current vessel summary to the expense entry view.
            var param = new CrewOnboardParameters
            {
                AccountCurrencyId = _selectedAccountDetails?.AccountCurrency,
                VesselId = _vesselId,
                SelectedAccountDetails = SelectedAccountDetails,
                SelectedDate = SelectedTransactionMonth,
                AccountType = OBAccountType.TaskPay,
                TransactionType_PsnId = menuHeader.HeaderId,
                TransactionName = menuHeader.HeaderName,
                PayId = VesselSummaryDetails?.PayId
            };
            VMService.ModuleNavigationService.OnboardCrewing.CrewExpensesNavigation(NavigationContext, param);
        }

        private MenuItemGroup CreateFunctionsGroup()
        {
            _functionGroup = new MenuItemGroup("");

            // The Submit button is added only when the user holds this permission; otherwise the
            // group stays empty.
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "D84328CE-6AD8-434D-BB8F-CDB1C2899659").Permission)
            {
                var submitButton = new MenuItem("Submit", "Submit", "SubmitForApprovalJobGeometry", SubmitExpensesCommand)
                {
                    DisplaySize = DisplaySize.Large
                };

                _functionGroup.Items.Add(submitButton);
            }

            return _functionGroup;
        }

        private MenuItemGroup CreateActionsGroup()
        {
            _actionsGroup = new MenuItemGroup("");
            // Reading the command properties here creates the history, refresh and print commands.
            var accountHistoryButton = new MenuItem("Account History", "Account History", "HistoryGeometry", AccountHistoryCommand)
            {
                DisplaySize = DisplaySize.Large
            };
            _actionsGroup.Items.Add(accountHistoryButton);
            var refreshButton = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshTransactionCommand)
            {
                DisplaySize = DisplaySize.Large
            };
            _actionsGroup.Items.Add(refreshButton);
            var printButton = new MenuItem("Print", "Print", "PrintGeometry", PrintExpenseReportCommand)
            {
                DisplaySize = DisplaySize.Large
            };
            _actionsGroup.Items.Add(printButton);

            return _actionsGroup;
        }

        /// <summary>
        ///     Navigates to expenses request.
        /// </summary>
        private void NavigateToExpensesRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // With no picker start, the current date is sent as the start.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToApproveExpensesRequest(NavigationContext, new OnboardCrewingStartParameter { VesselId = _vesselId, SelectableStartDate = SelectableStartDate ?? DateTime.Now.Date });
            }
        }

        /// <summary>
        ///     Determines whether the expenses request can navigate.
        /// </summary>
        /// <returns></returns>
        private bool CanNavigateExpensesRequest()
        {
            // Enabled only with a vessel and a positive request count.
            return !string.IsNullOrWhiteSpace(_vesselId) && ExpenseRequestCount > 0;
        }

        /// <summary>
        ///     Determines whether this instance can print expense report.
        /// </summary>
        /// <returns></returns>
        private bool CanPrintExpenseReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedTransactionMonth != null;
        }

        /// <summary>
        ///     Prints the expense report.
        /// </summary>
        private void PrintExpenseReport()
        {
            // The report targets the selected account by its OahId, with the picker range and the
            // month; a null selection sends no OahId.
            var param = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                OahId = _selectedAccountDetails?.OahId,
                AccountTypeId = OBAccountType.TaskPay.GetKeyValue(),
                ReportId = ReportMaster.CrewExpenseSummary.GetKeyValue(),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedTransactionMonth,
                ReportName = null,
                ReportPopupTitle = "Expense Summary"
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, param);
        }

        #endregion

        #region Dispose

        public override void Cleanup()
        {
            // Unregistered first so a late message cannot start a fetch on a view model that is
            // being torn down.
            Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshPage);

            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            if (_vesselSummaryDetails != null)
            {
                // Nested view models and groups are cleaned before their references are dropped.
                _vesselSummaryDetails.Cleanup();
                _vesselSummaryDetails = null;
            }

            if (_sideFilterView != null)
            {
                _sideFilterView.Cleanup();
                _sideFilterView = null;
            }

            if (_addGroup != null)
            {
                _addGroup.Cleanup();
                _addGroup = null;
            }

            if (_expensesCommands != null)
            {
                _expensesCommands.Clear();
                _expensesCommands = null;
            }

            if (_functionGroup != null)
            {
                _functionGroup.Cleanup();
                _functionGroup = null;
            }

            if (_selectedAccountDetails != null)
            {
                _selectedAccountDetails = null;
            }

            if (_accountCurrencyGroup != null)
            {
                _accountCurrencyGroup.Cleanup();
                _accountCurrencyGroup = null;
            }

            if (_accountDetails != null)
            {
                _accountDetails.Clear();
                _accountDetails = null;
            }

            if (_obColumnHeaderList != null)
            {
                _obColumnHeaderList.Clear();
                _obColumnHeaderList = null;
            }

            // Dropping the cached commands means the lazy properties build new ones if they are
            // read again.
            _accountHistoryCommand = null;
            _submitExpensesCommand = null;
            _paidInCashCommand = null;
            _refreshTransactionCommand = null;
            _expensesRequestCommand = null;
            _printExpenseReportCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
