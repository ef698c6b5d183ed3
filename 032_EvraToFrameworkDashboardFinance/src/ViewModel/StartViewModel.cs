/*
 * Drives the finance dashboard start page, where a side filter picks vessels, fleets, managers or
 * companies. Each accepted pick, each company-priority change and the Refresh ribbon command
 * rebuild the request parameters. They then reload three areas at once: a per-vessel invoice, GL
 * voucher and prepayment summary with totals, the period-end pending-activity counts, and the
 * procurement budget figures. Clicking a count toggles one detail panel, clearing the other
 * panels' selection flags and setting ListTotalCount. Ribbon menus are built lazily behind
 * permission checks. Refresh must fill the user id and side filter before LoadData runs, and
 * Cleanup releases the child view models.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.Dashboard.Finance.Data.Enumerations;

namespace EvraTo.Framework.Dashboard.Finance.ViewModel
{
    /// <summary>
    /// Uses the base class for NavigationContext, VMService, AddIsBusy/RemoveIsBusy and the current
    /// cancellation token. LoadData, GetAccruableList and GetPendingActivitiesList each release
    /// that token and create a new one before fetching, so each of these fetches starts with a
    /// fresh token. Every fetch pairs AddIsBusy with RemoveIsBusy in a finally block, so the busy
    /// state is lowered again even when the call throws.
    /// </summary>
    public class StartViewModel : BaseNavigationViewModel
    {
        #region variables

        #region View Model

        /// <summary>
        /// Recreated on every Refresh with OnApplyFilter as its apply callback. Its
        /// Filter.Filter.MenuItem is the current selection, which SetInputParameter, the controller
        /// and exchange revaluation commands, and the pending-count and accrual fetches all read.
        /// </summary>
        private VesselAccountingCompanyStartItemsFilterViewModel _sideListFilter;
        public VesselAccountingCompanyStartItemsFilterViewModel SideListFilter
        {
            get
            {
                return _sideListFilter;
            }
            set
            {
                Set(ref _sideListFilter, value);
            }
        }

        /// <summary>
        /// Filled by GetUserData and copied into both request parameter objects by
        /// SetInputParameter. It stays null if the session returns no user or the lookup is
        /// cancelled.
        /// </summary>
        private string _userId;

        #endregion

        #region Dateandtime Private Variables

        private string _selectedItemDisplayText;
        /// <summary>
        /// Rebuilt by SetInputParameter on each LoadData and shared by the invoice, voucher and
        /// prepayment count fetches. GetInvoiceDetails also reads its CompanyPriorityType, so
        /// detail lists use the same company-priority filter as the summary they were opened from.
        /// </summary>
        private InvoiceRequestParameters _invoiceRequestParameters;
        /// <summary>
        /// Rebuilt alongside _invoiceRequestParameters. GetPendingActivitiesDetails then sets its
        /// PendingActivityType and PendingActivitySubType in place, and GetPendingActivitiesList
        /// sends it.
        /// </summary>
        private PendingActivitiesRequestParameter _pendingActivitiesRequestParameter;
        private string _selectedIdentifier;
        /// <summary>
        /// Numeric code of the selected menu type from GetTypeIdInput. OnApplyFilter sets it
        /// together with _selectedIdentifier, _isLeavingMgmt and _isLeftMgmt, and only
        /// GetProcurementAndBudgetData reads these four. Until a filter is applied they keep their
        /// defaults of 0, null, false and false.
        /// </summary>
        private int _typeId;
        private bool _isLeavingMgmt;
        private bool _isLeftMgmt;
        /// <summary>
        /// Set to the last day of the current month each time GetProcurementAndBudgetData runs, and
        /// passed as the end date of that query.
        /// </summary>
        private DateTime _toDate;

        #endregion

        #region Company / Priority Private Variables

        /// <summary>
        /// Seven lookups built by Initialise and sorted by description. The selected entry's
        /// Identifier becomes CompanyPriorityType in the invoice parameters, except "7", which
        /// becomes null.
        /// </summary>
        private List<Lookup> _companyTypes;
        private Lookup _selectedCompanyType;
        /// <summary>
        /// These three lists are filled by the parallel count fetches in
        /// GetAllInvoicesSummaryCount. Each fetch replaces its list with an empty one when the call
        /// returns nothing or is cancelled, and the merge continuation reads all three by CoyId.
        /// </summary>
        private List<InvoiceCountResponseOverview> _invoiceCountList;
        private List<GlAwaitingApprovalVoucherCountResponse> _glVoucherCountList;
        private List<ProformaAuthPendingCountResponse> _proformaAuthPendingCountList;

        #endregion
        #region Vessels/Invoice Status Summary
        /// <summary>
        /// Holds the totals across every row of _vesselInvoiceSummaryCount. It is null when the
        /// merged list comes back empty.
        /// </summary>
        private InvoiceCountResponseOverview _allInvoicesSummaryCount;
        /// <summary>
        /// The row whose count was last clicked. Together with SelectedItemHeader it decides
        /// whether a repeated click opens a detail list or toggles it off.
        /// </summary>
        private InvoiceCountResponseOverview _selectedVessel;
        private SpecialisedObservableCollection<InvoiceCountResponseOverview> _vesselInvoiceSummaryCount;
        private FNOverviewDiscountedInvoiceViewModel _discountedInvoiceColllection;
        /// <summary>
        /// After any detail handler selects something, only one of the four nullable selection
        /// flags is non-null, because each handler clears the other three. LoadData clears all
        /// four.
        /// </summary>
        private OverviewLandingPageEnum? _selectedInvoiceStatusFlag;
        private InvoiceOverviewDetailViewModel _invoiceDetails;
        private string _selectedItemHeader;
        private int _listTotalCount;
        /// <summary>
        /// Both counts are derived from ProcurementBudgetVesselList in GetProcurementAndBudgetData.
        /// The draft count uses the Draft budget status key, and the missing count uses rows whose
        /// Spent is exactly 0.
        /// </summary>
        private int _draftBudgetVesselCount;
        private int _missingBudgetVesselCount;
        private bool _isNavigateVesselCostApprovalVisible;
        private OverviewLandingPageEnum? _selectedGlVoucherFlag;
        private AwaitingJournalVoucherDetailsView _gLVoucherDetails;
        private ProformaAuthPendingDetailsViewModel _proformaAuthDetails;
        private OverviewLandingPageEnum? _selectedProformaAuthStatusFlag;

        #endregion
        #region Expenditure Summary

        private MenuItem _actions;
        private PendingActivitiesOverviewCount _pendingActivitiesCount;
        private SpecialisedObservableCollection<PendingActivitiesOverviewDetails> _pendingActivitiesDetails;
        private SpecialisedObservableCollection<PeriodEndOverviewAccrualDetailViewModel> _accrualsList;
        private PeriodEndOverviewAccrualDetailViewModel _accrualAdditionalDetails;
        private List<PiechartDetailsViewModel> _accrualPieChart;
        private SpecialisedObservableCollection<OperatingCostsResponse> _procurementBudgetVesselList;
        private SpecialisedObservableCollection<OperatingCostsResponse> _selectedprocurementBudgetVesselList;
        private PeriodEndProcessOverviewEnum? _selectedPendingActitvityDetailFlag;
        /// <summary>
        /// True while an invoice, GL voucher or prepayment count is selected. The toggle-off
        /// branches reset it, and selecting a pending activity sets it to false.
        /// </summary>
        private bool _isInvoiceOrGLVoucherCountSelected;
        private bool _isControllerSelected;
        private bool _isRollAndClearSelected;
        private bool _isExchangeRevalSelected;
        private bool _isAccrualSelected;
        private bool _isMissingBudgetSelected;
        /// <summary>
        /// Backs IsProcurementBudgetSelected, which is true for both the draft and the missing
        /// budget selections.
        /// </summary>
        private bool _isDraftBudgetSelected;
        private bool _isOtherAccrualSelected;
        private bool _isPOAccrualSelected;
        private string _accrualDate;

        #endregion

        #region Searches and Reports

        /// <summary>
        /// The ribbon menus are created on first read of their properties and cached here. Cleanup
        /// disposes each one and resets it to null.
        /// </summary>
        private MenuItem _searchActions;
        private MenuItem _accountsPayableAction;
        private MenuItem _costApprovalAction;
        private MenuItem _ledgerAction;
        private MenuItem _reports;
        private MenuItem _orderSeachAction;
        private MenuItem _runningCostRecalculationAction;
        private MenuItem _invoiceComparatorAction;
        private string _periodEndProcessDate;
        private bool _isInvoiceAccrualSelected;
        private AvailableDashboardsMenuViewModel _dashboard;
        private string _invoiceSummaryHeader;

        #endregion

        #region Commands

        /// <summary>
        /// Commands are created lazily by their properties and reset to null in Cleanup. If the
        /// properties are read again after that, new instances are built.
        /// </summary>
        private RelayCommand<object> _getInvoiceDetailsCommand;
        private RelayCommand<InvoiceCountResponseOverview> _navigateToCostApprovalModuleCommand;
        private RelayCommand<object> _getAwaitingJournalVoucherDetailsCommand;
        private RelayCommand<object> _getProformaAuthPendingDetailsCommand;
        private RelayCommand<object> _pendingActiviesCountClickCommand;
        private RelayCommand<PeriodEndOverviewAccrualDetailViewModel> _getAccrualOtherDetailsCommand;
        private RelayCommand _navigateToControllerCommand;
        private RelayCommand _navigateToRollAndClearCommand;
        private RelayCommand _navigateToExchangeRevaluationCommand;
        private RelayCommand _navigateToProcurementModuleCommand;
        private RelayCommand _navigateToAccrucalsCommand;

        #endregion

        #endregion

        #region View Model Properties

        #region Try Out

        public string SelectedItemDisplayText
        {
            get
            {
                return _selectedItemDisplayText;
            }

            set
            {
                Set(() => SelectedItemDisplayText, ref _selectedItemDisplayText, value);
            }
        }

        public List<Lookup> CompanyTypes
        {
            get
            {
                return _companyTypes;
            }
            set
            {
                Set(() => CompanyTypes, ref _companyTypes, value);
            }
        }
        public Lookup SelectedCompanyType
        {
            get
            {
                return _selectedCompanyType;
            }
            set
            {
                // Set returns true only when the value actually changes, so picking the same
                // lookup again does not reload. Initialise writes the backing field directly, so
                // the default selection does not start a load.
                if (Set(() => SelectedCompanyType, ref _selectedCompanyType, value))
                {
                    OnCompanyPriorityTypeSelectionChanged(value);
                }
            }
        }

        public InvoiceCountResponseOverview AllInvoicesSummaryCount
        {
            get
            {
                return _allInvoicesSummaryCount;
            }
            set
            {
                Set(() => AllInvoicesSummaryCount, ref _allInvoicesSummaryCount, value);
            }
        }

        public InvoiceCountResponseOverview SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        public SpecialisedObservableCollection<InvoiceCountResponseOverview> VesselInvoiceSummaryCount
        {
            get
            {
                return _vesselInvoiceSummaryCount;
            }
            set
            {
                Set(() => VesselInvoiceSummaryCount, ref _vesselInvoiceSummaryCount, value);
            }
        }

        public OverviewLandingPageEnum? SelectedInvoiceStatusFlag
        {
            get
            {
                return _selectedInvoiceStatusFlag;
            }
            set
            {
                Set(() => SelectedInvoiceStatusFlag, ref _selectedInvoiceStatusFlag, value);
            }
        }

        public InvoiceOverviewDetailViewModel InvoiceDetails
        {
            get
            {
                return _invoiceDetails;
            }
            set
            {
                Set(() => InvoiceDetails, ref _invoiceDetails, value);
            }
        }

        public FNOverviewDiscountedInvoiceViewModel DiscountedInvoiceCollection
        {
            get
            {
                return _discountedInvoiceColllection;
            }
            set
            {
                Set(() => DiscountedInvoiceCollection, ref _discountedInvoiceColllection, value);
            }
        }

        public string SelectedItemHeader
        {
            get
            {
                return _selectedItemHeader;
            }
            set
            {
                Set(() => SelectedItemHeader, ref _selectedItemHeader, value);
            }
        }

        public int ListTotalCount
        {
            get
            {
                return _listTotalCount;
            }
            set
            {
                Set(() => ListTotalCount, ref _listTotalCount, value);
            }
        }

        public int DraftBudgetVesselCount
        {
            get
            {
                return _draftBudgetVesselCount;
            }
            set
            {
                Set(() => DraftBudgetVesselCount, ref _draftBudgetVesselCount, value);
            }
        }

        public int MissingBudgetVesselCount
        {
            get
            {
                return _missingBudgetVesselCount;
            }
            set
            {
                Set(() => MissingBudgetVesselCount, ref _missingBudgetVesselCount, value);
            }
        }

        public bool IsNavigateVesselCostApprovalVisible
        {
            get
            {
                return _isNavigateVesselCostApprovalVisible;
            }
            set
            {
                Set(() => IsNavigateVesselCostApprovalVisible, ref _isNavigateVesselCostApprovalVisible, value);
            }
        }

        public OverviewLandingPageEnum? SelectedGLVoucherFlag
        {
            get
            {
                return _selectedGlVoucherFlag;
            }
            set
            {
                Set(() => SelectedGLVoucherFlag, ref _selectedGlVoucherFlag, value);
            }
        }

        public AwaitingJournalVoucherDetailsView GLVoucherDetails
        {
            get
            {
                return _gLVoucherDetails;
            }
            set
            {
                Set(() => GLVoucherDetails, ref _gLVoucherDetails, value);
            }
        }

        public ProformaAuthPendingDetailsViewModel ProformaAuthDetails
        {
            get
            {
                return _proformaAuthDetails;
            }
            set
            {
                Set(() => ProformaAuthDetails, ref _proformaAuthDetails, value);
            }
        }

        public OverviewLandingPageEnum? SelectedProformaAuthStatusFlag
        {
            get
            {
                return _selectedProformaAuthStatusFlag;
            }
            set
            {
                Set(() => SelectedProformaAuthStatusFlag, ref _selectedProformaAuthStatusFlag, value);
            }
        }
        public MenuItem Actions
        {
            get
            {
                // Builds the Refresh ribbon item on first read and returns the cached item after
                // that.
                return _actions ?? (_actions = GetAction());
            }
        }

        public PendingActivitiesOverviewCount PendingActivitiesCount
        {
            get
            {
                return _pendingActivitiesCount;
            }
            set
            {
                Set(() => PendingActivitiesCount, ref _pendingActivitiesCount, value);
            }
        }

        public SpecialisedObservableCollection<PendingActivitiesOverviewDetails> PendingActivitiesDetails
        {
            get
            {
                return _pendingActivitiesDetails;
            }
            set
            {
                Set(() => PendingActivitiesDetails, ref _pendingActivitiesDetails, value);
            }
        }

        public SpecialisedObservableCollection<PeriodEndOverviewAccrualDetailViewModel> AccrualsList
        {
            get
            {
                return _accrualsList;
            }
            set
            {
                Set(() => AccrualsList, ref _accrualsList, value);
            }
        }

        public PeriodEndOverviewAccrualDetailViewModel AccrualAdditionalDetails
        {
            get
            {
                return _accrualAdditionalDetails;
            }
            set
            {
                Set(() => AccrualAdditionalDetails, ref _accrualAdditionalDetails, value);
            }
        }

        public List<PiechartDetailsViewModel> AccrualPieChart
        {
            get
            {
                return _accrualPieChart;
            }
            set
            {
                Set(() => AccrualPieChart, ref _accrualPieChart, value);
            }
        }

        public SpecialisedObservableCollection<OperatingCostsResponse> ProcurementBudgetVesselList
        {
            get
            {
                return _procurementBudgetVesselList;
            }
            set
            {
                Set(() => ProcurementBudgetVesselList, ref _procurementBudgetVesselList, value);
            }
        }

        public SpecialisedObservableCollection<OperatingCostsResponse> SelectedProcurementBudgetVesselList
        {
            get
            {
                return _selectedprocurementBudgetVesselList;
            }
            set
            {
                Set(() => SelectedProcurementBudgetVesselList, ref _selectedprocurementBudgetVesselList, value);
            }
        }

        public PeriodEndProcessOverviewEnum? SelectedPendingActitvityDetailFlag
        {
            get
            {
                return _selectedPendingActitvityDetailFlag;
            }
            set
            {
                Set(() => SelectedPendingActitvityDetailFlag, ref _selectedPendingActitvityDetailFlag, value);
            }
        }

        public bool IsInvoiceOrGLVoucherCountSelected
        {
            get
            {
                return _isInvoiceOrGLVoucherCountSelected;
            }
            set
            {
                Set(() => IsInvoiceOrGLVoucherCountSelected, ref _isInvoiceOrGLVoucherCountSelected, value);
            }
        }

        public bool IsControllerSelected
        {
            get
            {
                return _isControllerSelected;
            }
            set
            {
                Set(() => IsControllerSelected, ref _isControllerSelected, value);
            }
        }

        public bool IsRollAndClearSelected
        {
            get
            {
                return _isRollAndClearSelected;
            }
            set
            {
                Set(() => IsRollAndClearSelected, ref _isRollAndClearSelected, value);
            }
        }

        public bool IsExchangeRevalSelected
        {
            get
            {
                return _isExchangeRevalSelected;
            }
            set
            {
                Set(() => IsExchangeRevalSelected, ref _isExchangeRevalSelected, value);
            }
        }

        public bool IsAccrualSelected
        {
            get
            {
                return _isAccrualSelected;
            }
            set
            {
                Set(() => IsAccrualSelected, ref _isAccrualSelected, value);
            }
        }

        public bool IsMissingBudgetSelected
        {
            get
            {
                return _isMissingBudgetSelected;
            }
            set
            {
                Set(() => IsMissingBudgetSelected, ref _isMissingBudgetSelected, value);
            }
        }

        /// <summary>
        /// Reads and writes _isDraftBudgetSelected. GetPendingActivitiesDetails sets it for both
        /// DraftBudget and MissingBudget, so it also stays true while the missing budget list is
        /// shown.
        /// </summary>
        public bool IsProcurementBudgetSelected
        {
            get
            {
                return _isDraftBudgetSelected;
            }
            set
            {
                Set(() => IsProcurementBudgetSelected, ref _isDraftBudgetSelected, value);
            }
        }

        public bool IsOtherAccrualSelected
        {
            get
            {
                return _isOtherAccrualSelected;
            }
            set
            {
                Set(() => IsOtherAccrualSelected, ref _isOtherAccrualSelected, value);
            }
        }

        public bool IsPOAccrualSelected
        {
            get
            {
                return _isPOAccrualSelected;
            }
            set
            {
                Set(() => IsPOAccrualSelected, ref _isPOAccrualSelected, value);
            }
        }

        public string AccrualDate
        {
            get
            {
                return _accrualDate;
            }
            set
            {
                Set(() => AccrualDate, ref _accrualDate, value);
            }
        }
        /// <summary>
        /// Each menu property here builds its MenuItem on first read and caches it. Any permission
        /// check inside the builder therefore runs once, and a change in permission shows only
        /// after Cleanup clears the field and the property is read again.
        /// </summary>
        public MenuItem SearchActions
        {
            get
            {
                return _searchActions ?? (_searchActions = GetSearchActions());
            }
        }

        public MenuItem AccountsPayableAction
        {
            get
            {
                return _accountsPayableAction ?? (_accountsPayableAction = GetAccountsPayableAction());
            }
        }

        public MenuItem CostApprovalAction
        {
            get
            {
                return _costApprovalAction ?? (_costApprovalAction = GetVesselCostApprovalAction());
            }
        }

        public MenuItem LedgerAction
        {
            get
            {
                return _ledgerAction ?? (_ledgerAction = GetLedgerAction());
            }
        }

        public MenuItem Reports
        {
            get
            {
                return _reports ?? (_reports = GetReports());
            }
        }

        public MenuItem OrderSearchAction
        {
            get
            {
                return _orderSeachAction ?? (_orderSeachAction = GetOrderSearchAction());
            }
        }

        public MenuItem RunnincCostRecalculationAction
        {
            get
            {
                return _runningCostRecalculationAction ?? (_runningCostRecalculationAction = GetRunnincCostRecalculationAction());
            }
        }

        public MenuItem InvoiceComparatorAction
        {
            get
            {
                return _invoiceComparatorAction ?? (_invoiceComparatorAction = GetInvoiceComparatorAction());
            }
        }

        public string PeriodEndProcessDate
        {
            get
            {
                return _periodEndProcessDate;
            }
            set
            {
                Set(() => PeriodEndProcessDate, ref _periodEndProcessDate, value);
            }
        }

        public bool IsInvoiceAccrualSelected
        {
            get
            {
                return _isInvoiceAccrualSelected;
            }
            set
            {
                Set(() => IsInvoiceAccrualSelected, ref _isInvoiceAccrualSelected, value);
            }
        }

        public AvailableDashboardsMenuViewModel Dashboard
        {
            get
            {
                return _dashboard;
            }

            set
            {
                Set(()=>Dashboard,ref _dashboard,value);
            }
        }

        public string InvoiceSummaryHeader
        {
            get
            {
                return _invoiceSummaryHeader;
            }

            set
            {
                Set(() => InvoiceSummaryHeader,ref _invoiceSummaryHeader,value);
            }
        }

        /// <summary>
        /// Returns the configured group currency in upper case, or the USD key value when there are
        /// no global settings or the setting is blank. For example, a setting of "eur" yields
        /// "EUR", and an empty setting yields the USD key.
        /// </summary>
        public string GroupCurrency
        {
            get
            {
                var currency = EnumsHelper.GetKeyValue(CurrencyConstants.USD);
                return VMService.ModuleService.GlobalSettings == null || string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) ? currency : VMService.ModuleService.GlobalSettings.GroupCurrency.ToUpper();
            }
        }

        public bool IsGroupCurrencyUSD
        {
            get
            {
                // True only when GroupCurrency equals the USD key value exactly. Because
                // GroupCurrency upper-cases the setting, a lower-case setting also matches if the
                // key value is upper case.
                return GroupCurrency == EnumsHelper.GetKeyValue(CurrencyConstants.USD);
            }
        }

        /// <summary>
        /// Each command property creates its RelayCommand once and reuses it, so views binding
        /// several times share one command instance.
        /// </summary>
        public RelayCommand<object> GetInvoiceDetailsCommand
        {
            get
            {
                return _getInvoiceDetailsCommand ?? (_getInvoiceDetailsCommand = new RelayCommand<object>(GetInvoiceDetails));
            }
        }

        public RelayCommand<InvoiceCountResponseOverview> NavigateToCostApprovalModuleCommand
        {
            get
            {
                return _navigateToCostApprovalModuleCommand ?? (_navigateToCostApprovalModuleCommand = new RelayCommand<InvoiceCountResponseOverview>(ExecuteNavigateToCostApprovalModule));
            }
        }

        public RelayCommand<object> GetAwaitingJournalVoucherDetailsCommand
        {
            get
            {
                return _getAwaitingJournalVoucherDetailsCommand ?? (_getAwaitingJournalVoucherDetailsCommand = new RelayCommand<object>(GetAwaitingApprovalVoucherDetails));
            }
        }

        public RelayCommand<object> GetProformaAuthPendingDetailsCommand
        {
            get
            {
                return _getProformaAuthPendingDetailsCommand ?? (_getProformaAuthPendingDetailsCommand = new RelayCommand<object>(GetProformaAuthPendingDetails));
            }
        }

        public RelayCommand<object> PendingActiviesCountClickCommand
        {
            get
            {
                return _pendingActiviesCountClickCommand ?? (_pendingActiviesCountClickCommand = new RelayCommand<object>(GetPendingActivitiesDetails));
            }
        }

        public RelayCommand<PeriodEndOverviewAccrualDetailViewModel> GetAccrualOtherDetailsCommand
        {
            get
            {
                return _getAccrualOtherDetailsCommand ?? (_getAccrualOtherDetailsCommand = new RelayCommand<PeriodEndOverviewAccrualDetailViewModel>(ExecuteAccrualOtherDetailsCommand));
            }
        }
        public RelayCommand NavigateToControllerCommand
        {
            get
            {
                return _navigateToControllerCommand ?? (_navigateToControllerCommand = new RelayCommand(ExecuteNavigateToController));
            }
        }
        public RelayCommand NavigateToRollAndClearCommand
        {
            get
            {
                return _navigateToRollAndClearCommand ?? (_navigateToRollAndClearCommand = new RelayCommand(ExecuteNavigateToRollAndClear));
            }
        }
        public RelayCommand NavigateToExchangeRevaluationCommand
        {
            get
            {
                return _navigateToExchangeRevaluationCommand ?? (_navigateToExchangeRevaluationCommand = new RelayCommand(ExecuteNavigateToExchangeRevaluation));
            }
        }
        public RelayCommand NavigateToProcurementModuleCommand
        {
            get
            {
                return _navigateToProcurementModuleCommand ?? (_navigateToProcurementModuleCommand = new RelayCommand(ExecuteNavigateToProcurementModule));
            }
        }
        public RelayCommand NavigateToAccrucalsCommand
        {
            get
            {
                return _navigateToAccrucalsCommand ?? (_navigateToAccrucalsCommand = new RelayCommand(ExecuteNavigateToAccrucals));
            }
        }

        #endregion

        #endregion

        #region Constructors

        public StartViewModel()
            : base("Finance Dashboard", "Finance Dashboard", new ResourceIcon("FinanceGeometry"))
        {
            // The available-dashboards menu is created once here. Refresh and Cleanup leave it
            // untouched.
            Dashboard = new AvailableDashboardsMenuViewModel();
        }

        #endregion

        #region Refresh

        /// <summary>
        /// Runs the start sequence in order. It builds a new side filter, seeds it with a Vessels
        /// menu item, records the cost approval permission, loads the user, then loads the
        /// dashboard data. GetUserData must finish before LoadData, because SetInputParameter
        /// copies _userId into the request parameters. Being async void, any exception other than
        /// those caught inside the loaders escapes to the caller's synchronization context.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            // A new filter object replaces the previous one without cleaning it up. OnApplyFilter
            // is passed as the callback that runs when the user applies a filter.
            SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(NavigationContext, new EntityAccountingCompanyStartParameter(), OnApplyFilter);
            SideListFilter.IsVesselsOpen = false;
            // A plain Vessels menu item with no identifier becomes the initial selection, so the
            // first LoadData builds its parameters from the Vessels type without a specific
            // vessel.
            SideListFilter.Filter.Filter.MenuItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.Vessels };
            SideListFilter.Vessels.Initialise();
            SelectedItemDisplayText = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserMenuItemType), EnumsHelper.GetKeyValue(UserMenuItemType.Vessels));
            // The same security key guards the Vessel Cost Approval ribbon item. The stored result
            // also gates the per-vessel cost approval command in
            // ExecuteNavigateToCostApprovalModule.
            this.IsNavigateVesselCostApprovalVisible = VMService.ModuleService.GetSecurityKey("FinanceDashboard", "20A9E7CC-D278-42C3-AA0A-E3058A1874D8").Permission;
            // Formats today as a three-letter month abbreviation and a four-digit year, using the
            // current culture.
            PeriodEndProcessDate = DateTime.Today.ToString("MMM yyyy");
            await GetUserData();
            await LoadData();
            base.Refresh(parameter);
        }

        #endregion

        #region Initialise

        /// <summary>
        /// Builds the company-priority lookups from the enum plus a synthetic "All" entry, sorts
        /// them by description, and preselects SIFCO. It also fixes the accrual month and the
        /// summary header text. The header reads GroupCurrency once here, so a later change in
        /// global settings does not update it.
        /// </summary>
        protected override void Initialise()
        {
            var companyTypes = new List<Lookup>();
            companyTypes.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(CompanyTypePriorityEnum.SIFCO), Description = EnumsHelper.GetDescription(CompanyTypePriorityEnum.SIFCO) });
            companyTypes.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(CompanyTypePriorityEnum.SOM), Description = EnumsHelper.GetDescription(CompanyTypePriorityEnum.SOM) });
            companyTypes.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(CompanyTypePriorityEnum.SMS), Description = EnumsHelper.GetDescription(CompanyTypePriorityEnum.SMS) });
            companyTypes.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(CompanyTypePriorityEnum.Group), Description = EnumsHelper.GetDescription(CompanyTypePriorityEnum.Group) });
            companyTypes.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(CompanyTypePriorityEnum.MSMC), Description = EnumsHelper.GetDescription(CompanyTypePriorityEnum.MSMC) });
            companyTypes.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(CompanyTypePriorityEnum.EvraTo), Description = EnumsHelper.GetDescription(CompanyTypePriorityEnum.EvraTo) });
            // "7" is the identifier SetInputParameter treats as "All": it sends a null
            // CompanyPriorityType instead of converting the identifier to an int.
            companyTypes.Add(new Lookup { Identifier = "7", Description = "All" });
            // Sorting by description changes the display order only; selection is always matched
            // by Identifier.
            CompanyTypes = companyTypes.OrderBy(x => x.Description).ToList();          
            // Writing the backing field and raising the change by hand avoids the property setter,
            // which would call OnCompanyPriorityTypeSelectionChanged and start a LoadData before
            // the side filter exists. If no SIFCO entry matches, FirstOrDefault leaves the
            // selection null.
            _selectedCompanyType = CompanyTypes.Where(x => x.Identifier == EnumsHelper.GetKeyValue(CompanyTypePriorityEnum.SIFCO)).FirstOrDefault();
            RaisePropertyChanged(() => SelectedCompanyType);
            // Uses the month before the current one, in the same month-and-year format as
            // PeriodEndProcessDate.
            this.AccrualDate = DateTime.Now.AddMonths(-1).ToString("MMM yyyy");
            this.InvoiceSummaryHeader = "SUMMARY(" + GroupCurrency + ")";
            base.Initialise();
        }

        #endregion

        #region Navigations

        /// <summary>
        /// Opens invoice management for the clicked vessel row. Nothing happens when the row is
        /// null, its CoyID is blank, or the permission captured in Refresh is false. Only the
        /// accounting company id is carried into the new ManagementVesselDetail.
        /// </summary>
        private void ExecuteNavigateToCostApprovalModule(InvoiceCountResponseOverview obj)
        {
            if (obj != null && !string.IsNullOrWhiteSpace(obj.CoyID) && this.IsNavigateVesselCostApprovalVisible)
            {
                ManagementVesselDetail selectedVessel = new ManagementVesselDetail() { AccountingCompanyId = obj.CoyID };
                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(selectedVessel, null, null, false, true);
            }
        }

        /// <summary>
        /// Returns an empty container MenuItem when the user lacks the invoice search key, so the
        /// ribbon group renders nothing instead of a disabled button.
        /// </summary>
        private MenuItem GetSearchActions()
        {
            var menuItem = new MenuItem();
            var acts = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("FinanceDashboard", "753ABF25-523C-489F-9A3C-630470174A7A").Permission)
            {
                acts.Add(new MenuItem("Invoice Search", "Invoice Search", "SearchGeometry"
                , new RelayCommand(SearchInvoice))
                { DisplaySize = DisplaySize.Large });
            }

            // Adds the collected buttons only when at least one passed its permission check. The
            // other single-button builders below follow the same pattern.
            if (acts.Any())
            {
                menuItem.Items.AddRange(acts);
            }
            return menuItem;
        }

        private void SearchInvoice()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        private MenuItem GetAccountsPayableAction()
        {
            var menuItem = new MenuItem();
            var acts = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("FinanceDashboard", "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2").Permission)
            {
                acts.Add(new MenuItem("Accounts Payable", "Accounts Payable", "AccountsPayableGeometry"
                , new RelayCommand(NavigateToAccountsPayable))
                { DisplaySize = DisplaySize.Large });
            }
            if (acts.Any())
            {
                menuItem.Items.AddRange(acts);
            }
            return menuItem;
        }

        private void NavigateToAccountsPayable()
        {
            VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts();
        }

        private MenuItem GetVesselCostApprovalAction()
        {
            var menuItem = new MenuItem();
            var acts = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("FinanceDashboard", "20A9E7CC-D278-42C3-AA0A-E3058A1874D8").Permission)
            {
                acts.Add(new MenuItem("Vessel Cost Approval", "Vessel Cost Approval", "InvoiceManagementGeometry"
                , new RelayCommand(NavigateToCostApproval))
                { DisplaySize = DisplaySize.Large });
            }
            if (acts.Any())
            {
                menuItem.Items.AddRange(acts);
            }
            return menuItem;
        }

        /// <summary>
        /// The ribbon button opens the vessel invoice management view by module and view name. The
        /// per-row command uses InvoicingNavigateInvoiceManagement with a specific company instead.
        /// </summary>
        private void NavigateToCostApproval()
        {
            this.VMService.ModuleNavigationService.FinanceDashboardNavigation.NavigateToModule("Invoicing", "VesselInvoiceManagementMainView");
        }

        private MenuItem GetLedgerAction()
        {
            var menuItem = new MenuItem();
            var acts = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("FinanceDashboard", "C585D9C3-5ADE-42DE-B8CE-9672B4C03217").Permission)
            {
                acts.Add(new MenuItem("Vessel Ledger", "Vessel Ledger", "LedgerGeometry"
                , new RelayCommand(NavigateToVesselLedger))
                { DisplaySize = DisplaySize.Large });
            }
            if (acts.Any())
            {
                menuItem.Items.AddRange(acts);
            }
            return menuItem;
        }

        private void NavigateToVesselLedger()
        {
            this.VMService.ModuleNavigationService.Ledger.OpenVesselAccountLedger();
        }

        /// <summary>
        /// Builds a Reports drop-down with four fixed report entries and no permission checks. The
        /// emptiness test therefore always passes and the drop-down is always added.
        /// </summary>
        private MenuItem GetReports()
        {
            var menuItem = new MenuItem();
            var dropDown = new MenuItemDropDownButton("Reports", "ManifestGeometry")
            {
                DisplaySize = DisplaySize.Large
            };
            dropDown.Items.Add(new MenuItem("Trial balance", "Trial balance", "ReportGeometry",
                                new RelayCommand(NavigateTrialBalance)));
            dropDown.Items.Add(new MenuItem("General Ledger", "General Ledger", "ReportGeometry",
                                new RelayCommand(NavigateGeneralLedgerBC1)));
            dropDown.Items.Add(new MenuItem("Balance Sheet", "Balance Sheet", "ReportGeometry",
                                new RelayCommand(NavigateBalanceSheet)));
            dropDown.Items.Add(new MenuItem("Running Cost Report", "Running Cost Report", "ReportGeometry",
                                new RelayCommand(NavigateRunningCost)));
            if (dropDown.Items != null && dropDown.Items.Any())
            {
                menuItem.Items.Add(dropDown);
            }
            return menuItem;
        }

        private void NavigateTrialBalance()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateTrialBalanceDialogView(NavigationContext);
        }

        private void NavigateGeneralLedgerBC1()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.VesselGeneralLedgerReportNavigationView(NavigationContext);
        }

        private void NavigateBalanceSheet()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateBalanceSheetReportView(NavigationContext);
        }

        private void NavigateRunningCost()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateRunningCostReportNavigationView(NavigationContext);
        }

        private void ExecuteNavigateToAccrucals()
        {
        }

        private void ExecuteNavigateToExchangeRevaluation()
        {
            // Reads the current side-filter selection and passes the whole menu item to the
            // exchange revaluation view. When the filter chain or menu item is null, nothing
            // opens.
            var selectedVessel = SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter != null
                               ? SideListFilter.Filter.Filter.MenuItem
                               : null;
            if (selectedVessel != null)
            {
                VMService.ModuleNavigationService.AccountMaintenance.NavigateVesselExchangeRevaluation(selectedVessel);
            }
        }

        private void ExecuteNavigateToProcurementModule()
        {
            this.VMService.ModuleNavigationService.Purchasing.PurchasingProcurementOverviewView();
        }

        private void ExecuteNavigateToRollAndClear()
        {
            // Opens roll and clear in vessel mode by passing the literal parameter string with
            // IsCalledForEntityRollAndClear set to false.
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateRollAndClearDialogView(NavigationContext, "{IsCalledForEntityRollAndClear: false}");
        }

        private void ExecuteNavigateToController()
        {
            // Like the exchange revaluation command, it hands the current side-filter menu item to
            // the account controller and opens nothing without one.
            var selectedVessel = SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter != null
                               ? SideListFilter.Filter.Filter.MenuItem
                               : null;
            if (selectedVessel != null)
            {
                VMService.ModuleNavigationService.AccountMaintenance.NavigateVesselAccountController(selectedVessel);
            }
        }

        private MenuItem GetInvoiceComparatorAction()
        {
            var menuItem = new MenuItem();
            var acts = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("FinanceDashboard", "0FD9392D-5D13-4CF4-9C8F-D14A61B9044C").Permission)
            {
                acts.Add(new MenuItem("Invoice Comparator", "Invoice Comparator", new ResourceIcon("InvoiceComparatorGeometry")
                , new RelayCommand(NavigateToInvoiceComparator))
                { DisplaySize = DisplaySize.Large });
            }
            if (acts.Any())
            {
                menuItem.Items.AddRange(acts);
            }
            return menuItem;
        }

        private void NavigateToInvoiceComparator()
        {
            this.VMService.ModuleNavigationService.Invoicing.NavigateInvoiceComparator(null);
        }

        /// <summary>
        /// This builder adds its button without a security key check, so the drill-down entry is
        /// always shown.
        /// </summary>
        private MenuItem GetRunnincCostRecalculationAction()
        {
            var menuItem = new MenuItem();
            var acts = new List<MenuItem>();
            acts.Add(new MenuItem("Running Costs - Drill Down", "Running Costs - Drill Down", new ResourceIcon("AlternateRateGeometry")
                , new RelayCommand(NavigateRunningCostRecalculationDrillDownAnalysis))
            { DisplaySize = DisplaySize.Large });
            if (acts.Any())
            {
                menuItem.Items.AddRange(acts);
            }
            return menuItem;
        }

        private void NavigateRunningCostRecalculationDrillDownAnalysis()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateRunningCostDrillDownAnalysisStartView(NavigationContext);
        }

        private MenuItem GetOrderSearchAction()
        {
            var menuItem = new MenuItem();
            var acts = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("FinanceDashboard", "DFC202BA-17C8-43BB-B3C9-062EE20E79B5").Permission)
            {
                acts.Add(new MenuItem("Order Search", "Order Search", new ResourceIcon("SearchGeometry")
                , new RelayCommand(NavigateToOrderSearch))
                { DisplaySize = DisplaySize.Large });
            }
            if (acts.Any())
            {
                menuItem.Items.AddRange(acts);
            }
            return menuItem;
        }

        private void NavigateToOrderSearch()
        {
            this.VMService.ModuleNavigationService.Common.NavigateOrderSearch(this.NavigationContext);
        }
        #endregion

        #region Command
        /// <summary>
        /// Builds the ribbon's single Refresh button. Its command reloads the data only and does
        /// not rebuild the side filter or re-read the user.
        /// </summary>
        private MenuItem GetAction()
        {
            var menuItem = new MenuItem();

            var refresh = new MenuItem("Refresh", "Refresh", "RefreshGeometry"
                        , new RelayCommand(ExecuteRefresh))
            {
                DisplaySize = DisplaySize.Large
            };
            menuItem.Items.Add(refresh);

            return menuItem;
        }

        /// <summary>
        /// Reuses the current side filter selection, company priority and _userId. Only LoadData
        /// runs, so the parameters are rebuilt from the existing state.
        /// </summary>
        private async void ExecuteRefresh()
        {
            await LoadData();
        }

        #endregion

        #region Load Data

        /// <summary>
        /// Reads the current user's id into _userId. A cancellation leaves _userId unchanged, and
        /// other exceptions propagate to Refresh. The current token is released first, but no new
        /// one is created for this call.
        /// </summary>
        private async Task GetUserData()
        {
            ReleaseCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var user = await VMService.UserSessionData.GetCurrentUser();
                if (user != null)
                {
                    _userId = user.UserId;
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

        /// <summary>
        /// Maps a menu type to the numeric type id sent with the procurement and budget query. For
        /// example, Fleet gives 1 and AccountingCompany gives 9. Types outside the chain, such as
        /// VesselReportType, give -1.
        /// </summary>
        private int GetTypeIdInput(UserMenuItemType userMenuItem)
        {
            return userMenuItem == UserMenuItemType.Vessels ? 0
                    : userMenuItem == UserMenuItemType.Fleet ? 1
                    : userMenuItem == UserMenuItemType.VesselSuperintendent ? 2
                    : userMenuItem == UserMenuItemType.VesselSupervisor ? 3
                    : userMenuItem == UserMenuItemType.CompanyManager ? 4
                    : userMenuItem == UserMenuItemType.Person ? 5
                    : userMenuItem == UserMenuItemType.VesselGroup ? 6
                    : userMenuItem == UserMenuItemType.LeavingManagement ? 7
                    : userMenuItem == UserMenuItemType.EnteringManagement ? 8
                    : userMenuItem == UserMenuItemType.AccountingCompany ? 9
                    : -1;
        }

        /// <summary>
        /// Callback from the side filter. It reads the chosen menu item, stores the values that
        /// GetProcurementAndBudgetData sends, and reloads for supported types. Any other type
        /// clears the summary and pending-activity data instead. Nothing changes when any link of
        /// the SideListFilter.Filter.Filter.MenuItem chain is null.
        /// </summary>
        private async void OnApplyFilter(EntityAccountingCompanyStartParameter obj)
        {
            if (this.SideListFilter != null && this.SideListFilter.Filter != null && this.SideListFilter.Filter.Filter != null && this.SideListFilter.Filter.Filter.MenuItem != null)
            {
                _typeId = GetTypeIdInput(this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType);
                _selectedIdentifier = this.SideListFilter.Filter.Filter.MenuItem.Identifier != null ? this.SideListFilter.Filter.Filter.MenuItem.Identifier : null;
                // Each flag is true for exactly one menu type, so at most one of _isLeftMgmt and
                // _isLeavingMgmt is set at a time.
                _isLeftMgmt = this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.EnteringManagement ? true : false;
                _isLeavingMgmt = this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.LeavingManagement ? true : false;
                // Nine types trigger a reload. VesselReportType is among them even though
                // GetTypeIdInput gives it -1, so the procurement query receives -1 for that
                // selection.
                if (this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Vessels
                    || this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.LeavingManagement
                    || this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Fleet
                    || this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.VesselSupervisor
                    || this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.VesselSuperintendent
                    || this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.CompanyManager
                    || this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.EnteringManagement
                    || this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.VesselReportType
                    || this.SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.AccountingCompany)
                {
                    this.SelectedItemDisplayText = this.SideListFilter.Filter.Filter.MenuItem.DisplayText;
                    await LoadData();
                }
                else
                {
                    // For Person or VesselGroup, for example, the type id and identifier are still
                    // stored above, but the four bound results are set to null and no service call
                    // is made.
                    AllInvoicesSummaryCount = null;
                    VesselInvoiceSummaryCount = null;
                    PendingActivitiesCount = null;
                    PendingActivitiesDetails = null;
                }
            }
        }

        /// <summary>
        /// Runs from the SelectedCompanyType setter only when the value changed. Setting it to null
        /// does not reload.
        /// </summary>
        private async void OnCompanyPriorityTypeSelectionChanged(Lookup value)
        {
            if (value != null)
            {
                await LoadData();
            }
        }

        /// <summary>
        /// Builds both request parameter objects from the current side-filter menu item, the
        /// selected company priority and _userId. It dereferences
        /// SideListFilter.Filter.Filter.MenuItem and SelectedCompanyType without null checks, so
        /// both must be set before LoadData runs. Refresh sets the menu item, and Initialise sets
        /// the company type.
        /// </summary>
        private void SetInputParameter()
        {
            var selectedVessel = this.SideListFilter.Filter.Filter.MenuItem;
            // MenuItemType is sent as the enum's description text, not its key value. CoyId is
            // filled only for Fleet selections whose OtherIdentifiers dictionary is non-empty, by
            // reading its "CoyId" entry as a string.
            _invoiceRequestParameters = new InvoiceRequestParameters
            {
                UserIdentifier = this._userId,
                MenuItemType = EnumsHelper.GetDescription(selectedVessel.UserMenuItemType),
                Identifier = selectedVessel.Identifier,
                CoyId = selectedVessel.UserMenuItemType == UserMenuItemType.Fleet && selectedVessel.OtherIdentifiers != null && selectedVessel.OtherIdentifiers.Any() ? Convert.ToString(selectedVessel.OtherIdentifiers["CoyId"]).ToString() : null,
                CompanyPriorityType = SelectedCompanyType.Identifier == "7" ? (int?)null : Convert.ToInt32(SelectedCompanyType.Identifier)
            };

            _pendingActivitiesRequestParameter = new PendingActivitiesRequestParameter();
            _pendingActivitiesRequestParameter.UserIdentifier = this._userId;
            _pendingActivitiesRequestParameter.MenuItemType = EnumsHelper.GetDescription(selectedVessel.UserMenuItemType);
            _pendingActivitiesRequestParameter.Identifier = selectedVessel.Identifier;
            // The pending-activities parameters carry the same user, type, identifier and fleet
            // CoyId as the invoice parameters. They have no company priority, and their activity
            // type fields are set later by GetPendingActivitiesDetails.
            _pendingActivitiesRequestParameter.CoyId = selectedVessel.UserMenuItemType == UserMenuItemType.Fleet && selectedVessel.OtherIdentifiers != null && selectedVessel.OtherIdentifiers.Any() ? Convert.ToString(selectedVessel.OtherIdentifiers["CoyId"]).ToString() : null;
        }

        #region Invoice Summary

        /// <summary>
        /// Reloads every summary area. It clears all detail selections, rebuilds the parameters,
        /// replaces the cancellation token, and runs the invoice summary, pending-activity counts
        /// and procurement data concurrently. It completes when all three finish. SelectedVessel,
        /// SelectedItemHeader and ListTotalCount are left as they were.
        /// </summary>
        private async Task LoadData()
        {
            SelectedPendingActitvityDetailFlag = null;
            SelectedGLVoucherFlag = null;
            SelectedProformaAuthStatusFlag = null;
            SelectedInvoiceStatusFlag = null;
            IsAccrualSelected = IsExchangeRevalSelected = IsRollAndClearSelected = IsControllerSelected = IsProcurementBudgetSelected = false;
            SetInputParameter();
            // The same new token goes to the invoice summary and pending-count fetches. The
            // procurement fetch and the prepayment count fetch take no token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await Task.WhenAll(GetAllInvoicesSummaryCount(token),
                                GetPendingActivitiesCount(token),
                                GetProcurementAndBudgetData());
        }

        /// <summary>
        /// Builds midnight on the month's last day from DateTime.DaysInMonth. For example, any day
        /// in a 30-day month yields day 30 of that month, and February in a leap year yields the
        /// 29th.
        /// </summary>
        private DateTime GetLastDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>
        /// Fetches per-vessel operating costs up to the end of the current month, using the type
        /// id, management flags and identifier stored by OnApplyFilter. It then derives the draft
        /// and missing budget counts from the result. The stored ProcurementBudgetVesselList is
        /// also the source for GetProcurementBudgetList, which filters it without another service
        /// call.
        /// </summary>
        private async Task GetProcurementAndBudgetData()
        {
            // _isLeftMgmt holds the entering-management filter; no left-management filter is
            // offered here.
            bool isEnteringMgmt = _isLeftMgmt;
            _toDate = GetLastDayOfMonth(DateTime.Today);
            AddIsBusy();
            try
            {
                var summary = await VMService.DataService.SuperintendentDashboardService.GetProcurementAndBudgetChartSummary(_toDate, _typeId, isEnteringMgmt, false, _isLeavingMgmt, _selectedIdentifier);
                if (summary != null && summary.Any())
                {
                    // Rows are ordered by Remaining, ascending. For example, rows with Remaining
                    // of 500, -20 and 100 are listed as -20, 100 and 500.
                    ProcurementBudgetVesselList = new SpecialisedObservableCollection<OperatingCostsResponse>(summary.ToList().OrderBy(x => x.Remaining));
                    this.DraftBudgetVesselCount = ProcurementBudgetVesselList.Where(x => x.BudgetStatus == EnumsHelper.GetKeyValue(BudgetStatus.Draft)).ToList().Count();
                    // A vessel counts as missing a budget when its Spent is exactly 0.
                    // GetProcurementBudgetList uses the same test to build the missing budget
                    // list.
                    this.MissingBudgetVesselCount = ProcurementBudgetVesselList.Where(x => x.Spent == 0).ToList().Count();
                }
                else
                {
                    // An empty result clears the existing list and zeroes both counts. When no
                    // list exists yet, the counts are left as they are.
                    if (ProcurementBudgetVesselList != null)
                    {
                        ProcurementBudgetVesselList.Clear();
                        this.DraftBudgetVesselCount = 0;
                        this.MissingBudgetVesselCount = 0;
                    }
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

        /// <summary>
        /// Requests the period-end counts for the current side-filter menu item. Fetch and
        /// cancellation are handled first, and the bound properties are set only after the busy
        /// state is cleared. A cancelled or empty call sets PendingActivitiesCount to null, but the
        /// accrual pie chart keeps its previous value.
        /// </summary>
        private async Task GetPendingActivitiesCount(CancellationToken token)
        {
            var selectedVessel = SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter != null
                ? SideListFilter.Filter.Filter.MenuItem
                : null;
            PeriodEndProcessOverviewCountResponse result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetPeriodEndOverviewCount(selectedVessel, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                // PendingActivitiesCount is first replaced by an empty object and then, further
                // down, by the filled copy, so bindings are notified twice on each successful
                // load.
                PendingActivitiesCount = new PendingActivitiesOverviewCount();
                var countResult = new PendingActivitiesOverviewCount();
                countResult.InvoiceOrderAccrualCount = result.InvoiceOrderAccrualCount;
                countResult.PoAccrualCount = result.PoAccrualCount;
                countResult.OtherAccrualCount = result.OtherAccrualCount;
                // Three slices in a fixed order: invoice order, other and PO accruals. They take
                // the raw counts, so a zero count still produces a slice with value 0.
                AccrualPieChart = new List<PiechartDetailsViewModel>()
                  {
                      new PiechartDetailsViewModel() { ValueData = result.InvoiceOrderAccrualCount,Description="Invoice Order Accruals"},
                      new PiechartDetailsViewModel() { ValueData = result.OtherAccrualCount,Description="Other Accruals"},
                      new PiechartDetailsViewModel() { ValueData = result.PoAccrualCount,Description="PO Accruals"},
                  };
                countResult.ControllerNoDateCount = result.ControllerNoDateCount;
                countResult.ControllerOneMonthCount = result.ControllerOneMonthCount;
                countResult.ControllerSixMonthsCount = result.ControllerSixMonthsCount;
                countResult.ControllerThreeMonthsCount = result.ControllerThreeMonthsCount;
                countResult.RollAndClearOneMonthCount = result.RollAndClearOneMonthCount;
                countResult.RollAndClearSixMonthsCount = result.RollAndClearSixMonthsCount;
                countResult.RollAndClearThreeMonthsCount = result.RollAndClearThreeMonthsCount;
                countResult.RollAndClearTwelveMonthsCount = result.RollAndClearTwelveMonthsCount;
                countResult.ExchangeRevalOneMonthCount = result.ExchangeRevalOneMonthCount;
                countResult.ExchangeRevalSixMonthsCount = result.ExchangeRevalSixMonthsCount;
                countResult.ExchangeRevalThreeMonthsCount = result.ExchangeRevalThreeMonthsCount;
                countResult.ExchangeRevalNoDateCount = result.ExchangeRevalNoDateCount;
                PendingActivitiesCount = countResult;
            }
            else
            {
                PendingActivitiesCount = null;
            }
        }

        /// <summary>
        /// Builds the per-vessel summary and the totals. It waits for the invoice, GL voucher and
        /// prepayment count fetches, joins their lists by company id in a continuation, and then
        /// sums the joined rows into AllInvoicesSummaryCount. An empty join sets both properties to
        /// null.
        /// </summary>
        private async Task GetAllInvoicesSummaryCount(CancellationToken token)
        {
            // Placeholders are created only when the properties are null, so bindings have objects
            // to show while the three fetches run. The awaited result below replaces the
            // collection.
            if (AllInvoicesSummaryCount == null)
            {
                AllInvoicesSummaryCount = new InvoiceCountResponseOverview();
            }
            if (VesselInvoiceSummaryCount == null)
            {
                VesselInvoiceSummaryCount = new SpecialisedObservableCollection<InvoiceCountResponseOverview>();

            }

            // The continuation reads the shared list fields rather than the antecedent task. If a
            // fetch throws something other than a cancellation, its field keeps the list from the
            // previous load, or stays null on the first load, which produces an empty collection.
            VesselInvoiceSummaryCount = await Task.WhenAll(GetInvoiceCount(token), GetVoucherCount(token), GetProformaAuthCount())
            .ContinueWith((response) =>
                {
                    if (_invoiceCountList != null && _glVoucherCountList != null && _proformaAuthPendingCountList != null)
                    {
                        // A vessel gets its own pie only when at least one of the disputed,
                        // pending, available-for-posting, posted, confirm and finalise counts is
                        // non-zero. The discounted count is not part of this test. For example, a
                        // row with Pending 2 and everything else 0 gets seven slices, five of them
                        // zero. A row with only Discount 3 gets a null pie.
                        var list = new SpecialisedObservableCollection<InvoiceCountResponseOverview>();
                        // Row order and membership follow the invoice count list; voucher rows
                        // with no matching invoice row are dropped. For each row, the first
                        // voucher entry with the same CoyId gives JournalAwaitingApproval, or 0
                        // when none matches or its count is null. The first prepayment entry with
                        // that CoyId gives ProformaAuthPendingOrderCount, or the type's default
                        // value when none matches.
                        list.AddRange(_invoiceCountList.Select(details => new { details, glVoucherItemCount = _glVoucherCountList.Where(x => x.CoyId == details.CoyID).FirstOrDefault() })
                        .Select(x => new InvoiceCountResponseOverview
                        {
                            CoyID = x.details.CoyID,
                            VesId = x.details.VesId,
                            VesselName = x.details.VesselName,
                            PendingInvoiceCount = x.details.PendingInvoiceCount,
                            DisputeInvoiceCount = x.details.DisputeInvoiceCount,
                            AvailableForPostInvoiceCount = x.details.AvailableForPostInvoiceCount,
                            PostedInvoiceCount = x.details.PostedInvoiceCount,
                            ConfirmInvoiceCount = x.details.ConfirmInvoiceCount,
                            FinalizeInvoiceCount = x.details.FinalizeInvoiceCount,
                            DiscountInvoiceCount = x.details.DiscountInvoiceCount,
                            PendingInvoiceAmountUSDTotal = x.details.PendingInvoiceAmountUSDTotal,
                            DisputedInvoiceAmountUSDTotal = x.details.DisputedInvoiceAmountUSDTotal,
                            AvailableForPostingInvoiceAmountUSDTotal = x.details.AvailableForPostingInvoiceAmountUSDTotal,
                            PostedInvoiceAmountUSDTotal = x.details.PostedInvoiceAmountUSDTotal,
                            ConfirmInvoiceAmountUSDTotal = x.details.ConfirmInvoiceAmountUSDTotal,
                            FinalizeInvoiceAmountUSDTotal = x.details.FinalizeInvoiceAmountUSDTotal,
                            DiscountInvoiceAmountUSDTotal = x.details.DiscountInvoiceAmountUSDTotal,
                            PendingInvoiceGrpCurrCount = x.details.PendingInvoiceGrpCurrCount,
                            DisputeInvoiceGrpCurrCount = x.details.DisputeInvoiceGrpCurrCount,
                            AvailableForPostInvoiceGrpCurrCount = x.details.AvailableForPostInvoiceGrpCurrCount,
                            PostedInvoiceGrpCurrCount = x.details.PostedInvoiceGrpCurrCount,
                            ConfirmInvoiceGrpCurrCount = x.details.ConfirmInvoiceGrpCurrCount,
                            FinalizeInvoiceGrpCurrCount = x.details.FinalizeInvoiceGrpCurrCount,
                            DiscountInvoiceGrpCurrCount = x.details.DiscountInvoiceGrpCurrCount,
                            VesselInvoicePieChartCountSummary = (x.details.DisputeInvoiceCount == 0
                                                                 && x.details.PendingInvoiceCount == 0
                                                                 && x.details.AvailableForPostInvoiceCount == 0
                                                                 && x.details.PostedInvoiceCount == 0
                                                                 && x.details.ConfirmInvoiceCount == 0
                                                                 && x.details.FinalizeInvoiceCount == 0) ? null : new List<DashboardPiechartDetailsViewModel>()
                                                                 { new DashboardPiechartDetailsViewModel() { ValueData = x.details.DisputeInvoiceCount, Description="Disputed"},
                                                                   new DashboardPiechartDetailsViewModel() { ValueData = x.details.PendingInvoiceCount, Description="Pending"},
                                                                   new DashboardPiechartDetailsViewModel() { ValueData = x.details.AvailableForPostInvoiceCount, Description="Available For Posting"},
                                                                   new DashboardPiechartDetailsViewModel() { ValueData = x.details.PostedInvoiceCount, Description="Available For Payment"},
                                                                   new DashboardPiechartDetailsViewModel() { ValueData = x.details.DiscountInvoiceCount, Description="Discounted Invoices"},
                                                                   new DashboardPiechartDetailsViewModel() { ValueData = x.details.ConfirmInvoiceCount, Description="Confirm Payment"},
                                                                   new DashboardPiechartDetailsViewModel() { ValueData = x.details.FinalizeInvoiceCount, Description="Finalise Payment"},
                                                                 },
                            JournalAwaitingApproval = x.glVoucherItemCount != null ? x.glVoucherItemCount.VoucherCount.GetValueOrDefault() : 0,
                            ProformaAuthPendingOrderCount = _proformaAuthPendingCountList.Where(r => r.CoyId == x.details.CoyID).Select(r => r.ProformaAuthCount).FirstOrDefault(),
                        }));
                        return list;
                    }
                    else
                        return new SpecialisedObservableCollection<InvoiceCountResponseOverview>();
                }
            );
            if (VesselInvoiceSummaryCount != null && VesselInvoiceSummaryCount.Any())
            {
                if (VesselInvoiceSummaryCount != null && VesselInvoiceSummaryCount.Any())
                {
                    // Every count, USD amount and group-currency count is summed across all vessel
                    // rows. For example, two vessels with 3 and 4 pending invoices give a
                    // PendingInvoiceCount total of 7.
                    AllInvoicesSummaryCount = new InvoiceCountResponseOverview
                    {
                        DisputeInvoiceCount = VesselInvoiceSummaryCount.Sum(x => x.DisputeInvoiceCount),
                        PendingInvoiceCount = VesselInvoiceSummaryCount.Sum(x => x.PendingInvoiceCount),
                        AvailableForPostInvoiceCount = VesselInvoiceSummaryCount.Sum(x => x.AvailableForPostInvoiceCount),
                        PostedInvoiceCount = VesselInvoiceSummaryCount.Sum(x => x.PostedInvoiceCount),
                        ConfirmInvoiceCount = VesselInvoiceSummaryCount.Sum(x => x.ConfirmInvoiceCount),
                        DiscountInvoiceCount = VesselInvoiceSummaryCount.Sum(x => x.DiscountInvoiceCount),
                        FinalizeInvoiceCount = VesselInvoiceSummaryCount.Sum(x => x.FinalizeInvoiceCount),
                        DisputedInvoiceAmountUSDTotal = VesselInvoiceSummaryCount.Sum(x => x.DisputedInvoiceAmountUSDTotal),
                        PendingInvoiceAmountUSDTotal = VesselInvoiceSummaryCount.Sum(x => x.PendingInvoiceAmountUSDTotal),
                        AvailableForPostingInvoiceAmountUSDTotal = VesselInvoiceSummaryCount.Sum(x => x.AvailableForPostingInvoiceAmountUSDTotal),
                        PostedInvoiceAmountUSDTotal = VesselInvoiceSummaryCount.Sum(x => x.PostedInvoiceAmountUSDTotal),
                        ConfirmInvoiceAmountUSDTotal = VesselInvoiceSummaryCount.Sum(x => x.ConfirmInvoiceAmountUSDTotal),
                        FinalizeInvoiceAmountUSDTotal = VesselInvoiceSummaryCount.Sum(x => x.FinalizeInvoiceAmountUSDTotal),
                        DiscountInvoiceAmountUSDTotal = VesselInvoiceSummaryCount.Sum(x => x.DiscountInvoiceAmountUSDTotal),
                        DisputeInvoiceGrpCurrCount = VesselInvoiceSummaryCount.Sum(x => x.DisputeInvoiceGrpCurrCount),
                        PendingInvoiceGrpCurrCount = VesselInvoiceSummaryCount.Sum(x => x.PendingInvoiceGrpCurrCount),
                        AvailableForPostInvoiceGrpCurrCount = VesselInvoiceSummaryCount.Sum(x => x.AvailableForPostInvoiceGrpCurrCount),
                        PostedInvoiceGrpCurrCount = VesselInvoiceSummaryCount.Sum(x => x.PostedInvoiceGrpCurrCount),
                        ConfirmInvoiceGrpCurrCount = VesselInvoiceSummaryCount.Sum(x => x.ConfirmInvoiceGrpCurrCount),
                        FinalizeInvoiceGrpCurrCount = VesselInvoiceSummaryCount.Sum(x => x.FinalizeInvoiceGrpCurrCount),
                        DiscountInvoiceGrpCurrCount = VesselInvoiceSummaryCount.Sum(x => x.DiscountInvoiceGrpCurrCount),
                    };
                    // The total pie is built when any vessel has a non-zero count in the first
                    // five statuses or in finalise. The test differs from the per-vessel one only
                    // in grouping, and discounted invoices alone still do not trigger it. For
                    // example, two vessels with only discounted invoices leave the total's pie
                    // unassigned.
                    if (VesselInvoiceSummaryCount.Any(x => !(x.DisputeInvoiceCount == 0
                                                                && x.PendingInvoiceCount == 0
                                                                && x.AvailableForPostInvoiceCount == 0
                                                                && x.PostedInvoiceCount == 0
                                                                && x.ConfirmInvoiceCount == 0)
                                                                    || x.FinalizeInvoiceCount != 0))
                        AllInvoicesSummaryCount.VesselInvoicePieChartCountSummary = new List<DashboardPiechartDetailsViewModel>()
                        {
                                new DashboardPiechartDetailsViewModel() { ValueData = VesselInvoiceSummaryCount.Sum(x => x.DisputeInvoiceCount), Description="Disputed"},
                                new DashboardPiechartDetailsViewModel() { ValueData = VesselInvoiceSummaryCount.Sum(x => x.PendingInvoiceCount), Description="Pending"},
                                new DashboardPiechartDetailsViewModel() { ValueData = VesselInvoiceSummaryCount.Sum(x => x.AvailableForPostInvoiceCount), Description="Available For Posting"},
                                new DashboardPiechartDetailsViewModel() { ValueData = VesselInvoiceSummaryCount.Sum(x => x.PostedInvoiceCount), Description="Available For Payment"},
                                new DashboardPiechartDetailsViewModel() { ValueData = VesselInvoiceSummaryCount.Sum(x => x.DiscountInvoiceCount), Description="Discounted Invoices"},
                                new DashboardPiechartDetailsViewModel() { ValueData = VesselInvoiceSummaryCount.Sum(x => x.ConfirmInvoiceCount), Description="Confirm Payment"},
                                new DashboardPiechartDetailsViewModel() { ValueData = VesselInvoiceSummaryCount.Sum(x => x.FinalizeInvoiceCount), Description="Finalise Payment"},
                        };
                }

            }
            else
            {
                // An empty join clears both the row list and the totals, so bound areas show no
                // data instead of zeros.
                VesselInvoiceSummaryCount = null;
                AllInvoicesSummaryCount = null;
            }
        }

        /// <summary>
        /// Loads the per-vessel invoice counts into _invoiceCountList. A null, empty or cancelled
        /// result stores an empty list, so the merge continuation always finds a non-null list
        /// after a normal or cancelled run.
        /// </summary>
        private async Task GetInvoiceCount(CancellationToken token)
        {
            var result = new List<InvoiceCountResponseOverview>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetInvoiceOverviewCount(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // The service result is copied into a new list, so later changes to the returned
                // object do not alter the field.
                _invoiceCountList = new List<InvoiceCountResponseOverview>(result);
            }
            else
            {
                _invoiceCountList = new List<InvoiceCountResponseOverview>();
            }
        }

        /// <summary>
        /// Loads the GL vouchers awaiting approval into _glVoucherCountList, which the merge
        /// matches to vessel rows by CoyId. Empty, null and cancelled results all become an empty
        /// list.
        /// </summary>
        private async Task GetVoucherCount(CancellationToken token)
        {
            var result = new List<GlAwaitingApprovalVoucherCountResponse>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetGeneralLedgerAwaitingApprovalVoucherList(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                _glVoucherCountList = new List<GlAwaitingApprovalVoucherCountResponse>(result);
            }
            else
            {
                _glVoucherCountList = new List<GlAwaitingApprovalVoucherCountResponse>();
            }
        }

        /// <summary>
        /// Calls the superintendent dashboard service with the invoice parameters' menu type,
        /// identifier and CoyId, and passes no cancellation token. An empty or null result becomes
        /// an empty list, so every row's prepayment count falls back to its default.
        /// </summary>
        private async Task GetProformaAuthCount()
        {
            var result = new List<ProformaAuthPendingCountResponse>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SuperintendentDashboardService.GetProformaAuthPendingCount(_invoiceRequestParameters.MenuItemType, _invoiceRequestParameters.Identifier, _invoiceRequestParameters.CoyId);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                _proformaAuthPendingCountList = new List<ProformaAuthPendingCountResponse>(result);
            }
            else
            {
                _proformaAuthPendingCountList = new List<ProformaAuthPendingCountResponse>();
            }         
        }

        /// <summary>
        /// Toggles the invoice detail list for a clicked status cell. It disposes any previous
        /// detail view models first, then either builds and refreshes the detail list for the
        /// chosen status and vessel, or closes the selection when the same cell is clicked again.
        /// It ends by setting ListTotalCount from the loaded list.
        /// </summary>
        private async void GetInvoiceDetails(object selectedItem)
        {
            // The backing fields are cleaned up and reset to null directly, so no change
            // notification is raised here. The next assignment through the property raises it.
            // This cleanup also runs on the toggle-off path.
            if (_invoiceDetails != null)
            {
                _invoiceDetails.Cleanup();
                _invoiceDetails = null;
            }

            if (_discountedInvoiceColllection != null)
            {
                _discountedInvoiceColllection.Cleanup();
                _discountedInvoiceColllection = null;
            }

            if (selectedItem != null)
            {
                // The command parameter must be a List<object> whose first item is an
                // OverviewLandingPageEnum and whose second is the vessel row. Any other shape
                // makes these casts throw.
                var items = (List<Object>)selectedItem;
                if (items != null && items.Any())
                {
                    // A click counts as new when the row differs from SelectedVessel or the header
                    // for the clicked status differs from the current one. Clicking the same
                    // vessel and status a second time takes the else branch and clears the
                    // selection.
                    if (SelectedVessel != (InvoiceCountResponseOverview)items[1] || this.SelectedItemHeader != SetSelectedItemHeaderContent((OverviewLandingPageEnum)items[0]))
                    {
                        SelectedInvoiceStatusFlag = ((OverviewLandingPageEnum)items[0]);
                        SelectedGLVoucherFlag = SelectedProformaAuthStatusFlag = null;
                        SelectedPendingActitvityDetailFlag = null;
                        IsAccrualSelected = IsExchangeRevalSelected = IsRollAndClearSelected = IsControllerSelected = IsProcurementBudgetSelected = false;
                        this.SelectedItemHeader = SetSelectedItemHeaderContent((OverviewLandingPageEnum)items[0]);
                        SelectedVessel = (InvoiceCountResponseOverview)items[1];
                        IsInvoiceOrGLVoucherCountSelected = true;
                        // Each landing status maps to an invoice status key. SelectForPayment
                        // loads ConfirmPayment invoices, ConfirmPayment loads FinalisePayment, and
                        // FinalisePayment loads SkipPayment. Every case passes the company
                        // priority from the current request parameters, or null when it has none.
                        switch (SelectedInvoiceStatusFlag)
                        {
                            case OverviewLandingPageEnum.Pending:
                                InvoiceDetails = new InvoiceOverviewDetailViewModel(SelectedVessel.CoyID, SelectedVessel.VesId, EnumsHelper.GetKeyValue(InvoiceStatus.Pending), _invoiceRequestParameters != null && _invoiceRequestParameters.CompanyPriorityType.HasValue ? (int?)_invoiceRequestParameters.CompanyPriorityType.Value : null, InvoiceStatus.Pending);
                                await this.InvoiceDetails.RefreshAsync();
                                break;
                            case OverviewLandingPageEnum.DisputeInvoice:
                                InvoiceDetails = new InvoiceOverviewDetailViewModel(SelectedVessel.CoyID, SelectedVessel.VesId, EnumsHelper.GetKeyValue(InvoiceStatus.Disputed), _invoiceRequestParameters != null && _invoiceRequestParameters.CompanyPriorityType.HasValue ? (int?)_invoiceRequestParameters.CompanyPriorityType.Value : null, InvoiceStatus.Disputed);
                                await this.InvoiceDetails.RefreshAsync();
                                break;
                            case OverviewLandingPageEnum.AvailableForPosting:
                                // Available for posting covers two status keys, Posted and
                                // MonthEnd, sent as one comma-joined string.
                                var commaSeparatedStatus = String.Join(",", new List<string>() { EnumsHelper.GetKeyValue(InvoiceStatus.Posted), EnumsHelper.GetKeyValue(InvoiceStatus.MonthEnd) });
                                InvoiceDetails = new InvoiceOverviewDetailViewModel(SelectedVessel.CoyID, SelectedVessel.VesId, commaSeparatedStatus, _invoiceRequestParameters != null && _invoiceRequestParameters.CompanyPriorityType.HasValue ? (int?)_invoiceRequestParameters.CompanyPriorityType.Value : null, InvoiceStatus.Posted);
                                await this.InvoiceDetails.RefreshAsync();
                                break;
                            case OverviewLandingPageEnum.SelectForPayment:
                                var commaSepearetdInvoices = EnumsHelper.GetKeyValue(InvoiceStatus.ConfirmPayment);
                                InvoiceDetails = new InvoiceOverviewDetailViewModel(SelectedVessel.CoyID, SelectedVessel.VesId, commaSepearetdInvoices, _invoiceRequestParameters != null && _invoiceRequestParameters.CompanyPriorityType.HasValue ? (int?)_invoiceRequestParameters.CompanyPriorityType.Value : null, InvoiceStatus.ConfirmPayment);
                                await this.InvoiceDetails.RefreshAsync();
                                break;
                            case OverviewLandingPageEnum.ConfirmPayment:
                                InvoiceDetails = new InvoiceOverviewDetailViewModel(SelectedVessel.CoyID, SelectedVessel.VesId, EnumsHelper.GetKeyValue(InvoiceStatus.FinalisePayment), _invoiceRequestParameters != null && _invoiceRequestParameters.CompanyPriorityType.HasValue ? (int?)_invoiceRequestParameters.CompanyPriorityType.Value : null, InvoiceStatus.FinalisePayment);
                                await this.InvoiceDetails.RefreshAsync();
                                break;
                            case OverviewLandingPageEnum.FinalisePayment:
                                InvoiceDetails = new InvoiceOverviewDetailViewModel(SelectedVessel.CoyID, SelectedVessel.VesId, EnumsHelper.GetKeyValue(InvoiceStatus.SkipPayment), _invoiceRequestParameters != null && _invoiceRequestParameters.CompanyPriorityType.HasValue ? (int?)_invoiceRequestParameters.CompanyPriorityType.Value : null, InvoiceStatus.SkipPayment);
                                await this.InvoiceDetails.RefreshAsync();
                                break;
                            case OverviewLandingPageEnum.DiscountedInvoices:
                                // Discounted invoices use a separate view model that takes only
                                // the company id, with no vessel id.
                                DiscountedInvoiceCollection = new FNOverviewDiscountedInvoiceViewModel(SelectedVessel.CoyID, EnumsHelper.GetKeyValue(InvoiceStatus.FinalisePayment), _invoiceRequestParameters != null && _invoiceRequestParameters.CompanyPriorityType.HasValue ? (int?)_invoiceRequestParameters.CompanyPriorityType.Value : null, InvoiceStatus.FinalisePayment);
                                await this.DiscountedInvoiceCollection.RefreshAsync();
                                break;
                        }

                        // The total is read from whichever detail view model the status filled. A
                        // missing or empty list gives 0.
                        if (SelectedInvoiceStatusFlag == OverviewLandingPageEnum.DiscountedInvoices)
                        {
                            ListTotalCount = DiscountedInvoiceCollection != null && DiscountedInvoiceCollection.DiscountedInvoiceList != null && DiscountedInvoiceCollection.DiscountedInvoiceList.Any() ? DiscountedInvoiceCollection.DiscountedInvoiceList.Count : 0;
                        }
                        else
                        {
                            ListTotalCount = InvoiceDetails != null && InvoiceDetails.InvoiceCollection != null && InvoiceDetails.InvoiceCollection.Any() ? InvoiceDetails.InvoiceCollection.Count : 0;
                        }          
                    }
                    else
                    {
                        // The toggle-off path clears the row, header and count, but leaves
                        // SelectedInvoiceStatusFlag and the other selection flags as they were.
                        SelectedVessel = null;
                        SelectedItemHeader = null;
                        this.ListTotalCount = 0;
                        IsInvoiceOrGLVoucherCountSelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Gives the header text for an invoice landing status, or null for any other status. This
        /// text is also the second half of the toggle test in GetInvoiceDetails.
        /// </summary>
        private string SetSelectedItemHeaderContent(OverviewLandingPageEnum invoiceStatus)
        {
            string selectedItemText = null;
            switch (invoiceStatus)
            {
                case OverviewLandingPageEnum.Pending:
                    selectedItemText = "Pending";
                    break;
                case OverviewLandingPageEnum.DisputeInvoice:
                    selectedItemText = "Disputed";
                    break;
                case OverviewLandingPageEnum.AvailableForPosting:
                    selectedItemText = "Available For Posting";
                    break;
                case OverviewLandingPageEnum.SelectForPayment:
                    selectedItemText = "Available For Payment";
                    break;
                case OverviewLandingPageEnum.ConfirmPayment:
                    selectedItemText = "Confirm Payment";
                    break;
                case OverviewLandingPageEnum.FinalisePayment:
                    selectedItemText = "Finalise Payment";
                    break;
                case OverviewLandingPageEnum.DiscountedInvoices:
                    selectedItemText = "Discounted Invoice";
                    break;
                default:
                    selectedItemText = null;
                    break;
            }
            return selectedItemText;
        }
        #endregion

        #region Account Payable 

        /// <summary>
        /// Toggles the GL voucher detail list using the same two-item parameter shape and the same
        /// row-and-header toggle test as GetInvoiceDetails. It clears the other selection flags and
        /// the pending-activity category booleans before loading.
        /// </summary>
        private async void GetAwaitingApprovalVoucherDetails(object selectedItem)
        {
            if (selectedItem != null)
            {
                var items = (List<Object>)selectedItem;
                if (items != null && items.Any())
                {
                    if (SelectedVessel != (InvoiceCountResponseOverview)items[1] || this.SelectedItemHeader != SetSelectedItemHeaderContentForGlAwaitingJournalVoucher((OverviewLandingPageEnum)items[0]))
                    {
                        SelectedGLVoucherFlag = ((OverviewLandingPageEnum)items[0]);
                        SelectedProformaAuthStatusFlag = null;
                        SelectedInvoiceStatusFlag = null;
                        SelectedPendingActitvityDetailFlag = null;

                        IsAccrualSelected = IsExchangeRevalSelected = IsRollAndClearSelected = IsControllerSelected = IsProcurementBudgetSelected = false;
                        this.SelectedItemHeader = SetSelectedItemHeaderContentForGlAwaitingJournalVoucher((OverviewLandingPageEnum)items[0]);
                        SelectedVessel = (InvoiceCountResponseOverview)items[1];
                        this.ListTotalCount = 0;
                        IsInvoiceOrGLVoucherCountSelected = true;
                        // Only AwaitingApproval builds and refreshes a voucher view model, keyed
                        // by the row's CoyID. Any other flag leaves GLVoucherDetails unchanged,
                        // and the count below then comes from whatever it already holds.
                        switch (SelectedGLVoucherFlag)
                        {
                            case OverviewLandingPageEnum.AwaitingApproval:
                                GLVoucherDetails = new AwaitingJournalVoucherDetailsView(SelectedVessel.CoyID);
                                await this.GLVoucherDetails.RefreshAsync();
                                break;

                        }
                        this.ListTotalCount = this.GLVoucherDetails != null && this.GLVoucherDetails.VoucherCollection != null && this.GLVoucherDetails.VoucherCollection.Any() ? this.GLVoucherDetails.VoucherCollection.Count : 0;
                    }
                    else
                    {
                        SelectedVessel = null;
                        SelectedItemHeader = null;
                        this.ListTotalCount = 0;
                        IsInvoiceOrGLVoucherCountSelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the prepayment authorisation detail list for a clicked row. It uses the same
        /// parameter shape and toggle test as the invoice and voucher handlers.
        /// </summary>
        private async void GetProformaAuthPendingDetails(object selectedItem)
        {
            if (selectedItem != null)
            {
                var items = (List<Object>)selectedItem;
                if (items != null && items.Any())
                {
                    if (SelectedVessel != (InvoiceCountResponseOverview)items[1] || this.SelectedItemHeader != SetSelectedItemHeaderContentForProformaAuthPending((OverviewLandingPageEnum)items[0]))
                    {
                        SelectedProformaAuthStatusFlag = ((OverviewLandingPageEnum)items[0]);
                        SelectedGLVoucherFlag = null;
                        SelectedInvoiceStatusFlag = null;
                        SelectedPendingActitvityDetailFlag = null;
                        IsAccrualSelected = IsExchangeRevalSelected = IsRollAndClearSelected = IsControllerSelected = IsProcurementBudgetSelected = false;
                        this.SelectedItemHeader = SetSelectedItemHeaderContentForProformaAuthPending((OverviewLandingPageEnum)items[0]);
                        SelectedVessel = (InvoiceCountResponseOverview)items[1];
                        this.ListTotalCount = 0;
                        IsInvoiceOrGLVoucherCountSelected = true;
                        switch (SelectedProformaAuthStatusFlag)
                        {
                            case OverviewLandingPageEnum.ProformaAuthPending:
                                // The prepayment detail view model is keyed by both vessel id and
                                // company id, and is refreshed before the count is read from its
                                // order collection.
                                ProformaAuthDetails = new ProformaAuthPendingDetailsViewModel(SelectedVessel.VesId,SelectedVessel.CoyID);
                                await this.ProformaAuthDetails.RefreshAsync();
                                break;
                        }
                        this.ListTotalCount = this.ProformaAuthDetails != null && this.ProformaAuthDetails.ProformaAuthPendingOrderCollection != null && this.ProformaAuthDetails.ProformaAuthPendingOrderCollection.Any() ? this.ProformaAuthDetails.ProformaAuthPendingOrderCollection.Count : 0;
                    }
                    else
                    {
                        SelectedVessel = null;
                        SelectedItemHeader = null;
                        this.ListTotalCount = 0;
                        IsInvoiceOrGLVoucherCountSelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Header text for the voucher handler. Only AwaitingApproval has a text; every other
        /// status gives null, so a click with another status compares against null in the toggle
        /// test.
        /// </summary>
        private string SetSelectedItemHeaderContentForGlAwaitingJournalVoucher(OverviewLandingPageEnum selectedStatus)
        {
            string selectedItemText = null;
            switch (selectedStatus)
            {
                case OverviewLandingPageEnum.AwaitingApproval:
                    selectedItemText = "Awaiting Approval";
                    break;
                default:
                    selectedItemText = null;
                    break;
            }
            return selectedItemText;
        }

        /// <summary>
        /// Header text for the prepayment handler. Only ProformaAuthPending maps to a text; other
        /// statuses give null.
        /// </summary>
        private string SetSelectedItemHeaderContentForProformaAuthPending(OverviewLandingPageEnum selectedStatus)
        {
            string selectedItemText = null;
            switch (selectedStatus)
            {
                case OverviewLandingPageEnum.ProformaAuthPending:
                    selectedItemText = "Prepayment Authorisation";
                    break;
                default:
                    selectedItemText = null;
                    break;
            }
            return selectedItemText;
        }

        #endregion

        #region Expenditure Summary


        #region Pending Activities

        /// <summary>
        /// Handles a click on a period-end count. The parameter must be a boxed
        /// PeriodEndProcessOverviewEnum; anything else clears the pending details and the selected
        /// flag. A new flag sets the category booleans, fills in the request's activity type and
        /// period for the controller, roll and clear, or exchange revaluation groups, and loads the
        /// matching list. Clicking the same flag again clears the selection.
        /// </summary>
        private async void GetPendingActivitiesDetails(object selectedItem)
        {
            if (selectedItem != null)
            {
                if (selectedItem is PeriodEndProcessOverviewEnum)
                {
                    var selectedFlag = (PeriodEndProcessOverviewEnum)selectedItem;
                    // A click counts as new when nothing is selected or the flag differs. Clicking
                    // the selected flag again takes the else branch.
                    if ((SelectedPendingActitvityDetailFlag == null) || (SelectedPendingActitvityDetailFlag != selectedFlag))
                    {
                        SelectedInvoiceStatusFlag = null;
                        SelectedGLVoucherFlag = null;
                        SelectedProformaAuthStatusFlag = null;
                        SelectedPendingActitvityDetailFlag = selectedFlag;

                        // The header is the description of the selected flag. The period lookup
                        // below reuses it.
                        SelectedItemHeader = EnumsHelper.GetDescription(SelectedPendingActitvityDetailFlag.Value);
                        // Each group boolean is true for its own four flags, so at most one of
                        // controller, roll and clear, and exchange revaluation is set at a time.
                        IsControllerSelected = selectedFlag == PeriodEndProcessOverviewEnum.ControllerNoDate ||
                                                  selectedFlag == PeriodEndProcessOverviewEnum.ControllerSixMonths ||
                                                  selectedFlag == PeriodEndProcessOverviewEnum.ControllerOneMonth ||
                                                  selectedFlag == PeriodEndProcessOverviewEnum.ControllerThreeMonths;
                        IsRollAndClearSelected = selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearOneMonth ||
                                              selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearSixMonths ||
                                              selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearThreeMonths ||
                                              selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearTwelveMonths;
                        IsExchangeRevalSelected = selectedFlag == PeriodEndProcessOverviewEnum.ExchangeRevalNoDate ||
                                             selectedFlag == PeriodEndProcessOverviewEnum.ExchangeRevalSixMonths ||
                                             selectedFlag == PeriodEndProcessOverviewEnum.ExchangeRevalOneMonth ||
                                             selectedFlag == PeriodEndProcessOverviewEnum.ExchangeRevalThreeMonths;
                        // The accrual boolean covers all three accrual flags. The three sub-flags
                        // below record which accrual type GetAccruableList should request.
                        IsAccrualSelected = selectedFlag == PeriodEndProcessOverviewEnum.InvoiceOrderAccruals ||
                                                 selectedFlag == PeriodEndProcessOverviewEnum.OtherAccruals ||
                                                 selectedFlag == PeriodEndProcessOverviewEnum.POAccruals;
                        IsOtherAccrualSelected = selectedFlag == PeriodEndProcessOverviewEnum.OtherAccruals;
                        IsPOAccrualSelected = selectedFlag == PeriodEndProcessOverviewEnum.POAccruals;
                        IsInvoiceAccrualSelected = selectedFlag == PeriodEndProcessOverviewEnum.InvoiceOrderAccruals;
                        // Both budget flags set IsProcurementBudgetSelected, so MissingBudget sets
                        // both it and IsMissingBudgetSelected. GetProcurementBudgetList relies on
                        // this order of checks.
                        IsProcurementBudgetSelected = (selectedFlag == PeriodEndProcessOverviewEnum.DraftBudget
                                        || selectedFlag == PeriodEndProcessOverviewEnum.MissingBudget);

                        IsMissingBudgetSelected = (selectedFlag == PeriodEndProcessOverviewEnum.MissingBudget);
                        IsInvoiceOrGLVoucherCountSelected = false;
                        if (_pendingActivitiesRequestParameter != null)
                        {
                            if (IsControllerSelected || IsRollAndClearSelected || IsExchangeRevalSelected)
                            {

                                // The activity type is the key value of the module matching
                                // whichever group boolean is set, checked in the order controller,
                                // roll and clear, exchange revaluation.
                                _pendingActivitiesRequestParameter.PendingActivityType = IsControllerSelected ? EnumsHelper.GetKeyValue(PeriodEndProcessOverviewModule.Controller) : IsRollAndClearSelected ? EnumsHelper.GetKeyValue(PeriodEndProcessOverviewModule.RollAndClear) : IsExchangeRevalSelected ? EnumsHelper.GetKeyValue(PeriodEndProcessOverviewModule.ExchangeReval) : null;

                                // The period is found by matching the header text, which is the
                                // selected flag's description, against the descriptions of
                                // PeriodEndProcessOverviewPeriod. The two enums' description texts
                                // must match, or the parse fails. The period's key value becomes
                                // the activity subtype.
                                var period = (PeriodEndProcessOverviewPeriod)Enum.Parse(typeof(PeriodEndProcessOverviewPeriod), EnumsHelper.GetEnumItemFromDescription(typeof(PeriodEndProcessOverviewPeriod), this.SelectedItemHeader));
                                _pendingActivitiesRequestParameter.PendingActivitySubType = (string)EnumsHelper.GetKeyValue(period);
                            }
                        }

                        // Only the three period-end groups call the pending-activities service.
                        // Budget and accrual selections are handled just below.
                        if (IsControllerSelected || IsRollAndClearSelected || IsExchangeRevalSelected)
                        {
                            await GetPendingActivitiesList();
                        }

                        // The budget branch is checked first, so a budget flag never also triggers
                        // the accrual fetch. The budget list is built synchronously from already
                        // loaded data.
                        if (IsProcurementBudgetSelected || IsMissingBudgetSelected)
                        {
                            GetProcurementBudgetList();
                        }
                        else if(IsAccrualSelected)
                        {
                            await GetAccruableList();
                        }
                    }
                    else
                    {
                        // Clicking the selected flag again clears it and turns off the five main
                        // category booleans. The loaded lists, header and count stay as they are.
                        SelectedPendingActitvityDetailFlag = null;
                        IsControllerSelected = false;
                        IsRollAndClearSelected = false;
                        IsExchangeRevalSelected = false;
                        IsAccrualSelected = false;
                        IsProcurementBudgetSelected = false;
                    }
                }
                else
                {
                    // A null or non-enum parameter clears the pending details and the selected
                    // flag without touching the other selections.
                    PendingActivitiesDetails = null;
                    SelectedPendingActitvityDetailFlag = null;
                }
            }
        }


        /// <summary>
        /// Builds the budget detail list by filtering the loaded ProcurementBudgetVesselList, with
        /// no service call. Draft rows have the Draft budget status key, and missing rows have
        /// Spent equal to 0. A null source list is treated as empty.
        /// </summary>
        private void GetProcurementBudgetList()
        {
            // A new collection replaces the previous one each time, so the bound list is not
            // shared with earlier selections.
            SelectedProcurementBudgetVesselList = new SpecialisedObservableCollection<OperatingCostsResponse>(NavigationContext);
            SelectedProcurementBudgetVesselList.AddIsBusy();
            try
            {
                if (IsProcurementBudgetSelected)
                {
                    SelectedProcurementBudgetVesselList.Clear();
                    SelectedProcurementBudgetVesselList.AddRange((ProcurementBudgetVesselList ?? Enumerable.Empty<OperatingCostsResponse>()).Where(x => x.BudgetStatus == EnumsHelper.GetKeyValue(BudgetStatus.Draft)));
                    this.ListTotalCount = SelectedProcurementBudgetVesselList.Count();
                }
                // Because MissingBudget sets both flags, the draft filter runs first and is then
                // cleared and replaced. For example, if rows A and B are drafts and only row C has
                // Spent 0, DraftBudget ends with A and B and a count of 2, while MissingBudget
                // ends with C and a count of 1.
                if (IsMissingBudgetSelected)
                {
                    SelectedProcurementBudgetVesselList.Clear();
                    SelectedProcurementBudgetVesselList.AddRange((ProcurementBudgetVesselList ?? Enumerable.Empty<OperatingCostsResponse>()).Where(x => x.Spent == 0));
                    this.ListTotalCount = SelectedProcurementBudgetVesselList.Count();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                SelectedProcurementBudgetVesselList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads accrual details for the current side-filter menu item and the chosen accrual type,
        /// wrapping each result in a detail view model. The previous list is cleared, then replaced
        /// by a new empty collection. Without a menu item, the list stays empty and ListTotalCount
        /// is left unchanged.
        /// </summary>
        private async Task GetAccruableList()
        {
            if (AccrualsList != null)
            {
                AccrualsList.Clear();
            }
            var selectedVessel = SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter != null
                                ? SideListFilter.Filter.Filter.MenuItem
                                : null;
            IEnumerable<PeriodEndOverviewAccrualDetail> result = null;
            // POAccruals is the fallback when none of the three sub-flags is set. The checks run
            // in the order invoice order, other, then PO.
            AccrualTypes accrualType = AccrualTypes.POAccruals; 
            if (this.IsInvoiceAccrualSelected)
            {
                accrualType = AccrualTypes.InvoiceOrderAccruals;
            }
            else if (this.IsOtherAccrualSelected)
            {
                accrualType = AccrualTypes.OtherAccruals;
            }
            else if (this.IsPOAccrualSelected)
            {
                accrualType = AccrualTypes.POAccruals;
            }
            // The new collection is assigned before the fetch, so the busy state can show on the
            // bound list while the request runs.
            AccrualsList = new SpecialisedObservableCollection<PeriodEndOverviewAccrualDetailViewModel>(NavigationContext);
            if (selectedVessel != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AccrualsList.AddIsBusy();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.FetchAccrualDetailsOverview(new FetchAccrualDetailsOverviewRequest()
                    {
                        UserMenuItem = selectedVessel,
                        AccrualType = accrualType
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    AccrualsList.RemoveIsBusy();
                }
                // A cancelled, null or empty result leaves the list empty and sets the count to 0.
                // Otherwise the count equals the number of returned details.
                if (result != null && result.Any())
                {
                    AccrualsList.AddRange(result.Select(x => new PeriodEndOverviewAccrualDetailViewModel(x, NavigationContext)).ToList());
                    this.ListTotalCount = result.Count();
                }
                else
                {
                    AccrualsList.Clear();
                    this.ListTotalCount = 0;
                }
            }
        }

        /// <summary>
        /// Sends the pending-activities parameters, which already hold the activity type and
        /// subtype, with a fresh cancellation token. The results are shown in a new collection.
        /// </summary>
        private async Task GetPendingActivitiesList()
        {
            PendingActivitiesDetails = new SpecialisedObservableCollection<PendingActivitiesOverviewDetails>(NavigationContext);
            List<PendingActivitiesOverviewDetails> result = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            PendingActivitiesDetails.AddIsBusy();
            try
            {

                result = await VMService.DataService.FinanceDashboardService.GetPendingActivitiesOverviewDetailsByType(_pendingActivitiesRequestParameter, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                PendingActivitiesDetails.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                PendingActivitiesDetails.AddRange(result);
                this.ListTotalCount = result.Count();
            }
            else
            {
                // An empty, null or cancelled result replaces the collection with null rather than
                // leaving it empty.
                PendingActivitiesDetails = null;
                this.ListTotalCount = 0;
            }
        }
        #endregion

        #endregion

        #region Accruals

        /// <summary>
        /// Sets AccrualAdditionalDetails to the first entry in AccrualsList with the clicked item's
        /// AccountingCompanyId, or to null when there is none or the item is null. When several
        /// entries share that id, the first one is always shown, even if a later one was clicked.
        /// AccrualsList must exist whenever a non-null item arrives.
        /// </summary>
        private void ExecuteAccrualOtherDetailsCommand(PeriodEndOverviewAccrualDetailViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                if (AccrualsList.Any(x => x.AccountingCompanyId == selectedItem.AccountingCompanyId))
                {
                    var result = AccrualsList.Where(x => x.AccountingCompanyId == selectedItem.AccountingCompanyId).FirstOrDefault();
                    AccrualAdditionalDetails = result;
                }
                else
                {
                    AccrualAdditionalDetails = null;
                }
            }
            else
            {
                AccrualAdditionalDetails = null;
            }
        }
        #endregion

        #endregion

        #region CleanUp

        /// <summary>
        /// Releases the child view models, menus and collections it created, resets the cached
        /// lists, flags and commands, and then calls the base cleanup last. Fields are reset
        /// directly, so no change notifications are raised during teardown. Dashboard, the request
        /// parameters and the scalar state are not reset.
        /// </summary>
        public override void Cleanup()
        {

            // The side filter is cleaned up before being dropped, because a new one is created on
            // every Refresh.
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }

            if (_allInvoicesSummaryCount != null)
            {
                _allInvoicesSummaryCount = null;
            }

            if (_selectedVessel != null)
            {
                // The selected row is one of the merged summary rows, so cleaning it up here also
                // affects that row if the summary list is still referenced elsewhere.
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            if (_companyTypes != null)
            {
                _companyTypes = null;
            }

            if (_vesselInvoiceSummaryCount != null)
            {
                _vesselInvoiceSummaryCount = null;
            }

            if (_invoiceDetails != null)
            {
                _invoiceDetails.Cleanup();
                _invoiceDetails = null;
            }
            if (_gLVoucherDetails != null)
            {
                _gLVoucherDetails.Cleanup();
                _gLVoucherDetails = null;
            }
            if (_invoiceCountList != null)
            {
                _invoiceCountList.Clear();
                _invoiceCountList = null;
            }
            if (_glVoucherCountList != null)
            {
                _glVoucherCountList = null;
            }
            if (_proformaAuthPendingCountList!=null)
            {
                _proformaAuthPendingCountList.Clear();
                _proformaAuthPendingCountList = null;
            }
            if (_proformaAuthDetails != null)
            {
                _proformaAuthDetails.Cleanup();
                _proformaAuthDetails = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }
            if (_pendingActivitiesCount != null)
            {
                _pendingActivitiesCount.Cleanup();
                _pendingActivitiesCount = null;
            }

            if (_pendingActivitiesDetails != null)
            {
                _pendingActivitiesDetails.Cleanup();
                _pendingActivitiesDetails = null;
            }

            if (_accrualPieChart != null)
            {
                _accrualPieChart.Clear();
                _accrualPieChart = null;
            }

            if (_accrualsList != null)
            {
                _accrualsList.Cleanup();
                _accrualsList = null;
            }
            if (_procurementBudgetVesselList != null)
            {
                _procurementBudgetVesselList.Cleanup();
                _procurementBudgetVesselList = null;
            }
            if (_selectedprocurementBudgetVesselList != null)
            {
                _selectedprocurementBudgetVesselList.Cleanup();
                _selectedprocurementBudgetVesselList = null;
            }

            if (_accrualAdditionalDetails != null)
            {
                _accrualAdditionalDetails.Cleanup();
                _accrualAdditionalDetails = null;
            }

            if (_searchActions != null)
            {
                _searchActions.Cleanup();
                _searchActions = null;
            }

            if (_accountsPayableAction != null)
            {
                _accountsPayableAction.Cleanup();
                _accountsPayableAction = null;
            }

            if (_costApprovalAction != null)
            {
                _costApprovalAction.Cleanup();
                _costApprovalAction = null;
            }

            if (_reports != null)
            {
                _reports.Cleanup();
                _reports = null;
            }

            if (_ledgerAction != null)
            {
                _ledgerAction.Cleanup();
                _ledgerAction = null;
            }

            // The four selection flags are reset so that a later reuse starts with no detail panel
            // selected.
            if (_selectedInvoiceStatusFlag.HasValue)
            {
                _selectedInvoiceStatusFlag = null;
            }

            if (_selectedGlVoucherFlag.HasValue)
            {
                _selectedGlVoucherFlag = null;
            }

            if (_selectedProformaAuthStatusFlag.HasValue)
            {
                _selectedProformaAuthStatusFlag = null;
            }

            if (_selectedPendingActitvityDetailFlag.HasValue)
            {
                _selectedPendingActitvityDetailFlag = null;
            }
            if (_runningCostRecalculationAction != null)
            {
                _runningCostRecalculationAction.Cleanup();
                _runningCostRecalculationAction = null;
            }

            if (_invoiceComparatorAction != null)
            {
                _invoiceComparatorAction.Cleanup();
                _invoiceComparatorAction = null;
            }

            if (_orderSeachAction != null)
            {
                _orderSeachAction.Cleanup();
                _orderSeachAction = null;
            }

            if (_discountedInvoiceColllection != null)
            {
                _discountedInvoiceColllection.Cleanup();
                _discountedInvoiceColllection = null;
            }

            // Resetting the command fields lets the lazy properties build new commands if the view
            // model is used again after cleanup.
            _getInvoiceDetailsCommand = null;
            _navigateToCostApprovalModuleCommand = null;
            _pendingActiviesCountClickCommand = null;
            _getAwaitingJournalVoucherDetailsCommand = null;
            _getAccrualOtherDetailsCommand = null;
            _navigateToControllerCommand = _navigateToAccrucalsCommand = _navigateToExchangeRevaluationCommand = 
            _navigateToRollAndClearCommand = _navigateToProcurementModuleCommand = null;
            _getProformaAuthPendingDetailsCommand = null;     
            // Base cleanup runs after all children are released, so anything the base class tears
            // down is still available while the children clean up.
            base.Cleanup();
        }

        #endregion      
    }
}
