/*
 * Backs a dashboard screen that summarises record-to-report work for either all entities or one
 * chosen accounting company: awaiting-approval and rejected counts, period-end pending activities,
 * and drill-down lists. Refresh builds the side filter and loads the current user, then calls
 * LoadData. LoadData rebuilds the shared request parameters from _menuItem, _userId and
 * IsShowAllLevel and runs the count queries concurrently. A click on a count tile goes through
 * GetInvoiceDetails or GetPendingActivitiesDetails, which toggle one selection flag, clear the
 * others and load the matching detail list. Row and menu commands only build parameters and pass
 * them to the module navigation service, and changing the company, the tree selection or
 * IsShowAllLevel reloads the counts through ExecuteRefresh.
 */
#region Using Directives

using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityFilters;
using EvraTo.Framework.Common.Module.ViewModel.EntityNavigationTree;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Ledger.Model;
using EvraTo.Framework.Dashboard.EntityR2R.Data;
using EvraTo.Framework.Dashboard.EntityR2R.Data.Enumerations;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;

#endregion


namespace EvraTo.Framework.Dashboard.EntityR2R.ViewModel
{
    /// <summary>
    /// The tile handlers in this view model treat the selection flags as a single-choice group:
    /// selecting one invoice, journal, sales-quote or period-end tile clears every other flag, and
    /// selecting the same tile again turns it off.
    /// </summary>
    public class EntityR2RDashboardStartViewModel : BaseNavigationViewModel
    {

        #region Declaration

        /// <summary>
        /// Request for the pending-activities services. GetActivitiesCount replaces it on every
        /// load and GetPendingActivitiesDetails replaces it on each tile click; both copy company,
        /// user and menu type from _invoiceRequestParameters.
        /// </summary>
        private PendingActivitiesRequestParameter _activitiesRequestParameter;
        /// <summary>
        /// Current dashboard scope. It can be an Entity-type item with no identifier for all
        /// entities, a Vessel-type item carrying the company id after a lookup choice, or the
        /// tree's selected value. SetInputParameter and the sales-quote requests read its
        /// Identifier as the company id.
        /// </summary>
        private UserMenuItem _menuItem;
        /// <summary>
        /// Set by GetUserData. It stays null until a user is returned and is copied into every
        /// request built here.
        /// </summary>
        private string _userId;
        /// <summary>
        /// Shared request built by SetInputParameter. The detail loaders set IsCreditNote,
        /// IsForDisputedInvoice or JournalDetailType on it in place before calling the services.
        /// </summary>
        private InvoiceRequestParameters _invoiceRequestParameters;
        private List<InvoiceCountResponseOverview> _invoiceCountList;
        /// <summary>
        /// Module list filled during LoadData; CheckIfModuleIsAssigned searches it by module name.
        /// </summary>
        private List<Module> _moduleList;
        private string _periodEndProcessDate;
        private SpecialisedObservableCollection<PendingActivitiesOverviewDetails> _pendingActivitiesDetails;
        private bool _isControllerSelected;
        private bool _isRollAndClearSelected;
        private bool _isFixedAssetDepreciationSelected;
        private MenuItem _shipsureBI;
        private MenuItem _searchActions;
        private SpecialisedObservableCollection<EntitySrMgmtSalesInvoiceDetailViewModel> _salesInvoices;
        private SpecialisedObservableCollection<EntitySrMgmtPOInvoiceDetailViewModel> _poInvoices;
        private SpecialisedObservableCollection<EntitySrMgmtJournalDetailViewModel> _journals;
        private SeniorMgmtEntityInvoiceCountResponse _countDetail;
        private bool _isSalesInvoiceAwaitingApprovalSelected;
        private bool _isSalesCreditNoteAwaitingApprovalSelected;
        private bool _isJournalAwaitingApprovalSelected;
        private bool _isJournalRejectedSelected;
        private bool _isJournalDisputedSelected;
        private EntitySideNavigationTreeViewModel _sideListFilter;
        private string _selectedItemDisplayText;
        private int _listTotalCount;
        private InvoiceCountResponseOverview _selectedVessel;
        private OverviewLandingPageEnum? _selectedInvoiceStatusFlag;
        private EntityInvoiceOverviewDetailViewModel _invoiceDetails;
        private string _selectedItemHeader;
        private bool _isNavigateVesselCostApprovalVisible;
        private OverviewLandingPageEnum? _selectedGlVoucherFlag;
        private MenuItem _actions;
        private PeriodEndProcessOverviewEnum? _selectedPendingActitvityDetailFlag;
        private bool _isInvoiceOrGLVoucherCountSelected;
        private AvailableDashboardsMenuViewModel _dashboard;
        private MenuItem _accountsPayableAction;
        private MenuItem _costApprovalAction;
        private MenuItem _ledgerAction;
        private MenuItem _invoiceComparatorAction;
        private PendingActivitiesOverviewCount _pendingActivitiesCount;
        private EntR2RSalesOrderDetailsCollectionViewModel _awaitingApprovalSalesOrderInvoices;
        private bool _isAwaitingApprovalSalesOrderInvoicesSelected;
        private bool _isSalesInvoiceModuleAccess;
        private RelayCommand<object> _navigateFixedAssetInvoiceCommand;
        private RelayCommand<object> _navigateFixedAssetLedgerCommand;
        private RelayCommand<object> _navigateFixedAssetPurchaseOrderCommand;
        private RelayCommand _navigateToFixedAssetDepreciationCommand;
        private RelayCommand _navigateToControllerCommand;
        private RelayCommand _navigateToRollAndClearCommand;
        private RelayCommand<object> _pendingActiviesCountClickCommand;
        private RelayCommand<EntitySrMgmtSalesInvoiceDetailViewModel> _navigateSalesInvoiceCommand;
        private RelayCommand<EntitySrMgmtJournalDetailViewModel> _navigateToLedgerByVoucherCommand;
        private RelayCommand<object> _getInvoiceDetailsCommand;
        private RelayCommand<InvoiceCountResponseOverview> _navigateToCostApprovalModuleCommand;
        private RelayCommand<EntitySrMgmtNonPOInvoiceDetailViewModel> _navigateCostApprovalByVoucherCommand;
        /// <summary>
        /// Sent as IsShowAllAwaitingApproval and as IsShowAll in the requests built here; it stays
        /// false until the view changes it.
        /// </summary>
        private bool _isShowAllLevel = false;
        private RelayCommand<DashboardSalesQuoteDetailsResponseViewModel> _navigateSalesOrderCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Month and year text that Refresh formats from today's date with the "MMM yyyy" pattern:
        /// the current culture's abbreviated month name followed by the four-digit year.
        /// </summary>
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

        public bool IsFixedAssetDepreciationSelected
        {
            get
            {
                return _isFixedAssetDepreciationSelected;
            }
            set
            {
                Set(() => IsFixedAssetDepreciationSelected, ref _isFixedAssetDepreciationSelected, value);
            }
        }

        public bool IsShowAllLevel
        {
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // value does not reload. A real change reruns LoadData, which rebuilds the request
                // parameters with the new value.
                if (Set(() => IsShowAllLevel, ref _isShowAllLevel, value))
                {
                    ExecuteRefresh();
                }
            }
            get
            {
                return _isShowAllLevel;
            }
        }

        public MenuItem ShipsureBI
        {
            get
            {
                // Built once on first read. GetShipsureBI checks the security key at that moment
                // only, so a later permission change does not alter an item that already exists.
                return _shipsureBI ?? (_shipsureBI = GetShipsureBI());
            }
        }

        public MenuItem SearchActions
        {
            get
            {
                return _searchActions ?? (_searchActions = GetSearchActions());
            }
        }

        public SpecialisedObservableCollection<EntitySrMgmtSalesInvoiceDetailViewModel> SalesInvoices
        {
            get
            {
                return _salesInvoices;
            }
            set
            {
                Set(() => SalesInvoices, ref _salesInvoices, value);
            }
        }

        public SpecialisedObservableCollection<EntitySrMgmtPOInvoiceDetailViewModel> POInvoices
        {
            get
            {
                return _poInvoices;
            }
            set
            {
                Set(() => POInvoices, ref _poInvoices, value);
            }
        }

        public SpecialisedObservableCollection<EntitySrMgmtJournalDetailViewModel> Journals
        {
            get
            {
                return _journals;
            }
            set
            {
                Set(() => Journals, ref _journals, value);
            }
        }

        /// <summary>
        /// Replaced by each LoadData and also written by GetInvoiceCount. LoadData changes its
        /// sales-quote totals in place and then raises the notification itself.
        /// </summary>
        public SeniorMgmtEntityInvoiceCountResponse CountDetail
        {
            get
            {
                return _countDetail;
            }
            set
            {
                Set(() => CountDetail, ref _countDetail, value);
            }
        }

