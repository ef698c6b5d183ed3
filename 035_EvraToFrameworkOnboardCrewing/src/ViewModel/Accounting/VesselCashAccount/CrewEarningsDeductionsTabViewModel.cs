/*
 * Presents one vessel's crew earnings and deductions for a single transaction month as a tab. On
 * each Refresh it reads a CrewOnboardParameters object into fields and picks the month's overall,
 * earning and deduction account rows. It then rebuilds the child collection view model that lists
 * the transactions, and builds the Earnings and Deductions dropdowns and the context menu, with
 * the menu entries gated by security keys. Command availability follows the selected rows' type
 * and status and the overview and payroll-closed flags, and it is re-raised whenever the child
 * collection saves or changes selection. A "RefreshAccountDetails" message reloads the listing,
 * and Cleanup unregisters it and releases all held objects.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount
{
    /// <summary>
    /// Holds per-month state across refreshes. ExtractParameters has to run before FetchData,
    /// because the child collection is built from the fields and selected rows that it sets.
    /// </summary>
    public class CrewEarningsDeductionsTabViewModel : TabItemViewModel
    {
        #region DataMembers 
        /// <summary>
        /// Owner callback, called on every refresh with a parameter, passing true and a wrapper
        /// around the selected account row. It may therefore receive a wrapper around null when no
        /// row matches the month.
        /// </summary>
        private Action<bool, AccountStatusDetailViewModel> _onCurrencySelectionChanged;
        private bool _isNavigatedFromVCAOverview;
        /// <summary>
        /// Read from the parameters and only forwarded to the submit-for-offsigner dialog under the
        /// "PayDays" key.
        /// </summary>
        private int? _payDays;

        private string _vesselId;
        private string _clientId;
        private string _vesselName;
        private DateTime? _startDate;
        private DateTime? _endDate;
        /// <summary>
        /// Before the first refresh this holds DateTime's default value, so the first comparison in
        /// ExtractParameters only matches a SelectedDate equal to that default.
        /// </summary>
        private DateTime _selectedTransactionMonth;
        private CrewOnboardParameters _parameter;
        private List<Contracts.Custom.CrewOnBoard.OBColumnHeader> _obColumnHeaderList;
        /// <summary>
        /// A snapshot of the earning row's status taken at extraction time. CanSubmitForOffsigner
        /// checks it, and the submit dialog receives it, so it does not follow later changes to
        /// SelectedEarningDetails.
        /// </summary>
        private OBAccountStatus? _accountStatus;
        private string _payId;

        /// <summary>
        /// Only the Earnings, Deduction and StaticInput rows from the parameter's account details
        /// are kept. Every selection in SetSelectedAccountDetails searches this filtered list.
        /// </summary>
        private List<Contracts.Custom.CrewOnBoard.AccountStatusDetail> _accountDetails;
        /// <summary>
        /// When this is non-blank and at least one row has this currency, SetSelectedAccountDetails
        /// limits its Current or Draft search to that currency.
        /// </summary>
        private string _currency;
        /// <summary>
        /// True when a refresh arrives for the same SelectedDate as the previous one.
        /// </summary>
        private bool _preserveCurrencySelection;
        /// <summary>
        /// Hold the per-header delegates created for the dropdown items. They are emptied, not
        /// replaced, on each rebuild and are released in Cleanup.
        /// </summary>
        private List<Action> _earningCommands;
        private List<Action> _deductionCommands;
        private string _accountCompanyId;

        /// <summary>
        /// OahId of the month's StaticInput row, passed to the logs dialog under the "OahId" key.
        /// </summary>
        private string _staticInputOahId;

        /// <summary>
        /// When true, the submit and navigate commands report false. The child collection is also
        /// told of this flag through SetIsPayrollClosed.
        /// </summary>
        private bool _isPayrollClosed;

        /// <summary>
        /// Taken from OnboardPeriodHeaderId, then passed to the child collection and to the submit
        /// dialog as "OphId".
        /// </summary>
        private string _ophId;

        /// <summary>
        /// Display suffix for the header. For a selected row in USD it becomes " - USD", and it is
        /// empty when there is no row or its currency is blank.
        /// </summary>
        public string AccountCurrency
        {
            get { return _accountCurrency; }
            set
            {
                Set(() => AccountCurrency, ref _accountCurrency, value);
            }
        }

        /// <summary>
        /// Currency of the first Earnings row in the unfiltered parameter details. It is forwarded
        /// to both navigation targets in EarningsAction.
        /// </summary>
        private string _vesselCurrency;
        private string _accountCurrency;

        /// <summary>
        /// A new instance is created on every fetch, and the old one is cleaned up first. Bindings
        /// and handlers therefore always see the instance belonging to the current month.
        /// </summary>
        public OnboardCrewEarningDeductionCollectionViewModel EarningDeductionCollection
        {
            get { return _earningDeductionCollection; }
            set
            {
                Set(() => EarningDeductionCollection, ref _earningDeductionCollection, value);
            }
        }
        private OnboardCrewEarningDeductionCollectionViewModel _earningDeductionCollection;

        public string HeaderOpeningMonth
        {
            get { return _headerOpeningMonth; }
            set
            {
                Set(() => HeaderOpeningMonth, ref _headerOpeningMonth, value);
            }
        }
        private string _headerOpeningMonth;

        /// <summary>
        /// The month's first Current or Draft row of any kept type, or the month's first row of any
        /// status when none is Current or Draft. Its AccountCurrency feeds the collection, the logs
        /// title and the submit dialog.
        /// </summary>
        public Contracts.Custom.CrewOnBoard.AccountStatusDetail SelectedAccountDetails
        {
            get { return _selectedAccountDetails; }
            set
            {
                Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value);
            }
        }
        private Contracts.Custom.CrewOnBoard.AccountStatusDetail _selectedAccountDetails;

        public Contracts.Custom.CrewOnBoard.AccountStatusDetail SelectedDeductionDetails
        {
            get { return _selectedDeductionDetails; }
            set
            {
                Set(() => SelectedDeductionDetails, ref _selectedDeductionDetails, value);
            }
        }
        private Contracts.Custom.CrewOnBoard.AccountStatusDetail _selectedDeductionDetails;

        public Contracts.Custom.CrewOnBoard.AccountStatusDetail SelectedEarningDetails
        {
            get { return _selectedEarningDetails; }
            set
            {
                Set(() => SelectedEarningDetails, ref _selectedEarningDetails, value);
            }
        }
        private Contracts.Custom.CrewOnBoard.AccountStatusDetail _selectedEarningDetails;

        /// <summary>
        /// Replaced only when column headers exist. A refresh with no headers leaves the previous
        /// dropdowns in place.
        /// </summary>
        public MenuItemDropDownButton EarningsDropdownGroup
        {
            get { return _earningsDropdownGroup; }
            set
            {
                Set(() => EarningsDropdownGroup, ref _earningsDropdownGroup, value);
            }
        }
        public MenuItemDropDownButton DeductionsDropdownGroup
        {
            get { return _deductionsDropdownGroup; }
            set
            {
                Set(() => DeductionsDropdownGroup, ref _deductionsDropdownGroup, value);
            }
        }

        private MenuItemDropDownButton _earningsDropdownGroup;
        private MenuItemDropDownButton _deductionsDropdownGroup;

        /// <summary>
        /// Rebuilt from scratch on every refresh, so permission changes take effect at the next
        /// Refresh.
        /// </summary>
        public List<MenuItem> ContextMenuActions
        {
            get { return _contextMenuActions; }
            set
            {
                Set(() => ContextMenuActions, ref _contextMenuActions, value);
            }
        }
        private List<MenuItem> _contextMenuActions;

        /// <summary>
        /// Created lazily on first binding. RaiseCommandChanges skips the null fields, so a command
        /// no view has read yet is never notified.
        /// </summary>
        public RelayCommand NavigateEarningsCommand
        {
            get
            {
                return _navigateEarningsCommand ??
                    (_navigateEarningsCommand = new RelayCommand(NavigateToEarnings, CanNavigateEarnings));
            }
        }
        private RelayCommand _navigateEarningsCommand;

        public RelayCommand NavigateDeductionsCommand
        {
            get
            {
                return _navigateDeductionsCommand ??
                    (_navigateDeductionsCommand = new RelayCommand(NavigateToDeductions, CanNavigateDeductions));
            }
        }
        private RelayCommand _navigateDeductionsCommand;

        /// <summary>
        /// Its CanExecute depends on the child collection's selection, which is why the
        /// collection's selection and save callbacks re-raise it.
        /// </summary>
        public RelayCommand SubmitForOffsignerCommand
        {
            get
            {
                return _submitForOffsignerCommand ??
                           (_submitForOffsignerCommand = new RelayCommand(SubmitForOffsigner, CanSubmitForOffsigner));
            }
        }
        private RelayCommand _submitForOffsignerCommand;


        public RelayCommand NavigateLogsCommand
        {
            get
            {
                return _navigateLogsCommand ??
                           (_navigateLogsCommand = new RelayCommand(NavigateToLogsDialogView, CanNavigateToLogsDialogView));
            }
        }
        private RelayCommand _navigateLogsCommand;


        #endregion

        #region Constructor 

        /// <summary>
        /// Registers for the "RefreshAccountDetails" bool message with this instance as recipient.
        /// Cleanup must unregister it, or the messenger keeps calling RefreshListing after the tab
        /// is gone.
        /// </summary>
        public CrewEarningsDeductionsTabViewModel(INavigationContext navigationContext, Action<bool, AccountStatusDetailViewModel> onCurrencySelectionChanged) : base(navigationContext, "CREW EARNINGS & DEDUCTIONS", true)
        {
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshListing);
            _onCurrencySelectionChanged = onCurrencySelectionChanged;
        }

        /// <summary>
        /// Design-time constructor. It fills only sample header data when IsInDesignMode is true.
        /// </summary>
        public CrewEarningsDeductionsTabViewModel() : base(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS")
        {
            if (IsInDesignMode)
            {
                HeaderOpeningMonth = "1st Oct 2018 to 31st Oct 2018";

                // Sample headers for the designer: two earnings and two deductions, and the two
                // deductions share one HeaderId.
                List<Contracts.Custom.CrewOnBoard.OBColumnHeader> earningDeductionTest = new List<Contracts.Custom.CrewOnBoard.OBColumnHeader>
                {
                    new Contracts.Custom.CrewOnBoard.OBColumnHeader { GroupName = "Earning", HeaderId = "GS000001", HeaderName = "Admin/Laundry", IncludeInDropdown = true, IsFixed = false },
                    new Contracts.Custom.CrewOnBoard.OBColumnHeader { GroupName = "Earning", HeaderId = "GS000002", HeaderName = "Hold/Cleaning", IncludeInDropdown = true, IsFixed = false },
                    new Contracts.Custom.CrewOnBoard.OBColumnHeader { GroupName = "Deduction", HeaderId = "GS000003", HeaderName = "Fixed/Allotment", IncludeInDropdown = true, IsFixed = false },
                    new Contracts.Custom.CrewOnBoard.OBColumnHeader { GroupName = "Deduction", HeaderId = "GS000003", HeaderName = "Extra Allotment", IncludeInDropdown = true, IsFixed = false }
                };
                EarningDeductionCollection = new OnboardCrewEarningDeductionCollectionViewModel(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), _vesselId, _clientId, _vesselName, _startDate, _endDate, _payId, _accountCompanyId, _selectedTransactionMonth, SelectedDeductionDetails.AccountStatus, SelectedEarningDetails.AccountStatus, earningDeductionTest, "USD", _ophId, null);
            }
        }

        #endregion

        #region Logic

        /// <summary>
        /// The order matters. The parameters must be read before data is fetched, and the
        /// collection must exist before the context menu can reference its commands. Commands are
        /// re-raised last, after all the state they read is set.
        /// </summary>
        public override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            FetchData();
            CreateEarningsDeductionCommandGroup();
            GetContextMenuActions();
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Clears and drops the previous list, then builds a new one, so the bound view receives a
        /// new list reference through Set.
        /// </summary>
        private void GetContextMenuActions()
        {
            if (ContextMenuActions != null)
            {
                ContextMenuActions.Clear();
                ContextMenuActions = null;
            }

            ContextMenuActions = new List<MenuItem>();

            // Each entry depends on the permission returned for its module security key. The View,
            // Edit and Edit Inputs entries also need a child collection, because their commands
            // belong to it.
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "CF56F938-0F66-4972-B827-0A63E15D62E7").Permission)
            {
                if (EarningDeductionCollection != null)
                {
                    ContextMenuActions.Add(new MenuItem() { Command = EarningDeductionCollection.ViewTransactionCommand, Label = "View Transaction", Icon = "ViewGeometry" });
                }
            }

            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "F82A6526-758E-4580-AF77-434B6A18F374").Permission)
            {
                if (EarningDeductionCollection != null)
                {
                    ContextMenuActions.Add(new MenuItem() { Command = EarningDeductionCollection.EditTransactionCommand, Label = "Edit Transaction", Icon = "EditGeometry" });
                }
            }

            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "67F158FB-E903-487F-85C4-A5A339F7B96E").Permission)
            {
                ContextMenuActions.Add(new MenuItem() { Command = SubmitForOffsignerCommand, Label = "Submit For Offsigner", Icon = "InspectionGeometry" });
            }

            // Logs has no permission check, so the menu always contains at least this entry.
            ContextMenuActions.Add(new MenuItem() { Command = NavigateLogsCommand, Label = "Logs", Icon = "EngineLogBook" });

            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "DDC573D3-F5FF-4EE7-BAEA-1B1095B611CC").Permission)
            {
                if (EarningDeductionCollection != null)
                {
                    ContextMenuActions.Add(new MenuItem() { Command = EarningDeductionCollection.EditCrewInputCommand, Label = "Edit Inputs", Icon = "EditGeometry" });
                }
            }
        }

        /// <summary>
        /// Builds one menu item per header that is marked IncludeInDropdown, under an Earnings or a
        /// Deductions dropdown. Each item's RelayCommand wraps a delegate that forwards its own
        /// header to EarningsAction.
        /// </summary>
        private void CreateEarningsDeductionCommandGroup()
        {
            if (_earningCommands == null)
            {
                _earningCommands = new List<Action>();
            }
            else
            {
                _earningCommands.Clear();
            }

            if (_deductionCommands == null)
            {
                _deductionCommands = new List<Action>();
            }
            else
            {
                _deductionCommands.Clear();
            }

            // When the header list is null or empty, the delegate lists have been cleared but the
            // existing dropdown groups are kept unchanged.
            if (_obColumnHeaderList != null && _obColumnHeaderList.Any())
            {
                EarningsDropdownGroup = new MenuItemDropDownButton("Earnings", "PlusGeometry");
                DeductionsDropdownGroup = new MenuItemDropDownButton("Deductions", "PlusGeometry");

                // Matching uses the enum's description text. For example, a header whose GroupName
                // equals OBAccountType.Earnings' description and has IncludeInDropdown true
                // becomes an Earnings item labelled with its HeaderName.
                foreach (var menuHeader in _obColumnHeaderList.Where(y => y.GroupName == OBAccountType.Earnings.GetDescription() && y.IncludeInDropdown))
                {
                    // Since C# 5 a foreach variable is fresh on each iteration, so every delegate
                    // captures its own header and not the last one.
                    Action earningNavigateAction = delegate ()
                    {
                        EarningsAction(menuHeader);
                    };
                    _earningCommands.Add(earningNavigateAction);
                    MenuItem earningMenuItem = new MenuItem
                    {
                        Command = new RelayCommand(earningNavigateAction, CanEarning),
                        Label = menuHeader.HeaderName
                    };
                   ((MenuItem)EarningsDropdownGroup).Items.Add(earningMenuItem);
                }

                // Deduction items share the EarningsAction handler. The handler itself tells the
                // kinds apart by HeaderId and GroupName, while only the CanExecute differs
                // (CanDeduction).
                foreach (var menuHeader in _obColumnHeaderList.Where(y => y.GroupName == OBAccountType.Deduction.GetDescription() && y.IncludeInDropdown))
                {
                    Action deductionNavigateAction = delegate ()
                    {
                        EarningsAction(menuHeader);
                    };
                    _deductionCommands.Add(deductionNavigateAction);
                    MenuItem deductionMenuItem = new MenuItem
                    {
                        Command = new RelayCommand(deductionNavigateAction, CanDeduction),
                        Label = menuHeader.HeaderName
                    };
                    ((MenuItem)DeductionsDropdownGroup).Items.Add(deductionMenuItem);
                }
                // The items were added after the groups were assigned, so the notification is
                // raised again for the bindings to pick up the filled groups.
                RaisePropertyChanged(() => EarningsDropdownGroup);
                RaisePropertyChanged(() => DeductionsDropdownGroup);
            }
        }

        /// <summary>
        /// Routes a dropdown choice to one of two screens. Fixed allotment, extra allotment and the
        /// two advance-pay types go to the cash advance screen, which also receives the accounting
        /// company. Every other header opens the sales-to-crew screen in non-edit mode.
        /// </summary>
        private void EarningsAction(Contracts.Custom.CrewOnBoard.OBColumnHeader menuHeader)
        {
            if (EarningDeductionTransactionType.CRW_FXDALLOTMENT.GetKeyValue() == menuHeader.HeaderId ||
                EarningDeductionTransactionType.CRW_EXTRAALLOTMENT.GetKeyValue() == menuHeader.HeaderId ||
                EarningDeductionTransactionType.CRW_ADVPAYINRES.GetKeyValue() == menuHeader.HeaderId ||
                EarningDeductionTransactionType.CRW_ADVPAYOUTRES.GetKeyValue() == menuHeader.HeaderId)
            {
                var Parameter = new CrewOnboardParameters
                {
                    AccountCurrencyId = _selectedAccountDetails?.AccountCurrency,
                    VesselId = _vesselId,
                    AccountingCompanyId = _accountCompanyId,
                    SelectedDate = _selectedTransactionMonth,
                    AccountType = menuHeader.GroupName.Equals("Earnings") ? OBAccountType.Earnings : OBAccountType.Deduction,
                    TransactionType_PsnId = menuHeader.HeaderId,
                    TransactionName = menuHeader.HeaderName,
                    PayId = _payId,
                    VesselCurrency = _vesselCurrency,
                };

                VMService.ModuleNavigationService.OnboardCrewing.CashAdvanceNavigation(NavigationContext, Parameter);
            }
            else
            {
                var Parameter = new CrewOnboardParameters
                {
                    AccountCurrencyId = _selectedAccountDetails?.AccountCurrency,
                    IsEditMode = false,
                    VesselId = _vesselId,
                    SelectedDate = _selectedTransactionMonth,
                    AccountType = menuHeader.GroupName.Equals("Earnings") ? OBAccountType.Earnings : OBAccountType.Deduction,
                    TransactionType_PsnId = menuHeader.HeaderId,
                    TransactionName = menuHeader.HeaderName,
                    PayId = _payId,
                    VesselCurrency = _vesselCurrency,
                };

                VMService.ModuleNavigationService.OnboardCrewing.NavigateToSalesToCrew(NavigationContext, Parameter);
            }
        }

        /// <summary>
        /// Copies the parameter fields into the tab's state, reselects the account rows for the
        /// month, tells the owner, and snapshots the earning status. A null parameter leaves all
        /// previous state untouched.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            _parameter = parameter as CrewOnboardParameters;

            if (parameter != null)
            {
                _obColumnHeaderList = _parameter.ObColumnHeaderList;
                // This comparison must run before the month field is overwritten on the following
                // line, otherwise it would always be true.
                _preserveCurrencySelection = _selectedTransactionMonth == _parameter.SelectedDate;

                // Selected month global for transaction db referal
                _selectedTransactionMonth = _parameter.SelectedDate;
                _vesselId = _parameter.VesselId;
                _clientId = _parameter.ClientId;
                _vesselName = _parameter.VesselName;
                _startDate = _parameter.StartDate;
                _endDate = _parameter.EndDate;
                _payId = _parameter.PayId;
                _payDays = _parameter.PayDays;
                _accountCompanyId = _parameter.AccountingCompanyId;
                _isNavigatedFromVCAOverview = _parameter.IsNavigatedFromVCAOverview;
                _isPayrollClosed = _parameter.IsPayrollClosed;
                _ophId = _parameter.OnboardPeriodHeaderId;

                if (_parameter.AccountDetails != null)
                {
                    _accountDetails = _parameter.AccountDetails.Where(x => object.Equals(x.AccountType, OBAccountType.Earnings) || object.Equals(x.AccountType, OBAccountType.Deduction) || object.Equals(x.AccountType, OBAccountType.StaticInput)).ToList();
                    // Reads from the unfiltered parameter list. Its result equals the first
                    // Earnings row's currency, because Earnings rows also pass the filter above.
                    _vesselCurrency = _parameter.AccountDetails.Where(x => x.AccountType == OBAccountType.Earnings).Select(x => x.AccountCurrency).FirstOrDefault();
                }

                // Must follow the assignments above, since the selection depends on
                // _accountDetails and _selectedTransactionMonth.
                SetSelectedAccountDetails();

                if (_onCurrencySelectionChanged != null)
                {
                    _onCurrencySelectionChanged(true, new AccountStatusDetailViewModel(_selectedAccountDetails, NavigationContext));
                }

                // Null when no earning row matched. In that case CanSubmitForOffsigner stays false
                // until a later refresh finds one.
                _accountStatus = SelectedEarningDetails?.AccountStatus;
            }
        }

        /// <summary>
        /// Chooses the rows in three tiers. The first is the month's Current or Draft rows in the
        /// preferred currency, when that currency exists among the rows. The second is the month's
        /// Current or Draft rows in any currency. The third is the month's rows of any status. With
        /// a March Earnings row in Closed status and no Current or Draft row, the third tier
        /// selects it.
        /// </summary>
        private void SetSelectedAccountDetails()
        {
            if (_accountDetails != null && _accountDetails.Any())
            {
                if (!string.IsNullOrWhiteSpace(_currency) && _accountDetails.Any(x => x.AccountCurrency == _currency))
                {
                    // All candidates share the same FromDate, and LINQ's OrderByDescending is
                    // stable, so FirstOrDefault returns the earliest matching row in the list's
                    // order.
                    SelectedAccountDetails = _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => (x.FromDate == _selectedTransactionMonth) && ((x.AccountStatus == OBAccountStatus.Current || x.AccountStatus == OBAccountStatus.Draft) && x.AccountCurrency == _currency));
                    SelectedEarningDetails = _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && x.AccountType == OBAccountType.Earnings && (x.AccountStatus == OBAccountStatus.Current || x.AccountStatus == OBAccountStatus.Draft) && x.AccountCurrency == _currency);
                    SelectedDeductionDetails = _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && x.AccountType == OBAccountType.Deduction && (x.AccountStatus == OBAccountStatus.Current || x.AccountStatus == OBAccountStatus.Draft) && x.AccountCurrency == _currency);
                    // The StaticInput id is picked by month only, in every tier, regardless of
                    // status or currency.
                    _staticInputOahId = _accountDetails.Where(x => x.AccountType == OBAccountType.StaticInput && x.FromDate == _selectedTransactionMonth).Select(x => x.OahId).FirstOrDefault();
                }
                else if (_accountDetails.OrderByDescending(y => y.FromDate).Any(x => x.FromDate == _selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.Current || x.AccountStatus == OBAccountStatus.Draft)))
                {
                    SelectedAccountDetails = _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && (x.AccountStatus == OBAccountStatus.Current || x.AccountStatus == OBAccountStatus.Draft));
                    SelectedEarningDetails = _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && x.AccountType == OBAccountType.Earnings && (x.AccountStatus == OBAccountStatus.Current || x.AccountStatus == OBAccountStatus.Draft));
                    SelectedDeductionDetails = _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && x.AccountType == OBAccountType.Deduction && (x.AccountStatus == OBAccountStatus.Current || x.AccountStatus == OBAccountStatus.Draft));
                    _staticInputOahId = _accountDetails.Where(x => x.AccountType == OBAccountType.StaticInput && x.FromDate == _selectedTransactionMonth).Select(x => x.OahId).FirstOrDefault();
                }
                else
                {
                    SelectedAccountDetails = _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == _selectedTransactionMonth);
                    SelectedEarningDetails = _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && x.AccountType == OBAccountType.Earnings);
                    SelectedDeductionDetails = _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.FromDate == _selectedTransactionMonth && x.AccountType == OBAccountType.Deduction);
                    _staticInputOahId = _accountDetails.Where(x => x.AccountType == OBAccountType.StaticInput && x.FromDate == _selectedTransactionMonth).Select(x => x.OahId).FirstOrDefault();
                }
            }
            else
            {
                // No account rows means there is nothing to list, so the old collection is
                // disposed and every selection is cleared.
                ResetTransactionDetails();
                SelectedEarningDetails = null;
                SelectedDeductionDetails = null;
                if (SelectedAccountDetails != null)
                {
                    SelectedAccountDetails = null;
                }
            }

            // Recomputed after every selection, so the header suffix always matches the selected
            // row.
            if (SelectedAccountDetails != null && !string.IsNullOrWhiteSpace(SelectedAccountDetails.AccountCurrency))
            {
                AccountCurrency = " - " + SelectedAccountDetails.AccountCurrency;
            }
            else
            {
                AccountCurrency = string.Empty;
            }
        }

        /// <summary>
        /// Without a vessel, no reset or Refresh of the collection takes place, but a collection is
        /// still built so that the view and the context menu have something to bind to.
        /// </summary>
        private void FetchData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                GetTransactions();
            }
            else
            {
                InitialiseEarningDeductionCollection();
            }
        }

        /// <summary>
        /// Handler for the "RefreshAccountDetails" message. The bool payload is ignored, and
        /// nothing happens until a vessel id is known.
        /// </summary>
        private void RefreshListing(bool result)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                GetTransactions();
            }
        }

        /// <summary>
        /// The old collection is cleaned up before its replacement is created. Refresh is then
        /// called on the new instance so that it loads its rows.
        /// </summary>
        private void GetTransactions()
        {
            ResetTransactionDetails();
            InitialiseEarningDeductionCollection();
            EarningDeductionCollection.Refresh();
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
        /// Uses the full constructor only when all three selected rows exist and there is at least
        /// one header. Otherwise the short constructor gets only the vessel and pay ids. Headers
        /// are sorted descending by GroupName, so "Earnings" comes before "Deduction".
        /// </summary>
        private void InitialiseEarningDeductionCollection()
        {
            if (SelectedDeductionDetails != null && SelectedEarningDetails != null && _selectedTransactionMonth != null && SelectedAccountDetails != null && _obColumnHeaderList != null && _obColumnHeaderList.Any())
            {
                EarningDeductionCollection = new OnboardCrewEarningDeductionCollectionViewModel(
                    NavigationContext,
                    _vesselId,
                    _clientId,
                    _vesselName,
                    _startDate,
                    _endDate,
                    _accountCompanyId,
                    _payId,
                    _selectedTransactionMonth,
                    SelectedDeductionDetails.AccountStatus,
                    SelectedEarningDetails.AccountStatus,
                    _obColumnHeaderList.OrderByDescending(x => x.GroupName).ToList(),
                    SelectedAccountDetails.AccountCurrency,
                    _ophId, OnSaveExecuted);
            }
            else
            {
                EarningDeductionCollection = new OnboardCrewEarningDeductionCollectionViewModel(NavigationContext, _vesselId, _payId);
            }

            // The handlers are attached to the new instance only. Any earlier instance was cleaned
            // up and dropped before this point, so no handler is attached twice.
            EarningDeductionCollection.OnSelectedItemsChanged += OnSelectedItemsChanged;
            EarningDeductionCollection.OnSelectedItemChanged += OnSelectedItemChanged;
            EarningDeductionCollection.SetIsNavigatedFromVCAOVerview(_isNavigatedFromVCAOverview);
            EarningDeductionCollection.SetIsPayrollClosed(_isPayrollClosed);
        }

        /// <summary>
        /// Passed into the full collection constructor, so that a save there re-evaluates this
        /// tab's commands.
        /// </summary>
        private void OnSaveExecuted()
        {
            RaiseCommandChanges();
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
        /// Re-raises CanExecute on each command that has been created and on the dropdown menu
        /// commands, so that buttons follow selection, save and refresh changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_submitForOffsignerCommand != null)
            {
                _submitForOffsignerCommand.RaiseCanExecuteChanged();
            }

            if (_navigateEarningsCommand != null)
            {
                _navigateEarningsCommand.RaiseCanExecuteChanged();
            }

            if (_navigateDeductionsCommand != null)
            {
                _navigateDeductionsCommand.RaiseCanExecuteChanged();
            }

            if (_navigateLogsCommand != null)
            {
                _navigateLogsCommand.RaiseCanExecuteChanged();
            }

            // Walks the second level of the dropdown's menu tree, the children of each dropdown
            // item. If any child there has a null command, that whole group is skipped.
            if (DeductionsDropdownGroup != null && ((MenuItem)DeductionsDropdownGroup).Items != null)
            {
                if (!((MenuItem)DeductionsDropdownGroup).Items.Any(x => x.Items != null && x.Items.Any(y => y.Command == null)))
                {
                    ((MenuItem)DeductionsDropdownGroup).Items.ToList().ForEach(x => x.Items.ToList().ForEach(y => y.Command.RaiseCanExecuteChanged()));
                }
            }

            if (EarningsDropdownGroup != null && ((MenuItem)EarningsDropdownGroup).Items != null)
            {
                if (!((MenuItem)EarningsDropdownGroup).Items.Any(x => x.Items != null && x.Items.Any(y => y.Command == null)))
                {
                    ((MenuItem)EarningsDropdownGroup).Items.ToList().ForEach(x => x.Items.ToList().ForEach(y => y.Command.RaiseCanExecuteChanged()));
                }
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the status check reads: Current, or (not
        /// vessel view and Draft). A Draft deduction row therefore enables the item only outside
        /// vessel view, while a Current row enables it in both views.
        /// </summary>
        private bool CanDeduction()
        {
            return !string.IsNullOrWhiteSpace(_vesselId)
                && SelectedDeductionDetails != null
                && SelectedDeductionDetails.AccountType == OBAccountType.Deduction
                && ((SelectedDeductionDetails.AccountStatus != null && SelectedDeductionDetails.AccountStatus == OBAccountStatus.Current) || !IsVesselView
                    && SelectedDeductionDetails.AccountStatus == OBAccountStatus.Draft);
        }

        /// <summary>
        /// Same rule as CanDeduction, applied to the earning row and the Earnings account type.
        /// </summary>
        private bool CanEarning()
        {
            return !string.IsNullOrWhiteSpace(_vesselId)
                && SelectedEarningDetails != null
                && SelectedEarningDetails.AccountType == OBAccountType.Earnings
                && ((SelectedEarningDetails.AccountStatus != null && SelectedEarningDetails.AccountStatus == OBAccountStatus.Current) || !IsVesselView
                    && SelectedEarningDetails.AccountStatus == OBAccountStatus.Draft);
        }

        /// <summary>
        /// Opens the audit log dialog for the month's earning, deduction and static-input account
        /// ids. CanNavigateToLogsDialogView guarantees that SelectedAccountDetails is non-null,
        /// which the title relies on.
        /// </summary>
        private void NavigateToLogsDialogView()
        {
            var parameters = new Dictionary<string, object>()
                {
                    { "SelectedDeductionAccountDetails", SelectedDeductionDetails?.OahId },
                    { "SelectedEarningAccountDetails", SelectedEarningDetails?.OahId },
                    { "VesselId", _vesselId},
                    { "OahId", _staticInputOahId},
                    { "Title", string.Format("Crew Earnings & Deductions Logs ({0})", SelectedAccountDetails.AccountCurrency)}
                };

            VMService.ModuleNavigationService.OnboardCrewing.NavigateAuditLogDetailsDialogView(NavigationContext, parameters);
        }

        private bool CanNavigateToLogsDialogView()
        {
            return !string.IsNullOrWhiteSpace(_vesselId)
                && SelectedAccountDetails != null;
        }

        /// <summary>
        /// Submit requires at least one selected row, with none already submitted. Both accounts
        /// and the snapshot status must be Current, and the screen must not be opened from the
        /// overview or a closed payroll. The earning and deduction details must both be present.
        /// </summary>
        private bool CanSubmitForOffsigner()
        {
            // _accountStatus is the snapshot from the last extraction, while the two object.Equals
            // checks read the current selected rows, so all of them must agree on Current.
            return EarningDeductionCollection != null
                && EarningDeductionCollection.SelectedItems != null
                && EarningDeductionCollection.SelectedItems.Count > 0
                && !EarningDeductionCollection.SelectedItems.Any(x => x.IsOffsignerSubmitted)
                && (_accountStatus != null && _accountStatus.Value == OBAccountStatus.Current)
                && SelectedEarningDetails != null && object.Equals(SelectedEarningDetails.AccountStatus, OBAccountStatus.Current) && SelectedDeductionDetails != null && object.Equals(SelectedDeductionDetails.AccountStatus, OBAccountStatus.Current)
                && !_isNavigatedFromVCAOverview
                && !_isPayrollClosed;
        }

        /// <summary>
        /// Re-checks the selection, the account row and the headers before opening the dialog. The
        /// column list is sorted in the same order as the list given to the collection.
        /// </summary>
        private void SubmitForOffsigner()
        {
            if (EarningDeductionCollection != null
                && EarningDeductionCollection.SelectedItems != null
                && EarningDeductionCollection.SelectedItems.Any()
                && SelectedAccountDetails != null
                && _obColumnHeaderList != null)
            {
                var parameters = new Dictionary<string, object>()
                {
                    { "VesselId", _vesselId},
                    { "TransactionMonth", _selectedTransactionMonth},
                    { "AccountCurrency", SelectedAccountDetails.AccountCurrency},
                    { "SelectedItems", EarningDeductionCollection.SelectedItems.ToList() },
                    { "ColumnList", _obColumnHeaderList.OrderByDescending(x => x.GroupName).ToList() },
                    { "AccounStatus", _accountStatus},
                    { "PayDays", _payDays},
                    { "PayId", _payId},
                    { "AccountingCompanyId", _accountCompanyId},
                    { "OphId", _ophId },
                };

                VMService.ModuleNavigationService.OnboardCrewing.SubmitForOffsignerDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Both the earning and the deduction row must be Current with the right account type, and
        /// neither the overview flag nor the payroll-closed flag may be set.
        /// </summary>
        private bool CanNavigateEarnings()
        {
            return !string.IsNullOrWhiteSpace(_vesselId)
                && SelectedAccountDetails != null

                #region Earning conditions
                && SelectedEarningDetails != null
                && object.Equals(SelectedEarningDetails.AccountType, OBAccountType.Earnings)
                && object.Equals(SelectedEarningDetails.AccountStatus, OBAccountStatus.Current)
                #endregion

                #region Deduction conditions
                && SelectedDeductionDetails != null
                && object.Equals(SelectedDeductionDetails.AccountType, OBAccountType.Deduction)
                && object.Equals(SelectedDeductionDetails.AccountStatus, OBAccountStatus.Current)
                #endregion
                && !_isNavigatedFromVCAOverview
                && !_isPayrollClosed;
        }

        private void NavigateToEarnings()
        {
        }

        /// <summary>
        /// The same conditions as CanNavigateEarnings in a different order, so the two commands are
        /// always enabled together.
        /// </summary>
        private bool CanNavigateDeductions()
        {
            return !string.IsNullOrWhiteSpace(_vesselId)
                && SelectedAccountDetails != null

                #region Deduction conditions
                && SelectedDeductionDetails != null
                && object.Equals(SelectedDeductionDetails.AccountType, OBAccountType.Deduction)
                && object.Equals(SelectedDeductionDetails.AccountStatus, OBAccountStatus.Current)
                #endregion

                #region Earning conditions
                && SelectedEarningDetails != null
                && object.Equals(SelectedEarningDetails.AccountType, OBAccountType.Earnings)
                && object.Equals(SelectedEarningDetails.AccountStatus, OBAccountStatus.Current)
                #endregion
                && !_isNavigatedFromVCAOverview
                && !_isPayrollClosed;
        }

        private void NavigateToDeductions()
        {
        }

        /// <summary>
        /// Unregisters from the messenger first, so that a late "RefreshAccountDetails" message
        /// cannot rebuild a collection during teardown. The child collection and both dropdown
        /// groups get their own Cleanup. The command fields are nulled, so their getters would
        /// create new commands if they were bound again.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshListing);

            if (_onCurrencySelectionChanged != null)
            {
                _onCurrencySelectionChanged = null;
            }

            if (_earningCommands != null)
            {
                _earningCommands.Clear();
                _earningCommands = null;
            }

            if (_deductionCommands != null)
            {
                _deductionCommands.Clear();
                _deductionCommands = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_obColumnHeaderList != null)
            {
                _obColumnHeaderList.Clear();
                _obColumnHeaderList = null;
            }

            if (_accountDetails != null)
            {
                _accountDetails.Clear();
                _accountDetails = null;
            }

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

            if (_contextMenuActions != null)
            {
                _contextMenuActions.Clear();
                _contextMenuActions = null;
            }

            if (_deductionsDropdownGroup != null)
            {
                _deductionsDropdownGroup.Cleanup();
                _deductionsDropdownGroup = null;
            }

            if (_earningsDropdownGroup != null)
            {
                _earningsDropdownGroup.Cleanup();
                _earningsDropdownGroup = null;
            }

            if (_onCurrencySelectionChanged != null)
            {
                _onCurrencySelectionChanged = null;
            }

            _submitForOffsignerCommand = null;
            _navigateLogsCommand = null;
            _navigateDeductionsCommand = null;
            _navigateEarningsCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
