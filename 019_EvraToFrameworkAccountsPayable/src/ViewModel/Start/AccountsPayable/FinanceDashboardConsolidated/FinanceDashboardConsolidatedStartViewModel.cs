/*
 * Drives a consolidated finance dashboard. Refresh builds a vessel and company side filter, loads
 * the current user id and the assigned modules, and then calls LoadData. LoadData fetches several
 * things at the same time: per-company invoice, journal-voucher and prepayment counts, period-end
 * pending-activity counts, procurement budget data and fixed-asset counts. The menu item picked in
 * the side filter and the selected company type decide the request parameters and the type,
 * identifier and management fields that these fetches share, so those must be set before a load
 * starts. Clicking a count runs a detail handler that clears the other selections, sets a header
 * and loads a detail view model or list; clicking the same count again turns the selection off.
 * Navigation menus are built lazily and filtered by security keys or assigned modules, and Cleanup
 * releases child view models, lists and commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting.Generated;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceDashboardConsolidated
{
    public class FinanceDashboardConsolidatedStartViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Filled by GetUserData during Refresh and copied into both request parameter objects by
        /// SetInputParameter. It stays null if no user is returned or the call is cancelled.
        /// </summary>
        private string _userId;

        /// <summary>
        /// Rebuilt by SetInputParameter on every LoadData. It is read by the invoice, voucher and
        /// prepayment count fetches, and its CompanyPriorityType is reused when opening invoice
        /// details.
        /// </summary>
        private InvoiceRequestParameters _invoiceRequestParameters;
        /// <summary>
        /// Rebuilt by SetInputParameter. GetPendingActivitiesDetails then fills in
        /// PendingActivityType and PendingActivitySubType before GetPendingActivitiesList sends it.
        /// </summary>
        private PendingActivitiesRequestParameter _pendingActivitiesRequestParameter;

        /// <summary>
        /// Written by GetInvoiceCount and read in the continuation of GetAllInvoicesSummaryCount.
        /// It drives the per-company rows: each entry in this list becomes one row, and the voucher
        /// and prepayment lists are matched to it by company id.
        /// </summary>
        private List<InvoiceCountResponseOverview> _invoiceCountList;

        /// <summary>
        /// Written by GetVoucherCount. Only the first entry whose CoyId matches a row's CoyID
        /// supplies that row's JournalAwaitingApproval count.
        /// </summary>
        private List<GlAwaitingApprovalVoucherCountResponse> _glVoucherCountList;

        /// <summary>
        /// Written by GetProformaAuthCount. Matched to each row by CoyId, and the first match's
        /// ProformaAuthCount is used.
        /// </summary>
        private List<ProformaAuthPendingCountResponse> _proformaAuthPendingCountList;

        /// <summary>
        /// Numeric form of the selected menu item type, produced by GetTypeIdInput in
        /// OnApplyFilter. Until a filter is applied it keeps the default 0, which is the same value
        /// GetTypeIdInput gives for AccountsPayableVessel, the type Refresh sets up.
        /// </summary>
        private int _typeId;
        /// <summary>
        /// Identifier of the selected side-filter menu item, passed to the procurement and budget
        /// summary call.
        /// </summary>
        private string _selectedIdentifier;

        /// <summary>
        /// True only when the applied menu item type is TechnicalMgmtVessel. It is passed as the
        /// leaving-management argument of the procurement summary call.
        /// </summary>
        private bool _isLeavingMgmt = false;
        /// <summary>
        /// True only when the applied menu item type is OperationMgmtVessel. It is passed as the
        /// left-management argument of the procurement summary call.
        /// </summary>
        private bool _isLeftMgmt = false;
        /// <summary>
        /// Set by GetProcurementAndBudgetData to the last day of the current month before each
        /// summary request.
        /// </summary>
        private DateTime _toDate;

        /// <summary>
        /// Filled by GetModulesList. CheckIfModuleIsAssigned reads it, so module-gated menus and
        /// navigation report nothing as assigned until it loads.
        /// </summary>
        private List<Module> _moduleList;

        #endregion
        #region Public Property

        /// <summary>
        /// Recreated on every Refresh with OnApplyFilter as its apply callback. Its
        /// Filter.Filter.MenuItem is the selection that every fetch and navigation in this class
        /// reads.
        /// </summary>
        private VesselAccountingCompanyStartItemsFilterViewModel _sideListFilter;
        public VesselAccountingCompanyStartItemsFilterViewModel SideListFilter
        {
            get => _sideListFilter;
            set => Set(() => SideListFilter, ref _sideListFilter, value);
        }

        private string _selectedItemDisplayText;
        public string SelectedItemDisplayText
        {
            get => _selectedItemDisplayText;

            set => Set(() => SelectedItemDisplayText, ref _selectedItemDisplayText, value);
        }

        private List<Lookup> _companyTypes;
        public List<Lookup> CompanyTypes
        {
            get => _companyTypes;
            set => Set(() => CompanyTypes, ref _companyTypes, value);
        }

        /// <summary>
        /// Changing this raises a dashboard reload. Set returns true only when the value differs,
        /// so assigning the same lookup again does not reload.
        /// </summary>
        private Lookup _selectedCompanyType;
        public Lookup SelectedCompanyType
        {
            get => _selectedCompanyType;
            set
            {
                if (Set(() => SelectedCompanyType, ref _selectedCompanyType, value))
                {
                    OnCompanyPriorityTypeSelectionChanged(value);
                }
            }
        }

        /// <summary>
        /// Holds totals summed across all rows of VesselInvoiceSummaryCount. It is set to null when
        /// a load returns no rows or when the applied filter type is not supported.
        /// </summary>
        private InvoiceCountResponseOverview _allInvoicesSummaryCount;
        public InvoiceCountResponseOverview AllInvoicesSummaryCount
        {
            get => _allInvoicesSummaryCount;
            set
            {
                Set(() => AllInvoicesSummaryCount, ref _allInvoicesSummaryCount, value);
            }
        }

        /// <summary>
        /// The row whose count was last clicked. The detail handlers compare it with the clicked
        /// row to decide whether a click opens a selection or turns it off.
        /// </summary>
        private InvoiceCountResponseOverview _selectedVessel;
        public InvoiceCountResponseOverview SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }

        /// <summary>
        /// One row per accounting company from the invoice count list, enriched with voucher and
        /// prepayment counts. It is rebuilt with new objects on every load, so after a reload a row
        /// is a different instance from the earlier SelectedVessel.
        /// </summary>
        private SpecialisedObservableCollection<InvoiceCountResponseOverview> _vesselInvoiceSummaryCount;
        public SpecialisedObservableCollection<InvoiceCountResponseOverview> VesselInvoiceSummaryCount
        {
            get => _vesselInvoiceSummaryCount;

            set => Set(() => VesselInvoiceSummaryCount, ref _vesselInvoiceSummaryCount, value);
        }

        /// <summary>
        /// Exactly one of this flag, the GL voucher flag, the prepayment flag and the
        /// pending-activity flag is non-null while a detail panel is open. Each detail handler sets
        /// its own flag and clears the other three.
        /// </summary>
        private OverviewLandingPageEnum? _selectedInvoiceStatusFlag;
        public OverviewLandingPageEnum? SelectedInvoiceStatusFlag
        {
            get => _selectedInvoiceStatusFlag;

            set => Set(() => SelectedInvoiceStatusFlag, ref _selectedInvoiceStatusFlag, value);
        }

        /// <summary>
        /// Created per click for every invoice status except discounted invoices. The previous
        /// instance is cleaned up at the start of GetInvoiceDetails.
        /// </summary>
        private InvoiceOverviewDetailNSViewModel _invoiceDetails;
        public InvoiceOverviewDetailNSViewModel InvoiceDetails
        {
            get => _invoiceDetails;
            set => Set(() => InvoiceDetails, ref _invoiceDetails, value);
        }

        private FNOverviewDiscountedInvoiceNSViewModel _discountedInvoiceColllection;
        public FNOverviewDiscountedInvoiceNSViewModel DiscountedInvoiceCollection
        {
            get => _discountedInvoiceColllection;
            set => Set(() => DiscountedInvoiceCollection, ref _discountedInvoiceColllection, value);
        }

        private string _selectedItemHeader;
        public string SelectedItemHeader
        {
            get => _selectedItemHeader;
            set => Set(() => SelectedItemHeader, ref _selectedItemHeader, value);
        }

        /// <summary>
        /// Number of rows in whichever detail list was loaded last. Each handler resets it to 0
        /// when its list is empty or when the selection is turned off.
        /// </summary>
        private int _listTotalCount;
        public int ListTotalCount
        {
            get => _listTotalCount;
            set => Set(() => ListTotalCount, ref _listTotalCount, value);
        }

        /// <summary>
        /// Count of rows in the procurement summary whose BudgetStatus equals the Draft key value.
        /// </summary>
        private int _draftBudgetVesselCount;
        public int DraftBudgetVesselCount
        {
            get => _draftBudgetVesselCount;
            set => Set(() => DraftBudgetVesselCount, ref _draftBudgetVesselCount, value);
        }

        /// <summary>
        /// Count of rows in the procurement summary whose Spent is zero.
        /// </summary>
        private int _missingBudgetVesselCount;
        public int MissingBudgetVesselCount
        {
            get => _missingBudgetVesselCount;
            set => Set(() => MissingBudgetVesselCount, ref _missingBudgetVesselCount, value);
        }

        /// <summary>
        /// Taken from a security key in Refresh. ExecuteNavigateToCostApprovalModule also checks
        /// it, so hiding the link and blocking the command use the same permission.
        /// </summary>
        private bool _isNavigateVesselCostApprovalVisible;
        public bool IsNavigateVesselCostApprovalVisible
        {
            get => _isNavigateVesselCostApprovalVisible;
            set => Set(() => IsNavigateVesselCostApprovalVisible, ref _isNavigateVesselCostApprovalVisible, value);
        }

        private OverviewLandingPageEnum? _selectedGlVoucherFlag;
        public OverviewLandingPageEnum? SelectedGLVoucherFlag
        {
            get => _selectedGlVoucherFlag;

            set => Set(() => SelectedGLVoucherFlag, ref _selectedGlVoucherFlag, value);
        }

        private AwaitingJournalVoucherDetailsNSViewModel _gLVoucherDetails;
        public AwaitingJournalVoucherDetailsNSViewModel GLVoucherDetails
        {
            get => _gLVoucherDetails;
            set => Set(() => GLVoucherDetails, ref _gLVoucherDetails, value);
        }

        private ProformaAuthPendingDetailsNSViewModel _proformaAuthDetails;
        public ProformaAuthPendingDetailsNSViewModel ProformaAuthDetails
        {
            get => _proformaAuthDetails;
            set => Set(() => ProformaAuthDetails, ref _proformaAuthDetails, value);
        }

        private OverviewLandingPageEnum? _selectedProformaAuthStatusFlag;
        public OverviewLandingPageEnum? SelectedProformaAuthStatusFlag
        {
            get => _selectedProformaAuthStatusFlag;

            set => Set(() => SelectedProformaAuthStatusFlag, ref _selectedProformaAuthStatusFlag, value);
        }

        /// <summary>
        /// Built once on first read. It holds only the Refresh action, which reruns LoadData
        /// without rebuilding the side filter.
        /// </summary>
        private MenuItem _actions;
        public MenuItem Actions => _actions ?? (_actions = GetAction());

        private PendingActivitiesOverviewCount _pendingActivitiesCount;
        public PendingActivitiesOverviewCount PendingActivitiesCount
        {
            get { return _pendingActivitiesCount; }

            set { Set(() => PendingActivitiesCount, ref _pendingActivitiesCount, value); }
        }

        private SpecialisedObservableCollection<PendingActivitiesOverviewDetails> _pendingActivitiesDetails;
        public SpecialisedObservableCollection<PendingActivitiesOverviewDetails> PendingActivitiesDetails
        {
            get => _pendingActivitiesDetails;

            set => Set(() => PendingActivitiesDetails, ref _pendingActivitiesDetails, value);
        }

        /// <summary>
        /// Replaced with a new collection on each accrual click by GetAccruableList, and searched
        /// by ExecuteAccrualOtherDetailsCommand.
        /// </summary>
        private SpecialisedObservableCollection<PeriodEndOverviewAccrualDetailViewModel> _accrualsList;
        public SpecialisedObservableCollection<PeriodEndOverviewAccrualDetailViewModel> AccrualsList
        {
            get => _accrualsList;

            set => Set(() => AccrualsList, ref _accrualsList, value);
        }

        private PeriodEndOverviewAccrualDetailViewModel _accrualAdditionalDetails;
        public PeriodEndOverviewAccrualDetailViewModel AccrualAdditionalDetails
        {
            get => _accrualAdditionalDetails;
            set => Set(() => AccrualAdditionalDetails, ref _accrualAdditionalDetails, value);
        }

        /// <summary>
        /// Three slices for invoice-order, other and PO accruals, rebuilt whenever the period-end
        /// count call returns a result.
        /// </summary>
        private List<Framework.Common.Module.ViewModel.Data.PiechartDetailsViewModel> _accrualPieChart;
        public List<Framework.Common.Module.ViewModel.Data.PiechartDetailsViewModel> AccrualPieChart
        {
            get => _accrualPieChart;
            set => Set(() => AccrualPieChart, ref _accrualPieChart, value);
        }

        /// <summary>
        /// Full procurement and budget summary, ordered by ascending Remaining.
        /// GetProcurementBudgetList filters it for the draft and missing budget panels.
        /// </summary>
        private SpecialisedObservableCollection<OperatingCostsResponse> _procurementBudgetVesselList;
        public SpecialisedObservableCollection<OperatingCostsResponse> ProcurementBudgetVesselList
        {
            get => _procurementBudgetVesselList;

            set => Set(() => ProcurementBudgetVesselList, ref _procurementBudgetVesselList, value);
        }

        /// <summary>
        /// Filtered subset of ProcurementBudgetVesselList shown after a draft or missing budget
        /// count is clicked. It is recreated on each such click.
        /// </summary>
        private SpecialisedObservableCollection<OperatingCostsResponse> _selectedprocurementBudgetVesselList;
        public SpecialisedObservableCollection<OperatingCostsResponse> SelectedProcurementBudgetVesselList
        {
            get => _selectedprocurementBudgetVesselList;

            set => Set(() => SelectedProcurementBudgetVesselList, ref _selectedprocurementBudgetVesselList, value);
        }

        /// <summary>
        /// Pending-activity flag for the open period-end panel. Clicking the same flag again clears
        /// it.
        /// </summary>
        private PeriodEndProcessOverviewEnum? _selectedPendingActitvityDetailFlag;
        public PeriodEndProcessOverviewEnum? SelectedPendingActitvityDetailFlag
        {
            get => _selectedPendingActitvityDetailFlag;

            set => Set(() => SelectedPendingActitvityDetailFlag, ref _selectedPendingActitvityDetailFlag, value);
        }


        /// <summary>
        /// True while an invoice, journal-voucher or prepayment detail panel is open, and false
        /// while a period-end panel is open.
        /// </summary>
        private bool _isInvoiceOrGLVoucherCountSelected = false;
        public bool IsInvoiceOrGLVoucherCountSelected
        {
            get => _isInvoiceOrGLVoucherCountSelected;

            set => Set(() => IsInvoiceOrGLVoucherCountSelected, ref _isInvoiceOrGLVoucherCountSelected, value);
        }

        private bool _isControllerSelected = false;
        public bool IsControllerSelected
        {
            get => _isControllerSelected;

            set => Set(() => IsControllerSelected, ref _isControllerSelected, value);
        }

        private bool _isRollAndClearSelected = false;
        public bool IsRollAndClearSelected
        {
            get => _isRollAndClearSelected;

            set => Set(() => IsRollAndClearSelected, ref _isRollAndClearSelected, value);
        }

        private bool _isExchangeRevalSelected = false;
        public bool IsExchangeRevalSelected
        {
            get => _isExchangeRevalSelected;

            set => Set(() => IsExchangeRevalSelected, ref _isExchangeRevalSelected, value);
        }

        private bool _isAccrualSelected = false;
        public bool IsAccrualSelected
        {
            get => _isAccrualSelected;

            set => Set(() => IsAccrualSelected, ref _isAccrualSelected, value);
        }

        private bool _isMissingBudgetSelected = false;
        public bool IsMissingBudgetSelected
        {
            get => _isMissingBudgetSelected;
            set => Set(() => IsMissingBudgetSelected, ref _isMissingBudgetSelected, value);
        }

        /// <summary>
        /// Despite its property name, this is true for both the draft budget and the missing budget
        /// selections. IsMissingBudgetSelected tells the two apart.
        /// </summary>
        private bool _isDraftBudgetSelected;
        public bool IsProcurementBudgetSelected
        {
            get => _isDraftBudgetSelected;
            set => Set(() => IsProcurementBudgetSelected, ref _isDraftBudgetSelected, value);
        }

        private bool _isOtherAccrualSelected = false;
        public bool IsOtherAccrualSelected
        {
            get => _isOtherAccrualSelected;

            set => Set(() => IsOtherAccrualSelected, ref _isOtherAccrualSelected, value);
        }

        private bool _isPOAccrualSelected = false;
        public bool IsPOAccrualSelected
        {
            get => _isPOAccrualSelected;

            set => Set(() => IsPOAccrualSelected, ref _isPOAccrualSelected, value);
        }

        /// <summary>
        /// Formatted as an abbreviated month name and a four-digit year for the month before the
        /// one in which Initialise ran.
        /// </summary>
        private string _accrualDate;
        public string AccrualDate
        {
            get => _accrualDate;

            set => Set(() => AccrualDate, ref _accrualDate, value);
        }

        #endregion

        #region Menu Items

        /// <summary>
        /// Lazy menus such as this one are built on the first read of the property. Any security
        /// key check inside is evaluated once at that moment and is not rechecked later.
        /// </summary>
        private MenuItem _searchActions;
        public MenuItem SearchActions => _searchActions ?? (_searchActions = GetSearchActions());

        private MenuItem _accountsPayableAction;
        public MenuItem AccountsPayableAction => _accountsPayableAction ?? (_accountsPayableAction = GetAccountsPayableAction());

        private MenuItem _accountsReceivableAction;
        public MenuItem AccountsReceivableAction => _accountsReceivableAction ?? (_accountsReceivableAction = GetAccountsReceivableAction());

        private MenuItem _costApprovalAction;
        public MenuItem CostApprovalAction => _costApprovalAction ?? (_costApprovalAction = GetVesselCostApprovalAction());

        /// <summary>
        /// Assigned in Refresh only when the module list is non-empty. Otherwise it keeps its
        /// earlier value, which is null on a first load.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _ledgerActions;
        public SpecialisedObservableCollection<MenuItem> LedgerActions
        {
            get => _ledgerActions;
            set => Set(() => LedgerActions, ref _ledgerActions, value);
        }

        private MenuItem _reports;
        public MenuItem Reports => _reports ?? (_reports = GetReports());

        /// <summary>
        /// Backs RunnincCostRecalculationAction. Like the other lazy menus, it is rebuilt only
        /// after Cleanup clears the field.
        /// </summary>
        private MenuItem _runningCostRecalculationAction;
        public MenuItem RunnincCostRecalculationAction => _runningCostRecalculationAction ?? (_runningCostRecalculationAction = GetRunnincCostRecalculationAction());

        private MenuItem _invoiceComparatorAction;
        public MenuItem InvoiceComparatorAction => _invoiceComparatorAction ?? (_invoiceComparatorAction = GetInvoiceComparatorAction());

        /// <summary>
        /// Created in the constructor and released in Cleanup through the property setter, so the
        /// view is notified when it is cleared.
        /// </summary>
        private AvailableDashboardsMenuViewModel _availableDashboards;
        public AvailableDashboardsMenuViewModel AvailableDashboards
        {
            get => _availableDashboards;

            set => Set(() => AvailableDashboards, ref _availableDashboards, value);
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Set in Refresh to the current month in abbreviated month and four-digit year form.
        /// </summary>
        private string _periodEndProcessDate;

        public string PeriodEndProcessDate
        {
            get => _periodEndProcessDate;

            set => Set(() => PeriodEndProcessDate, ref _periodEndProcessDate, value);
        }

        private bool _isInvoiceAccrualSelected = false;
        public bool IsInvoiceAccrualSelected
        {
            get => _isInvoiceAccrualSelected;

            set => Set(() => IsInvoiceAccrualSelected, ref _isInvoiceAccrualSelected, value);
        }

        #endregion
        #region Invoice Summary header currency
        private string _invoiceSummaryHeader;
        public string InvoiceSummaryHeader
        {
            get => _invoiceSummaryHeader;
            set => Set(() => InvoiceSummaryHeader, ref _invoiceSummaryHeader, value);
        }
        /// <summary>
        /// Returns the global settings group currency in upper case, and falls back to the key
        /// value of the USD currency constant when the settings or the value are missing or blank.
        /// A configured "eur" becomes "EUR".
        /// </summary>
        public string GroupCurrency
        {
            get
            {
                string defaultGroupCurrency = EnumsHelper.GetKeyValue(CurrencyConstants.USDCurrency);
                return VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) ? VMService.ModuleService.GlobalSettings.GroupCurrency.ToUpper() : defaultGroupCurrency;
            }
        }
        /// <summary>
        /// True when GroupCurrency equals the USD key value, which includes the fallback case where
        /// no group currency is configured.
        /// </summary>
        public bool IsGroupCurrencyUSD
        {
            get
            {
                return GroupCurrency == EnumsHelper.GetKeyValue(CurrencyConstants.USDCurrency);
            }
        }
        #endregion
        #region Fixed Asset Unrecorded Count
        /// <summary>
        /// Created empty in Initialise and cleared at the start of every fixed-asset fetch, so it
        /// holds only the latest result.
        /// </summary>
        private SpecialisedObservableCollection<VesselFixedAssetsCountDetailViewModel> _fixedAssetsCountList;
        public SpecialisedObservableCollection<VesselFixedAssetsCountDetailViewModel> FixedAssetsCountList
        {
            get => _fixedAssetsCountList;
            set => Set(() => FixedAssetsCountList, ref _fixedAssetsCountList, value);
        }

        /// <summary>
        /// Marks the unrecorded-asset invoice selection. It also decides which counts
        /// GetFixedAssetsCountListAsync asks for.
        /// </summary>
        private bool _isUnrecAssetsInvoiceSelected = false;
        public bool IsUnrecAssetsInvoiceSelected
        {
            get => _isUnrecAssetsInvoiceSelected;

            set => Set(() => IsUnrecAssetsInvoiceSelected, ref _isUnrecAssetsInvoiceSelected, value);
        }
        private bool _isUnrecAssetsLedgerSelected = false;
        public bool IsUnrecAssetsLedgerSelected
        {
            get => _isUnrecAssetsLedgerSelected;

            set => Set(() => IsUnrecAssetsLedgerSelected, ref _isUnrecAssetsLedgerSelected, value);
        }

        /// <summary>
        /// Updated only by a fixed-asset fetch that asks for all counts, so narrower fetches leave
        /// the summary tiles unchanged.
        /// </summary>
        private int _unrecAssetsInvoiceCount;
        public int UnrecAssetsInvoiceCount
        {
            get => _unrecAssetsInvoiceCount;

            set => Set(() => UnrecAssetsInvoiceCount, ref _unrecAssetsInvoiceCount, value);
        }

        private int _unrecAssetsLedgerCount;
        public int UnrecAssetsLedgerCount
        {
            get => _unrecAssetsLedgerCount;

            set => Set(() => UnrecAssetsLedgerCount, ref _unrecAssetsLedgerCount, value);
        }

        /// <summary>
        /// Sum of UnrecAssetsInvoiceCount and UnrecAssetsLedgerCount from the last fetch that asked
        /// for all counts. For example, invoice counts 2 and null plus ledger counts 1 and 3 give 2
        /// + 4 = 6.
        /// </summary>
        private int _fixedAssetsTotalCount;
        public int FixedAssetsTotalCount
        {
            get => _fixedAssetsTotalCount;

            set => Set(() => FixedAssetsTotalCount, ref _fixedAssetsTotalCount, value);
        }

        /// <summary>
        /// True when either unrecorded-assets selection is active. LoadData resets it together with
        /// both sub-flags.
        /// </summary>
        private bool _isFixedAssetsSelected = false;
        public bool IsFixedAssetsSelected
        {
            get => _isFixedAssetsSelected;

            set => Set(() => IsFixedAssetsSelected, ref _isFixedAssetsSelected, value);
        }
        #endregion
        #region Commands

        /// <summary>
        /// The invoice count commands expect their parameter to be a List of object whose first
        /// element is an OverviewLandingPageEnum and whose second element is the clicked row.
        /// </summary>
        private RelayCommand<object> _getInvoiceDetailsCommand;
        public RelayCommand<object> GetInvoiceDetailsCommand => _getInvoiceDetailsCommand ?? (_getInvoiceDetailsCommand = new RelayCommand<object>(GetInvoiceDetails));

        /// <summary>
        /// Runs only when the row has a non-blank CoyID and the cost-approval permission was
        /// granted at Refresh.
        /// </summary>
        private RelayCommand<InvoiceCountResponseOverview> _navigateToCostApprovalModuleCommand;
        public RelayCommand<InvoiceCountResponseOverview> NavigateToCostApprovalModuleCommand => _navigateToCostApprovalModuleCommand ?? (_navigateToCostApprovalModuleCommand = new RelayCommand<InvoiceCountResponseOverview>(ExecuteNavigateToCostApprovalModule));

        private RelayCommand<object> _getAwaitingJournalVoucherDetailsCommand;
        public RelayCommand<object> GetAwaitingJournalVoucherDetailsCommand => _getAwaitingJournalVoucherDetailsCommand ?? (_getAwaitingJournalVoucherDetailsCommand = new RelayCommand<object>(GetAwaitingApprovalVoucherDetails));

        private RelayCommand<object> _getProformaAuthPendingDetailsCommand;
        public RelayCommand<object> GetProformaAuthPendingDetailsCommand => _getProformaAuthPendingDetailsCommand ?? (_getProformaAuthPendingDetailsCommand = new RelayCommand<object>(GetProformaAuthPendingDetails));

        /// <summary>
        /// Expects a PeriodEndProcessOverviewEnum value. Any other non-null parameter clears the
        /// pending-activity panel instead.
        /// </summary>
        private RelayCommand<object> _pendingActiviesCountClickCommand;
        public RelayCommand<object> PendingActiviesCountClickCommand => _pendingActiviesCountClickCommand ?? (_pendingActiviesCountClickCommand = new RelayCommand<object>(GetPendingActivitiesDetails));

        private RelayCommand<PeriodEndOverviewAccrualDetailViewModel> _getAccrualOtherDetailsCommand;
        public RelayCommand<PeriodEndOverviewAccrualDetailViewModel> GetAccrualOtherDetailsCommand => _getAccrualOtherDetailsCommand ?? (_getAccrualOtherDetailsCommand = new RelayCommand<PeriodEndOverviewAccrualDetailViewModel>(ExecuteAccrualOtherDetailsCommand));

        private RelayCommand _navigateToControllerConsolidatedCommand;
        public RelayCommand NavigateToControllerConsolidatedCommand => _navigateToControllerConsolidatedCommand ?? (_navigateToControllerConsolidatedCommand = new RelayCommand(ExecuteNavigateToController));

        private RelayCommand _navigateToRollAndClearCommand;
        public RelayCommand NavigateToRollAndClearCommand => _navigateToRollAndClearCommand ?? (_navigateToRollAndClearCommand = new RelayCommand(ExecuteNavigateToRollAndClear));

        private RelayCommand _navigateToExchangeRevaluationCommand;
        public RelayCommand NavigateToExchangeRevaluationCommand => _navigateToExchangeRevaluationCommand ?? (_navigateToExchangeRevaluationCommand = new RelayCommand(ExecuteNavigateToExchangeRevaluation));

        private RelayCommand _navigateToProcurementModuleCommand;
        public RelayCommand NavigateToProcurementModuleCommand => _navigateToProcurementModuleCommand ?? (_navigateToProcurementModuleCommand = new RelayCommand(ExecuteNavigateToProcurementModule));

        private RelayCommand _navigateToAccrualsConsolidatedCommand;
        public RelayCommand NavigateToAccrualsConsolidatedCommand => _navigateToAccrualsConsolidatedCommand ?? (_navigateToAccrualsConsolidatedCommand = new RelayCommand(NavigateToAccrualsConsolidated));

        private RelayCommand _navigateToFixedAssetsCommand;
        public RelayCommand NavigateToFixedAssetsCommand => _navigateToFixedAssetsCommand ?? (_navigateToFixedAssetsCommand = new RelayCommand(NavigateToFixedAssets));

        private RelayCommand<object> _navigateFixedAssetInvoiceCommand;
        public RelayCommand<object> NavigateFixedAssetInvoiceCommand => _navigateFixedAssetInvoiceCommand ?? (_navigateFixedAssetInvoiceCommand = new RelayCommand<object>(NavigateFixedAssetInvoice));

        private RelayCommand<object> _navigateFixedAssetLedgerCommand;
        public RelayCommand<object> NavigateFixedAssetLedgerCommand => _navigateFixedAssetLedgerCommand ?? (_navigateFixedAssetLedgerCommand = new RelayCommand<object>(NavigateFixedAssetLedger));

        #endregion

        #region Constructor

        /// <summary>
        /// Only the dashboards menu is built here. The filter, data and most state are set up later
        /// by Initialise and Refresh.
        /// </summary>
        public FinanceDashboardConsolidatedStartViewModel() : base("Finance Dashboard Consolidated", "Finance Dashboard Consolidated", new ResourceIcon("AccountsPayableGeometry"))
        {
            AvailableDashboards = new AvailableDashboardsMenuViewModel();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The order of these steps matters. The side filter must exist before any fetch reads its
        /// menu item, the user id must be loaded before SetInputParameter copies it, and the module
        /// list must be loaded before ledger actions are built. The base refresh runs last, after
        /// the data is loaded.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            // A fresh filter is built on every Refresh, so any earlier menu item choice is
            // replaced by the AccountsPayableVessel item set two lines below.
            SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(NavigationContext, new EntityAccountingCompanyStartParameter(), OnApplyFilter);
            SideListFilter.IsVesselsOpen = false;
            // Preselects the AccountsPayableVessel menu item type, which GetTypeIdInput maps to 0,
            // the same value _typeId already holds by default.
            SideListFilter.Filter.Filter.MenuItem = new UserMenuItem() { UserMenuItemType = UserMenuItemType.AccountsPayableVessel };
            SideListFilter.Vessels.Initialise();
            SelectedItemDisplayText = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserMenuItemType), EnumsHelper.GetKeyValue<UserMenuItemType>(UserMenuItemType.AccountsPayableVessel));
            // The permission value is read once per Refresh. Both the link's visibility and
            // ExecuteNavigateToCostApprovalModule depend on it.
            IsNavigateVesselCostApprovalVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "20A9E7CC-D278-42C3-AA0A-E3058A1874D8").Permission;
            // Builds the first day of the current month so that only month and year appear in the
            // formatted text.
            PeriodEndProcessDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToString("MMM yyyy");
            // Must finish before LoadData, because SetInputParameter copies _userId into both
            // request objects.
            await GetUserData();

            await GetModulesList();
            // When no modules come back, LedgerActions is left unchanged rather than being set to
            // an empty collection.
            if (_moduleList != null && _moduleList.Any())
            {
                LedgerActions = GetLedgerAction();
            }
            await LoadData();

            // Called only after all four dashboard loads have completed.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Seeds the company type list with a single "All" entry whose Identifier "7" is the value
        /// SetInputParameter turns into a null CompanyPriorityType. It also sets the date and
        /// header text and creates the fixed-asset collection before the base initialisation runs.
        /// </summary>
        protected override void Initialise()
        {
            List<Lookup> allCompanies = new List<Lookup>() { new Lookup() { Identifier = "7", Description = "All" } };
            CompanyTypes = allCompanies.OrderBy(x => x.Description).ToList();
            // Writes the backing field instead of the property so the setter's reload handler does
            // not fire. The next line then raises the change notification by hand.
            _selectedCompanyType = CompanyTypes.FirstOrDefault();
            RaisePropertyChanged(() => SelectedCompanyType);
            var fromDate = DateTime.Now;
            // AddMonths(-1) also crosses year boundaries, so a January run gives December of the
            // previous year.
            fromDate = fromDate.AddMonths(-1);
            AccrualDate = fromDate.ToString("MMM yyyy");
            // Produces text such as "SUMMARY(EUR)" from GroupCurrency, or uses the USD key value
            // when no group currency is configured.
            InvoiceSummaryHeader = ($"SUMMARY({GroupCurrency})");
            FixedAssetsCountList = new SpecialisedObservableCollection<VesselFixedAssetsCountDetailViewModel>();
            base.Initialise();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Opens invoice management for the clicked row's accounting company. The call passes null
        /// and false for every option other than the company id.
        /// </summary>
        private void ExecuteNavigateToCostApprovalModule(InvoiceCountResponseOverview obj)
        {
            if (obj != null && !string.IsNullOrWhiteSpace(obj.CoyID) && IsNavigateVesselCostApprovalVisible)
            {
                var managementVesselDetail = new ManagementVesselDetail
                {
                    AccountingCompanyId = obj.CoyID
                };
                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(managementVesselDetail, null, null, false, false);
            }
        }

        /// <summary>
        /// Navigates only when the AccountMaintenance module is in the loaded module list. Before
        /// GetModulesList finishes, the click does nothing.
        /// </summary>
        private void NavigateToFixedAssets()
        {
            if (CheckIfModuleIsAssigned("AccountMaintenance"))
            {
                VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetDepreciationStartView(true);
            }
        }

        /// <summary>
        /// Opens fixed-asset maintenance for the clicked company with only the invoice flag set.
        /// NavigateFixedAssetLedger below sends the same parameter with the flags swapped.
        /// </summary>
        private void NavigateFixedAssetInvoice(object obj)
        {
            // Both the parameter's type and the module assignment must pass. Any other parameter
            // type, or a missing module, makes the command do nothing.
            if (obj is VesselFixedAssetsCountDetailViewModel && CheckIfModuleIsAssigned("AccountMaintenance"))
            {
                var navParameter = obj as VesselFixedAssetsCountDetailViewModel;
                if (navParameter != null)
                {
                    var parameter = new PendingActivitiesOverviewDetails
                    {
                        CoyId = navParameter.CoyId
                    };
                    // Exactly one of the two unrecorded-asset flags is true, which tells the
                    // target view which list to open.
                    parameter.UnrecordedAssetsInvoiceSelected = true;
                    parameter.UnrecordedAssetsLedgerSelected = false;
                    VMService.ModuleNavigationService.AccountMaintenance.NavigateVesselFixedAssetMaintenanceStartView(parameter);
                }
            }
        }
        private void NavigateFixedAssetLedger(object obj)
        {
            if (obj is VesselFixedAssetsCountDetailViewModel && CheckIfModuleIsAssigned("AccountMaintenance"))
            {
                var navParameter = obj as VesselFixedAssetsCountDetailViewModel;
                if (navParameter != null)
                {
                    var parameter = new PendingActivitiesOverviewDetails
                    {
                        CoyId = navParameter.CoyId
                    };
                    parameter.UnrecordedAssetsInvoiceSelected = false;
                    parameter.UnrecordedAssetsLedgerSelected = true;
                    VMService.ModuleNavigationService.AccountMaintenance.NavigateVesselFixedAssetMaintenanceStartView(parameter);
                }
            }
        }

        /// <summary>
        /// Each entry is added only if its security key grants permission. Without either
        /// permission the returned menu item has no children.
        /// </summary>
        private MenuItem GetSearchActions()
        {
            var returnValue = new MenuItem();
            var items = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "753ABF25-523C-489F-9A3C-630470174A7A").Permission)
            {
                items.Add(new MenuItem("Invoice Search", "Invoice Search", "SearchGeometry", new RelayCommand(SearchInvoice)) { DisplaySize = DisplaySize.Large });
            }

            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "DFC202BA-17C8-43BB-B3C9-062EE20E79B5").Permission)
            {
                items.Add(new MenuItem("Order Search", "Order Search", new ResourceIcon("SearchGeometry"), new RelayCommand(NavigateToOrderSearch)) { DisplaySize = DisplaySize.Large });
            }

            // AddRange is reached only when at least one entry passed its permission check.
            if (items.Any())
            {
                returnValue.Items.AddRange(items);
            }

            return returnValue;
        }

        private void SearchInvoice()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        /// <summary>
        /// Returns one consolidated Accounts Payable entry when the security key grants permission,
        /// and an empty menu item otherwise.
        /// </summary>
        private MenuItem GetAccountsPayableAction()
        {
            var returnValue = new MenuItem();
            var items = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2").Permission)
            {
                items.Add(new MenuItem("Accounts Payable Cons", "Accounts Payable Consolidated", "AccountsPayableGeometry", new RelayCommand(NavigateToAccountsPayableConsolidated)) { DisplaySize = DisplaySize.Large });
            }

            if (items.Any())
            {
                returnValue.Items.AddRange(items);
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same security key as the Accounts Payable action, so both consolidated entries
        /// are shown or hidden together.
        /// </summary>
        private MenuItem GetAccountsReceivableAction()
        {
            var returnValue = new MenuItem();
            var items = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2").Permission)
            {
                items.Add(new MenuItem("Accounts Receivable Cons", "Accounts Receivable Consolidated", "AccountsReceivableGeometry", new RelayCommand(NavigateToAccountsReceivableConsolidated)) { DisplaySize = DisplaySize.Large });
            }

            if (items.Any())
            {
                returnValue.Items.AddRange(items);
            }

            return returnValue;
        }

        private void NavigateToAccountsPayableConsolidated()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateAccountsPayableCosnolidated();
        }
        private void NavigateToAccountsReceivableConsolidated()
        {
            VMService.ModuleNavigationService.AccountsReceivable.NavigateAccountsReceivableConsolidatedStart();
        }
        /// <summary>
        /// Uses the same security key that Refresh reads for IsNavigateVesselCostApprovalVisible.
        /// </summary>
        private MenuItem GetVesselCostApprovalAction()
        {
            var returnValue = new MenuItem();
            var items = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "20A9E7CC-D278-42C3-AA0A-E3058A1874D8").Permission)
            {
                items.Add(new MenuItem("Vessel Cost Approval", "Vessel Cost Approval", "InvoiceManagementGeometry", new RelayCommand(NavigateToCostApproval)) { DisplaySize = DisplaySize.Large });
            }

            if (items.Any())
            {
                returnValue.Items.AddRange(items);
            }

            return returnValue;
        }

        /// <summary>
        /// Navigates by module and view name through the dashboard navigation service, not through
        /// the Invoicing navigation used by the row command.
        /// </summary>
        private void NavigateToCostApproval()
        {
            VMService.ModuleNavigationService.FinanceDashboardNavigation.NavigateToModule("Invoicing", "VesselInvoiceManagementMainView");
        }

        /// <summary>
        /// Returns three ledger entries when the Ledger module is assigned, and an empty collection
        /// otherwise. Refresh calls it only after the module list has loaded.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> GetLedgerAction()
        {
            var items = new SpecialisedObservableCollection<MenuItem>();
            if (CheckIfModuleIsAssigned("Ledger"))
            {
                items.Add(new MenuItem("General Ledger Cons", "General Ledger Consolidated", "LedgerGeometry", new RelayCommand(NavigateToGeneralLedgerConsolidated)) { DisplaySize = DisplaySize.Large });
                items.Add(new MenuItem("Purchase Ledger Cons", "Purchase Ledger Consolidated", "LedgerGeometry", new RelayCommand(NavigateToPurchaseLedgerConsolidated)) { DisplaySize = DisplaySize.Large });
                items.Add(new MenuItem("Sales Ledger Cons", "Sales Ledger Consolidated", "LedgerGeometry", new RelayCommand(NavigateToSalesLedgerConsolidated)) { DisplaySize = DisplaySize.Large });
            }

            return items;
        }

        private void NavigateToGeneralLedgerConsolidated()
        {
            VMService.ModuleNavigationService.Ledger.OpenVesselGeneralLedgerConsolidated(NavigationContext);
        }

        private void NavigateToPurchaseLedgerConsolidated()
        {
            VMService.ModuleNavigationService.Ledger.OpenVesselPurchaseLedgerConsolidated(NavigationContext);
        }

        private void NavigateToSalesLedgerConsolidated()
        {
            VMService.ModuleNavigationService.Ledger.OpenVesselSalesLedgerConsolidated(NavigationContext);
        }

        /// <summary>
        /// Returns true only when a loaded module's ModuleName exactly matches the given name; the
        /// string comparison is case-sensitive. A null name or a list that has not been loaded
        /// yields false.
        /// </summary>
        private bool CheckIfModuleIsAssigned(string ModuleName)
        {
            bool isModuleAssigned = false;
            if (ModuleName != null && _moduleList != null)
            {
                isModuleAssigned = _moduleList != null && _moduleList.Any(x => x.ModuleName == ModuleName);
            }
            return isModuleAssigned;
        }

        /// <summary>
        /// Groups four report entries under one Reports drop-down without any permission check.
        /// Each entry opens its report view with the current navigation context.
        /// </summary>
        private MenuItem GetReports()
        {
            var returnValue = new MenuItem();
            var item = new MenuItemDropDownButton("Reports", "ManifestGeometry") { DisplaySize = DisplaySize.Large };

            item.Items.Add(new MenuItem("Trial balance", "Trial balance", "ReportGeometry", new RelayCommand(NavigateTrialBalance)));
            item.Items.Add(new MenuItem("General Ledger", "General Ledger", "ReportGeometry", new RelayCommand(NavigateGeneralLedgerBC1)));
            item.Items.Add(new MenuItem("Balance Sheet", "Balance Sheet", "ReportGeometry", new RelayCommand(NavigateBalanceSheet)));
            item.Items.Add(new MenuItem("Running Cost Report", "Running Cost Report", "ReportGeometry", new RelayCommand(NavigateRunningCost)));
            if (item.Items != null && item.Items.Any())
            {
                returnValue.Items.Add(item);
            }

            return returnValue;
        }

        private void NavigateTrialBalance()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateTrialBalanceDialogView(NavigationContext);
        }

        private void NavigateGeneralLedgerBC1()
        {
            VMService.ModuleNavigationService.AccountMaintenance.VesselGeneralLedgerReportNavigationView(NavigationContext, null);
        }

        private void NavigateBalanceSheet()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateBalanceSheetReportView(NavigationContext);
        }


        private void NavigateRunningCost()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateRunningCostReportNavigationView(NavigationContext);
        }

        private void NavigateToAccrualsConsolidated()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateAccuralsConsolidated();
        }

        /// <summary>
        /// Passes the side filter's current menu item to the revaluation view. Nothing happens when
        /// the filter or its menu item is missing.
        /// </summary>
        private void ExecuteNavigateToExchangeRevaluation()
        {
            var userMenuItem = SideListFilter?.Filter?.Filter != null ? SideListFilter.Filter.Filter.MenuItem : null;
            if (userMenuItem != null)
            {
                VMService.ModuleNavigationService.AccountMaintenance.NavigateVesselExchangeRevaluation(userMenuItem);
            }
        }

        private void ExecuteNavigateToProcurementModule()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingProcurementOverviewView();
        }

        /// <summary>
        /// The second argument is a literal parameter string that sets
        /// IsCalledForEntityRollAndClear to false, so the dialog opens for the consolidated case
        /// rather than the entity case.
        /// </summary>
        private void ExecuteNavigateToRollAndClear()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateRollAndClearDialogView(NavigationContext, "{IsCalledForEntityRollAndClear: false}");
        }

        private void ExecuteNavigateToController()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateControllerConsolidated();
        }

        private MenuItem GetInvoiceComparatorAction()
        {
            var returnValue = new MenuItem();
            var items = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "0FD9392D-5D13-4CF4-9C8F-D14A61B9044C").Permission)
            {
                items.Add(new MenuItem("Invoice Comparator", "Invoice Comparator", new ResourceIcon("InvoiceComparatorGeometry"), new RelayCommand(NavigateToInvoiceComparator)) { DisplaySize = DisplaySize.Large });
            }

            if (items.Any())
            {
                returnValue.Items.AddRange(items);
            }

            return returnValue;
        }
        private void NavigateToInvoiceComparator()
        {
            VMService.ModuleNavigationService.Invoicing.NavigateInvoiceComparator(null);
        }
        /// <summary>
        /// Unlike the other action builders, this one has no permission check, so its single
        /// drill-down entry is always present.
        /// </summary>
        private MenuItem GetRunnincCostRecalculationAction()
        {
            var returnValue = new MenuItem();
            var items = new List<MenuItem>();

            items.Add(new MenuItem("Running Costs - Drill Down", "Running Costs - Drill Down", new ResourceIcon("AlternateRateGeometry"), new RelayCommand(NavigateRunningCostRecalculationDrillDownAnalysis)) { DisplaySize = DisplaySize.Large });

            if (items.Any())
            {
                returnValue.Items.AddRange(items);
            }

            return returnValue;
        }

        private void NavigateRunningCostRecalculationDrillDownAnalysis()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateRunningCostDrillDownAnalysisStartView(NavigationContext);
        }

        private void NavigateToOrderSearch()
        {
            VMService.ModuleNavigationService.Common.NavigateOrderSearch(NavigationContext);
        }

        /// <summary>
        /// The only action is Refresh, which calls LoadData and keeps the current filter and
        /// company type.
        /// </summary>
        private MenuItem GetAction()
        {
            var returnValue = new MenuItem();
            var refreshAction = new MenuItem("Refresh", "Refresh", "RefreshGeometry", new RelayCommand(ExecuteRefresh)) { DisplaySize = DisplaySize.Large };

            returnValue.Items.Add(refreshAction);

            return returnValue;
        }

        /// <summary>
        /// Reloads the dashboard with the parameters that the current filter and company type
        /// produce. SetInputParameter runs again inside LoadData.
        /// </summary>
        private async void ExecuteRefresh()
        {
            await LoadData();
        }

        /// <summary>
        /// Each busy increment is paired with a decrement in the finally block, so the busy
        /// indicator is released even when the call is cancelled.
        /// </summary>
        private async System.Threading.Tasks.Task GetUserData()
        {
            // Releases any current cancellation token before the user lookup. LoadData later
            // creates the token that its fetches share.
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
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// A cancelled call is swallowed and leaves _moduleList at its previous value, which is
        /// null on the first Refresh.
        /// </summary>
        private async System.Threading.Tasks.Task GetModulesList()
        {
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Dashboard Reports
        /// <summary>
        /// Maps the menu item type to the numeric type expected by the procurement summary, from 0
        /// for AccountsPayableVessel through 9 for AttestationVessel. Any other type, FleetVessel
        /// for example, returns -1.
        /// </summary>
        private int GetTypeIdInput(UserMenuItemType userMenuItem)
        {
            int typeId = -1;
            switch (userMenuItem)
            {
                case UserMenuItemType.AccountsPayableVessel:
                    typeId = 0;
                    break;
                case UserMenuItemType.EntityType:
                    typeId = 1;
                    break;
                case UserMenuItemType.AgencyVessel:
                    typeId = 2;
                    break;
                case UserMenuItemType.AgencyPayment:
                    typeId = 3;
                    break;
                case UserMenuItemType.AccountsReceivableEntity:
                    typeId = 4;
                    break;
                case UserMenuItemType.FinancialController:
                    typeId = 5;
                    break;
                case UserMenuItemType.AccountsReceivableVessel:
                    typeId = 6;
                    break;
                case UserMenuItemType.TechnicalMgmtVessel:
                    typeId = 7;
                    break;
                case UserMenuItemType.OperationMgmtVessel:
                    typeId = 8;
                    break;
                case UserMenuItemType.AttestationVessel:
                    typeId = 9;
                    break;
            }
            return typeId;
        }

        /// <summary>
        /// Called by the side filter when a selection is applied. It records the type, identifier
        /// and management flags used by the procurement fetch. It then either reloads the dashboard
        /// or clears the invoice and pending-activity data, depending on the type.
        /// </summary>
        private async void OnApplyFilter(EntityAccountingCompanyStartParameter obj)
        {
            if (SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter != null && SideListFilter.Filter.Filter.MenuItem != null)
            {
                // These fields are updated before the supported-type check below, so even an
                // unsupported selection changes what the next procurement fetch sends.
                _typeId = GetTypeIdInput(SideListFilter.Filter.Filter.MenuItem.UserMenuItemType);
                // Null identifiers stay null, so the summary call receives null when the menu item
                // has no identifier.
                _selectedIdentifier = SideListFilter.Filter.Filter.MenuItem.Identifier != null ? SideListFilter.Filter.Filter.MenuItem.Identifier : null;
                _isLeftMgmt = SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.OperationMgmtVessel;
                _isLeavingMgmt = SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.TechnicalMgmtVessel;

                // The condition is true when the type is one of AccountsPayableVessel,
                // TechnicalMgmtVessel, EntityType, AgencyPayment, AgencyVessel,
                // AccountsReceivableEntity, OperationMgmtVessel or FleetVessel, or is
                // AttestationVessel. Those types update the display text and reload.
                if (!(SideListFilter.Filter.Filter.MenuItem.UserMenuItemType != UserMenuItemType.AccountsPayableVessel
                    && SideListFilter.Filter.Filter.MenuItem.UserMenuItemType != UserMenuItemType.TechnicalMgmtVessel
                    && SideListFilter.Filter.Filter.MenuItem.UserMenuItemType != UserMenuItemType.EntityType
                    && SideListFilter.Filter.Filter.MenuItem.UserMenuItemType != UserMenuItemType.AgencyPayment
                    && SideListFilter.Filter.Filter.MenuItem.UserMenuItemType != UserMenuItemType.AgencyVessel
                    && SideListFilter.Filter.Filter.MenuItem.UserMenuItemType != UserMenuItemType.AccountsReceivableEntity
                    && SideListFilter.Filter.Filter.MenuItem.UserMenuItemType != UserMenuItemType.OperationMgmtVessel
                    && SideListFilter.Filter.Filter.MenuItem.UserMenuItemType != UserMenuItemType.FleetVessel) || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.AttestationVessel)
                {
                    SelectedItemDisplayText = SideListFilter.Filter.Filter.MenuItem.DisplayText;
                    await LoadData();
                }
                else
                {
                    // For other types, only the invoice summaries and pending-activity data are
                    // cleared. Procurement and fixed-asset data keep their last values.
                    AllInvoicesSummaryCount = null;
                    VesselInvoiceSummaryCount = null;
                    PendingActivitiesCount = null;
                    PendingActivitiesDetails = null;
                }
            }
        }

        /// <summary>
        /// Reached from the SelectedCompanyType setter only after a real change. A null selection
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
        /// Requires a non-null side filter menu item and a non-null SelectedCompanyType, because
        /// neither is checked here. LoadData calls it before any fetch starts.
        /// </summary>
        private void SetInputParameter()
        {
            // The menu item's type description, identifier and, for entity types, company id go
            // into both request objects.
            var userMenuItem = SideListFilter.Filter.Filter.MenuItem;

            // CoyId is filled only for EntityType items that have at least one other identifier,
            // and it is read from the "CoyId" key. The "All" lookup with Identifier "7" sends a
            // null priority type, while any other identifier is parsed as an integer, so "2"
            // becomes 2.
            _invoiceRequestParameters = new InvoiceRequestParameters
            {
                UserIdentifier = _userId,
                MenuItemType = EnumsHelper.GetDescription(userMenuItem.UserMenuItemType),
                Identifier = userMenuItem.Identifier,
                CoyId = userMenuItem.UserMenuItemType == UserMenuItemType.EntityType && userMenuItem.OtherIdentifiers != null && userMenuItem.OtherIdentifiers.Any()
                ? Convert.ToString(userMenuItem.OtherIdentifiers["CoyId"]).ToString() : null,
                CompanyPriorityType = SelectedCompanyType.Identifier == "7" ? null : (int?)Convert.ToInt32(SelectedCompanyType.Identifier)
            };

            // Carries the same user, type, identifier and company id as the invoice parameters but
            // no company priority. The pending-activity type and subtype are added later on click.
            _pendingActivitiesRequestParameter = new PendingActivitiesRequestParameter
            {
                UserIdentifier = _userId,
                MenuItemType = EnumsHelper.GetDescription(userMenuItem.UserMenuItemType),
                Identifier = userMenuItem.Identifier,
                CoyId = userMenuItem.UserMenuItemType == UserMenuItemType.EntityType && userMenuItem.OtherIdentifiers != null && userMenuItem.OtherIdentifiers.Any()
                ? Convert.ToString(userMenuItem.OtherIdentifiers["CoyId"]).ToString() : null,
            };
        }

        /// <summary>
        /// Clears every open detail selection, rebuilds the request parameters, and then runs four
        /// loads at the same time, returning when all have finished.
        /// </summary>
        private async System.Threading.Tasks.Task LoadData()
        {
            SelectedPendingActitvityDetailFlag = null;
            SelectedGLVoucherFlag = null;
            SelectedProformaAuthStatusFlag = null;
            SelectedInvoiceStatusFlag = null;
            // The chained assignments set all five flags to false. Other accrual sub-flags and the
            // missing-budget flag are not touched here.
            IsAccrualSelected = (IsExchangeRevalSelected = (IsRollAndClearSelected = IsControllerSelected = IsProcurementBudgetSelected = false));
            IsFixedAssetsSelected = false;
            // Resetting both unrecorded-asset flags makes the fixed-asset fetch in this load ask
            // for all counts, so the summary tiles get refreshed.
            IsUnrecAssetsInvoiceSelected = false;
            IsUnrecAssetsLedgerSelected = false;
            SetInputParameter();

            // The new token is shared by the invoice, pending-activity and fixed-asset loads. The
            // procurement load takes no token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The four loads work on separate properties, so their completion order does not
            // affect the result. The awaited Task completes only when all four are done.
            await Task.WhenAll(GetAllInvoicesSummaryCount(token), GetPendingActivitiesCount(token), GetProcurementAndBudgetData(), GetFixedAssetsCountListAsync(token));
        }

        /// <summary>
        /// Gets the last day of the month passed as the in the parameter
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private DateTime GetLastDayOfMonth(DateTime date)
        {
            //return the last day of the month of the date in the parameter
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>
        /// This method is used to get the vessels which have missing or draft budget of the vessels
        /// </summary>
        /// <returns></returns>
        private async Task GetProcurementAndBudgetData()
        {
            // Always false here, while the leaving and left management flags come from
            // OnApplyFilter.
            bool isEnteringMgmt = false;

            //Temp setting value to last date of current month as have to pass the value for as on currently
            _toDate = GetLastDayOfMonth(DateTime.Today);

            // Busy tracking is paired with the finally block below, so it is released even on
            // cancellation.
            AddIsBusy();
            try
            {
                // Uses the stored type id, management flags and identifier rather than the request
                // parameter objects, so OnApplyFilter, not SetInputParameter, controls these
                // inputs.
                var summary = await VMService.DataService.SuperintendentDashboardService.GetProcurementAndBudgetChartSummary(_toDate, _typeId, isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedIdentifier);

                // Only a non-empty result replaces the list and both counts.
                if (summary != null && summary.Any())
                {
                    // Sorted by ascending Remaining. For example, Remaining values 500, -20 and 80
                    // are listed as -20, 80 and 500.
                    ProcurementBudgetVesselList = new SpecialisedObservableCollection<OperatingCostsResponse>(summary.ToList().OrderBy(x => x.Remaining));
                    //Vessels that have draft budget
                    DraftBudgetVesselCount = ProcurementBudgetVesselList.ToList().Where(x => x.BudgetStatus == EnumsHelper.GetKeyValue<BudgetStatus>(BudgetStatus.Draft)).ToList().Count;

                    //Vessels that have missng budget, identified by spend being zero
                    MissingBudgetVesselCount = ProcurementBudgetVesselList.ToList().Where(x => x.Spent == 0).ToList().Count;
                }
                else
                {
                    //Clear the collection if there are no items
                    if (ProcurementBudgetVesselList != null)
                    {
                        // When no rows come back and a list already exists, it is emptied and both
                        // counts go to 0. If no list existed yet, the counts stay as they were.
                        ProcurementBudgetVesselList.Clear();
                        DraftBudgetVesselCount = 0;
                        MissingBudgetVesselCount = 0;
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fetches period-end counts for the side filter's menu item and copies them into the
        /// view's count object and the accrual pie chart. A null result clears only the count
        /// object.
        /// </summary>
        private async System.Threading.Tasks.Task GetPendingActivitiesCount(System.Threading.CancellationToken token)
        {
            // A missing filter passes a null menu item to the service.
            var userMenuItem = SideListFilter?.Filter?.Filter != null ? SideListFilter.Filter.Filter.MenuItem : null;

            EvraTo.Contracts.Custom.Accounts.PeriodEndProcessOverviewCountResponse result = null;

            AddIsBusy();
            try
            {
                // A cancelled call leaves result null, which falls into the branch that clears the
                // counts.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetPeriodEndOverviewCount(userMenuItem, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // The property is set to an empty instance first and is replaced by the filled
                // countResult at the end of this block.
                PendingActivitiesCount = new PendingActivitiesOverviewCount();
                var countResult = new PendingActivitiesOverviewCount();
                countResult.InvoiceOrderAccrualCount = result.InvoiceOrderAccrualCount;
                countResult.PoAccrualCount = result.PoAccrualCount;
                countResult.OtherAccrualCount = result.OtherAccrualCount;
                // Slice order is invoice-order, other, then PO accruals, which differs from the
                // order in which the counts are copied.
                AccrualPieChart = new List<Framework.Common.Module.ViewModel.Data.PiechartDetailsViewModel>()
                {
                    new Framework.Common.Module.ViewModel.Data.PiechartDetailsViewModel { ValueData= result.InvoiceOrderAccrualCount,Description = "Invoice Order Accruals"},
                    new Framework.Common.Module.ViewModel.Data.PiechartDetailsViewModel { ValueData=result.OtherAccrualCount,Description = "Other Accruals"},
                    new Framework.Common.Module.ViewModel.Data.PiechartDetailsViewModel { ValueData=result.PoAccrualCount,Description = "PO Accruals"},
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
                // AccrualPieChart is not cleared here, so it keeps its previous slices when the
                // count call returns nothing.
                PendingActivitiesCount = null;
            }
        }

        /// <summary>
        /// Runs the invoice, voucher and prepayment count fetches together, joins their lists by
        /// company into one row per invoice entry, and then sums the rows into
        /// AllInvoicesSummaryCount.
        /// </summary>
        private async Task GetAllInvoicesSummaryCount(System.Threading.CancellationToken token)
        {
            // These placeholders exist only until the awaited join below replaces
            // VesselInvoiceSummaryCount and the totals block runs.
            if (AllInvoicesSummaryCount == null)
            {
                AllInvoicesSummaryCount = new InvoiceCountResponseOverview();
            }

            if (VesselInvoiceSummaryCount == null)
            {
                VesselInvoiceSummaryCount = new SpecialisedObservableCollection<InvoiceCountResponseOverview>();
            }

            // Each fetch writes its own field, and the continuation reads all three once they have
            // finished. A fetch that is cancelled still stores an empty list, so the join goes
            // ahead with fewer matches.
            VesselInvoiceSummaryCount = await Task.WhenAll(GetInvoiceCount(token), GetVoucherCount(token), GetProformaAuthCount()).ContinueWith(response =>
            {
                // If any list is still null, for example because a fetch failed before its first
                // assignment, the result is an empty collection, which later clears both
                // summaries.
                if (_invoiceCountList != null && _glVoucherCountList != null && _proformaAuthPendingCountList != null)
                {
                    var items = new SpecialisedObservableCollection<InvoiceCountResponseOverview>();
                    // This is a left join on company id. Every invoice row is kept, and the first
                    // voucher entry with the same CoyId, or null, is attached to it.
                    items.AddRange(_invoiceCountList.Select(details => new { details, glVoucherItemCount = _glVoucherCountList.Where(x => (x.CoyId == details.CoyID)).FirstOrDefault() }).Select(x =>
                    {
                        var item = new InvoiceCountResponseOverview()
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
                            VesselInvoicePieChartCountSummary = x.details.DisputeInvoiceCount == 0 && x.details.PendingInvoiceCount == 0 && x.details.AvailableForPostInvoiceCount == 0 && x.details.PostedInvoiceCount == 0 && x.details.ConfirmInvoiceCount == 0 && x.details.FinalizeInvoiceCount == 0 ? null : new List<DashboardPiechartDetailsViewModel>()
                            {
                                new DashboardPiechartDetailsViewModel { ValueData = x.details.DisputeInvoiceCount, Description = "Disputed" },
                                new DashboardPiechartDetailsViewModel { ValueData = x.details.PendingInvoiceCount, Description = "Pending"},
                                new DashboardPiechartDetailsViewModel { ValueData = x.details.AvailableForPostInvoiceCount, Description = "Available For Posting"},
                                new DashboardPiechartDetailsViewModel { ValueData = x.details.PostedInvoiceCount, Description = "Available For Payment"},
                                new DashboardPiechartDetailsViewModel { ValueData = x.details.DiscountInvoiceCount, Description = "Discounted Invoices"},
                                new DashboardPiechartDetailsViewModel { ValueData = x.details.ConfirmInvoiceCount, Description = "Confirm Payment"},
                                new DashboardPiechartDetailsViewModel { ValueData = x.details.FinalizeInvoiceCount, Description = "Finalise Payment" }
                            },
                            JournalAwaitingApproval = x.glVoucherItemCount != null ? x.glVoucherItemCount.VoucherCount.GetValueOrDefault() : 0,
                            ProformaAuthPendingOrderCount = _proformaAuthPendingCountList.Where(c => c.CoyId == x.details.CoyID).Select(p => p.ProformaAuthCount).FirstOrDefault()
                        };
                        return item;
                    }));
                    return items;
                }
                else
                {
                    return new SpecialisedObservableCollection<InvoiceCountResponseOverview>();
                }
            });

            // An empty join result sets both summaries to null. A non-empty result rebuilds the
            // totals from scratch.
            if (VesselInvoiceSummaryCount != null && VesselInvoiceSummaryCount.Any())
            {
                if (VesselInvoiceSummaryCount != null && VesselInvoiceSummaryCount.Any())
                {
                    // Each total is the sum over all rows. For example, pending counts of 2 and 5
                    // on two rows give a PendingInvoiceCount of 7.
                    AllInvoicesSummaryCount = new InvoiceCountResponseOverview()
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

                    // The overall pie chart is created only when some row has a non-zero count in
                    // the same six statuses the per-row chart checks. Discounted invoices are not
                    // part of that test, so a row that has only discounted invoices gets no chart.
                    if (VesselInvoiceSummaryCount.Any(x => !(x.DisputeInvoiceCount == 0 && x.PendingInvoiceCount == 0 && x.AvailableForPostInvoiceCount == 0 && x.PostedInvoiceCount == 0 && x.ConfirmInvoiceCount == 0 && x.FinalizeInvoiceCount == 0)))
                    {
                        AllInvoicesSummaryCount.VesselInvoicePieChartCountSummary = new List<DashboardPiechartDetailsViewModel>()
                                {
                                    new DashboardPiechartDetailsViewModel { ValueData = VesselInvoiceSummaryCount.Sum(x => x.DisputeInvoiceCount), Description = "Disputed" },
                                    new DashboardPiechartDetailsViewModel { ValueData = VesselInvoiceSummaryCount.Sum(x => x.PendingInvoiceCount), Description = "Pending"},
                                    new DashboardPiechartDetailsViewModel { ValueData = VesselInvoiceSummaryCount.Sum(x => x.AvailableForPostInvoiceCount), Description = "Available For Posting"},
                                    new DashboardPiechartDetailsViewModel { ValueData = VesselInvoiceSummaryCount.Sum(x => x.PostedInvoiceCount), Description = "Available For Payment"},
                                    new DashboardPiechartDetailsViewModel { ValueData = VesselInvoiceSummaryCount.Sum(x => x.DiscountInvoiceCount), Description = "Discounted Invoices"},
                                    new DashboardPiechartDetailsViewModel { ValueData = VesselInvoiceSummaryCount.Sum(x => x.ConfirmInvoiceCount), Description = "Confirm Payment"},
                                    new DashboardPiechartDetailsViewModel { ValueData = VesselInvoiceSummaryCount.Sum(x => x.FinalizeInvoiceCount), Description = "Finalise Payment" }
                                };
                    }
                }
            }
            else
            {
                // Clearing both properties also means the next load creates new placeholders
                // before fetching.
                VesselInvoiceSummaryCount = null;
                AllInvoicesSummaryCount = null;
            }
        }

        /// <summary>
        /// Stores the invoice count response in _invoiceCountList. A null, empty or cancelled
        /// response stores an empty list rather than null.
        /// </summary>
        private async Task GetInvoiceCount(System.Threading.CancellationToken token)
        {
            List<InvoiceCountResponseOverview> result = new List<InvoiceCountResponseOverview>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetInvoiceOverviewCount(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Copies the response into a new list so the field does not share the service's list
            // instance.
            if (result != null && result.Any())
            {
                _invoiceCountList = new List<InvoiceCountResponseOverview>(result);
            }
            else
            {
                _invoiceCountList = new List<InvoiceCountResponseOverview>();
            }
        }

        /// <summary>
        /// Same pattern as GetInvoiceCount, using the same invoice request parameters, for journal
        /// vouchers awaiting approval.
        /// </summary>
        private async Task GetVoucherCount(System.Threading.CancellationToken token)
        {
            List<GlAwaitingApprovalVoucherCountResponse> result = new List<GlAwaitingApprovalVoucherCountResponse>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetGeneralLedgerAwaitingApprovalVoucherList(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException) { }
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
        /// Takes no token and reads menu type, identifier and company id from
        /// _invoiceRequestParameters, so SetInputParameter must have run first, as LoadData
        /// ensures.
        /// </summary>
        private async Task GetProformaAuthCount()
        {
            List<ProformaAuthPendingCountResponse> result = new List<ProformaAuthPendingCountResponse>();

            AddIsBusy();
            try
            {
                // Only a cancellation is swallowed here. Any other failure propagates to the
                // WhenAll in GetAllInvoicesSummaryCount.
                result = await VMService.DataService.SuperintendentDashboardService.GetProformaAuthPendingCount(_invoiceRequestParameters.MenuItemType,
                    _invoiceRequestParameters.Identifier, _invoiceRequestParameters.CoyId);
            }
            catch (OperationCanceledException) { }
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
        /// Opens the invoice list for a clicked status on a company row, or closes it when the same
        /// row and status are clicked again. The previous detail view models are cleaned up first
        /// in both cases.
        /// </summary>
        private async void GetInvoiceDetails(object selectedItem)
        {
            // The backing fields are cleared directly, so no change notification is raised for
            // them until the property is assigned again below.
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
                // Any parameter that is not a List of object is ignored after the cleanup above.
                var items = selectedItem as List<object>;
                if (items != null && items.Any())
                { 
                    // A click opens a selection when the row or the status header differs from the
                    // current one. The same row with the same header falls into the else branch
                    // and closes it.
                    if (SelectedVessel != items[1] as InvoiceCountResponseOverview || SelectedItemHeader != SetSelectedItemHeaderContent((OverviewLandingPageEnum)items[0]))
                    {
                        // Setting this flag and clearing the other three keeps only the invoice
                        // panel selected.
                        SelectedInvoiceStatusFlag = (OverviewLandingPageEnum)items[0];
                        SelectedGLVoucherFlag = null;
                        SelectedProformaAuthStatusFlag = null;
                        SelectedPendingActitvityDetailFlag = null;
                        IsAccrualSelected = (IsExchangeRevalSelected = (IsRollAndClearSelected = IsControllerSelected = IsProcurementBudgetSelected = false));
                        SelectedItemHeader = SetSelectedItemHeaderContent((OverviewLandingPageEnum)items[0]);
                        SelectedVessel = items[1] as InvoiceCountResponseOverview;
                        IsInvoiceOrGLVoucherCountSelected = true;

                        // Each case builds a detail view model from the row's company and vessel
                        // ids, the status key value and the current company priority, and then
                        // awaits its load.
                        switch (SelectedInvoiceStatusFlag)
                        {
                            case OverviewLandingPageEnum.Pending:
                                string coyID = SelectedVessel.CoyID;
                                string vesId = SelectedVessel.VesId;
                                string invoiceStatus = EnumsHelper.GetKeyValue(InvoiceStatus.Pending);
                                // A null priority, which comes from the "All" company type, stays
                                // null. Otherwise the stored integer is passed on.
                                int? compPriorityType = _invoiceRequestParameters?.CompanyPriorityType is null ? (int?)null : _invoiceRequestParameters.CompanyPriorityType.Value;
                                InvoiceDetails = new InvoiceOverviewDetailNSViewModel(coyID, vesId, invoiceStatus, compPriorityType, InvoiceStatus.Pending);
                                await InvoiceDetails.RefreshAsync(null);
                                break;
                            case OverviewLandingPageEnum.DisputeInvoice:
                                string coyID1 = SelectedVessel.CoyID;
                                string vesId1 = SelectedVessel.VesId;
                                string invoiceStatus1 = EnumsHelper.GetKeyValue(InvoiceStatus.DisputedInvoice);
                                int? compPriorityType1 = _invoiceRequestParameters?.CompanyPriorityType is null ? (int?)null : _invoiceRequestParameters.CompanyPriorityType.Value;
                                InvoiceDetails = new InvoiceOverviewDetailNSViewModel(coyID1, vesId1, invoiceStatus1, compPriorityType1, InvoiceStatus.DisputedInvoice);
                                await InvoiceDetails.RefreshAsync(null);
                                break;
                            case OverviewLandingPageEnum.AvailableForPosting:
                                string coyID2 = SelectedVessel.CoyID;
                                string vesId2 = SelectedVessel.VesId;
                                string invoiceStatus2 = EnumsHelper.GetKeyValue(InvoiceStatus.AvailableForPosting);
                                int? compPriorityType2 = _invoiceRequestParameters?.CompanyPriorityType is null ? (int?)null : _invoiceRequestParameters.CompanyPriorityType.Value;
                                InvoiceDetails = new InvoiceOverviewDetailNSViewModel(coyID2, vesId2, invoiceStatus2, compPriorityType2, InvoiceStatus.AvailableForPosting);
                                await InvoiceDetails.RefreshAsync(null);
                                break;
                            // The payment-selection status sends the AvailableForPayment key value
                            // as the invoice status string.
                            case OverviewLandingPageEnum.SelectForPayment:
                                var commaSepearetdInvoices = EnumsHelper.GetKeyValue(InvoiceStatus.AvailableForPayment);
                                var coyID3 = SelectedVessel.CoyID;
                                var vesId3 = SelectedVessel.VesId;
                                var invoiceStatus3 = commaSepearetdInvoices;
                                int? compPriorityType3 = _invoiceRequestParameters?.CompanyPriorityType is null ? (int?)null : _invoiceRequestParameters.CompanyPriorityType.Value;
                                InvoiceDetails = new InvoiceOverviewDetailNSViewModel(coyID3, vesId3, invoiceStatus3, compPriorityType3, InvoiceStatus.AvailableForPayment);
                                await InvoiceDetails.RefreshAsync(null);
                                break;
                            case OverviewLandingPageEnum.ConfirmPayment:
                                string coyID4 = SelectedVessel.CoyID;
                                string vesId4 = SelectedVessel.VesId;
                                string invoiceStatus4 = EnumsHelper.GetKeyValue(InvoiceStatus.AvailableForConfirmPayment);
                                int? compPriorityType4 = _invoiceRequestParameters?.CompanyPriorityType is null ? (int?)null : _invoiceRequestParameters.CompanyPriorityType.Value;
                                InvoiceDetails = new InvoiceOverviewDetailNSViewModel(coyID4, vesId4, invoiceStatus4, compPriorityType4, InvoiceStatus.AvailableForConfirmPayment);
                                await InvoiceDetails.RefreshAsync(null);
                                break;
                            case OverviewLandingPageEnum.FinalisePayment:
                                string coyID5 = SelectedVessel.CoyID;
                                string vesId5 = SelectedVessel.VesId;
                                string invoiceStatus5 = EnumsHelper.GetKeyValue(InvoiceStatus.AvailableForFinaliseConfirmPayment);
                                int? compPriorityType5 = _invoiceRequestParameters?.CompanyPriorityType is null ? (int?)null : _invoiceRequestParameters.CompanyPriorityType.Value;
                                InvoiceDetails = new InvoiceOverviewDetailNSViewModel(coyID5, vesId5, invoiceStatus5, compPriorityType5, InvoiceStatus.AvailableForFinaliseConfirmPayment);
                                await InvoiceDetails.RefreshAsync(null);
                                break;
                            // Discounted invoices use a separate view model that takes only the
                            // company id, together with the confirm-payment status key.
                            case OverviewLandingPageEnum.DiscountedInvoices:
                                string coyID6 = SelectedVessel.CoyID;
                                string invoiceStatus6 = EnumsHelper.GetKeyValue(InvoiceStatus.AvailableForConfirmPayment);
                                int? compPriorityType6 = _invoiceRequestParameters?.CompanyPriorityType is null ? (int?)null : _invoiceRequestParameters.CompanyPriorityType.Value;
                                DiscountedInvoiceCollection = new FNOverviewDiscountedInvoiceNSViewModel(coyID6, invoiceStatus6, compPriorityType6, InvoiceStatus.AvailableForConfirmPayment);
                                await DiscountedInvoiceCollection.RefreshAsync(null);
                                break;
                        }
                        // The count is taken from whichever detail view model the chosen status
                        // filled. It is 0 when that view model has no rows.
                        if ((SelectedInvoiceStatusFlag == OverviewLandingPageEnum.DiscountedInvoices))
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
                        // Closing the selection resets the row, header and count but leaves the
                        // status flag set.
                        SelectedVessel = null;
                        SelectedItemHeader = null;
                        ListTotalCount = 0;
                        IsInvoiceOrGLVoucherCountSelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Maps each invoice status to the header text that GetInvoiceDetails compares and
        /// displays. Unmapped statuses return null.
        /// </summary>
        private string SetSelectedItemHeaderContent(OverviewLandingPageEnum invoiceStatus)
        {
            switch (invoiceStatus)
            {
                case OverviewLandingPageEnum.Pending:
                    return "Pending";
                case OverviewLandingPageEnum.DisputeInvoice:
                    return "Disputed";
                case OverviewLandingPageEnum.AvailableForPosting:
                    return "Available For Posting";
                case OverviewLandingPageEnum.SelectForPayment:
                    return "Available For Payment";
                case OverviewLandingPageEnum.ConfirmPayment:
                    return "Confirm Payment";
                case OverviewLandingPageEnum.FinalisePayment:
                    return "Finalise Payment";
                case OverviewLandingPageEnum.DiscountedInvoices:
                    return "Discounted Invoice";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Journal-voucher version of the invoice click handler. It uses the same two-element
        /// parameter, the same toggle test and the same clearing of the other selections.
        /// </summary>
        private async void GetAwaitingApprovalVoucherDetails(object selectedItem)
        {            
            if (selectedItem != null)
            {
                var items = selectedItem as List<object>;
                if (items != null && items.Any())
                {                  
                    // The header for AwaitingApproval is "Awaiting Approval". Any other status
                    // gives null, which only matches when the current header is also null.
                    if (SelectedVessel != items[1] as InvoiceCountResponseOverview || SelectedItemHeader != SetSelectedItemHeaderContentForGlAwaitingJournalVoucher((OverviewLandingPageEnum)items[0]))
                    {
                        SelectedGLVoucherFlag = (OverviewLandingPageEnum)items[0];
                        SelectedProformaAuthStatusFlag = null;
                        SelectedInvoiceStatusFlag = null;
                        SelectedPendingActitvityDetailFlag = null;
                        IsAccrualSelected = (IsExchangeRevalSelected = (IsRollAndClearSelected = IsControllerSelected = IsProcurementBudgetSelected = false));
                        SelectedItemHeader = SetSelectedItemHeaderContentForGlAwaitingJournalVoucher((OverviewLandingPageEnum)items[0]);
                        SelectedVessel = items[1] as InvoiceCountResponseOverview;
                        ListTotalCount= 0;
                        IsInvoiceOrGLVoucherCountSelected = true;

                        // Only AwaitingApproval creates and loads a new voucher view model. Any
                        // other flag keeps the previous GLVoucherDetails, and its count is used
                        // below.
                        switch (SelectedGLVoucherFlag)
                        {
                            case OverviewLandingPageEnum.AwaitingApproval:
                                GLVoucherDetails = new AwaitingJournalVoucherDetailsNSViewModel(SelectedVessel.CoyID);
                                await GLVoucherDetails.RefreshAsync(null);
                                break;
                        }
                        // The count comes from VoucherCollection after the refresh, or 0 when
                        // there is no view model or no rows.
                        ListTotalCount = GLVoucherDetails != null && GLVoucherDetails.VoucherCollection != null && GLVoucherDetails.VoucherCollection.Any() ? GLVoucherDetails.VoucherCollection.Count : 0;                        
                    }
                    else
                    {
                        SelectedVessel = null;
                        SelectedItemHeader = null;
                        ListTotalCount = 0;
                        IsInvoiceOrGLVoucherCountSelected = false;
                    }
                }
            }
        }
        /// <summary>
        /// Prepayment authorisation version of the click handler. It loads a
        /// ProformaAuthPendingDetailsNSViewModel for the row's vessel and company.
        /// </summary>
        private async void GetProformaAuthPendingDetails(object selectedItem)
        {
            if (selectedItem != null)
            {
                var items = selectedItem as List<object>;
                if (items != null && items.Any())
                {
                    // A click on the same row under the same "Prepayment Authorisation" header
                    // turns the panel off.
                    if (SelectedVessel != items[1] as InvoiceCountResponseOverview || SelectedItemHeader != SetSelectedItemHeaderContentForProformaAuthPending((OverviewLandingPageEnum)items[0]))
                    {
                        SelectedProformaAuthStatusFlag = (OverviewLandingPageEnum)items[0];
                        SelectedGLVoucherFlag = null;
                        SelectedInvoiceStatusFlag = null;
                        SelectedPendingActitvityDetailFlag = null;
                        IsAccrualSelected = (IsExchangeRevalSelected = (IsRollAndClearSelected = IsControllerSelected = IsProcurementBudgetSelected = false));
                        SelectedItemHeader = SetSelectedItemHeaderContentForProformaAuthPending((OverviewLandingPageEnum)items[0]);
                        SelectedVessel = items[1] as InvoiceCountResponseOverview;
                        ListTotalCount = 0;
                        IsInvoiceOrGLVoucherCountSelected = true;

                        // Only the ProformaAuthPending flag loads details. Any other flag keeps
                        // the earlier view model, if there is one.
                        switch (SelectedProformaAuthStatusFlag)
                        {
                            case OverviewLandingPageEnum.ProformaAuthPending:
                                ProformaAuthDetails = new ProformaAuthPendingDetailsNSViewModel(SelectedVessel.VesId, SelectedVessel.CoyID);
                                await ProformaAuthDetails.RefreshAsync(null);
                                break;
                        }
                        // The count comes from the pending order collection, or 0 when it is
                        // missing or empty.
                        ListTotalCount = ProformaAuthDetails != null && ProformaAuthDetails.ProformaAuthPendingOrderCollection != null && ProformaAuthDetails.ProformaAuthPendingOrderCollection.Any() ? ProformaAuthDetails.ProformaAuthPendingOrderCollection.Count : 0;
                    }
                    else
                    {
                        SelectedVessel = null;
                        SelectedItemHeader = null;
                        ListTotalCount = 0;
                        IsInvoiceOrGLVoucherCountSelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns "Awaiting Approval" only for the AwaitingApproval status, and null for every
        /// other status.
        /// </summary>
        private string SetSelectedItemHeaderContentForGlAwaitingJournalVoucher(OverviewLandingPageEnum selectedStatus)
        {
            return selectedStatus == OverviewLandingPageEnum.AwaitingApproval ? "Awaiting Approval" : null;
        }
        /// <summary>
        /// Returns "Prepayment Authorisation" only for the ProformaAuthPending status, and null for
        /// every other status.
        /// </summary>
        private string SetSelectedItemHeaderContentForProformaAuthPending(OverviewLandingPageEnum selectedStatus)
        {
            return selectedStatus == OverviewLandingPageEnum.ProformaAuthPending ? "Prepayment Authorisation" : null;
        }

        /// <summary>
        /// Handles a click on a period-end count. It sets the group and sub-flags that the view
        /// binds to, fills in the pending-activity request for controller, roll-and-clear or
        /// exchange-revaluation counts, and loads the matching list. Clicking the same flag again
        /// closes the panel.
        /// </summary>
        private async void GetPendingActivitiesDetails(object selectedItem)
        {
            if (selectedItem != null)
            {
                // Only PeriodEndProcessOverviewEnum values are handled. Any other non-null
                // parameter clears the details list and the flag.
                if (selectedItem is PeriodEndProcessOverviewEnum)
                {
                    PeriodEndProcessOverviewEnum selectedFlag = (PeriodEndProcessOverviewEnum)selectedItem;
                    // The condition is true when no flag is set or when a different flag is
                    // clicked, which opens a selection. The same flag again goes to the else
                    // branch and closes it.
                    if (SelectedPendingActitvityDetailFlag != null && SelectedPendingActitvityDetailFlag != selectedFlag || SelectedPendingActitvityDetailFlag == null)
                    {
                        //reset all fields to null before assinging a new value
                        SelectedInvoiceStatusFlag = null;
                        SelectedGLVoucherFlag = null;
                        SelectedProformaAuthStatusFlag = null;
                        SelectedPendingActitvityDetailFlag = selectedFlag;
                        SelectedItemHeader = EnumsHelper.GetDescription(SelectedPendingActitvityDetailFlag.Value);
                        // Each group flag covers its own enum members. For example,
                        // ControllerOneMonth sets IsControllerSelected and leaves the
                        // roll-and-clear and exchange revaluation flags false.
                        IsControllerSelected = selectedFlag == PeriodEndProcessOverviewEnum.Controller || selectedFlag == PeriodEndProcessOverviewEnum.ControllerSixMonths || selectedFlag == PeriodEndProcessOverviewEnum.ControllerOneMonth || selectedFlag == PeriodEndProcessOverviewEnum.ControllerThreeMonths ? true : false;
                        IsRollAndClearSelected = selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearOneMonth || selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearSixMonths || selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearThreeMonths || selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearTwelveMonths ? true : false;
                        IsExchangeRevalSelected = selectedFlag == PeriodEndProcessOverviewEnum.ExchangeRevalNoDate || selectedFlag == PeriodEndProcessOverviewEnum.ExchangeRevalSixMonths || selectedFlag == PeriodEndProcessOverviewEnum.ExchangeRevalOneMonth || selectedFlag == PeriodEndProcessOverviewEnum.ExchangeRevalThreeMonths ? true : false;
                        IsAccrualSelected = selectedFlag == PeriodEndProcessOverviewEnum.InvoiceOrderAccruals || selectedFlag == PeriodEndProcessOverviewEnum.OtherAccruals || selectedFlag == PeriodEndProcessOverviewEnum.POAccruals ? true : false;
                        IsOtherAccrualSelected = selectedFlag == PeriodEndProcessOverviewEnum.OtherAccruals ? true : false;
                        IsPOAccrualSelected = selectedFlag == PeriodEndProcessOverviewEnum.POAccruals ? true : false;
                        IsInvoiceAccrualSelected = selectedFlag == PeriodEndProcessOverviewEnum.InvoiceOrderAccruals ? true : false;
                        // Both DraftBudget and MissingBudget set IsProcurementBudgetSelected, and
                        // only MissingBudget also sets IsMissingBudgetSelected.
                        IsProcurementBudgetSelected = selectedFlag == PeriodEndProcessOverviewEnum.DraftBudget || selectedFlag == PeriodEndProcessOverviewEnum.MissingBudget ? true : false;
                        IsMissingBudgetSelected = selectedFlag == PeriodEndProcessOverviewEnum.MissingBudget ? true : false;
                        // The fixed-asset sub-flags set here change which counts the fixed-asset
                        // fetch at the end of this handler asks for.
                        IsFixedAssetsSelected = selectedFlag == PeriodEndProcessOverviewEnum.UnrecordedAssetsInvoice || selectedFlag == PeriodEndProcessOverviewEnum.UnrecordedAssetsLedger ? true : false;
                        IsUnrecAssetsInvoiceSelected = selectedFlag == PeriodEndProcessOverviewEnum.UnrecordedAssetsInvoice ? true : false;
                        IsUnrecAssetsLedgerSelected = selectedFlag == PeriodEndProcessOverviewEnum.UnrecordedAssetsLedger ? true : false;
                        // Marks the open panel as a period-end one, which sets the invoice and
                        // voucher selection to false.
                        IsInvoiceOrGLVoucherCountSelected = false;

                        // The pending-activity request exists only after SetInputParameter has run
                        // in LoadData. Before that the type and subtype are not filled in.
                        if (_pendingActivitiesRequestParameter != null)
                        {
                            if (IsControllerSelected || IsRollAndClearSelected || IsExchangeRevalSelected)
                            {
                                // Picks the module key from the first group flag that is true,
                                // checked in the order controller, roll-and-clear, then exchange
                                // revaluation.
                                _pendingActivitiesRequestParameter.PendingActivityType = IsControllerSelected ?
                                    EnumsHelper.GetKeyValue(PeriodEndProcessOverviewModule.Controller) :
                                    IsRollAndClearSelected ?
                                    EnumsHelper.GetKeyValue(PeriodEndProcessOverviewModule.RollAndClear) :
                                    IsExchangeRevalSelected ?
                                    EnumsHelper.GetKeyValue(PeriodEndProcessOverviewModule.ExchangeReval) : null;

                                // The period is found by looking up the enum item of
                                // PeriodEndProcessOverviewPeriod whose description equals the
                                // header just set. The selected flag's description must therefore
                                // also be a period description, or the parse fails.
                                var period = (PeriodEndProcessOverviewPeriod)Enum.Parse(typeof(PeriodEndProcessOverviewPeriod), EnumsHelper.GetEnumItemFromDescription(typeof(PeriodEndProcessOverviewPeriod), SelectedItemHeader));
                                _pendingActivitiesRequestParameter.PendingActivitySubType = EnumsHelper.GetKeyValue(period);

                            }

                        }
                        // Runs for the three period groups and fills PendingActivitiesDetails from
                        // the request prepared above.
                        if (IsControllerSelected || IsRollAndClearSelected || IsExchangeRevalSelected)
                        {
                            await GetPendingActivitiesList();
                        }
                        // The procurement branch runs synchronously on the summary already loaded,
                        // with no extra fetch.
                        if (IsProcurementBudgetSelected || IsMissingBudgetSelected)
                        {
                            GetProcurementBudgetList();
                        }
                        else if (IsAccrualSelected)
                        {
                            await GetAccruableList();
                        }
                        else
                        {
                            // This final branch also runs after the pending-activity list for
                            // controller, roll-and-clear and exchange revaluation clicks, so those
                            // clicks refetch the fixed-asset counts as well.
                            await GetFixedAssetsCountListAsync(GetCurrentCancellationToken());
                        }

                    }
                    else
                    {
                        // Closing the panel resets the group flags. The accrual, missing-budget
                        // and fixed-asset sub-flags other than those listed keep their values
                        // until the next selection.
                        SelectedPendingActitvityDetailFlag = null;
                        IsControllerSelected = false;
                        IsRollAndClearSelected = false;
                        IsExchangeRevalSelected = false;
                        IsAccrualSelected = false;
                        IsFixedAssetsSelected = false;
                        IsUnrecAssetsInvoiceSelected = false;
                        IsUnrecAssetsLedgerSelected = false;
                        IsProcurementBudgetSelected = false;

                    }

                }

                else
                {
                    // Also reached for a parameter of any other type. The detail list and the flag
                    // are cleared, while the group flags stay as they are.
                    PendingActivitiesDetails = null;
                    SelectedPendingActitvityDetailFlag = null;
                }
            }
        }
        /// <summary>
        /// Clears the current rows and requests counts for the side filter's menu item. Which
        /// counts are asked for depends on the unrecorded-asset flags: with neither set, all counts
        /// are fetched and the summary tiles are recomputed.
        /// </summary>
        private async Task GetFixedAssetsCountListAsync(System.Threading.CancellationToken token)
        {
            // Cleared before the request, so a cancelled or empty response leaves the list empty.
            if (FixedAssetsCountList != null)
            {
                FixedAssetsCountList.Clear();
            }
            // Without a filter menu item the request is sent with its default type and identifier.
            var menuItem = SideListFilter?.Filter?.Filter != null ? SideListFilter.Filter.Filter.MenuItem : null;
            var request = new GetVesselFixedAssetsRequest();
            if (menuItem != null)
            {
                request.UserMenuItemType = menuItem.UserMenuItemType;
                request.Identifier = menuItem.Identifier;
            }
            // The invoice flag requests invoice counts and the ledger flag requests ledger counts.
            // When both are false, IsFetchAll is true.
            request.IsFetchInvoiceCount = IsUnrecAssetsInvoiceSelected ? true : false;
            request.IsFetchLedgerCount = IsUnrecAssetsLedgerSelected ? true : false;
            request.IsFetchAll = IsUnrecAssetsInvoiceSelected || IsUnrecAssetsLedgerSelected ? false : true;
            if (request != null)
            {
                AddIsBusy();
                try
                {
                    // Uses the caller's token: the one LoadData created, or the current token when
                    // called from a click.
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFixedAssetCount(request, token);
                    if (result != null && result.Any())
                    {
                        FixedAssetsCountList.AddRange(result.Select(x => new VesselFixedAssetsCountDetailViewModel(x, NavigationContext)).ToList());
                        // The tiles are updated only for a fetch-all request, so clicking one
                        // category refreshes the row list without changing the totals.
                        if (request.IsFetchAll)
                        {
                            // Null counts are treated as 0 when summing.
                            this.UnrecAssetsInvoiceCount = result.Sum(x => x.UnrecordedAssetsInvoiceCount.GetValueOrDefault());
                            this.UnrecAssetsLedgerCount = result.Sum(x => x.UnrecordedAssetsLedgerCount.GetValueOrDefault());
                            this.FixedAssetsTotalCount = (this.UnrecAssetsInvoiceCount + this.UnrecAssetsLedgerCount);
                        }
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

            }
        }

        /// <summary>
        /// Filters the already-loaded procurement summary into SelectedProcurementBudgetVesselList
        /// for the clicked draft or missing budget count, and sets ListTotalCount from the filtered
        /// rows.
        /// </summary>
        private void GetProcurementBudgetList()
        {
            // A new collection is created on each call, so the view receives a fresh instance for
            // every click.
            SelectedProcurementBudgetVesselList = new SpecialisedObservableCollection<OperatingCostsResponse>(NavigationContext);
            SelectedProcurementBudgetVesselList.AddIsBusy();

            try
            {
                // True for both draft and missing clicks, so a missing-budget click first fills
                // draft rows before the next block replaces them.
                if (IsProcurementBudgetSelected)/*Vessels with Draft Budget*/
                {
                    SelectedProcurementBudgetVesselList.Clear();
                    SelectedProcurementBudgetVesselList.AddRange((ProcurementBudgetVesselList ?? Enumerable.Empty<OperatingCostsResponse>()).Where(x => x.BudgetStatus == EnumsHelper.GetKeyValue(BudgetStatus.Draft)));
                    ListTotalCount = SelectedProcurementBudgetVesselList.Count();
                }
                // For a missing budget click the list is cleared again and refilled with the rows
                // whose Spent is 0. For example, Spent values 0, 120 and 0 give 2 rows and a
                // ListTotalCount of 2.
                if (IsMissingBudgetSelected)/*Vessels with Missing Budget*/
                {
                    SelectedProcurementBudgetVesselList.Clear();
                    SelectedProcurementBudgetVesselList.AddRange((ProcurementBudgetVesselList ?? Enumerable.Empty<OperatingCostsResponse>()).Where(x => x.Spent == 0));
                    ListTotalCount = SelectedProcurementBudgetVesselList.Count();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                SelectedProcurementBudgetVesselList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the accrual rows for the selected accrual kind and the side filter's menu item
        /// into a new AccrualsList, and sets ListTotalCount.
        /// </summary>
        private async Task GetAccruableList()
        {
            if (AccrualsList != null)
            {
                AccrualsList.Clear();
            }
            List<PeriodEndOverviewAccrualDetail> result = null;
            // PO is the default, so a call without any sub-flag set still requests PO accruals.
            // Invoice is checked first, then Other.
            AccrualTypes accrualType = AccrualTypes.PO;
            if (IsInvoiceAccrualSelected)
            {
                accrualType = AccrualTypes.Invoice;
            }
            else if (IsOtherAccrualSelected)
            {
                accrualType = AccrualTypes.Other;
            }
            else if (IsPOAccrualSelected)
            {
                accrualType = AccrualTypes.PO;
            }

            // The list is replaced before the fetch. When there is no filter menu item, it stays
            // empty and ListTotalCount is not changed.
            AccrualsList = new SpecialisedObservableCollection<PeriodEndOverviewAccrualDetailViewModel>(NavigationContext);
            var userMenuItem = SideListFilter?.Filter?.Filter != null ? SideListFilter.Filter.Filter.MenuItem : null;
            if (userMenuItem != null)
            {
                // A new token is created for this fetch, so later loads that read the current
                // token get this one.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AccrualsList.AddIsBusy();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.FetchAccrualDetailsOverview(new FetchAccrualDetailsOverviewRequest
                    {
                        UserMenuItem = userMenuItem,
                        AccrualType = accrualType
                    }, token);

                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    AccrualsList.RemoveIsBusy();
                }
                // A null, empty or cancelled response leaves the list empty and ListTotalCount at
                // 0.
                if (result != null && result.Any())
                {
                    AccrualsList.AddRange(result.Select(x => new PeriodEndOverviewAccrualDetailViewModel(x, NavigationContext)).ToList());
                    ListTotalCount = result.Count();
                }
                else
                {
                    AccrualsList.Clear();
                    ListTotalCount = 0;
                }
            }
        }

        /// <summary>
        /// Replaces PendingActivitiesDetails with a new collection and fills it from the
        /// pending-activity request that GetPendingActivitiesDetails prepared.
        /// </summary>
        private async System.Threading.Tasks.Task GetPendingActivitiesList()
        {
            // The collection must exist before the fetch, because its busy state is shown while
            // the call runs.
            PendingActivitiesDetails = new SpecialisedObservableCollection<PendingActivitiesOverviewDetails>(NavigationContext);
            var result = new List<PendingActivitiesOverviewDetails>();
            // A new token is created for this fetch, so later loads that read the current token
            // get this one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            PendingActivitiesDetails.AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetPendingActivitiesOverviewDetailsByType(_pendingActivitiesRequestParameter, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                PendingActivitiesDetails.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                PendingActivitiesDetails.AddRange(result);
                ListTotalCount = result.Count();
            }
            else
            {
                // An empty, null or cancelled response sets the details to null rather than to an
                // empty collection.
                PendingActivitiesDetails = null;
                ListTotalCount = 0;
            }
        }

        /// <summary>
        /// Looks up the accrual row whose AccountingCompanyId matches the clicked item and shows it
        /// as the additional details. A null item clears the details.
        /// </summary>
        private void ExecuteAccrualOtherDetailsCommand(PeriodEndOverviewAccrualDetailViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // Only the first matching row is shown. If two rows share a company id, clicking
                // the second still shows the first.
                if (AccrualsList.Any(x => x.AccountingCompanyId == selectedItem.AccountingCompanyId))
                {
                    var accrualAdditionalDetails = AccrualsList.Where(x => x.AccountingCompanyId == selectedItem.AccountingCompanyId).FirstOrDefault();
                    AccrualAdditionalDetails = accrualAdditionalDetails;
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

        #region Cleanup

        /// <summary>
        /// Cleans up every child view model, collection and menu that supports Cleanup, then sets
        /// the fields and command caches to null and calls base.Cleanup last. The lazy menus and
        /// commands are rebuilt if read again after this.
        /// </summary>
        public override void Cleanup()
        {
            // The side filter is cleaned up first because its apply callback refers back to this
            // instance.
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }

            // Plain data objects and lists are set to null without calling Cleanup.
            if (_allInvoicesSummaryCount != null)
            {
                _allInvoicesSummaryCount = null;
            }

            if (_selectedVessel != null)
            {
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

            if (_proformaAuthPendingCountList != null)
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

            if (_accountsReceivableAction != null)
            {
                _accountsReceivableAction.Cleanup();
                _accountsReceivableAction = null;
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

            if (_ledgerActions != null)
            {
                _ledgerActions.Cleanup();
                _ledgerActions = null;
            }

            if (_fixedAssetsCountList != null)
            {
                _fixedAssetsCountList.Cleanup();
                _fixedAssetsCountList = null;
            }
            if (_selectedInvoiceStatusFlag != null)
            {
                _selectedInvoiceStatusFlag = null;
            }

            if (_selectedGlVoucherFlag != null)
            {
                _selectedGlVoucherFlag = null;
            }

            if (_selectedProformaAuthStatusFlag != null)
            {
                _selectedProformaAuthStatusFlag = null;
            }

            if (_selectedPendingActitvityDetailFlag != null)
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

            if (_discountedInvoiceColllection != null)
            {
                _discountedInvoiceColllection.Cleanup();
                _discountedInvoiceColllection = null;
            }

            // Goes through the property setter, so unlike the other fields a change notification
            // is raised.
            if (AvailableDashboards != null)
            {
                AvailableDashboards.Cleanup();
                AvailableDashboards = null;
            }

            // The cached commands are only set to null. The next read of a command property
            // creates a new instance.
            _getInvoiceDetailsCommand = null;
            _navigateToCostApprovalModuleCommand = null;
            _pendingActiviesCountClickCommand = null;
            _getAwaitingJournalVoucherDetailsCommand = null;
            _getAccrualOtherDetailsCommand = null;
            _navigateToControllerConsolidatedCommand = null;
            _navigateToExchangeRevaluationCommand = null;
            _navigateToRollAndClearCommand = null;
            _navigateToProcurementModuleCommand = null;
            _getProformaAuthPendingDetailsCommand = null;
            _navigateToAccrualsConsolidatedCommand = null;
            _navigateToFixedAssetsCommand = null;
            _navigateFixedAssetInvoiceCommand = null;
            _navigateFixedAssetLedgerCommand = null;
            // The base cleanup runs only after every field owned here has been released.
            base.Cleanup();
        }

        #endregion
    }
}