        public bool IsSalesInvoiceAwaitingApprovalSelected
        {
            get
            {
                return _isSalesInvoiceAwaitingApprovalSelected;
            }
            set
            {
                Set(() => IsSalesInvoiceAwaitingApprovalSelected, ref _isSalesInvoiceAwaitingApprovalSelected, value);
            }
        }

        public bool IsSalesCreditNoteAwaitingApprovalSelected
        {
            get
            {
                return _isSalesCreditNoteAwaitingApprovalSelected;
            }
            set
            {
                Set(() => IsSalesCreditNoteAwaitingApprovalSelected, ref _isSalesCreditNoteAwaitingApprovalSelected, value);
            }
        }

        public bool IsJournalAwaitingApprovalSelected
        {
            get
            {
                return _isJournalAwaitingApprovalSelected;
            }
            set
            {
                Set(() => IsJournalAwaitingApprovalSelected, ref _isJournalAwaitingApprovalSelected, value);
            }
        }

        public bool IsJournalRejectedSelected
        {
            get
            {
                return _isJournalRejectedSelected;
            }
            set
            {
                Set(() => IsJournalRejectedSelected, ref _isJournalRejectedSelected, value);
            }
        }

        /// <summary>
        /// This setter raises a change notification, like its sibling flags.
        /// </summary>
        public bool IsJournalDisputedSelected
        {
            get
            {
                return _isJournalDisputedSelected;
            }
            set
            {
                Set(() => IsJournalDisputedSelected, ref _isJournalDisputedSelected, value);
            }
        }

        public EntitySideNavigationTreeViewModel SideListFilter
        {
            get
            {
                return _sideListFilter;
            }
            set
            {
                Set(() => SideListFilter, ref _sideListFilter, value);
            }
        }

        /// <summary>
        /// Shows the current scope: the all-entities name on refresh, "name - id" for a lookup
        /// company, or the tree item's name.
        /// </summary>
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

        /// <summary>
        /// Row count for the period-end list only. The invoice, journal and sales-quote lists put
        /// their counts into SelectedItemHeader instead.
        /// </summary>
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

        public EntityInvoiceOverviewDetailViewModel InvoiceDetails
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

        /// <summary>
        /// Title of the open detail list. GetPendingActivitiesDetails parses this text back into a
        /// period, so the period-end header must stay exactly the enum description.
        /// </summary>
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

        /// <summary>
        /// Read from a security key in Refresh. It controls visibility and is also checked by
        /// ExecuteNavigateToCostApprovalModule before it navigates.
        /// </summary>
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

