/*
 * Runs a month-end screen for a vessel's onboard accounts. It loads the vessel's account periods,
 * configuration flags, payroll header and earning column headers, then passes them to a set of
 * account tabs and to menu commands for history, reports, export, submit, approve and re-open.
 * RefreshAsync clears the old state, reads the navigation parameter, builds the side filter and
 * tabs, then awaits FetchData, which runs two parallel phases that share one cancellation token.
 * Changing SelectedTransactionMonth starts FetchMonthData, which reloads the header for that month
 * and rebuilds the tab parameters. The tabs call back through OnCurrencySelectionChanged and
 * CanExportExcelCheck, and most state changes end in RaiseCommandChanges so that command
 * availability follows the loaded data.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using OBCrewVesselSummary = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.OBCrewVesselSummary;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount
{
    public class VesselCashAccountNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Month picked on the overview screen when the view was opened from there. When
        /// IsNavigatedFromVCAOverView is set, it replaces SelectedTransactionMonth in the header
        /// request, in GetAccountDetails' choice of period and in the month the view lands on.
        /// </summary>
        private DateTime _selectedOverviewScreenTransactionMonth;
        /// <summary>
        /// Name and id of the earning column header. GetEarningDeductionHeader copies them from the
        /// header list, and InitialiseTabs passes them to the tabs as TransactionName and
        /// TransactionType_PsnId.
        /// </summary>
        private string _transactionName;
        private string _transactionId;
        /// <summary>
        /// Set by SetupDetailsAsync: true only when the month's account headers exist and none of
        /// them lacks an opening balance. GetAccountDetails clears it on every load.
        /// </summary>
        private bool _isSetupDone;
        /// <summary>
        /// True once SetupDetailsAsync finds any account header for the month. Currency done but
        /// setup not done is the state that enables the account setup command and makes Submit show
        /// the opening-balance alert.
        /// </summary>
        private bool _isCurrencySetupDone;
        /// <summary>
        /// Reported by the tabs through CanExportExcelCheck and cleared at the start of each
        /// FetchData. Export stays disabled until a tab reports that it has exportable data.
        /// </summary>
        private bool _canExportToExcel;
        private DateTime? _activeMonth;
        private string _vesselId;
        /// <summary>
        /// Every account period returned for the vessel across the requested account types. It is
        /// cleared and refilled on each load and searched by FromDate to find the period for a
        /// month.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;
        private MenuItem _cashAdvanceRequest;
        private string _currency;
        private int _fromLandingPageType;
        /// <summary>
        /// Result of the payroll currency check. When false, account loading and the account setup
        /// command show the contact-office alert instead of checking the month's setup.
        /// </summary>
        private bool _isPayrollCurrencySetup;
        /// <summary>
        /// Earning and deduction column headers for the vessel, passed whole to the tabs and
        /// searched for the earning entry.
        /// </summary>
        private List<OBColumnHeader> _obColumnHeaderList;
        /// <summary>
        /// Both flags come from the payroll header in GetVesselHeaderDetailAsync and go to the tabs
        /// in the parameter snapshot. They keep their last values when a header load returns
        /// nothing.
        /// </summary>
        private bool _isPayrollClosed;
        private bool _isEarningDeductionSubmitted;
        /// <summary>
        /// Vessel attribute flags set by SetConfigurationDetails. They decide which optional tabs
        /// exist and which optional report entries the Report menu shows.
        /// </summary>
        private bool _isEnableOnboardPaymentCard;
        private bool _isEnableOnboardCommunications;
        private bool _isEnableOnboardExpenses;
        private bool _isCashAccountTabSelected;
        private bool _isSlopchestAccountTabSelected;
        private bool _isWelfareAccountTabSelected;
        /// <summary>
        /// Account type key taken from a dictionary navigation parameter. SetSelectedTab compares
        /// it with the account type keys to choose the tab to open.
        /// </summary>
        private string _accounttype;
        /// <summary>
        /// Last snapshot built by InitialiseTabs. SetConfigurationDetails refreshes the tabs with
        /// this same object, so after a configuration load the tabs receive the snapshot from the
        /// previous InitialiseTabs call.
        /// </summary>
        private CrewOnboardParameters _parameters;
        private int _cashAdvancePendingCount;
        #endregion

        #region Binders

        public int CashAdvancePendingCount
        {
            get { return _cashAdvancePendingCount; }
            set
            {
                Set(() => CashAdvancePendingCount, ref _cashAdvancePendingCount, value);
            }
        }

        /// <summary>
        /// The start bound is the earliest loaded period's FromDate. The end bound is the ToDate of
        /// the period with the latest FromDate. Both fall back to now when nothing is loaded, and
        /// every report dialog receives them.
        /// </summary>
        private DateTime? _selectableStartDate = DateTime.Now;

        public DateTime? SelectableStartDate 
        {
            get { return _selectableStartDate; }
            set
            {
                Set(() => SelectableStartDate, ref _selectableStartDate, value);
            }
        }

        private DateTime? _selectableEndDate = DateTime.Now;
        public DateTime? SelectableEndDate
        {
            get { return _selectableEndDate; }
            set
            {
                Set(() => SelectableEndDate, ref _selectableEndDate, value);
            }
        }

        private DateTime _selectedTransactionMonth;

        /// <summary>
        /// Month whose period the view shows. FetchMonthData and ResetAccountDetails write the
        /// backing field directly, so those writes do not re-enter this setter.
        /// </summary>
        public DateTime SelectedTransactionMonth
        {
            get => _selectedTransactionMonth;
            set
            {
                // Set returns false when the value is unchanged, so assigning the same month
                // starts no reload.
                if (Set(() => SelectedTransactionMonth, ref _selectedTransactionMonth, value))
                {
                    // The fetch task is not awaited, so the setter returns at once. The commands
                    // are raised here with the new month, and FetchMonthData raises them again
                    // when its loads finish.
                    Task.WhenAll(
                        FetchMonthData()
                        );
                    RaiseCommandChanges();
                }
            }
        }

        private AccountStatusDetailViewModel _selectedAccountDetails;
        /// <summary>
        /// Period the tabs and report commands work on. Code in this class that assigns the backing
        /// field directly follows it with RaisePropertyChanged only, which skips the command
        /// refresh this setter performs.
        /// </summary>
        public AccountStatusDetailViewModel SelectedAccountDetails
        {
            get => _selectedAccountDetails;

            set
            {
                if (Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private OnboardCrewVesselListingSideViewModel _sideFilterView;
        /// <summary>
        /// Vessel picker shown beside the tabs. RefreshAsync creates a new one on every call, and
        /// only some of those paths subscribe OnApplyFilterAction to it.
        /// </summary>
        public OnboardCrewVesselListingSideViewModel SideFilterView
        {
            get => _sideFilterView;
            set
            {
                Set(() => SideFilterView, ref _sideFilterView, value);
            }
        }

        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        /// <summary>
        /// Wraps the payroll header for the selected month. Its AccountStatusId gates Submit and
        /// Re-Open, and its ids and master names feed the tab snapshot and the reports.
        /// </summary>
        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get => _vesselSummaryDetails;
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }

        private bool _isVesselSelected;
        public bool IsVesselSelected
        {
            get => _isVesselSelected;
            set
            {
                Set(() => IsVesselSelected, ref _isVesselSelected, value);
            }
        }

        private UserMenuItem _selectedVessel;
        /// <summary>
        /// Menu entry for the vessel picked in the side filter. OnApplyFilterAction copies its
        /// Identifier into _vesselId before reloading.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        private KPI _statusKPI;
        /// <summary>
        /// Traffic-light state of the selected period: Open gives green, Submitted gives yellow,
        /// and any other status, including none, gives red.
        /// </summary>
        public KPI StatusKPI
        {
            get => _statusKPI;
            set
            {
                Set(() => StatusKPI, ref _statusKPI, value);
            }
        }

        private MenuItemGroup _functionGroup;
        /// <summary>
        /// Rebuilt after every configuration load, because the optional report entries depend on
        /// the vessel attribute flags.
        /// </summary>
        public MenuItemGroup FunctionGroup
        {
            get => _functionGroup;
            set
            {
                Set(() => FunctionGroup, ref _functionGroup, value);
            }
        }

        private MenuItemGroup _actionGroup;
        /// <summary>
        /// Built on first read and then kept. IsVesselView and the permission checks in
        /// CreateActionGroup are therefore evaluated only once, when the group is first read.
        /// </summary>
        public MenuItemGroup ActionGroup => _actionGroup ?? (_actionGroup = CreateActionGroup());

        private TabCollectionViewModel _items;

        /// <summary>
        /// Created once by AddNavigationTabs and kept across refreshes. Later loads only add or
        /// remove the optional tabs and refresh the existing ones.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }

        }

        private bool _isSideListVisible;
        /// <summary>
        /// Bound to the visibility of the side list. RefreshAsync and OnReOpenSuccess set it true
        /// only outside vessel view and when the view was not opened from the overview screen.
        /// </summary>
        public bool IsSideListVisible
        {
            get { return _isSideListVisible; }
            set
            {
                Set(() => IsSideListVisible, ref _isSideListVisible, value);
            }
        }
        private bool _isNavigatedFromVCAOverView;

        /// <summary>
        /// True when a dictionary parameter from the overview screen opened the view. CleanupData
        /// and OnReOpenSuccess reset it.
        /// </summary>
        public bool IsNavigatedFromVCAOverView
        {
            get { return _isNavigatedFromVCAOverView; }
            set
            {
                Set(() => IsNavigatedFromVCAOverView, ref _isNavigatedFromVCAOverView, value);
            }
        }

        private RelayCommand _exportCommand;
        /// <summary>
        /// Each command is created on first read together with its CanExecute predicate.
        /// RaiseCommandChanges asks the bound controls to query those predicates again.
        /// </summary>
        public RelayCommand ExportCommand => _exportCommand
            ?? (_exportCommand = new RelayCommand(ExportTransactionDetails, CanExport));

        private RelayCommand _accountHistoryCommand;
        public RelayCommand AccountHistoryCommand => _accountHistoryCommand
            ?? (_accountHistoryCommand = new RelayCommand(AccountHistory, CanAccountHistory));

        private RelayCommand _printCashAccountSummaryReportCommand;
        /// <summary>
        /// The cash, slopchest, welfare, payment card and communications summaries share
        /// CanPrintAccountSummaryReport, so they all enable together once the selected period has
        /// an OahId.
        /// </summary>
        public RelayCommand PrintCashAccountSummaryReportCommand => _printCashAccountSummaryReportCommand
            ?? (_printCashAccountSummaryReportCommand = new RelayCommand(PrintCashAccountSummaryReport, CanPrintAccountSummaryReport));

        private RelayCommand _printSlopchestAccountSummaryReportCommand;
        public RelayCommand PrintSlopchestAccountSummaryReportCommand => _printSlopchestAccountSummaryReportCommand
            ?? (_printSlopchestAccountSummaryReportCommand = new RelayCommand(PrintSlopchestAccountSummaryReport, CanPrintAccountSummaryReport));

        private RelayCommand _printWelfareAccountSummaryReportCommand;
        public RelayCommand PrintWelfareAccountSummaryReportCommand => _printWelfareAccountSummaryReportCommand
            ?? (_printWelfareAccountSummaryReportCommand = new RelayCommand(PrintWelfareAccountSummaryReport, CanPrintAccountSummaryReport));

        private RelayCommand _printCrewEarningSummaryReportCommand;
        public RelayCommand PrintCrewEarningSummaryReportCommand => _printCrewEarningSummaryReportCommand
            ?? (_printCrewEarningSummaryReportCommand = new RelayCommand(PrintCrewEarningSummaryReport, CanPrintCrewEarningSummaryReport));

        private RelayCommand _printCrewDeductionSummaryReportCommand;
        public RelayCommand PrintCrewDeductionSummaryReportCommand => _printCrewDeductionSummaryReportCommand
            ?? (_printCrewDeductionSummaryReportCommand = new RelayCommand(PrintCrewDeductionSummaryReport, CanPrintCrewDeductionSummaryReport));

        private RelayCommand _printCashAdvanceSummaryReportCommand;
        public RelayCommand PrintCashAdvanceSummaryReportCommand => _printCashAdvanceSummaryReportCommand
            ?? (_printCashAdvanceSummaryReportCommand = new RelayCommand(PrintCashAdvanceSummaryReport, CanPrintCashAdvanceSummaryReport));

        private RelayCommand _printCrewCashAdvanceReportCommand;
        public RelayCommand PrintCrewCashAdvanceReportCommand => _printCrewCashAdvanceReportCommand
            ?? (_printCrewCashAdvanceReportCommand = new RelayCommand(PrintCrewCashAdvanceReport, CanPrintCrewCashAdvanceReport));

        private RelayCommand _refreshTransactionCommand;
        /// <summary>
        /// Has no CanExecute predicate, so refresh stays enabled even before a vessel is chosen;
        /// FetchData then only raises command changes.
        /// </summary>
        public RelayCommand RefreshTransactionCommand => _refreshTransactionCommand
            ?? (_refreshTransactionCommand = new RelayCommand(RefreshDetails));

        private RelayCommand _submitAccountCommand;
        public RelayCommand SubmitAccountCommand => _submitAccountCommand
            ?? (_submitAccountCommand = new RelayCommand(SubmitAccount, CanSubmitAccount));

        private RelayCommand _reOpenOBCAPeriodCommand;
        public RelayCommand ReOpenOBCAPeriodCommand => _reOpenOBCAPeriodCommand
            ?? (_reOpenOBCAPeriodCommand = new RelayCommand(ReOpenOBCAPeriod, CanReOpenOBCAPeriod));

        private RelayCommand _navigateAccountSetupCommand;
        public RelayCommand NavigateAccountSetupCommand => _navigateAccountSetupCommand
            ?? (_navigateAccountSetupCommand = new RelayCommand(GetAccountSetupDetails, CanGetAccountSetupDetails));

        private RelayCommand _printPaymentCardAccountSummaryReportCommand;
        public RelayCommand PrintPaymentCardAccountSummaryReportCommand => _printPaymentCardAccountSummaryReportCommand
            ?? (_printPaymentCardAccountSummaryReportCommand = new RelayCommand(PrintPaymentCardAccountSummaryReport, CanPrintAccountSummaryReport));


        private RelayCommand _printCommunicationsAccountSummaryReportCommand;
        public RelayCommand PrintCommunicationsAccountSummaryReportCommand => _printCommunicationsAccountSummaryReportCommand
            ?? (_printCommunicationsAccountSummaryReportCommand = new RelayCommand(PrintCommunicationsAccountSummaryReport, CanPrintAccountSummaryReport));


        private RelayCommand _approveAndCloseCommand;
        public RelayCommand ApproveAndCloseCommand => _approveAndCloseCommand
            ?? (_approveAndCloseCommand = new RelayCommand(ApproveAndClose, CanApproveAndClose));
        #endregion

        #region Constructors
        /// <summary>
        /// The base receives the screen title, the tooltip text and the icon resource.
        /// </summary>
        public VesselCashAccountNavigationViewModel()
            : base("Month End Report", "Month End Report", new ResourceIcon("CashAccountGeometry"))
        {
            // Any bool sent with this token triggers a full reload through RefreshPage. Cleanup
            // unregisters with the same token and handler.
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);
            // Assigning a new month runs the setter. With no vessel id and no account list yet,
            // FetchMonthData falls into ResetAccountDetails, which stores now again and installs
            // an empty selected period.
            SelectedTransactionMonth = System.DateTime.Now;
        }
        #endregion

        #region Base Overrides
        /// <summary>
        /// The parameter is either a CrewOnboardParameters, which gives vessel, currency and
        /// landing page, or a dictionary from the overview screen, which gives vessel, currency,
        /// month, overview flag and account type.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Clears the previous vessel's data before the new parameter is read. Its month reset
            // passes through the setter, which with no vessel id ends in ResetAccountDetails.
            CleanupData();

            CrewOnboardParameters selectedVessel = parameter as CrewOnboardParameters;
            if (selectedVessel != null)
            {
                _vesselId = selectedVessel.VesselId;
                _currency = selectedVessel.AccountCurrencyId;
                _fromLandingPageType = selectedVessel.FromLandingPageType;
            }

            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> inputParameter = parameter as Dictionary<string, object>;
                // A dictionary parameter must hold a string under this key. The dictionary indexer
                // throws when the key is missing.
                _accounttype = (string)inputParameter["AccountType"];
            }
            // CleanupData has just set SideFilterView to null, so this block runs on every
            // refresh. Items survives, however, so the tabs themselves are reused.
            if (SideFilterView == null)
            {
                SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext);
                // In vessel view the vessel comes from the module's current vessel details when
                // they carry an id. Otherwise the id read from the parameter stays.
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
                    // Outside vessel view, any parameter means a vessel is already known, so the
                    // vessel list opens closed.
                    if(parameter != null)
                    {
                        SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext);
                        SideFilterView.IsVesselsOpen = false;
                        IsVesselSelected = true;
                        // For a dictionary parameter, selectedVessel is null here, so the id stays
                        // null until the dictionary block below fills it.
                        _vesselId = (selectedVessel != null && !string.IsNullOrWhiteSpace(selectedVessel.VesselId)) ? selectedVessel.VesselId : null;
                    }
                    else
                    {
                        // Without a parameter, no vessel is loaded, and a placeholder entry marks
                        // the responsibilities view until the user applies a filter.
                        SelectedVessel = new UserMenuItem
                        {
                            UserMenuItemType = UserMenuItemType.OcRoles,
                            DisplayText = "Responsibilities"
                        };
                    }
                    // Only this path subscribes the filter handler. The dictionary path below
                    // replaces the side filter without subscribing, and OnReOpenSuccess subscribes
                    // it later if needed.
                    SideFilterView.ApplyFilterAction += OnApplyFilterAction;
                }
                // Creates the tabs before any data has loaded, so they first receive a snapshot
                // without accounts or header details.
                InitialiseTabs();
            }

            //Navigation from V.C.A Page
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                // A dictionary parameter must also contain VesselId and CurrencyId strings, a bool
                // flag and a DateTime month. The indexer throws on a missing key, and the unboxing
                // casts throw on null or on another type.
                Dictionary<string, object> inputParameter = parameter as Dictionary<string, object>;
                if (inputParameter != null)
                {
                    if (inputParameter != null)
                    {
                        _vesselId = (string)inputParameter["VesselId"];
                        _currency = (string)inputParameter["CurrencyId"];
                        IsNavigatedFromVCAOverView = (bool)inputParameter["IsNavigationFromOverviewScreen"];
                        _selectedOverviewScreenTransactionMonth = (DateTime)inputParameter["TransactionMonth"];

                        // Replaces the side filter built above with one whose vessel list is
                        // closed.
                        SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext);
                        SideFilterView.IsVesselsOpen = false;
                        IsVesselSelected = true;
                    }
                }
            }
            // Awaited before tab selection, because the optional tabs such as payment card and
            // communications exist only after the configuration load adds them.
            await FetchData();
            IsSideListVisible = !IsVesselView && !IsNavigatedFromVCAOverView;
            SetSelectedTab();
        }
        #endregion

        /// <summary>
        /// Reading each command property creates the command if needed, so those checks always
        /// pass. The cash and welfare print commands are read through their fields, so they are
        /// raised only once something has created them.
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
            if (_printCashAccountSummaryReportCommand != null)
            {
                _printCashAccountSummaryReportCommand.RaiseCanExecuteChanged();
            }
            if (_printWelfareAccountSummaryReportCommand != null)
            {
                _printWelfareAccountSummaryReportCommand.RaiseCanExecuteChanged();
            }
            if (NavigateAccountSetupCommand != null)
            {
                NavigateAccountSetupCommand.RaiseCanExecuteChanged();
            }
            if (PrintCrewEarningSummaryReportCommand != null)
            {
                PrintCrewEarningSummaryReportCommand.RaiseCanExecuteChanged();
            }
            if (PrintCrewDeductionSummaryReportCommand != null)
            {
                PrintCrewDeductionSummaryReportCommand.RaiseCanExecuteChanged();
            }
            if (PrintCashAdvanceSummaryReportCommand != null)
            {
                PrintCashAdvanceSummaryReportCommand.RaiseCanExecuteChanged();
            }
            if (PrintCrewCashAdvanceReportCommand != null)
            {
                PrintCrewCashAdvanceReportCommand.RaiseCanExecuteChanged();
            }
            if (PrintSlopchestAccountSummaryReportCommand != null)
            {
                PrintSlopchestAccountSummaryReportCommand.RaiseCanExecuteChanged();
            }
            if (PrintPaymentCardAccountSummaryReportCommand != null)
            {
                PrintPaymentCardAccountSummaryReportCommand.RaiseCanExecuteChanged();
            }
            if (PrintCommunicationsAccountSummaryReportCommand != null)
            {
                PrintCommunicationsAccountSummaryReportCommand.RaiseCanExecuteChanged();
            }
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
            if(ReOpenOBCAPeriodCommand != null)
            {
                ReOpenOBCAPeriodCommand.RaiseCanExecuteChanged();
            }
            if (ApproveAndCloseCommand != null)
            {
                ApproveAndCloseCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region Private Methods

        /// <summary>
        /// Reads three vessel attributes: expenses, payment card and communications. If the call is
        /// cancelled, the exception is swallowed, the list stays empty and SetConfigurationDetails
        /// still runs, which turns off every optional tab and report entry.
        /// </summary>
        private async Task GetConfigurationDetails(CancellationToken token)
        {
            List<VesselSpecificAttribute> saveRequest = new List<VesselSpecificAttribute>();
            List<VesselSpecificAttributeType> request = new List<VesselSpecificAttributeType>
            {
                VesselSpecificAttributeType.EnableOnboardExpenses,
                VesselSpecificAttributeType.EnableOnboardPaymentCard,
                VesselSpecificAttributeType.EnableOnboardCommunications,
            };
            AddIsBusy();
            try
            {
                saveRequest = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest { VesselId = _vesselId, AttributeType = request }, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            SetConfigurationDetails(saveRequest);
        }

        private void SetConfigurationDetails(List<VesselSpecificAttribute> response)
        {
            // Each flag is true only when an attribute with the matching lookup code exists and
            // its ValueBit is non-null and true. Example: a payment card attribute with ValueBit
            // null gives false, the same as a missing attribute or a null response.
            _isEnableOnboardExpenses = response != null && response.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableOnboardExpenses)) && response.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableOnboardExpenses)).ValueBit != null ? (bool)response.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableOnboardExpenses)).ValueBit : false;
            _isEnableOnboardPaymentCard = response != null && response.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableOnboardPaymentCard)) && response.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableOnboardPaymentCard)).ValueBit != null ? (bool)response.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableOnboardPaymentCard)).ValueBit : false;
            _isEnableOnboardCommunications = response != null && response.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableOnboardCommunications)) && response.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableOnboardCommunications)).ValueBit != null ? (bool)response.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableOnboardCommunications)).ValueBit : false;
            // Adds or removes the optional tabs to match the new flags, then rebuilds the Report
            // menu, which lists payment card and communications summaries only when enabled.
            AddNavigationTabs();
            if (Items != null)
            {
                Items.Refresh(_parameters);
            }
            FunctionGroup = CreateFunctionsGroup();
        }

        /// <summary>
        /// Loads the earning and deduction column headers for the vessel. The earning entry is then
        /// located by comparing HeaderId with the Earning key.
        /// </summary>
        private async Task GetEarningDeductionHeader(CancellationToken token)
        {
           
                AddIsBusy();
                try
                {
                    _obColumnHeaderList = await VMService.DataService.VesselOnboardCrewService.GetEarningDeductionHeader(new OBColumnHeaderRequest { VesselId = _vesselId }, token);
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                
            
            // When no earning header is found, _transactionName and _transactionId keep their
            // previous values. CleanupData has set them to null at the start of a navigation.
            if (_obColumnHeaderList != null && _obColumnHeaderList.Any(x => x.HeaderId == EnumsHelper.GetKeyValue(EarningDeductionTransactionType.Earning)))
            {
                _transactionName = _obColumnHeaderList.Where(x => x.HeaderId == EnumsHelper.GetKeyValue(EarningDeductionTransactionType.Earning)).Select(x => x.HeaderName).FirstOrDefault();
                _transactionId = _obColumnHeaderList.Where(x => x.HeaderId == EnumsHelper.GetKeyValue(EarningDeductionTransactionType.Earning)).Select(x => x.HeaderId).FirstOrDefault();
            }
        }

        private bool CanAccountHistory()
        {
            // Needs a module security key permission and a selected period whose status has a
            // value. An empty period from ResetAccountDetails does not satisfy this unless its
            // status is set.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "7CC18F9A-B05D-4F61-AFB7-C2C829CF1BFD").Permission && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus.HasValue;
        }

        /// <summary>
        /// Cash Account History
        /// </summary>
        private void AccountHistory()
        {
            // Opens the history view for the current vessel and month and carries the overview
            // flag along.
            OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                IsAccountHistory = true,
                IsNavigatedFromVCAOverview = IsNavigatedFromVCAOverView,
                SelectedMonth = SelectedTransactionMonth
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountHistoryView(NavigationContext, inputParameter);
        }

        /// <summary>
        /// Export Detail
        /// </summary>
        private bool CanExport()
        {
            // Needs a vessel id and a tab that has reported exportable data through
            // CanExportExcelCheck.
            return !string.IsNullOrWhiteSpace(_vesselId)
                && _canExportToExcel;
        }

        private void ExportTransactionDetails()
        {
            // Starts the export without awaiting it. The busy indicator is managed inside the
            // async method.
            Task.WhenAll(ExportTransactionDetailsAsync());
        }

        private async Task ExportTransactionDetailsAsync()
        {
            // The export covers the vessel, the month stored in the field and the selected
            // period's FromDate and ToDate, so it reads SelectedAccountDetails on every call.
            ExportToExcelTransactionDetails details = new ExportToExcelTransactionDetails(_vesselId, _selectedTransactionMonth, SelectedAccountDetails.FromDate, SelectedAccountDetails.ToDate);
                AddIsBusy();
                try
                {
                    await details.GetTransactionDetails();
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            
        }

        /// <summary>
        /// Runs after each month change. It reloads the payroll header for the month, rebuilds the
        /// tab snapshot, and resets the view when no loaded period starts on the chosen month.
        /// </summary>
        private async Task FetchMonthData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // Takes the current token instead of creating a new one as FetchData does.
                CancellationToken token = GetCurrentCancellationToken();
                await GetVesselHeaderDetailAsync(token);
                InitialiseTabs();
            }

            // The match compares the full DateTime. A period whose FromDate is the 1st at midnight
            // matches only a month value equal to that instant. Any other value, including a time
            // of day, resets the month to now and the selected period to an empty one.
            if (_accountDetails == null || !_accountDetails.Any(x => x.FromDate == SelectedTransactionMonth))
            {
                ResetAccountDetails();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// The bool carried by the message is ignored, and every message reloads all data without
        /// awaiting the task.
        /// </summary>
        private void RefreshPage(bool result)
        {
            Task.WhenAll(FetchData());
        }

        /// <summary>
        /// Inintialize NavigationTab
        /// </summary>
        private void InitialiseTabs()
        {
            // Ensures Items exists and matches the flags, then builds a fresh snapshot of the
            // current selection for the tabs. A missing selected period becomes an empty
            // AccountStatusDetail with setup treated as done, and missing header values become
            // null.
            AddNavigationTabs();
            _parameters = new CrewOnboardParameters
            {
                AccountDetails = _accountDetails,
                AccountCurrencyId = _currency,
                SelectedAccountDetails = SelectedAccountDetails != null ? SelectedAccountDetails.Entity : new AccountStatusDetail(),
                IsSetupNotDone = SelectedAccountDetails != null ? SelectedAccountDetails.IsSetupNotDone : false,
                SelectedDate = SelectedTransactionMonth,
                VesselId = _vesselId,
                ClientId = VesselSummaryDetails != null ? VesselSummaryDetails.ClientId : null,
                VesselName = VesselSummaryDetails != null ? VesselSummaryDetails.VesselName : null,
                ObColumnHeaderList = _obColumnHeaderList,
                PayId = VesselSummaryDetails != null ? VesselSummaryDetails.PayId : null,
                TransactionType_PsnId = _transactionId,
                TransactionName = _transactionName,
                StartDate = SelectedAccountDetails != null ? SelectedAccountDetails.FromDate : (DateTime?)null,
                EndDate = SelectedAccountDetails != null ? SelectedAccountDetails.ToDate : (DateTime?)null,
                AccountingCompanyId = VesselSummaryDetails != null ? VesselSummaryDetails.AccountCompanyId : null,
                OnboardPeriodHeaderId = VesselSummaryDetails != null ? VesselSummaryDetails.OnboardPeriodHeaderId : null,
                IsNavigatedFromVCAOverview = IsNavigatedFromVCAOverView,
                IsPayrollClosed = _isPayrollClosed,
                IsEarningDeductionSubmitted = _isEarningDeductionSubmitted
            };
            if (Items != null)
            {
                Items.Refresh(_parameters);
            }
        }

        /// <summary>
        /// Resets per-vessel state at the start of RefreshAsync. Tabs, flags and the payroll
        /// currency check are kept until the next load overwrites them.
        /// </summary>
        private void CleanupData()
        {
            _vesselId = null;
            IsNavigatedFromVCAOverView = false;
            VesselSummaryDetails = null;
            // Clears the existing list instead of replacing it, so any holder of the same list
            // instance also sees it empty.
            if (_accountDetails != null && _accountDetails.Any())
            {
                _accountDetails.Clear();
            }
            _currency = null;
            SelectedAccountDetails = null;
            // Runs the month setter. With _vesselId already null, FetchMonthData skips the header
            // load and, because the account list is now empty, resets the month to now.
            SelectedTransactionMonth = default(DateTime);
            if (_obColumnHeaderList != null && _obColumnHeaderList.Any())
            {
                _obColumnHeaderList.Clear();
            }
            _transactionId = null;
            _transactionName = null;
            // Leaving the side filter null makes RefreshAsync build a new one.
            SideFilterView = null;
        }

        private void CanExportExcelCheck(bool canExportToExcel)
        {
            // Callback given to the account tabs. It stores whether export is possible and
            // re-queries every command.
            _canExportToExcel = canExportToExcel;
            RaiseCommandChanges();
        }

        /// <summary>
        /// SubmitAccount
        /// </summary>     
        private bool CanSubmitAccount()
        {
            // Only in vessel view, and only while the payroll header's account status is Open. The
            // header status is used here, not the status of the selected period.
            return IsVesselView
                && !string.IsNullOrWhiteSpace(_vesselId)
                && VesselSummaryDetails != null
                && VesselSummaryDetails.AccountStatusId == EnumsHelper.GetKeyValue(OBAccountStatus.Open);
        }

        /// <summary>
        /// Submit the account
        /// </summary>
        private void SubmitAccount()
        {
            // When currency setup exists but an opening balance is missing, submitting is refused.
            // Closing the alert opens account setup for the current vessel and month.
            if (_isCurrencySetupDone && !_isSetupDone)
            {
                DialogParameters diaParams = new DialogParameters()
                {
                    Content = "Please enter Account Opening balance in Account setup to proceed with transaction",
                    Closed = (value) =>
                    {
                        GetAccountSetup(null);
                    }
                };
                VMService.DialogService.Alert(diaParams);
            }
            else
            {
                NavigateToSubmitAccountView();
            }
        }
        /// <summary>
        /// Navigate to submit account dialog view
        /// </summary>
        private void NavigateToSubmitAccountView()
        {
            // Opens the submit dialog with the submit flag. Approve and Close uses the same dialog
            // with its own flag.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
                {
                    VesselId = _vesselId,
                    SelectedMonth = SelectedTransactionMonth,
                    IsSubmitAccount = true
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateSubmitAccountView(NavigationContext, inputParameter);
            }
        }

        private bool CanApproveAndClose()
        {
            // Only outside vessel view, and only when the selected period, not the payroll header,
            // has the status Submitted.
            return !IsVesselView && !string.IsNullOrWhiteSpace(_vesselId) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Submitted;
        }

        private void ApproveAndClose()
        {
            // Reads the month from the field, which holds the same value as
            // SelectedTransactionMonth.
            OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                SelectedMonth = _selectedTransactionMonth,
                IsApproveAndCloseAccount = true
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateSubmitAccountView(NavigationContext, inputParameter);
        }

        /// <summary>
        /// Command target with no return value, so a failure in FetchData cannot be observed by the
        /// caller.
        /// </summary>
        private async void RefreshDetails()
        {
            await FetchData();
        }
        #endregion

        #region Create Groups

        /// <summary>
        /// Builds the Functions menu in this order: Account History, Refresh, and a Report
        /// drop-down whose entries depend on the vessel flags and a permission.
        /// </summary>
        private MenuItemGroup CreateFunctionsGroup()
        {
            MenuItemGroup group = new MenuItemGroup("");
            MenuItem accountHistory = new MenuItem("Account History", "Account History", "HistoryGeometry", AccountHistoryCommand)
            {
                DisplaySize = DisplaySize.All
            };
            group.Items.Add(accountHistory);

            MenuItem refreshFilter = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshTransactionCommand)
            {
                DisplaySize = DisplaySize.All
            };
            // The drop-down groups every report entry. Each entry's enabled state comes from its
            // own command predicate.
            MenuItemDropDownButton printButton = new MenuItemDropDownButton("Report", "PrintGeometry")
            {
                DisplaySize = DisplaySize.All,
                EllipseSize = 18
            };
            printButton.Items.Add(new MenuItem { Command = PrintCashAccountSummaryReportCommand, Label = "Cash Account Summary" });
            printButton.Items.Add(new MenuItem { Command = PrintWelfareAccountSummaryReportCommand, Label = "Welfare Account Summary" });
            printButton.Items.Add(new MenuItem { Command = PrintSlopchestAccountSummaryReportCommand, Label = "Slopchest Account Summary" });
            // These two entries appear only when the vessel attributes enable them, and they sit
            // between the fixed account summaries and the crew reports.
            if (_isEnableOnboardPaymentCard)
            {
                printButton.Items.Add(new MenuItem { Command = PrintPaymentCardAccountSummaryReportCommand, Label = "Payment Card Account Summary" });
            }
            if (_isEnableOnboardCommunications)
            {
                printButton.Items.Add(new MenuItem { Command = PrintCommunicationsAccountSummaryReportCommand, Label = "Communications Account Summary" });
            }
            printButton.Items.Add(new MenuItem { Command = PrintCrewEarningSummaryReportCommand, Label = "Crew Earnings Summary" });
            printButton.Items.Add(new MenuItem { Command = PrintCrewDeductionSummaryReportCommand, Label = "Crew Deductions Summary" });

            // The cash advance summary entry is added only when the user holds this module
            // security key.
            if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "69E945FB-36E5-4910-AE6E-08BF214BEA13").Permission)
            {
                printButton.Items.Add(new MenuItem { Command = PrintCashAdvanceSummaryReportCommand, Label = "Cash Advance Summary" });
            }

            printButton.Items.Add(new MenuItem { Command = PrintCrewCashAdvanceReportCommand, Label = "Crew Cash Advance" });

            // Refresh is created before the Report button but added after Account History, so the
            // group order is history, refresh, report.
            group.Items.Add(refreshFilter);
            group.Items.Add(printButton);

            return group;
        }

        /// <summary>
        /// Create Action Menu Group
        /// </summary>
        /// <returns></returns>   
        private MenuItemGroup CreateActionGroup()
        {
            // Vessel view offers Submit; other views offer Approve & Close and Re-Open. Each entry
            // is added only when its security key grants permission, so the group can end up
            // empty.
            _actionGroup = new MenuItemGroup(string.Empty);
            if (IsVesselView)
            {
                if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "D84328CE-6AD8-434D-BB8F-CDB1C2899659").Permission)
                {
                    MenuItem submitMenuItem = new MenuItem("Submit", "Submit", "SubmitForApprovalJobGeometry", SubmitAccountCommand)
                    {
                        DisplaySize = DisplaySize.All
                    };
                    _actionGroup.Items.Add(submitMenuItem);
                }
            }
            else
            {
                if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "2E5E57BF-E246-41DB-99A4-952113F81C30").Permission)
                {
                    MenuItem approveMenuItem = new MenuItem("Approve & Close", "Approve & Close", "SubmitForApprovalJobGeometry", ApproveAndCloseCommand)
                    {
                        DisplaySize = DisplaySize.All
                    };
                    _actionGroup.Items.Add(approveMenuItem);
                }
                if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "D622AF09-369D-4053-9711-549D53BAD423").Permission)
                {
                    MenuItem reOpenMenuItem = new MenuItem("Re-Open", "Re-Open", "RollbackGeometry", ReOpenOBCAPeriodCommand)
                    {
                        DisplaySize = DisplaySize.All
                    };
                    _actionGroup.Items.Add(reOpenMenuItem);
                }
            }
            return _actionGroup;
        }
        #endregion

        #region Additional Functions

        /// <summary>
        /// Callback given to the account tabs when their currency or account selection changes. It
        /// is ignored without a vessel, when the flag is false or when the item is null.
        /// </summary>
        private void OnCurrencySelectionChanged(bool isSelectedAccountChanged, AccountStatusDetailViewModel item)
        {
            // Issue 44: added code inside Item null check in the method OnCurrencySelectionChanged
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                if (isSelectedAccountChanged && item != null)
                {
                    SelectedAccountDetails = item;
                    // The backing field already holds the item, so this extra notification also
                    // reaches bindings that missed the first one.
                    RaisePropertyChanged(() => SelectedAccountDetails);
                    if (SelectedAccountDetails != null)
                    {
                        // Same mapping as SetAccountDetails: Open gives green, Submitted gives
                        // yellow, and anything else gives red.
                        StatusKPI = SelectedAccountDetails.AccountStatus == OBAccountStatus.Open ?
                            KPI.Green : (SelectedAccountDetails.AccountStatus == OBAccountStatus.Submitted ?
                                KPI.Yellow : KPI.Red);
                    }
                }
            }
        }

        /// <summary>
        /// Full reload for the current vessel. Without a vessel id, it only re-queries the
        /// commands.
        /// </summary>
        private async Task FetchData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // Export is disabled until a tab reports data from the new load.
                _canExportToExcel = false;
                // The previous token is released and a new one is created, so all four loads
                // below, and any checks made inside them, share this token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // First phase: the payroll currency flag and the vessel attribute flags.
                // GetAccountDetails reads the currency flag, and the attribute flags shape the
                // tabs.
                await Task.WhenAll(CheckIfPayrollCurrencyExists(token), GetConfigurationDetails(token));
                // Second phase: account periods and earning headers, loaded in parallel once the
                // flags are known.
                await Task.WhenAll(GetAccountDetails(token), GetEarningDeductionHeader(token));
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads every account period for the vessel and selects the period to show. It then
        /// decides whether the month's setup must be checked or the payroll currency alert shown.
        /// </summary>
        private async Task GetAccountDetails(CancellationToken token)
        {
            // Resets the month and selection first, so a failed or empty load leaves the view on
            // now with an empty period.
            ResetAccountDetails();

            // Setup flags are cleared before the reload, and the tabs are told through the
            // messenger to clear their transactions.
            _isCurrencySetupDone = _isSetupDone = false;
            //to refresh the tabs
            Messenger.Default.Send<bool>(true, "ResetTransactions");


            // The list instance is reused across loads, and it is created only after Cleanup or
            // before the first load.
            if (_accountDetails == null)
            {
                _accountDetails = new List<AccountStatusDetail>();
            }
            _accountDetails.Clear();

            List<AccountStatusDetail> data = null;
                AddIsBusy();
                try
                {
                    // Requests periods for nine account types in one call. Cash periods decide
                    // below whether the vessel counts as having accounts.
                    data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest
                    {
                        VesselId = _vesselId,
                        AccountType = new List<OBAccountType>
                        {
                            OBAccountType.Cash, OBAccountType.Welfare, OBAccountType.Slopchest, OBAccountType.KindCash, OBAccountType.Deduction, OBAccountType.LocalCurrency, OBAccountType.AccountPayable, OBAccountType.Shipmoney,OBAccountType.Communications

                        }
                    }, token);
                }
                catch (OperationCanceledException ex)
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
        
            // The vessel counts as having accounts only when some Cash period has a FromDate set.
            // Other account types alone fall into the no-account branch below.
            if (data != null && data.Any(x => x.AccountType == OBAccountType.Cash && x.FromDate != default(DateTime)))
            {
                _accountDetails.AddRange(data);

                // Example: periods starting on the 1st of two consecutive months give the earlier
                // FromDate as start and the later period's ToDate as end.
                SelectableStartDate = _accountDetails.OrderBy(x => x.FromDate).FirstOrDefault().FromDate;
                SelectableEndDate = _accountDetails.OrderByDescending(x => x.FromDate).FirstOrDefault().ToDate;

                // A period is selected only when some period is Open or Submitted. Otherwise the
                // reset selection from the start stays.
                if (_accountDetails.Any(x => x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Submitted))
                {
                    // From the overview screen, the period is the latest one in the given currency
                    // that starts exactly on the overview month, whatever its status.
                    if (_isNavigatedFromVCAOverView && !string.IsNullOrWhiteSpace(_currency))
                    {
                        _selectedAccountDetails = new AccountStatusDetailViewModel(_accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x => x.AccountCurrency == _currency && x.FromDate == _selectedOverviewScreenTransactionMonth), NavigationContext);
                    }
                    else if (!string.IsNullOrWhiteSpace(_currency))
                    {
                        // With a currency known, this picks the latest Open or Submitted period in
                        // that currency. When that currency has none, and without a currency in the
                        // next branch, the latest Open or Submitted Cash account is picked.
                        _selectedAccountDetails = new AccountStatusDetailViewModel(_accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x =>
                        (x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Submitted) && x.AccountCurrency == _currency)
                        ?? _accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x =>
                        (x.AccountType == OBAccountType.Cash && (x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Submitted))), NavigationContext);
                    }
                    else
                    {
                        // Without a currency, the latest Open or Submitted Cash period is taken.
                        _selectedAccountDetails = new AccountStatusDetailViewModel(_accountDetails.OrderByDescending(y => y.FromDate).FirstOrDefault(x =>
                        (x.AccountType == OBAccountType.Cash && (x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Submitted))), NavigationContext);
                    }
                    // The field was written directly, so the change is announced here, without the
                    // command refresh the setter would add.
                    RaisePropertyChanged(() => SelectedAccountDetails);
                    // Assigning the month runs the setter, which starts FetchMonthData. That loads
                    // the payroll header for this month and rebuilds the tab snapshot with the
                    // selection just made.
                    SelectedTransactionMonth = _isNavigatedFromVCAOverView ? _selectedOverviewScreenTransactionMonth : SelectedAccountDetails.FromDate;
                    _activeMonth = SelectedTransactionMonth;
                    SetAccountDetails(false);
                }
            }
            // No Cash period: with no payroll currency the contact-office alert appears. Otherwise
            // the setup of the current month is checked.
            if (data == null || !data.Any(x => x.AccountType == OBAccountType.Cash && x.FromDate != default(DateTime)))
            {
                if (!_isPayrollCurrencySetup)
                {
                    DialogParameters diaParams = new DialogParameters()
                    {
                        Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction.",
                    };
                    VMService.DialogService.Alert(diaParams);
                }
                else
                {
                    await SetupDetailsAsync(token, DateTime.Now);
                }
            }
            else
            {
                // With accounts present, only an Open selected period needs the setup check. A
                // Submitted or other period skips it.
                if (_selectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open)
                {
                    if (!_isPayrollCurrencySetup)
                    {
                        DialogParameters diaParams = new DialogParameters()
                        {
                            Content = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction.",
                        };
                        VMService.DialogService.Alert(diaParams);
                    }
                    else
                    {
                        await SetupDetailsAsync(token, SelectedTransactionMonth);
                    }

                }
            }
        }

        /// <summary>
        /// Checks the account setup for the calendar month containing the date. A date equal to
        /// DateTime.MinValue, the default value, skips the whole check.
        /// </summary>
        private async Task SetupDetailsAsync(CancellationToken token, DateTime date)
        {
            if (date != DateTime.MinValue)
            {
            VesselAccountSetupRequest request = new VesselAccountSetupRequest();
            request.VesselId = _vesselId;
            // Example: a date on the 17th gives FromDate on the 1st and ToDate on the month's last
            // day, because adding one month to the 1st and subtracting a day lands on the 28th to
            // 31st.
            request.FromDate = new DateTime(date.Year, date.Month, 1);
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

            // A cancelled call leaves result null, so returning here keeps it from being taken for
            // a missing currency setup.
            if (token.IsCancellationRequested)
            {
                return;
            }
            
            
            // Any account header means the currency is set up. The opening-balance test then
            // decides whether setup is complete.
            if (result != null && result.AccountHeaderDetails != null && result.AccountHeaderDetails.Any())
            {
                _isCurrencySetupDone = true;
                // A single header without an opening balance is enough to leave setup incomplete.
                // Closing the alert opens account setup.
                if (result.AccountHeaderDetails.Any(x => x.OpeningBalance == null))
                {
                    DialogParameters diaParams = new DialogParameters()
                    {
                        Content = "Please enter Account Opening balance in Account setup to proceed with transaction",
                        Closed = (value) =>
                        {
                            GetAccountSetup(null);
                        }
                    };
                    VMService.DialogService.Alert(diaParams);
                }
                else
                {
                    _isSetupDone = true;
                }
            }
            else
            {
                // No account headers for the month: the alert asks for the account currency to be
                // added.
                DialogParameters diaParams = new DialogParameters()
                {
                    Content = "Please add account currency in Vessel management tab to proceed with transaction"
                };
                VMService.DialogService.Alert(diaParams);
            }
            // Re-queries the commands so that account setup and Submit follow the new setup flags.
            RaiseCommandChanges();
            }
        }

        private void ResetAccountDetails()
        {
            // Writes the field to avoid re-entering the setter, which would start another
            // FetchMonthData, and then announces the change.
            _selectedTransactionMonth = DateTime.Now;
            RaisePropertyChanged(() => SelectedTransactionMonth);
            SelectableStartDate = default(DateTime?);
            SelectableEndDate = default(DateTime?);
            SelectableStartDate = DateTime.Now;
            SelectableEndDate = DateTime.Now;
            // An empty period view model takes the place of the selection, so code that reads
            // SelectedAccountDetails finds an object instead of null.
            SelectedAccountDetails = new AccountStatusDetailViewModel(NavigationContext);
        }

        /// <summary>
        /// With isDateChanged, picks the first period in the selected month's year and month.
        /// Example: a month value on the 20th still matches a period whose FromDate is the 1st of
        /// that month. In every case, the KPI is then recomputed.
        /// </summary>
        private void SetAccountDetails(bool isDateChanged)
        {
            if (_accountDetails != null && _accountDetails.Any())
            {
                if (isDateChanged)
                {
                    _selectedAccountDetails = new AccountStatusDetailViewModel(_accountDetails.FirstOrDefault(x =>
                    (x.FromDate.Month == SelectedTransactionMonth.Month && x.FromDate.Year == SelectedTransactionMonth.Year)), NavigationContext);
                    RaisePropertyChanged(() => SelectedAccountDetails);
                }
                if (SelectedAccountDetails != null)
                {
                    StatusKPI = SelectedAccountDetails.AccountStatus == OBAccountStatus.Open ?
                            KPI.Green : (SelectedAccountDetails.AccountStatus == OBAccountStatus.Submitted ?
                                KPI.Yellow : KPI.Red);
                }
            }
        }

        private void GetPeriodAndStatus()
        {
            DateTime today = DateTime.Today;
            DateTime startDate = new DateTime(today.Year, today.Month, 1);

            StatusKPI = KPI.Yellow;
        }

        /// <summary>
        /// Loads the payroll header for the vessel and month. When it returns nothing, including
        /// after a cancellation, the previous VesselSummaryDetails and derived flags stay as they
        /// were.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OnboardHeaderDetailsRequest headerDetailsRequest = GetHeaderDetailsRequest();
            OBCrewVesselSummary vesselSummary = null;
                AddIsBusy();
                try
                {
                    vesselSummary = await VMService.DataService.CrewOnboardAPI.GetOnboardPayrollHeaderDetails(headerDetailsRequest, token);
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            

            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
                // Payroll counts as closed when its status is Completed, ReadyToCalculate or
                // Incomplete. A blank status counts as not closed.
                _isPayrollClosed = !string.IsNullOrWhiteSpace(VesselSummaryDetails.PayrollStatus)
                    && (string.Equals(VesselSummaryDetails.PayrollStatus, EnumsHelper.GetKeyValue(PayrollStatus.Completed))
                    || string.Equals(VesselSummaryDetails.PayrollStatus, EnumsHelper.GetKeyValue(PayrollStatus.ReadyToCalculate))
                    || string.Equals(VesselSummaryDetails.PayrollStatus, EnumsHelper.GetKeyValue(PayrollStatus.Incomplete)));
                // Earnings and deductions count as submitted when their status id is Submitted or
                // Closed.
                _isEarningDeductionSubmitted = !string.IsNullOrWhiteSpace(VesselSummaryDetails.EarningDeductionStatusId)
                    && (string.Equals(VesselSummaryDetails.EarningDeductionStatusId, EnumsHelper.GetKeyValue(OBAccountStatus.Submitted)) 
                    || string.Equals(VesselSummaryDetails.EarningDeductionStatusId, EnumsHelper.GetKeyValue(OBAccountStatus.Closed)));
            }
        }

        private OnboardHeaderDetailsRequest GetHeaderDetailsRequest()
        {
            // After overview navigation, the header is always requested for the overview month,
            // not for the month currently selected.
            OnboardHeaderDetailsRequest request = new OnboardHeaderDetailsRequest
            {
                VesselId = _vesselId,
                TransactionMonth = IsNavigatedFromVCAOverView ? _selectedOverviewScreenTransactionMonth : SelectedTransactionMonth,
            };
            return request;
        }

        private void GetAccountSetup(List<VesselAccountSetupResponse> resultList)
        {
            // Opens account setup for the vessel and the month stored in the field. Every caller
            // in this class passes null for the result list.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAccountSetup(NavigationContext, _vesselId, _selectedTransactionMonth, resultList);
        }

        private void GetAccountSetupDetails()
        {
            // Even when the command is enabled, a missing payroll currency shows the
            // contact-office alert instead of opening setup.
            if (!_isPayrollCurrencySetup)
            {
                DialogParameters diaParams = new DialogParameters()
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

        private bool CanGetAccountSetupDetails()
        {
            // Enabled only in the state that SetupDetailsAsync produces when account headers exist
            // but an opening balance is missing.
            return (_isCurrencySetupDone && !_isSetupDone);
        }

        //If is Payroll currency exists means Vessel currency or client currency exists
        private async Task CheckIfPayrollCurrencyExists(CancellationToken cancellation)
        {
            try
            {
                AddIsBusy();
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // Runs only with a vessel id. On cancellation the flag keeps its value from
                    // the previous load.
                    _isPayrollCurrencySetup = await VMService.DataService.VesselOnboardCrewService.IsVesselPayrollCurrencyExists(_vesselId, cancellation);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanReOpenOBCAPeriod()
        {
            // Needs a non-vessel view, a payroll header that has a period header id and the status
            // Submitted, and a selected period.
            return !IsVesselView && VesselSummaryDetails != null && !string.IsNullOrWhiteSpace(VesselSummaryDetails.OnboardPeriodHeaderId)
                && string.Equals(VesselSummaryDetails.AccountStatusId, EnumsHelper.GetKeyValue(OBAccountStatus.Submitted))
                && SelectedAccountDetails != null;
        }

        private void ReOpenOBCAPeriod()
        {
            // The condition is checked again because Execute can be called without CanExecute
            // being consulted.
            if (CanReOpenOBCAPeriod())
            {
                Action reOpenAction = new Action(OnReOpenSuccess);
                
                // The dialog receives the header, the period's date range and OnReOpenSuccess to
                // run after a successful re-open.
                Dictionary<string, object> dialogInput = new Dictionary<string, object>()
                {
                    { "PeriodSummaryDetails", VesselSummaryDetails },
                    { "PeriodStartDate", SelectedAccountDetails.FromDate },
                    { "PeriodEndDate", SelectedAccountDetails.ToDate },
                    { "Actions", reOpenAction }
                };

                VMService.ModuleNavigationService.OnboardCrewing.NavigateReOpenOBCAPeriodDialogView(NavigationContext, dialogInput);
            }
        }

        private void OnReOpenSuccess()
        {
            // After a re-open, the view leaves overview mode, so the side list shows again outside
            // vessel view.
            IsNavigatedFromVCAOverView = false;
            IsSideListVisible = !IsVesselView && !IsNavigatedFromVCAOverView;
            // The vessel search is re-run only when the side filter, its lookup and search
            // command, and the header are all present.
            if ((SideFilterView != null) && (SideFilterView.VesselLookup != null) && (SideFilterView.VesselLookup.SearchCommand != null) && VesselSummaryDetails != null)
            {
                if (!string.IsNullOrWhiteSpace(VesselSummaryDetails.AccountCompanyId))
                {
                    // Side filters built for overview or parameter navigation have no handler.
                    // Subscribing here lets the search result reload the data through
                    // OnApplyFilterAction.
                    if (SideFilterView.ApplyFilterAction == null)
                    {
                        SideFilterView.ApplyFilterAction += OnApplyFilterAction;
                    }
                    // Searches the vessel lookup by the header's accounting company id.
                    SideFilterView.VesselLookup.SearchCommand.Execute(VesselSummaryDetails.AccountCompanyId);
                }
            }
        }

        private void AddNavigationTabs()
        {
            // The four fixed tabs are cash, welfare, slopchest and crew earnings and deductions,
            // at positions 0 to 3.
            if(Items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext,
                    new CashAccountTabViewModel(NavigationContext, OnCurrencySelectionChanged, CanExportExcelCheck),
                    new WelfareAccountTabViewModel(NavigationContext, OnCurrencySelectionChanged, CanExportExcelCheck),
                    new SlopchestAccountTabViewModel(NavigationContext, OnCurrencySelectionChanged, CanExportExcelCheck), new CrewEarningsDeductionsTabViewModel(NavigationContext, OnCurrencySelectionChanged));
            }

            // Existing optional tabs are found by their title text. The add checks below rely on
            // each inserted tab carrying the matching title; otherwise every call would insert
            // another copy.
            TabItemViewModel paymentCardTab = Items.FirstOrDefault(x => x.Title == "PAYMENT CARD ACCOUNT");
            TabItemViewModel CommunicationsTab = Items.FirstOrDefault(x => x.Title == "COMMUNICATIONS ACCOUNT");
            TabItemViewModel expensesTab = Items.FirstOrDefault(x => x.Title == "EXPENSES");

            
            // Example: with both flags on, payment card goes to index 3 and pushes earnings to 4,
            // then communications goes to 4. With only communications on, it goes to index 4,
            // after earnings.
            if (_isEnableOnboardPaymentCard && paymentCardTab == null)
            {
                Items.Insert(3, new ShipmoneyTabViewModel(NavigationContext, OnCurrencySelectionChanged, CanExportExcelCheck));
            }
            else if (!_isEnableOnboardPaymentCard)
            {
                Items.Remove(paymentCardTab);
            }

            if (_isEnableOnboardCommunications && CommunicationsTab == null)
            {
                Items.Insert(4, new CommunicationsTabViewModel(NavigationContext, OnCurrencySelectionChanged, CanExportExcelCheck));
            }
            else if (!_isEnableOnboardCommunications)
            {
                Items.Remove(CommunicationsTab);
            }

            // The expenses tab is always appended at the end.
            if (_isEnableOnboardExpenses && expensesTab == null)
            {
                Items.Add(new CrewExpensesTabViewModel(NavigationContext));
            }
            else if (!_isEnableOnboardExpenses)
            {
                Items.Remove(expensesTab);
            }
        }

        private void SetSelectedTab()
        {
            // Without tabs there is nothing to select, which happens when configuration has not
            // yet been applied.
            if (Items == null || !Items.Any())
            {
                return;
            }

            Type tabType = null;

            // Only cash, welfare, slopchest, communications and payment card account keys map to a
            // tab. Any other key, or none, leaves the selection alone.
            if (_accounttype == EnumsHelper.GetKeyValue(OBAccountType.Cash))
            {
                tabType = typeof(CashAccountTabViewModel);
            }
            else if (_accounttype == EnumsHelper.GetKeyValue(OBAccountType.Welfare))
            {
                tabType = typeof(WelfareAccountTabViewModel);
            }
            else if (_accounttype == EnumsHelper.GetKeyValue(OBAccountType.Slopchest))
            {
                tabType = typeof(SlopchestAccountTabViewModel);
            }
            else if (_accounttype == EnumsHelper.GetKeyValue(OBAccountType.Communications))
            {
                tabType = typeof(CommunicationsTabViewModel);
            }
            else if (_accounttype == EnumsHelper.GetKeyValue(OBAccountType.Shipmoney))
            {
                tabType = typeof(ShipmoneyTabViewModel);
            }

            if (tabType == null)
            {
                return;
            }

            // Every tab of the matching type is marked selected. IsSelected is set through
            // dynamic, so the member is resolved at run time on the concrete tab type.
            foreach (TabItemViewModel tabItem in Items.Where(t => t.GetType() == tabType))
            {
                ((dynamic)tabItem).IsSelected = true;
            }
        }

        /// <summary>
        /// Handler for the side filter's apply action. It picks the vessel from the lookup or the
        /// list, then reloads the data for it.
        /// </summary>
        async void OnApplyFilterAction()
        {
            if (SideFilterView != null)

            {
                // Group-level entries (EvraTo, Company, PumRegion, PumGroup) are not vessels.
                // They fall through to the branches that use the lookup or the raw selection
                // instead.
                if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null
                    && SideFilterView.Vessels.SelectedItem.Entity != null && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.EvraTo)
                    && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Company)
                    && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.PumRegion)
                    && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.PumGroup))
                {
                    // A vessel entry was chosen in the list. A vessel picked in the lookup wins
                    // over the list entry, and a list entry counts as a selected vessel only when
                    // its type is OcVessel.
                    SideFilterView.IsVesselsOpen = false;
                    if (SideFilterView.VesselLookup.SelectedItem != null)
                    {
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.OcVessel,
                        };
                        IsVesselSelected = true;
                    }
                    else
                    {
                        SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.OcVessel;
                    }
                }
                else if (SideFilterView.Vessels != null && SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null)
                {
                    SideFilterView.IsVesselsOpen = false;
                    if (SideFilterView.VesselLookup.SelectedItem != null)
                    {
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.OcVessel,
                        };
                        IsVesselSelected = true;
                    }
                    else
                    {
                        SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.OcVessel;
                    }
                }
                else
                {

                    // Nothing vessel-level is selected: the header is dropped and the raw list
                    // entry, if any, becomes the selection together with its identifier.
                    VesselSummaryDetails = null;
                    if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null)
                    {
                        SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;

                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.OcVessel;
                        _vesselId = SelectedVessel.Identifier;
                    }
                }

                // Data is reloaded only when the selection carries an identifier. A blank
                // identifier leaves the previous vessel id and data in place.
                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                {
                    _vesselId = SelectedVessel.Identifier;
                    await FetchData();
                }
            }
        }

        private void PrintCashAccountSummaryReport()
        {
            // Cash and welfare summaries send SelectedTransactionMonth as the month. The
            // slopchest, payment card and communications summaries send the selected period's
            // FromDate.
            OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                OahId = SelectedAccountDetails != null ? SelectedAccountDetails.OahId : null,
                AccountTypeId = EnumsHelper.GetKeyValue(OBAccountType.Cash),
                ReportId = EnumsHelper.GetKeyValue(ReportMaster.CrewOnboardCashAccountSummary),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedTransactionMonth,
                ReportName = "Marine Crew Onboard Cash Account Summary Report",
                ReportPopupTitle = "Cash Account Summary"
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, inputParameter);
        }

        private void PrintSlopchestAccountSummaryReport()
        {
            // Reads SelectedAccountDetails.FromDate directly, so this summary and the payment card
            // and communications summaries need a selected period. The enabling predicate already
            // requires one with an OahId.
            OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                OahId = SelectedAccountDetails != null ? SelectedAccountDetails.OahId : null,
                AccountTypeId = EnumsHelper.GetKeyValue(OBAccountType.Slopchest),
                ReportId = EnumsHelper.GetKeyValue(ReportMaster.CrewOnboardSlopchestAccountSummary),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedAccountDetails.FromDate,
                ReportName = "Marine Crew Onboard Slopchest Account Summary Report",
                ReportPopupTitle = "Slopchest Account Summary",
                VesselMasterForename = VesselSummaryDetails != null ? VesselSummaryDetails.VesselMasterForeName : null,
                VesselMasterSurname = VesselSummaryDetails != null ? VesselSummaryDetails.VesselMasterLastName : null,
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, inputParameter);
        }

        private void PrintWelfareAccountSummaryReport()
        {
            OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                OahId = SelectedAccountDetails != null ? SelectedAccountDetails.OahId : null,
                AccountTypeId = EnumsHelper.GetKeyValue(OBAccountType.Welfare),
                ReportId = EnumsHelper.GetKeyValue(ReportMaster.CrewOnboardWelfareAccountSummary),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedTransactionMonth,
                ReportName = "Marine Crew Onboard Welfare Account Summary Report",
                ReportPopupTitle = "Welfare Account Summary",
                VesselMasterForename = VesselSummaryDetails != null ? VesselSummaryDetails.VesselMasterForeName : null,
                VesselMasterSurname = VesselSummaryDetails != null ? VesselSummaryDetails.VesselMasterLastName : null,
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, inputParameter);
        }

        private bool CanPrintCrewEarningSummaryReport()
        {
            // Enabled once a vessel id is set; the month part of the check passes for every
            // DateTime value.
            return (!string.IsNullOrWhiteSpace(_vesselId) && SelectedTransactionMonth != null);
        }

        private void PrintCrewEarningSummaryReport()
        {
            // No OahId or report name is passed, unlike the account summaries.
            OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                OahId = null,
                AccountTypeId = EnumsHelper.GetKeyValue(OBAccountType.KindCash),
                ReportId = EnumsHelper.GetKeyValue(ReportMaster.CrewOnboardEarningReport),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedTransactionMonth,
                ReportName = null, //Dependes upon the Flag
                ReportPopupTitle = "Crew Earnings Summary"
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, inputParameter);
        }

        private bool CanPrintCrewDeductionSummaryReport()
        {
            return (!string.IsNullOrWhiteSpace(_vesselId) && SelectedTransactionMonth != null);
        }
        private void PrintCrewDeductionSummaryReport()
        {
            OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                OahId = null,
                AccountTypeId = EnumsHelper.GetKeyValue(OBAccountType.Deduction),
                ReportId = EnumsHelper.GetKeyValue(ReportMaster.CrewOnboardDeductionReport),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedTransactionMonth,
                ReportName = null, //Dependes upon the Flag
                ReportPopupTitle = "Crew Deductions Summary"
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, inputParameter);
        }
        private bool CanPrintCashAdvanceSummaryReport()
        {
            return (!string.IsNullOrWhiteSpace(_vesselId) && SelectedTransactionMonth != null);
        }
        private void PrintCashAdvanceSummaryReport()
        {
            // The cash advance summary is not tied to an account type, so AccountTypeId is null.
            OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                OahId = null,
                AccountTypeId = null,
                ReportId = EnumsHelper.GetKeyValue(ReportMaster.CashAdvanceSummaryReport),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedTransactionMonth,
                ReportName = null,
                ReportPopupTitle = "Cash Advance Summary"
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, inputParameter);
        }

        private bool CanPrintCrewCashAdvanceReport()
        {
            return (!string.IsNullOrWhiteSpace(_vesselId) && SelectedTransactionMonth != null);
        }

        private void PrintCrewCashAdvanceReport()
        {
            // Opens the crew cash advance view directly instead of the report dialog, and falls
            // back to now when a selectable bound is null.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewCashAdvanceReportNavigationView(NavigationContext,
                            _vesselId,
                            SelectedTransactionMonth,
                            SelectableStartDate ?? DateTime.Now,
                            SelectableEndDate ?? DateTime.Now);
        }

        private void PrintPaymentCardAccountSummaryReport()
        {
            OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                OahId = SelectedAccountDetails != null ? SelectedAccountDetails.OahId : null,
                AccountTypeId = EnumsHelper.GetKeyValue(OBAccountType.Shipmoney),
                ReportId = EnumsHelper.GetKeyValue(ReportMaster.CrewOnboardPaymentCardAccountSummary),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedAccountDetails.FromDate,
                ReportName = "Marine Crew Onboard Payment Card Account Summary Report",
                ReportPopupTitle = "Payment Card Account Summary",
                VesselMasterForename = VesselSummaryDetails != null ? VesselSummaryDetails.VesselMasterForeName : null,
                VesselMasterSurname = VesselSummaryDetails != null ? VesselSummaryDetails.VesselMasterLastName : null,
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, inputParameter);
        }

        private void PrintCommunicationsAccountSummaryReport()
        {
            OnboardCrewingStartParameter inputParameter = new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                OahId = SelectedAccountDetails != null ? SelectedAccountDetails.OahId : null,
                AccountTypeId = EnumsHelper.GetKeyValue(OBAccountType.Communications),
                ReportId = EnumsHelper.GetKeyValue(ReportMaster.CrewOnboardCommunicationsAccountSummary),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = SelectedAccountDetails.FromDate,
                ReportName = "Marine Crew Onboard Communications Account Summary Report",
                ReportPopupTitle = "Communications Account Summary",
                VesselMasterForename = VesselSummaryDetails != null ? VesselSummaryDetails.VesselMasterForeName : null,
                VesselMasterSurname = VesselSummaryDetails != null ? VesselSummaryDetails.VesselMasterLastName : null,
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, inputParameter);
        }

        private bool CanPrintAccountSummaryReport()
        {
            // Requires a selected period with a non-blank OahId, which only loaded periods can
            // supply.
            return SelectedAccountDetails != null
                && !string.IsNullOrWhiteSpace(SelectedAccountDetails.OahId);
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Releases subscriptions, child view models and cached commands so the screen can be
        /// collected.
        /// </summary>
        public override void Cleanup()
        {
            // Must match the registration in the constructor, or RefreshPage would keep running on
            // messages after cleanup.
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

            // Reading ActionGroup builds the group if it has never been built, so this call always
            // finds a group to clean up.
            if (ActionGroup != null)
            {
                ActionGroup.Cleanup();
            }

            if (FunctionGroup != null)
            {
                FunctionGroup.Cleanup();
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

            // The list is cleared before the reference is dropped, so any holder of the same list
            // instance also sees it empty.
            if (_accountDetails != null)
            {
                _accountDetails.Clear();
                _accountDetails = null;

            }

            // The backing field is used, so no change notification is raised for Items during
            // cleanup.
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

            // Dropping the cached commands means a later read of a command property builds a new
            // command.
            _accountHistoryCommand = null;
            _submitAccountCommand = null;
            _approveAndCloseCommand = null;
            _refreshTransactionCommand = null;
            _printCashAccountSummaryReportCommand = null;
            _printWelfareAccountSummaryReportCommand = null;
            _navigateAccountSetupCommand = null;
            _printSlopchestAccountSummaryReportCommand = null;
            _printCrewEarningSummaryReportCommand = null;
            _printCrewDeductionSummaryReportCommand = null;
            _printCashAdvanceSummaryReportCommand = null;
            _printCrewCashAdvanceReportCommand = null;
            _printPaymentCardAccountSummaryReportCommand = null;
            _printCommunicationsAccountSummaryReportCommand = null;
            _exportCommand = null;
            _reOpenOBCAPeriodCommand = null;

            // Base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
        #endregion

    }
}