        public MenuItem Actions
        {
            get
            {
                // Built lazily like the other action menus. Cleanup nulls the field, so a read
                // after Cleanup builds a fresh Refresh item.
                return (_actions) ?? (_actions = GetAction());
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

        /// <summary>
        /// Set true by any invoice, journal or sales-quote tile click, even one that toggles its
        /// list off. A period-end selection sets it false; LoadData does not reset it.
        /// </summary>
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

        public AvailableDashboardsMenuViewModel Dashboard
        {
            get
            {
                return this._dashboard;
            }
            set
            {
                Set(() => this.Dashboard, ref this._dashboard, value);
            }
        }

        public MenuItem AccountsPayableAction
        {
            get
            {
                // The four action menus below are built on first read. Cleanup nulls their fields,
                // so reading them again afterwards builds new items.
                return _accountsPayableAction ?? (_accountsPayableAction = GetAccountsPayableAction());
            }
        }

        public MenuItem CostApprovalAction
        {
            get { return _costApprovalAction ?? (_costApprovalAction = GetVesselCostApprovalAction()); }
        }

        public MenuItem LedgerAction
        {
            get { return _ledgerAction ?? (_ledgerAction = GetLedgerAction()); }
        }

        public MenuItem InvoiceComparatorAction
        {
            get { return _invoiceComparatorAction ?? (_invoiceComparatorAction = GetInvoiceComparatorAction()); }
        }

        /// <summary>
        /// Reset to an empty object at the start of each GetActivitiesCount, then replaced by the
        /// result or set to null.
        /// </summary>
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

        public EntR2RSalesOrderDetailsCollectionViewModel AwaitingApprovalSalesOrderInvoices
        {
            get
            {
                return _awaitingApprovalSalesOrderInvoices;
            }
            set
            {
                Set(() => AwaitingApprovalSalesOrderInvoices, ref _awaitingApprovalSalesOrderInvoices, value);
            }
        }

        public bool IsAwaitingApprovalSalesOrderInvoicesSelected
        {
            get
            {
                return _isAwaitingApprovalSalesOrderInvoicesSelected;
            }
            set
            {
                Set(() => IsAwaitingApprovalSalesOrderInvoicesSelected, ref _isAwaitingApprovalSalesOrderInvoicesSelected, value);
            }
        }

        /// <summary>
        /// True only when the module list from the last LoadData contains a module named exactly
        /// "SalesInvoicing".
        /// </summary>
        public bool IsSalesInvoiceModuleAccess
        {
            get
            {
                return _isSalesInvoiceModuleAccess;
            }
            set
            {
                Set(() => IsSalesInvoiceModuleAccess, ref _isSalesInvoiceModuleAccess, value);
            }
        }

        public RelayCommand<object> NavigateFixedAssetInvoiceCommand
        {
            get
            {
                // Each command is created on first access and reused afterwards. Cleanup nulls
                // several of them, so a later read creates a new instance bound to the same
                // handler.
                return _navigateFixedAssetInvoiceCommand ?? (_navigateFixedAssetInvoiceCommand = new RelayCommand<object>(NavigateFixedAssetInvoice));
            }
        }

        public RelayCommand<object> NavigateFixedAssetLedgerCommand
        {
            get
            {
                return _navigateFixedAssetLedgerCommand ?? (_navigateFixedAssetLedgerCommand = new RelayCommand<object>(NavigateFixedAssetLedger));
            }
        }

        public RelayCommand<object> NavigateFixedAssetPurchaseOrderCommand
        {
            get
            {
                return _navigateFixedAssetPurchaseOrderCommand ?? (_navigateFixedAssetPurchaseOrderCommand = new RelayCommand<object>(NavigateFixedAssetPurchaseOrder));
            }
        }

        public RelayCommand NavigateToFixedAssetDepreciationCommand
        {
            get
            {
                return _navigateToFixedAssetDepreciationCommand ?? (_navigateToFixedAssetDepreciationCommand = new RelayCommand(ExecuteNavigateToFixedAssetDepreciation));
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

        public RelayCommand<object> PendingActiviesCountClickCommand
        {
            get
            {
                return _pendingActiviesCountClickCommand ?? (_pendingActiviesCountClickCommand = new RelayCommand<object>(GetPendingActivitiesDetails));
            }
        }

        public RelayCommand<EntitySrMgmtSalesInvoiceDetailViewModel> NavigateSalesInvoiceCommand
        {
            get
            {
                return _navigateSalesInvoiceCommand ?? (_navigateSalesInvoiceCommand = new RelayCommand<EntitySrMgmtSalesInvoiceDetailViewModel>(NavigateSalesInvoice));
            }
        }

        public RelayCommand<EntitySrMgmtJournalDetailViewModel> NavigateToLedgerByVoucherCommand
        {
            get
            {
                return _navigateToLedgerByVoucherCommand ?? (_navigateToLedgerByVoucherCommand = new RelayCommand<EntitySrMgmtJournalDetailViewModel>(ExecuteNavigateToLedgerByVoucher));
            }
        }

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

        public RelayCommand<EntitySrMgmtNonPOInvoiceDetailViewModel> NavigateCostApprovalByVoucherCommand
        {
            get
            {
                return _navigateCostApprovalByVoucherCommand ?? (_navigateCostApprovalByVoucherCommand = new RelayCommand<EntitySrMgmtNonPOInvoiceDetailViewModel>(ExecuteNavigateCostApprovalByVoucher));
            }
        }

        public RelayCommand<DashboardSalesQuoteDetailsResponseViewModel> NavigateSalesOrderCommand
        {
            get
            {
                return _navigateSalesOrderCommand ?? (_navigateSalesOrderCommand = new RelayCommand<DashboardSalesQuoteDetailsResponseViewModel>(NavigateSalesOrder));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the dashboards menu and the sales-quote collection once. Unlike the lists loaded
        /// on demand, these two live for the whole life of the view model.
        /// </summary>
        public EntityR2RDashboardStartViewModel()
            : base("Entity R2R Dashboard", "Entity R2R Dashboard", new ResourceIcon("FinanceGeometry"))
        {
            Dashboard = new AvailableDashboardsMenuViewModel();
            // Built with the navigation context. GetInvoiceDetails gives it a request and
            // refreshes it when the sales-quote tile is selected.
            AwaitingApprovalSalesOrderInvoices = new EntR2RSalesOrderDetailsCollectionViewModel(NavigationContext);
            // GetInvoiceDetails can read the sales-quote count before the refresh has finished, so
            // this handler rewrites the header with the count once the collection reports
            // completion.
            AwaitingApprovalSalesOrderInvoices.OnRefreshComplete += AwaitingApprovalRefreshComplete;
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Runs on each navigation refresh. It rebuilds the side filter, resets the scope to all
        /// entities, reads the cost-approval permission and sets the period text, then awaits the
        /// user before the data. base.Refresh runs only after both awaits finish.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            // A new side filter is made on every refresh. The lookup callback EntityCoyChanged and
            // the tree handler EntityCompanys_ValueChanged are the two ways the scope changes
            // afterwards.
            SideListFilter = new EntitySideNavigationTreeViewModel(NavigationContext);
            SideListFilter.AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, EntityCoyChanged);
            SideListFilter.Refresh();
            SideListFilter.IsEntityCompanyOpen = false;
            SideListFilter.EntityCompany.ValueChanged += EntityCompanys_ValueChanged;
            // Selects the Entity-type root without raising ValueChanged, so this initial selection
            // does not reach EntityCompanys_ValueChanged and start a second load.
            SideListFilter.EntityCompany.SetSelectedWithoutRaise(new FilterItemTree<UserMenuItem>(NavigationContext, null, null, null, null, new UserMenuItem { UserMenuItemType = UserMenuItemType.Entity }, false));
            SelectedItemDisplayText = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserMenuItemType), EnumsHelper.GetKeyValue(UserMenuItemType.AllEntity));
            // An Entity type with no Identifier makes both Identifier and CoyId null in the
            // requests SetInputParameter builds, which is the all-entities scope.
            _menuItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.Entity };
            // for Navigate Vessel Cost Approval Visible or Not
            IsNavigateVesselCostApprovalVisible = VMService.ModuleService.GetSecurityKey("EntityR2RDashboard", "20A9E7CC-D278-42C3-AA0A-E3058A1874D8").Permission;
            PeriodEndProcessDate = DateTime.Today.ToString("MMM yyyy");
            // Awaited first because LoadData copies _userId into every request; running LoadData
            // first would send a null user identifier on the first load.
            await GetUserData();
            await LoadData();

            base.Refresh(parameter);
        }

        /// <summary>
        /// Callback from the accounting company lookup. A company with a non-blank id narrows the
        /// scope to that company and reloads; a null or blank choice clears the lookup selection
        /// and leaves the scope as it was.
        /// </summary>
        private void EntityCoyChanged(AccountingCompanyPreviewViewModel obj)
        {
            if (obj != null && !string.IsNullOrWhiteSpace(obj.AccountingCompanyId))
            {
                SelectedItemDisplayText = obj.AccountingCompanyName + " - " + obj.AccountingCompanyId;
                // The type becomes Vessel, and Identifier carries the company id that
                // SetInputParameter copies into both Identifier and CoyId.
                _menuItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.Vessel, Identifier = obj.AccountingCompanyId };

                if (SideListFilter != null && SideListFilter.EntityCompany != null && SideListFilter.EntityCompany.SelectedItem != null)
                {
                    // The tree item's IsSelected is cleared because the scope now comes from the
                    // lookup rather than the tree.
                    SideListFilter.EntityCompany.SelectedItem.IsSelected = false;
                }
                ExecuteRefresh();
            }
            else
            {
                if (SideListFilter != null && SideListFilter.AccountingCompanyLookup != null)
                {
                    SideListFilter.AccountingCompanyLookup.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Tree selection handler; events without a named item are ignored. The new scope is the
        /// tree's SelectedValue, which is null when the side filter or its tree is absent;
        /// SetInputParameter then sends only the user id.
        /// </summary>
        private void EntityCompanys_ValueChanged(object sender,
            EventArgs<IFilterItem> selectedEntity)
        {
            if (selectedEntity != null && selectedEntity.Data != null && selectedEntity.Data.Name != null)
            {
                SelectedItemDisplayText = selectedEntity.Data.Name;
                _menuItem = SideListFilter?.EntityCompany?.SelectedValue;
                ExecuteRefresh();
            }
        }

        /// <summary>
        /// These three handlers open their modules with no parameters, so the target screens start
        /// without the dashboard's company scope.
        /// </summary>
        private void ExecuteNavigateToController()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateEntityAccountController();
        }

        private void ExecuteNavigateToRollAndClear()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateEntityRollNClear();
        }

        private void ExecuteNavigateToFixedAssetDepreciation()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetDepreciationStartView();
        }

        /// <summary>
        /// Opens invoice operations for one sales invoice; rows without a company id or invoice id
        /// are ignored. The date window starts on day 1 of the invoice's month and spans twelve
        /// months. For example, an invoice in month M of year Y gives day 1 of M in Y up to the
        /// last day of month M−1 in Y+1. A null InvoiceDate falls back to DateTime.MinValue.
        /// </summary>
        private async void NavigateSalesInvoice(EntitySrMgmtSalesInvoiceDetailViewModel obj)
        {
            if (obj != null && !string.IsNullOrWhiteSpace(obj.CoyId)
                && !string.IsNullOrWhiteSpace(obj.InvoiceId))
            {
                //get the 1st day of the month
                var fromDate = new DateTime(obj.InvoiceDate.GetValueOrDefault().Year, obj.InvoiceDate.GetValueOrDefault().Month, 1);

                //adding a year and deducting 1 day
                var toDate = fromDate.AddYears(1).AddDays(-1);
                // AwaitingApproval is chosen when either the sales invoice or the sales credit
                // note awaiting tile is active. Any other state, including no tile at all, sends
                // RejectCancelledSent.
                SalesInvoiceStatus status = IsSalesInvoiceAwaitingApprovalSelected || IsSalesCreditNoteAwaitingApprovalSelected ? SalesInvoiceStatus.AwaitingApproval : SalesInvoiceStatus.RejectCancelledSent;

                var objNew = new SalesInvoiceRequestViewModel(NavigationContext, false)
                {
                    AccountingCompanyId = obj.CoyId,
                    FromInvoiceDate = fromDate,
                    ToInvoiceDate = toDate,
                    Status = status,
                    InvoiceId = obj.InvoiceId
                };
                VMService.ModuleNavigationService.SalesInvoicing.NavigateToInvoiceOperationsView(objNew);

                // MvvmLight's Messenger delivers only to recipients registered when Send runs. The
                // two messages therefore reach the opened view only if it has registered within
                // this 4000 ms wait. The method is async void, so the dashboard is not blocked
                // meanwhile.
                await Task.Delay(4000);
                Messenger.Default.Send(objNew, "RefreshAsPerNavigation");
                Messenger.Default.Send(objNew, "RefreshAsPerNavigationSideList");
            }
        }

        /// <summary>
        /// Opens a single sales order by company id and order number; both must be non-blank or
        /// nothing happens. The two key strings are passed unchanged to the navigation call.
        /// </summary>
        private void NavigateSalesOrder(DashboardSalesQuoteDetailsResponseViewModel orderItem)
        {
            if (orderItem != null && orderItem.Entity != null && !string.IsNullOrWhiteSpace(orderItem.Entity.CoyId)
                && !string.IsNullOrWhiteSpace(orderItem.Entity.OrderNo))
            {
                var parameters = new Dictionary<string, object>();
                parameters.Add("AccountingCompanyId", orderItem.Entity.CoyId);
                parameters.Add("OrderNumber", orderItem.Entity.OrderNo);
                VMService.ModuleNavigationService.SalesInvoicing.EntitySalesOrderNavItemView(parameters);
            }
        }

        /// <summary>
        /// Opens entity invoice management at cost approval for one voucher, with all departments
        /// shown. It builds the same parameters as ExecuteNavigateToCostApprovalModule plus
        /// VoucherNumber, but does not check IsNavigateVesselCostApprovalVisible.
        /// </summary>
        private void ExecuteNavigateCostApprovalByVoucher(EntitySrMgmtNonPOInvoiceDetailViewModel selecteditem)
        {
            if (selecteditem != null && !string.IsNullOrWhiteSpace(selecteditem.VoucherNumber)
                && !string.IsNullOrWhiteSpace(selecteditem.CoyId))
            {
                var param = new EntityAccountingCompanyPreviewViewModel();
                param.IsShowAllDepartment = true;
                param.Status = EntityInvoiceApprovalStatus.CostApproval;
                param.AccountingCompanyId = selecteditem.CoyId;
                param.EntityCompanyName = selecteditem.CoyName;
                param.VoucherNumber = selecteditem.VoucherNumber;
                var parameters = new Dictionary<string, object>();
                parameters.Add("EntityAccountingCompanyPreview", param);
                parameters.Add("AwaitingApprovalInvoiceType", AwaitingApprovalInvoiceTypeEnum.CostApprovalInvoice);

                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateEntityInvoiceManagement(parameters);
            }
        }

        /// <summary>
        /// Opens the ledger screen for a journal row; a null row is ignored. Rejected journals go
        /// straight to the vessel ledger with a parameter dictionary. Any other journal needs the
        /// company record first, and only a VESSEL-type company with an AdditionalJournal,
        /// ReversalNormalEntry or Receipts journal type opens anything.
        /// </summary>
        private async void ExecuteNavigateToLedgerByVoucher(EntitySrMgmtJournalDetailViewModel obj)
        {
            if (obj != null)
            {
                if (obj.IsRejectedJournal)
                {
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("voucherId", obj.VoucherNumber);
                    parameters.Add("accountingCompanyId", obj.CoyId);
                    parameters.Add("voucherType", obj.JournalType);
                    // The second argument is the voucher number followed by the company id; for
                    // example, voucher V1 of company C1 gives "V1C1".
                    VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(parameters, obj.VoucherNumber + obj.CoyId);
                }
                else
                {
                    LedgerCustomEntity transactionCustomEntity = new LedgerCustomEntity();

                    EvraTo.Contracts.Custom.Accounts.AccCompanyDetail accoutingCompanyDetails = null;
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    try
                    {


                        // On cancellation accoutingCompanyDetails stays null, so the checks below
                        // skip navigation. Other exceptions are not caught here and leave this
                        // async void method after the finally block runs.
                        accoutingCompanyDetails =
                            await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(obj.CoyId, token);

                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (accoutingCompanyDetails != null)
                    {
                        // Only VESSEL-type companies fill AccoutingCompanyDetails. For any other
                        // type it stays null and the branch below opens nothing.
                        if (accoutingCompanyDetails.CoyCoyType == AccountingCompanyType.VESSEL)
                        {
                            transactionCustomEntity.AccoutingCompanyDetails = accoutingCompanyDetails;
                            transactionCustomEntity.AccCompPreview = new DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview()
                            {
                                AccountingCompanyId = accoutingCompanyDetails.CoyId,
                                AccountingCompanyName = accoutingCompanyDetails.CoyCmpName,
                                BaseCurrency = accoutingCompanyDetails.CoyCurr,
                                ChartHeaderId = accoutingCompanyDetails.ChhId
                            };
                        }

                    }
                    // VoucherNo and CallingView are always set, but they are used only when the
                    // company details were filled.
                    transactionCustomEntity.VoucherNo = obj.VoucherNumber;

                    transactionCustomEntity.CallingView = EvraTo.Framework.Ledger.ViewModel.Data.Enumerations.MainGridMenu.LedgerView;

                    if (transactionCustomEntity.AccoutingCompanyDetails != null)
                    {
                        // JournalType is compared with the key string of each enum member, and a
                        // type matching none of the three leaves without navigating. The window
                        // key joins voucher, company id and the CallingView name, for example V1 +
                        // C1 + "LedgerView".
                        if (obj.JournalType == EnumsHelper.GetKeyValue(JournalType.AdditionalJournal))
                        {
                            transactionCustomEntity.EntryType = JournalType.AdditionalJournal;
                            VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(transactionCustomEntity, transactionCustomEntity.VoucherNo + transactionCustomEntity.AccoutingCompanyDetails.CoyId + transactionCustomEntity.CallingView.ToString());
                        }
                        else if (obj.JournalType == EnumsHelper.GetKeyValue(JournalType.ReversalNormalEntry))
                        {
                            transactionCustomEntity.EntryType = JournalType.ReversalNormalEntry;
                            VMService.ModuleNavigationService.Ledger.CreateReversalAccountLedger(transactionCustomEntity, transactionCustomEntity.VoucherNo + transactionCustomEntity.AccoutingCompanyDetails.CoyId + transactionCustomEntity.CallingView.ToString());
                        }
                        else if (obj.JournalType == EnumsHelper.GetKeyValue(JournalType.Receipts))
                        {
                            transactionCustomEntity.EntryType = JournalType.Receipts;
                            VMService.ModuleNavigationService.Ledger.CreateBankVoucher(transactionCustomEntity, transactionCustomEntity.VoucherNo + transactionCustomEntity.AccoutingCompanyDetails.CoyId + transactionCustomEntity.CallingView.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the business intelligence reports in the current navigation context. The only way
        /// to reach it is the menu item that GetShipsureBI adds when the permission allows.
        /// </summary>
        private void ShipsureBINavigation()
        {
            VMService.ModuleNavigationService.DundasBINavigation.NavigateDundasBI(NavigationContext);
        }

        /// <summary>
        /// Opens cost approval for a whole company from a count row. It requires a non-blank CoyID
        /// and the permission read in Refresh; otherwise the click does nothing.
        /// </summary>
        private void ExecuteNavigateToCostApprovalModule(InvoiceCountResponseOverview obj)
        {
            if (obj != null && !string.IsNullOrWhiteSpace(obj.CoyID) && IsNavigateVesselCostApprovalVisible)
            {
                var param = new EntityAccountingCompanyPreviewViewModel();
                param.IsShowAllDepartment = true;
                param.Status = EntityInvoiceApprovalStatus.CostApproval;
                param.AccountingCompanyId = obj.CoyID;
                param.EntityCompanyName = obj.CoyName;
                var parameters = new Dictionary<string, object>();
                parameters.Add("EntityAccountingCompanyPreview", param);
                parameters.Add("AwaitingApprovalInvoiceType", AwaitingApprovalInvoiceTypeEnum.CostApprovalInvoice);

                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateEntityInvoiceManagement(parameters);
            }
        }

        /// <summary>
        /// The three fixed-asset handlers differ only in which of the three selection flags is true
        /// on the new parameter object; exactly one is set. Arguments that are not
        /// PendingActivitiesOverviewDetails are ignored.
        /// </summary>
        private void NavigateFixedAssetInvoice(object obj)
        {
            if (obj is PendingActivitiesOverviewDetails)
            {
                PendingActivitiesOverviewDetails selectedItem = (PendingActivitiesOverviewDetails)obj;
                // A new object is sent rather than the clicked row, carrying only the row's
                // company id and the three flags.
                PendingActivitiesOverviewDetails param = new PendingActivitiesOverviewDetails
                {
                    CoyId = selectedItem.CoyId,
                    UnrecordedAssetsInvoiceSelected = true,
                    UnrecordedAssetsLedgerSelected = false,
                    PurchaseOrderSelected = false
                };
                VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetMaintenanceStartView(param);
            }
        }

        private void NavigateFixedAssetLedger(object obj)
        {
            if (obj is PendingActivitiesOverviewDetails)
            {
                PendingActivitiesOverviewDetails selectedItem = (PendingActivitiesOverviewDetails)obj;
                PendingActivitiesOverviewDetails param = new PendingActivitiesOverviewDetails
                {
                    CoyId = selectedItem.CoyId,
                    UnrecordedAssetsInvoiceSelected = false,
                    UnrecordedAssetsLedgerSelected = true,
                    PurchaseOrderSelected = false
                };
                VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetMaintenanceStartView(param);
            }
        }

        private void NavigateFixedAssetPurchaseOrder(object obj)
        {
            if (obj is PendingActivitiesOverviewDetails)
            {
                PendingActivitiesOverviewDetails selectedItem = (PendingActivitiesOverviewDetails)obj;
                PendingActivitiesOverviewDetails param = new PendingActivitiesOverviewDetails
                {
                    CoyId = selectedItem.CoyId,
                    UnrecordedAssetsInvoiceSelected = false,
                    UnrecordedAssetsLedgerSelected = false,
                    PurchaseOrderSelected = true
                };
                VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetMaintenanceStartView(param);
            }
        }

        /// <summary>
        /// When the security key denies permission this returns a MenuItem with no children, so the
        /// bound property is never null.
        /// </summary>
        private MenuItem GetInvoiceComparatorAction()
        {
            MenuItem item = new MenuItem();
            List<MenuItem> invoiceActionList = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("EntityR2RDashboard", "0FD9392D-5D13-4CF4-9C8F-D14A61B9044C").Permission)
            {
                invoiceActionList.Add(new MenuItem(@"Invoice Comparator", "Invoice Comparator", new ResourceIcon("InvoiceComparatorGeometry"), new RelayCommand(NavigateToInvoiceComparator))
                { DisplaySize = DisplaySize.TwoPart });
            }
            if (invoiceActionList.Any())
            {
                item.Items.AddRange(invoiceActionList);
            }
            return item;
        }

        private void NavigateToInvoiceComparator()
        {
            VMService.ModuleNavigationService.Invoicing.NavigateInvoiceComparator(null);
        }

        /// <summary>
        /// Builds a one-entry menu that opens the entity ledger with no preselected company or
        /// voucher.
        /// </summary>
        private MenuItem GetLedgerAction()
        {
            MenuItem item = new MenuItem();
            List<MenuItem> ledgerActionList = new List<MenuItem>();
            ledgerActionList.Add(new MenuItem(@"Entity General Ledger", "Entity General Ledger", "LedgerGeometry", new RelayCommand(NavigateToVesselLedger))
            { DisplaySize = DisplaySize.TwoPart }
            );

            if (ledgerActionList.Any())
            {
                item.Items.AddRange(ledgerActionList);
            }
            return item;
        }

        private void NavigateToVesselLedger()
        {
            VMService.ModuleNavigationService.Ledger.TransactionEntityAccountLedgerNavigation(null);
        }

        /// <summary>
        /// Its single entry opens invoice management with null parameters, unlike the row commands,
        /// which pass a company and the cost-approval status.
        /// </summary>
        private MenuItem GetVesselCostApprovalAction()
        {
            MenuItem item = new MenuItem();
            List<MenuItem> costApprovalActionList = new List<MenuItem>();
            costApprovalActionList.Add(new MenuItem(@"Entity Cost Approval", "Entity Cost Approval", "InvoiceManagementGeometry", new RelayCommand(NavigateToCostApproval))
            { DisplaySize = DisplaySize.TwoPart }
            );

            if (costApprovalActionList.Any())
            {
                item.Items.AddRange(costApprovalActionList);
            }
            return item;
        }

        private void NavigateToCostApproval()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateEntityInvoiceManagement(null);
        }

        /// <summary>
        /// Its single entry opens entity payables with an empty string, so no account is
        /// preselected.
        /// </summary>
        private MenuItem GetAccountsPayableAction()
        {
            MenuItem item = new MenuItem();
            List<MenuItem> accountsPayableActionList = new List<MenuItem>();
            accountsPayableActionList.Add(new MenuItem(@"Accounts Payable", "Accounts Payable", "AccountsPayableGeometry", new RelayCommand(NavigateToAccountsPayable))
            { DisplaySize = DisplaySize.TwoPart }
            );

            if (accountsPayableActionList.Any())
            {
                item.Items.AddRange(accountsPayableActionList);
            }
            return item;
        }

        private void NavigateToAccountsPayable()
        {
            VMService.ModuleNavigationService.AccountsPayable.CreateEntityPayableAccounts(string.Empty);
        }

        /// <summary>
        /// Handles clicks on the period-end tiles. An enum argument selects that activity and
        /// clears every invoice and journal selection, or deselects it when it equals the current
        /// one; any other non-null argument clears the details. Controller and roll-and-clear
        /// selections load through GetPendingActivitiesList and fixed-asset ones through
        /// GetFixedAssetDetails. A flag outside those families only updates the header and flags.
        /// </summary>
        private async void GetPendingActivitiesDetails(object selectedItem)
        {
            if (selectedItem != null)
            {
                // Rebuilt on every click, so PendingActivityType, PendingActivitySubType and
                // TypeId from an earlier click do not carry over. Unlike GetActivitiesCount, this
                // copy does not set Identifier.
                _activitiesRequestParameter = new PendingActivitiesRequestParameter();
                if (_invoiceRequestParameters != null)
                {
                    _activitiesRequestParameter.CoyId = _invoiceRequestParameters.CoyId;
                    _activitiesRequestParameter.UserIdentifier = _invoiceRequestParameters.UserIdentifier;
                    _activitiesRequestParameter.MenuItemType = _invoiceRequestParameters.MenuItemType;
                }

                if (selectedItem is PeriodEndProcessOverviewEnum)
                {
                    PeriodEndProcessOverviewEnum selectedFlag = (PeriodEndProcessOverviewEnum)selectedItem;
                    // A click on the tile that is already selected takes the else branch and
                    // toggles it off.
                    if (!SelectedPendingActitvityDetailFlag.HasValue || selectedFlag != SelectedPendingActitvityDetailFlag.Value)
                    {
                        IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsJournalAwaitingApprovalSelected = IsJournalRejectedSelected = IsJournalDisputedSelected = IsAwaitingApprovalSalesOrderInvoicesSelected = false;
                        SelectedInvoiceStatusFlag = null;
                        SelectedGLVoucherFlag = null;
                        SelectedPendingActitvityDetailFlag = selectedFlag;
                        SelectedItemHeader = EnumsHelper.GetDescription(SelectedPendingActitvityDetailFlag.Value);
                        // A flag whose numeric value is 0 counts as a controller selection, along
                        // with the three named controller periods.
                        IsControllerSelected = (selectedFlag == 0
                                                || selectedFlag == PeriodEndProcessOverviewEnum.ControllerOneMonth
                                                || selectedFlag == PeriodEndProcessOverviewEnum.ControllerSixMonths
                                                || selectedFlag == PeriodEndProcessOverviewEnum.ControllerThreeMonths);
                        IsRollAndClearSelected = (selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearOneMonth
                                                || selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearSixMonths
                                                || selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearThreeMonths
                                                || selectedFlag == PeriodEndProcessOverviewEnum.RollAndClearTwelveMonths);
                        IsInvoiceOrGLVoucherCountSelected = false;
                        IsFixedAssetDepreciationSelected = (selectedFlag == PeriodEndProcessOverviewEnum.FixedAssetPurchaseOrder
                                                || selectedFlag == PeriodEndProcessOverviewEnum.FixedAssetUnrecordedInvoice
                                                || selectedFlag == PeriodEndProcessOverviewEnum.FixedAssetUnrecordedLedger);

                        if (_activitiesRequestParameter != null)
                        {
                            if (IsControllerSelected || IsRollAndClearSelected)
                            {
                                _activitiesRequestParameter.PendingActivityType = IsControllerSelected ? EnumsHelper.GetKeyValue(PeriodEndProcessOverviewModule.Controller) : IsRollAndClearSelected ? EnumsHelper.GetKeyValue(PeriodEndProcessOverviewModule.RollAndClear) : null;
                                // The sub-type comes from the header text. The selected flag's
                                // description is looked up as the description of a
                                // PeriodEndProcessOverviewPeriod member and then parsed by name,
                                // which requires the two enums to share descriptions. Enum.Parse
                                // throws when the lookup yields no matching member name.
                                PeriodEndProcessOverviewPeriod period = (PeriodEndProcessOverviewPeriod)Enum.Parse(typeof(PeriodEndProcessOverviewPeriod), EnumsHelper.GetEnumItemFromDescription(typeof(PeriodEndProcessOverviewPeriod), SelectedItemHeader));
                                _activitiesRequestParameter.PendingActivitySubType = EnumsHelper.GetKeyValue(period);
                            }
                        }
                        if (IsControllerSelected || IsRollAndClearSelected)
                        {
                            await GetPendingActivitiesList();
                        }
                        else if (IsFixedAssetDepreciationSelected)
                        {
                            if (_activitiesRequestParameter != null)
                            {
                                // TypeId follows GetFixedAssetTypeId: 1, 2 or 3 for the three
                                // fixed-asset flags.
                                _activitiesRequestParameter.TypeId = GetFixedAssetTypeId(selectedFlag);
                            }
                            await GetFixedAssetDetails(selectedFlag);
                        }
                    }
                    else
                    {
                        // Deselecting clears only the period-end flags; PendingActivitiesDetails
                        // keeps its last list.
                        SelectedPendingActitvityDetailFlag = null;
                        IsControllerSelected = IsRollAndClearSelected = IsFixedAssetDepreciationSelected = false;
                    }
                }
                else
                {
                    // Any non-enum argument empties the period-end detail area without changing
                    // the invoice or journal selections.
                    PendingActivitiesDetails = null;
                    SelectedPendingActitvityDetailFlag = null;
                }
            }
        }

        /// <summary>
        /// Loads the fixed-asset list using the parameters the caller prepared. The collection is
        /// replaced before the call. A null, empty or cancelled result leaves
        /// PendingActivitiesDetails null and ListTotalCount 0; otherwise the count equals the
        /// number of rows added.
        /// </summary>
        private async Task GetFixedAssetDetails(PeriodEndProcessOverviewEnum selectedFlag)
        {
            PendingActivitiesDetails = new SpecialisedObservableCollection<PendingActivitiesOverviewDetails>(NavigationContext);
            List<PendingActivitiesOverviewDetails> result = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Busy state here is set on the view model itself, whereas GetPendingActivitiesList
            // sets it on the collection.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetEntityFixedAssetDetail(_activitiesRequestParameter, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                PendingActivitiesDetails.AddRange(result);
                ListTotalCount = PendingActivitiesDetails.Count();
            }
            else
            {
                PendingActivitiesDetails = null;
                ListTotalCount = 0;
            }
        }

        /// <summary>
        /// Maps the three fixed-asset flags to the TypeId sent to the service; any other flag gives
        /// 0.
        /// </summary>
        private int GetFixedAssetTypeId(PeriodEndProcessOverviewEnum selectedFlag)
        {
            switch (selectedFlag)
            {
                case PeriodEndProcessOverviewEnum.FixedAssetUnrecordedInvoice:
                    return 1;
                case PeriodEndProcessOverviewEnum.FixedAssetUnrecordedLedger:
                    return 2;
                case PeriodEndProcessOverviewEnum.FixedAssetPurchaseOrder:
                    return 3;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Loads controller or roll-and-clear rows for the type and sub-type set by
        /// GetPendingActivitiesDetails. Like the fixed-asset loader, it ends with a null collection
        /// and a zero count on a null, empty or cancelled result.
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
                result = await VMService.DataService.FinanceDashboardService.GetEntityPendingActivitiesOverviewDetailsByType(_activitiesRequestParameter, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                PendingActivitiesDetails.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                PendingActivitiesDetails.AddRange(result);
                ListTotalCount = result.Count;
            }
            else
            {
                PendingActivitiesDetails = null;
                ListTotalCount = 0;
            }
        }

        /// <summary>
        /// Loads the period-end counts for the current scope. PendingActivitiesCount is first reset
        /// to an empty object, then set to the result, or to null on cancellation or a null result.
        /// Other exceptions leave the empty object in place and fault the task that LoadData
        /// awaits.
        /// </summary>
        private async Task<PendingActivitiesOverviewCount> GetActivitiesCount(System.Threading.CancellationToken token)
        {
            PendingActivitiesOverviewCount activitiesCount = null;
            PendingActivitiesCount = new PendingActivitiesOverviewCount();
            // Overwrites the shared _activitiesRequestParameter and sets Identifier to the company
            // id as well as CoyId.
            _activitiesRequestParameter = new PendingActivitiesRequestParameter();
            if (_invoiceRequestParameters != null)
            {
                _activitiesRequestParameter.CoyId = _invoiceRequestParameters.CoyId;
                _activitiesRequestParameter.Identifier = _invoiceRequestParameters.CoyId;
                _activitiesRequestParameter.UserIdentifier = _invoiceRequestParameters.UserIdentifier;
                _activitiesRequestParameter.MenuItemType = _invoiceRequestParameters.MenuItemType;
            }
            try
            {
                activitiesCount = await VMService.DataService.FinanceDashboardService.GetEntityR2RActivitiesCount(_activitiesRequestParameter, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
            }
            if (activitiesCount != null)
            {
                PendingActivitiesCount = activitiesCount;
            }
            else
            {
                PendingActivitiesCount = null;
            }

            return activitiesCount;
        }

        /// <summary>
        /// The report entry is added only when the security key grants permission; otherwise the
        /// returned menu has no children.
        /// </summary>
        private MenuItem GetShipsureBI()
        {
            var menuItem = new MenuItem() { DisplaySize = DisplaySize.TwoPart };
            if (VMService.ModuleService.GetSecurityKey("EntityR2RDashboard", "BA9189FC-844F-4A14-AF26-00D2EF441791").Permission)
            {
                MenuItem report = new MenuItem(@"ShipSure BI", "Navigate to ShipSure Business Intelligence reports", new ResourceIcon("ArrowRightGeometry"), new RelayCommand(ShipsureBINavigation), null)
                { DisplaySize = DisplaySize.TwoPart };
                menuItem.Items.Add(report);
            }
            return menuItem;
        }

        /// <summary>
        /// Its single entry calls ExecuteRefresh. That reloads the counts without rebuilding the
        /// side filter or reloading the user, which Refresh does.
        /// </summary>
        private MenuItem GetAction()
        {
            MenuItem item = new MenuItem();
            MenuItem refresh = new MenuItem("Refresh", "Refresh", "RefreshGeometry", new RelayCommand(ExecuteRefresh))
            { DisplaySize = DisplaySize.TwoPart };
            item.Items.Add(refresh);
            return item;
        }

        /// <summary>
        /// Two entries, each opening a search view that receives no dashboard scope.
        /// </summary>
        private MenuItem GetSearchActions()
        {
            MenuItem item = new MenuItem();
            List<MenuItem> pcsActionList = new List<MenuItem>();
            pcsActionList.Add(new MenuItem(@"Invoice Search", "Invoice Search", "SearchGeometry", new RelayCommand(SearchInvoice))
            { DisplaySize = DisplaySize.TwoPart });
            pcsActionList.Add(new MenuItem(@"PO Search", "PO Search", "SearchGeometry", new RelayCommand(OrderSearch))
            { DisplaySize = DisplaySize.TwoPart });
            if (pcsActionList.Any())
            {
                item.Items.AddRange(pcsActionList);
            }

            return item;
        }

        private void OrderSearch()
        {
            VMService.ModuleNavigationService.Common.NavigateToEntityOrderSearchDialogView(NavigationContext);
        }

        private void SearchInvoice()
        {
            VMService.ModuleNavigationService.Invoicing.NavigateEntityInvoiceSearchView();
        }

        /// <summary>
        /// Used by the Refresh menu item, the IsShowAllLevel setter and both scope-change handlers.
        /// Each call runs its own LoadData, and LoadData catches the failures of its count queries.
        /// </summary>
        private async void ExecuteRefresh()
        {
            await LoadData();
        }

        /// <summary>
        /// Fetches the current user and keeps only its id. A missing user leaves _userId at its
        /// previous value, which is null on the first load; the call gets no cancellation token.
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
        /// Builds a new InvoiceRequestParameters from the user id, scope and IsShowAllLevel,
        /// replacing the shared object and discarding flags set by earlier clicks. With a null
        /// _menuItem only UserIdentifier is set. Example: after choosing company C1 in the lookup,
        /// MenuItemType is the Vessel description and Identifier and CoyId are both C1.
        /// </summary>
        private void SetInputParameter()
        {
            InvoiceRequestParameters requestParameters = new InvoiceRequestParameters();
            requestParameters.UserIdentifier = _userId;
            if (_menuItem != null)
            {
                requestParameters.MenuItemType = EnumsHelper.GetDescription(_menuItem.UserMenuItemType);
                requestParameters.Identifier = _menuItem.Identifier;
                requestParameters.CoyId = _menuItem.Identifier;
                requestParameters.IsShowAllAwaitingApproval = IsShowAllLevel;
            }
            _invoiceRequestParameters = requestParameters;
        }

        /// <summary>
        /// Reloads all dashboard counts. It clears every tile selection, rebuilds the request
        /// parameters, then runs the invoice count, sales-quote count, activities count and module
        /// list concurrently under one token. In finally it takes results only from tasks that ran
        /// to completion, so one failing query does not stop the others from showing.
        /// </summary>
        private async Task LoadData()
        {
            IsJournalRejectedSelected = IsJournalDisputedSelected = IsJournalAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsSalesInvoiceAwaitingApprovalSelected = IsAwaitingApprovalSalesOrderInvoicesSelected = false;
            SelectedPendingActitvityDetailFlag = null;
            SelectedGLVoucherFlag = null;
            IsControllerSelected = IsRollAndClearSelected = IsFixedAssetDepreciationSelected = false;
            SetInputParameter();
            // A blank response is installed first, so the sales-quote totals below always have an
            // object to write into even when the invoice count task fails.
            CountDetail = new SeniorMgmtEntityInvoiceCountResponse();
            Task<SeniorMgmtEntityInvoiceCountResponse> r2rEntityInvoiceCountResult = null;
            Task<DashboardSalesQuoteCountResponse> salesOrderCount = null;
            Task<PendingActivitiesOverviewCount> overviewCount;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                r2rEntityInvoiceCountResult = GetInvoiceCount(token);
                salesOrderCount = GetAwaitingApprovalSalesOrderCount(token);
                overviewCount = GetActivitiesCount(token);
                // WhenAll waits for all four tasks and rethrows a failure; the empty catch
                // discards it, and the finally block checks each task's own status instead.
                await Task.WhenAll(r2rEntityInvoiceCountResult, salesOrderCount, overviewCount, GetModulesListAsync());
            }
            catch (Exception)
            {

            }
            finally
            {
                if (r2rEntityInvoiceCountResult != null && r2rEntityInvoiceCountResult.Status == TaskStatus.RanToCompletion)
                {
                    // The result is what GetInvoiceCount returned, which is CountDetail itself:
                    // either the new service response, or the blank object when the summary call
                    // returned null or was cancelled.
                    CountDetail = r2rEntityInvoiceCountResult.Result;
                }
                if (salesOrderCount != null && salesOrderCount.Status == TaskStatus.RanToCompletion && salesOrderCount.Result != null)
                {
                    // These two fields are written into the existing object without replacing it,
                    // so no setter fires. The RaisePropertyChanged below makes bindings read
                    // CountDetail again.
                    CountDetail.AwaitingApprovalSalesOrderCount = salesOrderCount.Result.Count;
                    CountDetail.AwaitingApprovalSalesOrderTotalAmountUSD = salesOrderCount.Result.AmountUSD;
                }
                // Runs whether or not the module list task succeeded. If it failed, _moduleList
                // keeps its earlier value or stays null, which gives false.
                IsSalesInvoiceModuleAccess = CheckIfModuleIsAssigned("SalesInvoicing");
                RaisePropertyChanged(() => CountDetail);
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Requires _menuItem to be non-null, which Refresh ensures. On cancellation it returns the
        /// response created at the start, with that type's default values, rather than null. Other
        /// exceptions fault the task, and LoadData then skips it.
        /// </summary>
        private async Task<DashboardSalesQuoteCountResponse> GetAwaitingApprovalSalesOrderCount(System.Threading.CancellationToken token)
        {
            DashboardSalesQuoteCountResponse salesOrderCount = new DashboardSalesQuoteCountResponse();
            DashboardSalesQuoteDetailsRequest request = new DashboardSalesQuoteDetailsRequest();
            request.UserId = _userId;
            request.CoyId = _menuItem.Identifier;
            request.IsShowAll = IsShowAllLevel;

            try
            {
                salesOrderCount = await VMService.DataService.SalesOrderServiceCoreAPI.GetDashboardSalesQuoteCount(request, token);
            }
            catch (OperationCanceledException)
            {

            }

            return salesOrderCount;
        }
        /// <summary>
        /// Combines the summary counts with two detail lists. After the summary call it fetches the
        /// awaiting sales invoices and then the rejected journals, and overwrites three summary
        /// fields with figures from them. Example: invoices with Amount 100, 250 and 50 give
        /// SalesInvoiceAwaitingApprovalCnt 3 and SalesInvoiceAwaitingApprovalAmtUSD 400, and two
        /// rejected journals give JournalRejectedCnt 2.
        /// </summary>
        private async Task<SeniorMgmtEntityInvoiceCountResponse> GetInvoiceCount(System.Threading.CancellationToken token)
        {
            SeniorMgmtEntityInvoiceCountResponse response = null;

            try
            {
                response = await VMService.DataService.FinanceDashboardService.GetEntityR2RCountSummary(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException)
            {
            }

            List<EntitySrMgmtSalesInvoiceDetailViewModel> salesCount = await GetSalesAwaitingApprovalCount(token);

            List<EntitySrMgmtJournalDetailViewModel> rejectedJournalCount = await GetAwaitingRejectedJournalCount(token);

            // With a null summary the derived figures are dropped and the existing CountDetail is
            // returned unchanged.
            if (response != null)
            {
                response.SalesInvoiceAwaitingApprovalCnt = salesCount.Count;
                response.SalesInvoiceAwaitingApprovalAmtUSD = salesCount.Sum(x => x.Amount);
                response.JournalRejectedCnt = rejectedJournalCount.Count;
                CountDetail = response;
            }

            return CountDetail;
        }

        /// <summary>
        /// Returns an empty list on a null or empty result or on cancellation, so GetInvoiceCount
        /// reads Count and Sum without a null check. Other exceptions propagate to GetInvoiceCount.
        /// </summary>
        private async Task<List<EntitySrMgmtSalesInvoiceDetailViewModel>> GetSalesAwaitingApprovalCount(System.Threading.CancellationToken token)
        {
            List<EntitySrMgmtSalesInvoiceDetailViewModel> result = new List<EntitySrMgmtSalesInvoiceDetailViewModel>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetSrMgmtEntitySalesInvoiceDetail(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                return result;
            }
            else
            {
                return new List<EntitySrMgmtSalesInvoiceDetailViewModel>();
            }
        }

        /// <summary>
        /// requestParameters is the same object as _invoiceRequestParameters, so setting
        /// JournalDetailType to 2 here changes the shared request as well. SetInputParameter
        /// replaces that object on the next load or tile click. Unlike the sales loader, this
        /// method catches every exception and returns an empty list.
        /// </summary>
        private async Task<List<EntitySrMgmtJournalDetailViewModel>> GetAwaitingRejectedJournalCount(System.Threading.CancellationToken token)
        {
            List<EntitySrMgmtJournalDetailViewModel> result = new List<EntitySrMgmtJournalDetailViewModel>();
            InvoiceRequestParameters requestParameters = _invoiceRequestParameters;
            requestParameters.JournalDetailType = 2;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetSrMgmtEntityJournalDetail(requestParameters, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                return result;
            }
            else
            {
                return new List<EntitySrMgmtJournalDetailViewModel>();
            }
        }

        /// <summary>
        /// Handles clicks on the invoice, journal and sales-quote tiles. The argument must be a
        /// List&lt;object&gt; whose first item is an OverviewLandingPageEnum; any other type throws
        /// InvalidCastException. An empty list only resets the request and the invoice details.
        /// Each case flips its own flag, clears all the others and loads its list only when its
        /// flag turned on.
        /// </summary>
        private async void GetInvoiceDetails(object selectedItem)
        {
            // Starting from new parameters means IsCreditNote or JournalDetailType set by an
            // earlier click never leaks into this request.
            SetInputParameter();
            if (_invoiceDetails != null)
            {
                _invoiceDetails.Cleanup();
                _invoiceDetails = null;
            }
            if (selectedItem != null)
            {
                List<object> items = (List<object>)selectedItem;
                if (items != null && items.Any())
                {
                    SelectedInvoiceStatusFlag = (OverviewLandingPageEnum)items[0];
                    SelectedGLVoucherFlag = null;
                    SelectedPendingActitvityDetailFlag = null;
                    IsInvoiceOrGLVoucherCountSelected = true;
                    // When a tile is toggled off nothing is reloaded, so the list keeps its
                    // previous rows and the header count below reflects the last loaded list.
                    switch (SelectedInvoiceStatusFlag)
                    {
                        case OverviewLandingPageEnum.AwaitingApproval:
                            IsSalesInvoiceAwaitingApprovalSelected = !IsSalesInvoiceAwaitingApprovalSelected;
                            IsJournalRejectedSelected = IsJournalAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsJournalDisputedSelected = IsAwaitingApprovalSalesOrderInvoicesSelected = false;
                            IsFixedAssetDepreciationSelected = IsRollAndClearSelected = IsControllerSelected = false;
                            _invoiceRequestParameters.IsForDisputedInvoice = false;
                            _invoiceRequestParameters.IsCreditNote = false;
                            if (IsSalesInvoiceAwaitingApprovalSelected)
                            {
                                await GetSalesInvoicesAwaitingApproval();
                            }
                            SelectedItemHeader = string.Format("Sales Invoice - Awaiting Approval ({0})", SalesInvoices != null ? SalesInvoices.Count() : 0);
                            break;
                        case OverviewLandingPageEnum.SalesCreditNoteAwaitingApproval:
                            IsSalesCreditNoteAwaitingApprovalSelected = !IsSalesCreditNoteAwaitingApprovalSelected;
                            IsJournalRejectedSelected = IsJournalAwaitingApprovalSelected = IsSalesInvoiceAwaitingApprovalSelected = IsJournalDisputedSelected = IsAwaitingApprovalSalesOrderInvoicesSelected = false;
                            IsFixedAssetDepreciationSelected = IsRollAndClearSelected = IsControllerSelected = false;
                            _invoiceRequestParameters.IsForDisputedInvoice = false;
                            // Credit notes use the same sales invoice service as the
                            // awaiting-approval case; IsCreditNote set to true is the only
                            // difference in the request.
                            _invoiceRequestParameters.IsCreditNote = true;
                            if (IsSalesCreditNoteAwaitingApprovalSelected)
                            {
                                await GetSalesCreditNoteAwaitingApproval();
                            }
                            SelectedItemHeader = string.Format("Sales Credit Note - Awaiting Approval ({0})", SalesInvoices != null ? SalesInvoices.Count() : 0);
                            break;
                        case OverviewLandingPageEnum.JournalAwaitingApproval:
                            IsJournalAwaitingApprovalSelected = !IsJournalAwaitingApprovalSelected;
                            IsJournalRejectedSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsSalesInvoiceAwaitingApprovalSelected = IsJournalDisputedSelected = IsAwaitingApprovalSalesOrderInvoicesSelected = false;
                            IsFixedAssetDepreciationSelected = IsRollAndClearSelected = IsControllerSelected = false;
                            // The three journal cases share GetJournalAwaitingApproval and differ
                            // only in JournalDetailType, which is set from the key of the chosen
                            // JournalDetailType member.
                            _invoiceRequestParameters.JournalDetailType = Convert.ToInt32(EnumsHelper.GetKeyValue(JournalDetailType.AwaitingApproval));
                            if (IsJournalAwaitingApprovalSelected)
                            {
                                await GetJournalAwaitingApproval();
                            }
                            SelectedItemHeader = string.Format("Journal - Awaiting Approval ({0})", Journals != null ? Journals.Count() : 0);
                            break;
                        case OverviewLandingPageEnum.JournalDisputed:
                            IsJournalDisputedSelected = !IsJournalDisputedSelected;
                            IsJournalRejectedSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsSalesInvoiceAwaitingApprovalSelected = IsJournalAwaitingApprovalSelected = IsAwaitingApprovalSalesOrderInvoicesSelected = false;
                            IsFixedAssetDepreciationSelected = IsRollAndClearSelected = IsControllerSelected = false;
                            _invoiceRequestParameters.JournalDetailType = Convert.ToInt32(EnumsHelper.GetKeyValue(JournalDetailType.Disputed));
                            if (IsJournalDisputedSelected)
                            {
                                await GetJournalAwaitingApproval();
                            }
                            SelectedItemHeader = string.Format("Journal - Disputed ({0})", Journals != null ? Journals.Count() : 0);
                            break;
                        case OverviewLandingPageEnum.JournalRejected:
                            IsJournalRejectedSelected = !IsJournalRejectedSelected;
                            IsJournalDisputedSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsSalesInvoiceAwaitingApprovalSelected = IsJournalAwaitingApprovalSelected = IsAwaitingApprovalSalesOrderInvoicesSelected = false;
                            IsFixedAssetDepreciationSelected = IsRollAndClearSelected = IsControllerSelected = false;
                            _invoiceRequestParameters.JournalDetailType = Convert.ToInt32(EnumsHelper.GetKeyValue(JournalDetailType.Rejected));
                            if (IsJournalRejectedSelected)
                            {
                                await GetJournalAwaitingApproval();
                            }
                            SelectedItemHeader = string.Format("Journal - Rejected ({0})", Journals != null ? Journals.Count() : 0);
                            break;
                        case OverviewLandingPageEnum.AwaitingApprovalSalesOrderInvoices:
                            IsAwaitingApprovalSalesOrderInvoicesSelected = !IsAwaitingApprovalSalesOrderInvoicesSelected;
                            IsJournalDisputedSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsJournalRejectedSelected = IsSalesInvoiceAwaitingApprovalSelected = IsJournalAwaitingApprovalSelected = false;
                            IsFixedAssetDepreciationSelected = IsRollAndClearSelected = IsControllerSelected = false;
                            if (IsAwaitingApprovalSalesOrderInvoicesSelected)
                            {
                                // The sales-quote list gets its own request rather than
                                // _invoiceRequestParameters; _menuItem must be non-null here.
                                AwaitingApprovalSalesOrderInvoices.DashboardSalesQuoteRequest = new DashboardSalesQuoteDetailsRequest()
                                {
                                    UserId = _userId,
                                    CoyId = _menuItem.Identifier,
                                    IsShowAll = IsShowAllLevel
                                };
                                AwaitingApprovalSalesOrderInvoices.Refresh();
                            }
                            // This count can be read before the refresh finishes;
                            // AwaitingApprovalRefreshComplete writes the same header again once
                            // the collection reports completion.
                            SelectedItemHeader = string.Format("Sales Quote - Awaiting Approval ({0})", AwaitingApprovalSalesOrderInvoices != null ? AwaitingApprovalSalesOrderInvoices.Count() : 0);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for the collection's OnRefreshComplete. It rewrites the header after every
        /// refresh of that collection, even when a different tile is selected at the time.
        /// </summary>
        private void AwaitingApprovalRefreshComplete()
        {
            SelectedItemHeader = string.Format("Sales Quote - Awaiting Approval ({0})", AwaitingApprovalSalesOrderInvoices != null ? AwaitingApprovalSalesOrderInvoices.Count() : 0);
        }

        /// <summary>
        /// Replaces SalesInvoices with an empty collection before the call, so a cancelled or empty
        /// result shows no rows. Each returned row is marked IsCreditNote and its Amount negated;
        /// for example, 120 becomes -120, so credit notes appear as negative amounts.
        /// </summary>
        private async Task GetSalesCreditNoteAwaitingApproval()
        {
            SalesInvoices = new SpecialisedObservableCollection<EntitySrMgmtSalesInvoiceDetailViewModel>();
            List<EntitySrMgmtSalesInvoiceDetailViewModel> result = new List<EntitySrMgmtSalesInvoiceDetailViewModel>();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetSrMgmtEntitySalesInvoiceDetail(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                result.ForEach(x => { x.IsCreditNote = true; x.Amount = -1 * x.Amount; });
                SalesInvoices.AddRange(result);
            }
        }

        /// <summary>
        /// Loads journals for whichever JournalDetailType the caller set. For the rejected type
        /// every row gets IsRejectedJournal, which sends ExecuteNavigateToLedgerByVoucher down its
        /// dictionary route. ToList copies the references, so ForEach updates the items held in
        /// Journals.
        /// </summary>
        private async Task GetJournalAwaitingApproval()
        {
            Journals = new SpecialisedObservableCollection<EntitySrMgmtJournalDetailViewModel>();
            List<EntitySrMgmtJournalDetailViewModel> result = new List<EntitySrMgmtJournalDetailViewModel>();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetSrMgmtEntityJournalDetail(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                Journals.AddRange(result);

                if (_invoiceRequestParameters != null && _invoiceRequestParameters.JournalDetailType == Convert.ToInt32(EnumsHelper.GetKeyValue(JournalDetailType.Rejected)))
                {
                    Journals.ToList().ForEach(item => item.IsRejectedJournal = true);
                }
            }
        }

        /// <summary>
        /// Same pattern as the credit-note loader, but rows are added unchanged; Journals and the
        /// other lists are not touched.
        /// </summary>
        private async Task GetSalesInvoicesAwaitingApproval()
        {
            SalesInvoices = new SpecialisedObservableCollection<EntitySrMgmtSalesInvoiceDetailViewModel>();
            List<EntitySrMgmtSalesInvoiceDetailViewModel> result = new List<EntitySrMgmtSalesInvoiceDetailViewModel>();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetSrMgmtEntitySalesInvoiceDetail(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                SalesInvoices.AddRange(result);
            }
        }

        /// <summary>
        /// Cancellation leaves _moduleList as it was; other exceptions fault this task inside
        /// LoadData's WhenAll.
        /// </summary>
        private async Task GetModulesListAsync()
        {
            try
            {
                _moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {

            }
        }

        /// <summary>
        /// Uses an exact, case-sensitive comparison on ModuleName; returns false for a null name or
        /// a list that has not been loaded.
        /// </summary>
        private bool CheckIfModuleIsAssigned(string ModuleName)
        {
            bool isModuleAssigned = false;

            if (ModuleName != null)
            {
                if (_moduleList != null)
                {
                    isModuleAssigned = _moduleList != null && _moduleList.Any(x => x.ModuleName == ModuleName);
                }
            }

            return isModuleAssigned;
        }

        #endregion

        #region Base methods

        /// <summary>
        /// Releases child menus, selections and collections. Each non-null child gets its own
        /// Cleanup before its field is nulled, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // Clean-up any handlers
            _navigateFixedAssetInvoiceCommand = null;
            _navigateFixedAssetLedgerCommand = null;
            _navigateFixedAssetPurchaseOrderCommand = null;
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
            if (_ledgerAction != null)
            {
                _ledgerAction.Cleanup();
                _ledgerAction = null;
            }
            if (_invoiceComparatorAction != null)
            {
                _invoiceComparatorAction.Cleanup();
                _invoiceComparatorAction = null;
            }
            // CountDetail is cleared through its property rather than its field, so this one
            // raises a change notification.
            if (CountDetail != null)
            {
                CountDetail.Cleanup();
                CountDetail = null;
            }
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }
            if (_invoiceDetails != null)
            {
                _invoiceDetails.Cleanup();
                _invoiceDetails = null;
            }
            if (_invoiceCountList != null)
            {
                _invoiceCountList.Clear();
                _invoiceCountList = null;
            }
            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            if (_selectedGlVoucherFlag != null)
            {
                _selectedGlVoucherFlag = null;
            }
            if (_selectedPendingActitvityDetailFlag != null)
            {
                _selectedPendingActitvityDetailFlag = null;
            }
            // After this, GetInvoiceDetails has no sales-quote collection for that case, since the
            // constructor is the only place that creates one.
            if (_awaitingApprovalSalesOrderInvoices != null)
            {
                _awaitingApprovalSalesOrderInvoices.Cleanup();
                _awaitingApprovalSalesOrderInvoices = null;
            }
            _getInvoiceDetailsCommand = null;
            _navigateToCostApprovalModuleCommand = null;
            _navigateSalesOrderCommand = null;
            //Clean-up Base Element
            base.Cleanup();
        }

        #endregion
    }
}
