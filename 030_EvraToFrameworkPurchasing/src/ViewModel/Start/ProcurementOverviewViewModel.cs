/*
 * Runs the procurement landing page. It keeps the side-list filter selection, loads a scrolling
 * summary of vessels or companies for the selected tree item, and reacts to a click on a summary
 * cell. The click builds an order filter (SelectedCount) and refreshes one of four detail grids:
 * orders, invoices, defective orders or contracts. Initialise sets the currency and loads the
 * current user and module list together, then creates the side filter. The first data load waits
 * for the vessel filter's Initialised event. Toolbar menus are built lazily from Purchasing
 * security keys, and row commands call the module navigation service.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using InvoiceSearchRequest = EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    /// <summary>
    /// Represents the procurement overview view model class.
    /// </summary>
    public class ProcurementOverviewViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by GetItemDetail: true only while the selected summary header is "Authorised
        /// Enquiry".
        /// </summary>
        private bool _isAuthEnqSelected;
        /// <summary>
        /// Filled once in Initialise from the group currency in the global settings, or "USD" when
        /// that is missing or blank.
        /// </summary>
        private string _currency;
        /// <summary>
        /// Toolbar menus are cached on first read of their property, except _shortcutActions. Each
        /// one is cleaned up and nulled in Cleanup, so reading the property again rebuilds it.
        /// </summary>
        private MenuItem _searchActions;
        private MenuItem _actions;
        private MenuItem _fleets;
        private MenuItem _otherActions;
        private MenuItem _reportActions;
        /// <summary>
        /// Not built lazily: GetModuleRights assigns it after the module list arrives, so it is
        /// null until then.
        /// </summary>
        private MenuItem _shortcutActions;
        /// <summary>
        /// Tree of groups, companies, offices and vessels whose SelectedTreeItem decides what
        /// LoadData fetches and which ids go into the detail filters.
        /// </summary>
        private SideListFilterCommonViewModel _sideListFilter;
        /// <summary>
        /// This class only assigns this property null: in LoadData when nothing can be loaded, and
        /// in Cleanup.
        /// </summary>
        private ProcurementLandingPageResponseViewModel _vesselOrderDetails;
        /// <summary>
        /// Created by the first successful LoadData and then reused. Each later load sets a new
        /// SelectedMenuItem and refreshes it.
        /// </summary>
        private ProcurementDashboardScrollCollectionViewModel _vesselOrderItems;
        /// <summary>
        /// Summary row of the last clicked cell. Together with _selectedItemHeader it decides
        /// whether the next click selects a cell or clears the selection.
        /// </summary>
        private ProcurementLandingPageItemViewModel _selectedVessel;
        /// <summary>
        /// Filter built by SetSelectedItem from the selected row and header. It is rebuilt from a
        /// fresh entity on every cell click.
        /// </summary>
        private ProcurementLandingPageOrderFilterViewModel _selectedCount;
        /// <summary>
        /// Detail collections are created on demand in GetItemDetail, the first time their grid
        /// type is needed, and are reset on every click.
        /// </summary>
        private ProcurementDashboardOrderDetailCollectionViewModel _orderList;
        private ComparatorSearchCollectionViewModel _invoiceList;
        /// <summary>
        /// After GetItemDetail runs, exactly one of the four flags below is true. The header
        /// strings match at most one of the invoice, defect and contract cases, and the orders grid
        /// is the fallback.
        /// </summary>
        private bool _isInvoiceGrid;
        private bool _isOrdersGrid;
        private DefectiveOrderDetailsCollectionViewModel _defectiveOrderList;
        private bool _isDefectiveOrdersGrid;
        /// <summary>
        /// Header text of the clicked cell. It is compared against fixed strings and enum key
        /// values to pick the grid and the filter flags.
        /// </summary>
        private string _selectedItemHeader;
        /// <summary>
        /// Loaded by GetUserDetailAsync. CanLoadData and VesselFilter_Initialised read its primary
        /// role to treat marine personnel differently.
        /// </summary>
        private User _userDetail;
        /// <summary>
        /// True when the module list contains "DefectManager". NavigateToDefectManager does nothing
        /// while it is false.
        /// </summary>
        private bool _showDefectManagerHyperlink;
        private PurchOverviewContractCollectionViewModel _purchOverviewContractList;
        private bool _isContract;
        /// <summary>
        /// True when the module list contains "Vessel". It gates NavigateContractOrder.
        /// </summary>
        private bool _showPurchOverviewContractHyperlink;
        /// <summary>
        /// Set by LoadData to whether the tree item is an Office. The contract branch of
        /// GetItemDetail overwrites it from the row's summary type.
        /// </summary>
        private bool _isOfficeMenuType;

        /// <summary>
        /// Gets or sets a value indicating whether is auth enq selected.
        /// </summary>
        public bool IsAuthEnqSelected
        {
            get
            {
                return _isAuthEnqSelected;
            }
            set
            {
                // Set assigns the backing field and notifies bindings. The other settable
                // properties in this class follow the same pattern.
                Set(() => this.IsAuthEnqSelected, ref _isAuthEnqSelected, value);
            }
        }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        public string Currency
        {
            get
            {
                return _currency;
            }
            set
            {
                Set(() => this.Currency, ref _currency, value);
            }
        }

        /// <summary>
        /// Gets the search actions.
        /// </summary>
        public MenuItem SearchActions
        {
            get
            {
                // Built on first read, then cached. The security keys are therefore checked once
                // per build, not on every binding refresh.
                return _searchActions ?? (_searchActions = this.GetSearchActions());
            }
        }

        /// <summary>
        /// Gets the actions.
        /// </summary>
        public MenuItem Actions
        {
            get
            {
                return _actions ?? (_actions = this.GetActions());
            }
        }

        /// <summary>
        /// Gets the fleets.
        /// </summary>
        public MenuItem Fleets
        {
            get
            {
                return _fleets ?? (_fleets = this.GetFleets());
            }
        }

        /// <summary>
        /// Gets the other actions.
        /// </summary>
        public MenuItem OtherActions
        {
            get
            {
                return _otherActions ?? (_otherActions = this.GetOtherActions());
            }
        }

        /// <summary>
        /// Gets the report actions.
        /// </summary>
        public MenuItem ReportActions
        {
            get
            {
                return _reportActions ?? (_reportActions = this.GetReportActions());
            }
        }

        /// <summary>
        /// Gets the shortcut actions.
        /// </summary>
        public MenuItem ShortcutActions
        {
            get
            {
                // Has no lazy builder. GetModuleRights assigns the field and raises the change
                // notice itself.
                return _shortcutActions;
            }
        }


        /// <summary>
        /// Gets or sets the side list filter.
        /// </summary>
        public SideListFilterCommonViewModel SideListFilter
        {
            get
            {
                return _sideListFilter;
            }
            set
            {
                Set(() => this.SideListFilter, ref _sideListFilter, value);
            }
        }

        /// <summary>
        /// Gets or sets the vessel order details.
        /// </summary>
        public ProcurementLandingPageResponseViewModel VesselOrderDetails
        {
            get
            {
                return _vesselOrderDetails;
            }
            set
            {
                Set(() => this.VesselOrderDetails, ref _vesselOrderDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the vessel order items.
        /// </summary>
        public ProcurementDashboardScrollCollectionViewModel VesselOrderItems
        {
            get
            {
                return _vesselOrderItems;
            }
            set
            {
                Set(() => this.VesselOrderItems, ref _vesselOrderItems, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected vessel.
        /// </summary>
        public ProcurementLandingPageItemViewModel SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                Set(() => this.SelectedVessel, ref _selectedVessel, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected count.
        /// </summary>
        public ProcurementLandingPageOrderFilterViewModel SelectedCount
        {
            get
            {
                return _selectedCount;
            }
            set
            {
                Set(() => this.SelectedCount, ref _selectedCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the order list.
        /// </summary>
        public ProcurementDashboardOrderDetailCollectionViewModel OrderList
        {
            get
            {
                return _orderList;
            }
            set
            {
                Set(() => this.OrderList, ref _orderList, value);
            }
        }

        /// <summary>
        /// Gets or sets the invoice list.
        /// </summary>
        public ComparatorSearchCollectionViewModel InvoiceList
        {
            get
            {
                return _invoiceList;
            }
            set
            {
                Set(() => this.InvoiceList, ref _invoiceList, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is invoice grid.
        /// </summary>
        public bool IsInvoiceGrid
        {
            get
            {
                return _isInvoiceGrid;
            }
            set
            {
                Set(() => this.IsInvoiceGrid, ref _isInvoiceGrid, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is orders grid.
        /// </summary>
        public bool IsOrdersGrid
        {
            get
            {
                return _isOrdersGrid;
            }
            set
            {
                Set(() => this.IsOrdersGrid, ref _isOrdersGrid, value);
            }
        }

        /// <summary>
        /// Gets or sets the defective order list.
        /// </summary>
        public DefectiveOrderDetailsCollectionViewModel DefectiveOrderList
        {
            get
            {
                return _defectiveOrderList;
            }
            set
            {
                Set(() => this.DefectiveOrderList, ref _defectiveOrderList, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is defective orders grid.
        /// </summary>
        public bool IsDefectiveOrdersGrid
        {
            get
            {
                return _isDefectiveOrdersGrid;
            }
            set
            {
                Set(() => this.IsDefectiveOrdersGrid, ref _isDefectiveOrdersGrid, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected item header.
        /// </summary>
        public string SelectedItemHeader
        {
            get
            {
                return _selectedItemHeader;
            }
            set
            {
                Set(() => this.SelectedItemHeader, ref _selectedItemHeader, value);
            }
        }

        /// <summary>
        /// Gets or sets the user detail.
        /// </summary>
        public User UserDetail
        {
            get
            {
                return _userDetail;
            }
            set
            {
                Set(() => this.UserDetail, ref _userDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether show defect manager hyperlink.
        /// </summary>
        public bool ShowDefectManagerHyperlink
        {
            get
            {
                return _showDefectManagerHyperlink;
            }
            set
            {
                Set(() => this.ShowDefectManagerHyperlink, ref _showDefectManagerHyperlink, value);
            }
        }

        /// <summary>
        /// Gets or sets the purch overview contract list.
        /// </summary>
        public PurchOverviewContractCollectionViewModel PurchOverviewContractList
        {
            get
            {
                return _purchOverviewContractList;
            }
            set
            {
                Set(() => this.PurchOverviewContractList, ref _purchOverviewContractList, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is contract.
        /// </summary>
        public bool IsContract
        {
            get
            {
                return _isContract;
            }
            set
            {
                Set(() => this.IsContract, ref _isContract, value);
            }
        }

        /// <summary>
        /// True only when the module list has the "Vessel" module. Contract order links stay inert
        /// otherwise.
        /// </summary>
        public bool ShowPurchOverviewContractHyperlink
        {
            get
            {
                return _showPurchOverviewContractHyperlink;
            }
            set
            {
                Set(() => this.ShowPurchOverviewContractHyperlink, ref _showPurchOverviewContractHyperlink, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is office menu type.
        /// </summary>
        public bool IsOfficeMenuType
        {
            get
            {
                return _isOfficeMenuType;
            }
            set
            {
                Set(() => this.IsOfficeMenuType, ref _isOfficeMenuType, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcurementOverviewViewModel"/> class.
        /// </summary>
        public ProcurementOverviewViewModel() : base("Procurement", "Procurement", new ResourceIcon("PurchasingGeometry"))
        {
            // The body runs only in the designer. It builds a side filter with a Group tree item
            // and loads data so a design surface has content. At runtime Initialise creates the
            // filter instead.
            if (IsInDesignMode)
            {
                if (SideListFilter == null)
                {
                    this.SideListFilter = new SideListFilterCommonViewModel(NavigationContext);
                    this.SideListFilter.IsVesselsOpen = false;
                    this.SideListFilter.SelectedTreeItem = new VesselFilterItem(NavigationContext, null, new UserMenuItem() { UserMenuItemType = UserMenuItemType.Group }, true);
                    // Applying the filter reloads the page.
                    this.SideListFilter.ApplyFilterAction += LoadData;
                }

                LoadData();
            }
        }

        private RelayCommand _navigateToLeavingManagement;
        /// <summary>
        /// Gets the navigate to leaving management.
        /// </summary>
        public RelayCommand NavigateToLeavingManagement
        {
            get
            {
                // Commands below are created on first read and cached in their field. Cleanup
                // drops the cache.
                return _navigateToLeavingManagement ?? (_navigateToLeavingManagement = new RelayCommand(this.NavigateLeavingManagement));
            }
        }

        private RelayCommand _viewPendingCertificateCommand;
        /// <summary>
        /// Gets the view pending certificate command.
        /// </summary>
        public RelayCommand ViewPendingCertificateCommand
        {
            get
            {
                // Its CanExecute delegates to CanLoadData, so the button is enabled only for tree
                // item types that can be loaded. RaiseCommandChanges asks the view to re-query it
                // after each LoadData.
                return _viewPendingCertificateCommand ?? (_viewPendingCertificateCommand = new RelayCommand(this.ExecuteViewPendingCertificate, this.CanExecuteViewPendingCertificate));
            }
        }

        private RelayCommand _refreshCommand;
        /// <summary>
        /// Gets the refresh command.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails));
            }
        }

        private RelayCommand<BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>> _navigateInvoiceOrderCommand;
        /// <summary>
        /// Gets the navigate invoice order command.
        /// </summary>
        public RelayCommand<BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>> NavigateInvoiceOrderCommand
        {
            get
            {
                // Invoice rows do not hold a ready order link. NavigateInvoiceOrder first looks
                // the order up asynchronously.
                return _navigateInvoiceOrderCommand ?? (_navigateInvoiceOrderCommand = new RelayCommand<BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>>(this.NavigateInvoiceOrder));
            }
        }

        private RelayCommand<BaseScrollItem<PurchaseOrderSearchResponseViewModel>> _navigateOrderCommand;
        /// <summary>
        /// Gets the navigate order command.
        /// </summary>
        public RelayCommand<BaseScrollItem<PurchaseOrderSearchResponseViewModel>> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<BaseScrollItem<PurchaseOrderSearchResponseViewModel>>(this.NavigateOrder));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _navigateToOrderListCommand;
        /// <summary>
        /// Gets the navigate to order list command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> NavigateToOrderListCommand
        {
            get
            {
                // Vessel rows open the order list, while office company rows drill into the side
                // tree instead.
                return _navigateToOrderListCommand ?? (_navigateToOrderListCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.NavigateToOrderList));
            }
        }

        private RelayCommand<object> _getItemDetailCommand;
        /// <summary>
        /// Gets the get item detail command.
        /// </summary>
        public RelayCommand<object> GetItemDetailCommand
        {
            get
            {
                // The parameter must be a List<object> with the header text at index 0 and the
                // summary row at index 1. GetItemDetail casts it without checks.
                return _getItemDetailCommand ?? (_getItemDetailCommand = new RelayCommand<object>(this.GetItemDetail));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _navigateVesselCommand;
        /// <summary>
        /// Gets the navigate vessel command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.NavigateVessel));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _vesselMemosCommand;
        /// <summary>
        /// Gets the vessel memos command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> VesselMemosCommand
        {
            get
            {
                return _vesselMemosCommand ?? (_vesselMemosCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.VesselMemos));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _navigatePositionListCommand;
        /// <summary>
        /// Gets the navigate position list command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> NavigatePositionListCommand
        {
            get
            {
                return _navigatePositionListCommand ?? (_navigatePositionListCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.NavigatePositionList));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _portWiseOrderListCommand;
        /// <summary>
        /// Gets the port wise order list command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> PortWiseOrderListCommand
        {
            get
            {
                return _portWiseOrderListCommand ?? (_portWiseOrderListCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.NavigatePortWiseOrderList));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _createRequisitionCommand;
        /// <summary>
        /// Gets the create requisition command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> CreateRequisitionCommand
        {
            get
            {
                return _createRequisitionCommand ?? (_createRequisitionCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.CreateRequisition));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _createServiceRequisitionCommand;
        /// <summary>
        /// Gets the create service requisition command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> CreateServiceRequisitionCommand
        {
            get
            {
                return _createServiceRequisitionCommand ?? (_createServiceRequisitionCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.CreateServiceRequisition));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _createFreightOrderCommand;
        /// <summary>
        /// Gets the create freight order command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> CreateFreightOrderCommand
        {
            get
            {
                return _createFreightOrderCommand ?? (_createFreightOrderCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.CreateFreightOrder));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _navigateToLogisticCommand;
        /// <summary>
        /// Gets the navigate to logistic command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> NavigateToLogisticCommand
        {
            get
            {
                return _navigateToLogisticCommand ?? (_navigateToLogisticCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.NavigateToLogistic));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _navigateInvoiceComparatorCommand;
        /// <summary>
        /// Gets the navigate invoice comparator command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> NavigateInvoiceComparatorCommand
        {
            get
            {
                return _navigateInvoiceComparatorCommand ?? (_navigateInvoiceComparatorCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.NavigateInvoiceComparator));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _navigateWarehouseCommand;
        /// <summary>
        /// Gets the navigate warehouse command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> NavigateWarehouseCommand
        {
            get
            {
                return _navigateWarehouseCommand ?? (_navigateWarehouseCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.NavigateWarehouse));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _navigateVesOrderCommand;
        /// <summary>
        /// Gets the navigate vessel order command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> NavigateVesOrderCommand
        {
            get
            {
                return _navigateVesOrderCommand ?? (_navigateVesOrderCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.NavigateVesselOrder));
            }
        }

        private RelayCommand<ProcurementLandingPageItemViewModel> _navigateAgentDetailsCommand;
        /// <summary>
        /// Gets the navigate agent details command.
        /// </summary>
        public RelayCommand<ProcurementLandingPageItemViewModel> NavigateAgentDetailsCommand
        {
            get
            {
                return _navigateAgentDetailsCommand ?? (_navigateAgentDetailsCommand = new RelayCommand<ProcurementLandingPageItemViewModel>(this.NavigateAgentDetails));
            }
        }

        private RelayCommand<LinkedDefectDetailsResponseViewModel> _navigateToDefectManagerCommand;
        /// <summary>
        /// Gets the navigate to defect manager command.
        /// </summary>
        public RelayCommand<LinkedDefectDetailsResponseViewModel> NavigateToDefectManagerCommand
        {
            get
            {
                return _navigateToDefectManagerCommand ?? (_navigateToDefectManagerCommand = new RelayCommand<LinkedDefectDetailsResponseViewModel>(this.NavigateToDefectManager));
            }
        }

        private RelayCommand<BaseScrollItem<PurchaseOrderSearchResponseViewModel>> _navigateOrderTracker;
        /// <summary>
        /// Gets the navigate order tracker command.
        /// </summary>
        public RelayCommand<BaseScrollItem<PurchaseOrderSearchResponseViewModel>> NavigateOrderTracker
        {
            get
            {
                // NavigateToOrderTracker reads SelectedCount.VesselId, so a cell must have been
                // selected before a row of that grid is clicked.
                return _navigateOrderTracker ?? (_navigateOrderTracker = new RelayCommand<BaseScrollItem<PurchaseOrderSearchResponseViewModel>>(this.NavigateToOrderTracker));
            }
        }

        private RelayCommand<Common.Module.ViewModelBase.Purchasing.PurchOverviewContractResponseViewModel> _navigateContractOrderCommand;
        /// <summary>
        /// Gets the navigate contract order command.
        /// </summary>
        public RelayCommand<Common.Module.ViewModelBase.Purchasing.PurchOverviewContractResponseViewModel> NavigateContractOrderCommand
        {
            get
            {
                return _navigateContractOrderCommand ?? (_navigateContractOrderCommand = new RelayCommand<Common.Module.ViewModelBase.Purchasing.PurchOverviewContractResponseViewModel>(this.NavigateContractOrder));
            }
        }

        private RelayCommand<Common.Module.ViewModelBase.Purchasing.PurchOverviewContractResponseViewModel> _navigateContractVesselCommand;
        /// <summary>
        /// Gets the navigate contract vessel command.
        /// </summary>
        public RelayCommand<Common.Module.ViewModelBase.Purchasing.PurchOverviewContractResponseViewModel> NavigateContractVesselCommand
        {
            get
            {
                return _navigateContractVesselCommand ?? (_navigateContractVesselCommand = new RelayCommand<Common.Module.ViewModelBase.Purchasing.PurchOverviewContractResponseViewModel>(this.NavigateContractVessel));
            }
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected async override void Initialise()
        {
            // Falls back to "USD" when the global settings are null or their group currency is
            // blank or whitespace.
            if (VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency))
            {
                Currency = VMService.ModuleService.GlobalSettings.GroupCurrency;
            }
            else
            {
                Currency = "USD";
            }

            this.ReleaseCurrentCancelationToken();
            // The two loads below receive CancellationToken.None, so this token never cancels
            // them.
            var token = CancellationToken.None;

            // The user and module list load concurrently. Both finish before the side filter
            // exists, so UserDetail is set by the time VesselFilter_Initialised checks the role.
            await Task.WhenAll(GetUserDetailAsync(token), GetModuleRights(token));



            // Created only once. A later Initialise keeps the existing filter and does not
            // subscribe again.
            if (this.SideListFilter == null)
            {
                this.SideListFilter = new SideListFilterCommonViewModel(NavigationContext);
                this.SideListFilter.IsVesselsOpen = false;
                // The first load is deferred until the vessel tree reports it is ready, because a
                // default tree item can only be chosen then.
                this.SideListFilter.VesselFilter.Initialised += VesselFilter_Initialised;
            }

            // Runs after the setup above so the base initialisation sees the created filter.
            base.Initialise();
        }

        /// <summary>
        /// Chooses a default tree item once the vessel tree has loaded, runs the first load, and
        /// then wires later filter applications to LoadData.
        /// </summary>
        private void VesselFilter_Initialised(object sender, EventArgs e)
        {
            if (this.SideListFilter != null)
            {
                // Marine personnel start on the first Office item: the current selection is
                // cleared, then the first Office entry, if any, is selected.
                if (UserDetail != null && UserDetail.PrimaryRole != null && UserDetail.PrimaryRole.RoleId == EnumsHelper.GetKeyValue(UserSecurityRole.MarinePersonnel))
                {
                    if (this.SideListFilter.VesselFilter.SelectedItem != null)
                    {
                        this.SideListFilter.VesselFilter.SelectedItem.IsSelected = false;
                    }

                    var itemByDefault = this.SideListFilter.VesselFilter.Where(x => x.Entity.UserMenuItemType == UserMenuItemType.Office).FirstOrDefault();

                    if (itemByDefault != null)
                    {
                        itemByDefault.IsSelected = true;
                    }
                }

                // Fallback for everyone: if nothing is selected yet, the first Group entry is
                // picked. A non-marine user with no prior selection therefore lands on the group
                // level.
                if (this.SideListFilter.VesselFilter != null && this.SideListFilter.VesselFilter.SelectedItem == null)
                {
                    var treeitem = this.SideListFilter.VesselFilter.Where(x => x.Entity.UserMenuItemType == UserMenuItemType.Group).FirstOrDefault();
                    if (treeitem != null)
                    {
                        treeitem.IsSelected = true;
                    }
                }

                // The page loads once before ApplyFilterAction is subscribed.
                this.LoadData();
                this.SideListFilter.ApplyFilterAction += LoadData;
            }
        }

        private void NavigateLeavingManagement()
        {
            // The leaving management view is opened with an empty parameter dictionary.
            var dctParam = new Dictionary<string, object>();
            VMService.ModuleNavigationService.Purchasing.NavigateLeavingManagement(dctParam);
        }

        private void ExecuteViewPendingCertificate()
        {
            // Checks the condition again because Execute can be invoked without consulting
            // CanExecute. CanLoadData also guarantees SelectedTreeItem.Entity is non-null here.
            if (CanExecuteViewPendingCertificate())
            {
                VMService.ModuleNavigationService.Common.NavigatePendingCertificateDialogView(NavigationContext, this.SideListFilter.SelectedTreeItem.Entity);
            }
        }

        private bool CanExecuteViewPendingCertificate()
        {
            return this.CanLoadData();
        }

        /// <summary>
        /// Updates the badge on the "Pending Certificates" menu item with the pending certificate
        /// count for the selected tree item.
        /// </summary>
        private async Task GetPendingCertOrderLineCount(CancellationToken token)
        {
            // The count stays 0 when the tree item cannot be loaded or the request is cancelled,
            // so the badge is then hidden.
            int count = 0;


            if (CanLoadData())
            {
                AddIsBusy();
                try
                {
                    count = await VMService.DataService.PurchasingDataserviceAPI.GetPendingCertCountForUserMenuItem(this.SideListFilter.SelectedTreeItem.Entity, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Looks the item up by its label, which must match the text used in GetOtherActions.
            // If the other-actions menu has not been built yet, the count is not stored anywhere.
            if (_otherActions != null && _otherActions.Items != null && _otherActions.Items.Any(x => x.Label == "Pending Certificates"))
            {
                var item = _otherActions.Items.Where(x => x.Label == "Pending Certificates").FirstOrDefault();

                if (item != null)
                {
                    // For example, a count of 3 shows "3" on the item, and 0 sets ShowCount false
                    // and hides the badge.
                    item.Count = count;
                    item.ShowCount = count > 0;
                }
            }

        }

        /// <summary>
        /// Agent details are available only when the row has a next position with a non-blank PosId
        /// and at least one agent.
        /// </summary>
        private bool CanNavigateAgentDetails(ProcurementLandingPageItemViewModel selectedItem)
        {
            return selectedItem != null
                && selectedItem.Entity != null
                && selectedItem.Entity.VesselNextPosition != null
                && !string.IsNullOrWhiteSpace(selectedItem.Entity.VesselNextPosition.PosId)
                && selectedItem.Entity.VesselNextPosition.NumberOfAgents > 0;
        }

        private void NavigateAgentDetails(ProcurementLandingPageItemViewModel selectedItem)
        {
            // When the check fails the command does nothing and shows no message.
            if (CanNavigateAgentDetails(selectedItem))
            {
                VMService.ModuleNavigationService.Common.NavigateToPortCallAgentsDetails(NavigationContext, new VoyageListParameter()
                {
                    PosId = selectedItem.Entity.VesselNextPosition.PosId,
                    VesselId = selectedItem.Entity.VesselNextPosition.VesId
                });
            }
        }

        private void NavigateToDefectManager(LinkedDefectDetailsResponseViewModel item)
        {
            // Opens the linked defect work order for the row's vessel. It needs a non-null item
            // and the DefectManager module.
            if (item != null && ShowDefectManagerHyperlink)
            {
                VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(new UserMenuItem() { Identifier = item.VesselId, DisplayText = item.VesselName }, null, item.DefectWorkOrderId, true, false, false);
            }
        }

        /// <summary>
        /// Builds the "Add" dropdown. Each create entry is added only when its Purchasing security
        /// key grants permission.
        /// </summary>
        private MenuItem GetActions()
        {
            MenuItem actions = new MenuItem();

            List<MenuItem> menuItemsEnquiry = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "DD7E4F91-128E-44C7-878C-1B592EB95C21").Permission)
            {
                menuItemsEnquiry.Add(new MenuItem("Freight Order", "Freight Order", new ResourceIcon("FOGeometry"), new RelayCommand(this.CreateFreightOrder)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "89B23262-1D35-4670-8852-B0316D5BBE5D").Permission)
            {
                menuItemsEnquiry.Add(new MenuItem("Requisition", "Requisition", new ResourceIcon("RequisitionGeometry"), new RelayCommand(this.CreateRequisition)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "52465EB6-3643-4EE9-9F3B-7037F8E7665B").Permission)
            {
                menuItemsEnquiry.Add(new MenuItem("New Requisition", "New Requisition", new ResourceIcon("RequisitionGeometry"), new RelayCommand(this.CreateNewRequisition)));
            }   

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "FDF143D2-EB26-4B54-AAC2-0EDF90FC013F").Permission)
            {
                menuItemsEnquiry.Add(new MenuItem("Service", "Service", "RequisitionGeometry", new RelayCommand(this.CreateService)));
            }

            // With no permitted entries no dropdown is added, and the returned menu is empty.
            if (menuItemsEnquiry.Any())
            {
                actions.Items.Add(new MenuItemDropDownButton("Add", "PlusGeometry", menuItemsEnquiry.ToArray()) { DisplaySize = DisplaySize.Medium });
            }

            return actions;
        }

        /// <summary>
        /// Each search entry appears only if its Purchasing security key grants permission. With
        /// none granted the menu has no items.
        /// </summary>
        private MenuItem GetSearchActions()
        {
            MenuItem searchActions = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "749A2904-8123-4DE9-9A64-A0BBC451A549").Permission)
            {
                searchActions.Items.Add(new MenuItem("Invoice Search", "Invoice Search", new ResourceIcon("SearchGeometry"), new RelayCommand(this.InvoiceSearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "DFC202BA-17C8-43BB-B3C9-062EE20E79B5").Permission)
            {
                searchActions.Items.Add(new MenuItem("Order Search", "Order Search", new ResourceIcon("SearchGeometry"), new RelayCommand(this.OrderSearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "10334EE3-2C25-4DB7-9452-40103C31D109").Permission)
            {
                searchActions.Items.Add(new MenuItem("Company Search", "Company Search", new ResourceIcon("SearchGeometry"), new RelayCommand(this.CompanySearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "D5CB4BC7-EF15-45DB-83B3-AD4B2E41656E").Permission)
            {
                searchActions.Items.Add(new MenuItem("Part Search", "Remaining On Board Part Search", new ResourceIcon("SearchGeometry"), new RelayCommand(this.RemainingOnBoardPartSearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "DE138D42-DBF0-4FD8-A0BC-6ED40AB810AD").Permission)
            {
                searchActions.Items.Add(new MenuItem("Comparator", "Invoice Comparator", "InvoiceComparatorGeometry", new RelayCommand(this.OpenInvoiceComparator)));
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "F6EEF086-EABB-4CAD-A553-0898020AEA16").Permission)
            {
                searchActions.Items.Add(new MenuItem("Logistics", "Logistics", new ResourceIcon("WarehouseGeometry"), new RelayCommand(this.ProcurementLogistics)));
            }

            return searchActions;
        }

        /// <summary>
        /// "Pending Certificates" is added here without a security check. It is bound to
        /// ViewPendingCertificateCommand, so CanLoadData enables it, and
        /// GetPendingCertOrderLineCount sets its count badge.
        /// </summary>
        private MenuItem GetOtherActions()
        {
            MenuItem otherActions = new MenuItem();

            otherActions.Items.Add(new MenuItem("Pending Certificates", "Pending Certificates", "UpdateCertificateGeometry", ViewPendingCertificateCommand) { DisplaySize = DisplaySize.Medium });

            // The document listing entry is added only with this security key.
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "2B19723D-FD8C-4D30-AA6E-27BBD6664E9A").Permission)
            {
                var showSDocAndMD = new MenuItem("Show SDoc & MD", "Show Supplier Document Of Compliance & Material Declaration documents listing", new ResourceIcon("ViewGeometry"), new RelayCommand(this.ShowSDocAndMDOrderListing)) { DisplaySize = DisplaySize.Medium };
                otherActions.Items.Add(showSDocAndMD);
            }

            return otherActions;
        }

        /// <summary>
        /// Gathers report entries into the "Purchase Reports" dropdown. One local variable is
        /// reused for each entry before it is added.
        /// </summary>
        private MenuItem GetReportActions()
        {
            MenuItem reportActions = new MenuItem();

            List<MenuItem> items = new List<MenuItem>();
            MenuItem buyerVolumeReport;
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "709DE514-59E9-44A4-9975-2BBDFB77BAEF").Permission)
            {
                buyerVolumeReport = new MenuItem("Buyer's Volume Report", "Office Buyer's Volume Report", new ResourceIcon("ReportGeometry"), new RelayCommand(this.GetBuyersVolumeReport));

                items.Add(buyerVolumeReport);
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "8113D67D-2C8D-4AB1-A176-48184BCBF9EA").Permission)
            {
                buyerVolumeReport = new MenuItem("Timeline Of Requisition Report", "Timeline Of Requisition Report", new ResourceIcon("RequisitionGeometry"), new RelayCommand(this.GetTimelineRequisitionReport));

                items.Add(buyerVolumeReport);
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "BE7CD706-0514-4C2B-BFC9-A8677539FF05").Permission)
            {
                buyerVolumeReport = new MenuItem("Urgent Orders Report", "Urgent Orders Report", new ResourceIcon("OrdersGeometry"), new RelayCommand(this.GetUrgentOrdersReport));

                items.Add(buyerVolumeReport);
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "A140E45E-BBD5-4DFA-92CC-2AF5FEC88E30").Permission)
            {
                buyerVolumeReport = new MenuItem("Vessel Spend Analysis Report", "Vessel Spend Analysis Report", new ResourceIcon("VesselGeometry"), new RelayCommand(this.GetVesSpendAnalysisReport));

                items.Add(buyerVolumeReport);
            }

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "138CB70E-C6DF-4542-9941-1AE8B2027A26").Permission)
            {
                buyerVolumeReport = new MenuItem("Quotation Monitoring Report", "Quotation Monitoring Report", null, new RelayCommand(this.GetQuotationMonitoringReport));

                items.Add(buyerVolumeReport);
            }

            // This report is added with no security check, so items is never empty below and the
            // dropdown is always present.
            buyerVolumeReport = new MenuItem("All Outstanding Deliveries Report", "All Outstanding Deliveries Report", null, new RelayCommand(this.GetOutstandingDeliveriesReport));
            items.Add(buyerVolumeReport);

            if (items.Any())
            {
                reportActions.Items.Add(new MenuItemDropDownButton("Purchase Reports", "PurchasingChangeOrderStatusGeometry", items.ToArray()) { DisplaySize = DisplaySize.Medium });
            }

            return reportActions;
        }

        /// <summary>
        /// Holds at most one entry, the user fleet shortcut, which depends on its security key.
        /// </summary>
        private MenuItem GetFleets()
        {
            MenuItem fleets = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "C06F54C5-F80D-461D-BC21-143C7EFDD006").Permission)
            {
                fleets.Items.Add(new MenuItem("User Fleet", "User Fleet", new ResourceIcon("MyGroupGeometry"), new RelayCommand(this.UserFleet)));
            }

            return fleets;
        }

        /// <summary>
        /// Opens the order tracker for a grid row. The row's company, number, stage and status are
        /// passed, but the vessel id comes from the current SelectedCount filter. The row's Entity
        /// and SelectedCount are dereferenced without checks, so both must be set.
        /// </summary>
        private void NavigateToOrderTracker(BaseScrollItem<PurchaseOrderSearchResponseViewModel> purchaseOrder)
        {
            var dctParam = new Dictionary<string, object>();
            dctParam.Add("CoyId", purchaseOrder.Entity.CoyId);
            dctParam.Add("OrderNumber", purchaseOrder.Entity.OrderNumber);
            dctParam.Add("PurchaseOrderStage", purchaseOrder.Entity.OrderStage);
            dctParam.Add("SupplierOrderStatusId", purchaseOrder.Entity.OrderStatus);
            dctParam.Add("VesselId", SelectedCount.VesselId);

            VMService.ModuleNavigationService.Common.NavigateOrderTrackerView(NavigationContext, dctParam);
        }

        /// <summary>
        /// These parameterless overloads serve the toolbar and pass null, so the target screen
        /// opens without a preset vessel. The row overloads further down pass the row's details.
        /// </summary>
        private void CreateRequisition()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(null);
        }

        private void CreateNewRequisition()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateNewRequisition(null);
        }
        private void CreateService()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateService(null);
        }

        private void CreateFreightOrder()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(null);
        }

        /// <summary>
        /// Opens the home module's user favourites in this navigation context.
        /// </summary>
        private void UserFleet()
        {
            VMService.ModuleNavigationService.Home.HomeNavigateUserFavourites(NavigationContext);
        }

        private void ProcurementLogistics()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateProcurementLogistics(null);
        }

        private void InvoiceSearch()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        private void CompanySearch()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCompanySearch();
        }

        private void RemainingOnBoardPartSearch()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigationVesselOwnerPartSearch(this.NavigationContext, null);
        }

        private void OrderSearch()
        {
            // With exactly one summary row, order search opens scoped to that row's accounting
            // company. With zero or several rows it opens unscoped.
            if (VesselOrderItems != null && VesselOrderItems.Any() && VesselOrderItems.Count() == 1)
            {
                VMService.ModuleNavigationService.Common.NavigateOrderSearch(this.NavigationContext, VesselOrderItems.Select(x => x.AccountingCompanyId).FirstOrDefault());
            }
            else
            {
                VMService.ModuleNavigationService.Common.NavigateOrderSearch(this.NavigationContext);
            }
        }

        private void OpenInvoiceComparator()
        {
            VMService.ModuleNavigationService.Common.NavigateInvoiceComparator(null);
        }

        /// <summary>
        /// Handles a click on a summary cell. The click toggles the selection, picks which of the
        /// four grids to show and resets every grid. When a cell is selected it creates the needed
        /// collection, rebuilds SelectedCount and refreshes that grid with a request built from
        /// SelectedCount.
        /// </summary>
        private void GetItemDetail(object selectedItem)
        {
            var dataObj = (List<object>)selectedItem;

            if (dataObj.Any())
            {
                // Clicking a different row or header selects it. Clicking the same row reference
                // with the same header clears both, which hides the detail. For example, clicking
                // "OPEN ORDERS" on one row twice shows and then hides its orders. An empty list
                // leaves the current selection as it is.
                if (SelectedVessel != (ProcurementLandingPageItemViewModel)dataObj[1] || SelectedItemHeader != dataObj[0].ToString())
                {
                    SelectedVessel = (ProcurementLandingPageItemViewModel)dataObj[1];
                    SelectedItemHeader = dataObj[0].ToString();
                }
                else
                {
                    SelectedVessel = null;
                    SelectedItemHeader = null;
                }
            }
            if (SelectedItemHeader == "Authorised Enquiry")
            {
                IsAuthEnqSelected = true;
            }
            else
            {

                IsAuthEnqSelected = false;
            }

            // Only these two exact headers choose the invoice grid.
            if (SelectedItemHeader == "DISPUTED INVOICES" || SelectedItemHeader == "INVOICES")
            {
                IsInvoiceGrid = true;
            }
            else
            {
                IsInvoiceGrid = false;
            }

            if (SelectedItemHeader == "DEFECTS MAPPED")
            {
                IsDefectiveOrdersGrid = true;
            }
            else
            {
                IsDefectiveOrdersGrid = false;
            }

            // These three headers choose the contract grid. Their text is mapped to a contract
            // type further down.
            if (SelectedItemHeader == "All Contracts" || SelectedItemHeader == "Pending Auth Contracts" || SelectedItemHeader == "Due End Date Contracts")
            {
                IsContract = true;
            }
            else
            {
                IsContract = false;
            }

            // Any other header, null included, falls back to the orders grid.
            if (!IsDefectiveOrdersGrid && !IsInvoiceGrid && !IsContract)
            {
                IsOrdersGrid = true;
            }
            else
            {

                IsOrdersGrid = false;
            }


            // Every existing grid is reset, not only the visible one, so no stale rows remain from
            // an earlier selection.
            if (OrderList != null)
            {
                OrderList.Reset();
            }

            if (InvoiceList != null)
            {
                InvoiceList.Reset();
            }

            if (DefectiveOrderList != null)
            {
                DefectiveOrderList.Reset();
            }

            if (PurchOverviewContractList != null)
            {
                PurchOverviewContractList.Reset();
            }


            // After a deselection nothing more runs, and the grids stay reset and empty.
            if (SelectedVessel != null)
            {
                if (IsInvoiceGrid && InvoiceList == null)
                {
                    InvoiceList = new ComparatorSearchCollectionViewModel();
                }

                if (IsDefectiveOrdersGrid && DefectiveOrderList == null)
                {
                    DefectiveOrderList = new DefectiveOrderDetailsCollectionViewModel();
                }

                if (IsOrdersGrid && OrderList == null)
                {
                    OrderList = new ProcurementDashboardOrderDetailCollectionViewModel();
                }

                // The contract collection is created for any selection, unlike the others, which
                // are created only for their own grid type.
                if (PurchOverviewContractList == null)
                {
                    PurchOverviewContractList = new PurchOverviewContractCollectionViewModel();
                }

                //set input
                SetSelectedItem();

                // SelectedCount is always non-null after SetSelectedItem. The check only guards
                // the branches below.
                if (SelectedCount != null)
                {
                    if (IsInvoiceGrid)
                    {
                        List<InvoiceComparatorStatus> invoiceComparatorStatuses = null;

                        // Disputed invoices filter on three comparator statuses. "INVOICES" leaves
                        // the status list null, so the request carries no status filter.
                        if (SelectedItemHeader == "DISPUTED INVOICES")
                        {
                            invoiceComparatorStatuses = new List<InvoiceComparatorStatus>()
                            {
                                InvoiceComparatorStatus.PartiallyDisputed,
                                InvoiceComparatorStatus.TotallyDisputed,
                                InvoiceComparatorStatus.Negotiating
                            };
                        }

                        InvoiceList.SearchRequest = new InvoiceSearchRequest()
                        {
                            AccountingCompanyId = SelectedCount.AccountingCompanyId,
                            VesselId = SelectedCount.VesselId,
                            ComparatorStatus = invoiceComparatorStatuses,
                            OfficeIdentifier = SelectedCount.OfficeIdentifier,
                            UserMenuItemType = SelectedCount.UserMenuItemType.GetValueOrDefault()
                        };

                        InvoiceList.Refresh();
                    }
                    else
                    {
                        if (IsDefectiveOrdersGrid)
                        {
                            DefectiveOrderList.SearchRequest = new Contracts.Custom.Purchasing.DefectiveOrderDetailsRequest();

                            // Office company rows filter defects by office id and menu type. Every
                            // other row type filters by accounting company.
                            if (SelectedCount.UserMenuItemType == UserMenuItemType.OfficeCompany)
                            {
                                DefectiveOrderList.SearchRequest.OfficeId = SelectedCount.OfficeIdentifier;
                                DefectiveOrderList.SearchRequest.MenuItemType = SelectedCount.UserMenuItemType;
                            }
                            else
                            {
                                DefectiveOrderList.SearchRequest.CoyId = SelectedCount.AccountingCompanyId;
                            }

                            DefectiveOrderList.Refresh();
                        }
                        else if (IsContract)
                        {
                            PurchOverviewContractList.SearchRequest = new PurchOverviewContractRquest();
                            // Office company rows send the office id. Other rows send the vessel
                            // id plus the company as a "CoyId" extra identifier. A missing summary
                            // type is treated as Vessel, and IsOfficeMenuType follows the branch
                            // taken.
                            if (SelectedCount.UserMenuItemType == UserMenuItemType.OfficeCompany)
                            {
                                PurchOverviewContractList.SearchRequest.ContractRequest = new UserMenuItem() { UserMenuItemType = SelectedCount.UserMenuItemType.HasValue ? SelectedCount.UserMenuItemType.Value : UserMenuItemType.Vessel, Identifier = SelectedCount.OfficeIdentifier };
                                IsOfficeMenuType = true;
                            }
                            else
                            {
                                PurchOverviewContractList.SearchRequest.ContractRequest = new UserMenuItem() { UserMenuItemType = SelectedCount.UserMenuItemType.HasValue ? SelectedCount.UserMenuItemType.Value : UserMenuItemType.Vessel, Identifier = SelectedCount.VesselId, OtherIdentifiers = new Dictionary<string, object>() { { "CoyId", SelectedCount.AccountingCompanyId } } };
                                IsOfficeMenuType = false;
                            }

                            if (SelectedItemHeader != null)
                            {
                                // Maps the header to a contract type: "All Contracts" is 0, "Due
                                // End Date Contracts" is 1, "Pending Auth Contracts" is 2, and
                                // anything else is 0.
                                PurchOverviewContractList.SearchRequest.ContractType = SelectedItemHeader == "All Contracts" ? 0 : SelectedItemHeader == "Due End Date Contracts" ? 1 : SelectedItemHeader == "Pending Auth Contracts" ? 2 : 0;
                            }

                            PurchOverviewContractList.Refresh();
                        }
                        else
                        {
                            // The orders grid takes the whole filter entity that SetSelectedItem
                            // filled in.
                            OrderList.Input = SelectedCount.Entity;
                            OrderList.Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Data loads only for a selected tree item of one of the listed types. An Office item
        /// qualifies only for marine personnel. The role is read only for Office items, and then
        /// UserDetail and its PrimaryRole must already be loaded.
        /// </summary>
        private bool CanLoadData()
        {
            return this.SideListFilter != null
                 && this.SideListFilter.SelectedTreeItem != null && this.SideListFilter.SelectedTreeItem.Entity != null
                     && (this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.GroupCompany
                     || this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.Group
                     || this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.VesselGroup
                     || this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.VesselCompany
                     || this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.Vessel
                     || this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.OfficeCompany
                     || this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.CompanySupplier
                     || this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.Supplier

                     || (this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.Office
                    && this.UserDetail.PrimaryRole.RoleId == EnumsHelper.GetKeyValue(UserSecurityRole.MarinePersonnel)));
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        public void LoadData()
        {
            if (this.SideListFilter != null && this.SideListFilter.SelectedTreeItem != null && this.SideListFilter.SelectedTreeItem.Entity != null)
            {
                // Kept even when the item cannot be loaded, so the view knows an Office item is
                // selected.
                IsOfficeMenuType = this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.Office;
            }

            // The count request starts without being awaited and runs alongside the summary
            // refresh. The task is not observed afterwards.
            var cp = this.GetPendingCertOrderLineCount(this.GetCurrentCancellationToken());
            if (CanLoadData())
            {
                // The summary collection is created once and reused across filter changes.
                if (VesselOrderItems == null)
                {
                    VesselOrderItems = new ProcurementDashboardScrollCollectionViewModel(NavigationContext);
                }

                VesselOrderItems.SelectedMenuItem = this.SideListFilter.SelectedTreeItem.Entity;

                VesselOrderItems.Refresh();
            }
            else
            {
                // For a tree item that cannot be loaded, the details are dropped and the summary
                // rows are cleaned up and cleared.
                VesselOrderDetails = null;
                if (VesselOrderItems != null)
                {
                    VesselOrderItems.CleanupItems();
                    VesselOrderItems.Clear();
                }
            }

            // The tree selection may have changed CanLoadData, so the command's enabled state is
            // re-queried.
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // Only the pending certificate command has a CanExecute, so it is the only one raised.
            if (this._viewPendingCertificateCommand != null)
            {
                this._viewPendingCertificateCommand.RaiseCanExecuteChanged(); ;
            }
        }

        private void RefreshPageDetails()
        {
            // Refresh takes the same path as applying the filter.
            this.LoadData();
        }
        private void ShowSDocAndMDOrderListing()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateOrderSDocAndMDDocumentView(this.NavigationContext);
        }
        /// <summary>
        /// The report handlers below each open their report view in this navigation context, with
        /// no row data.
        /// </summary>
        private void GetBuyersVolumeReport()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateBuyersVolumeReportView(this.NavigationContext);
        }

        private void GetTimelineRequisitionReport()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateTimelineRequisitionReportView(this.NavigationContext);
        }

        private void GetVesSpendAnalysisReport()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateVesSpendAnalysisReportView(this.NavigationContext);
        }

        private void GetUrgentOrdersReport()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateUrgentOrdersReportDialogView(this.NavigationContext);
        }

        private void GetQuotationMonitoringReport()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateQuotationMonitoringReportView(this.NavigationContext);
        }

        private void GetOutstandingDeliveriesReport()
        {
            VMService.ModuleNavigationService.Common.NavigateOutstandingDeliveriesReportView(this.NavigationContext);
        }

        /// <summary>
        /// Builds SelectedCount, the order filter for the detail grids, from the selected row and
        /// header. Ids come from the row, and the header text is turned into stage, type, priority,
        /// category or flag settings.
        /// </summary>
        private void SetSelectedItem()
        {
            // The previous filter is cleaned up before it is replaced.
            if (SelectedCount != null)
            {
                SelectedCount.Cleanup();
                SelectedCount = null;
            }

            // Starts from a fresh entity, so flags set for an earlier header never carry over.
            this.SelectedCount = new ProcurementLandingPageOrderFilterViewModel()
            {
                Entity = new Contracts.Custom.Purchasing.ProcurementLandingPageOrderFilter()
            };

            SelectedCount.AccountingCompanyId = SelectedVessel != null ? SelectedVessel.Entity.AccountingCompanyId : null;
            // With no selected row, the company and the summary type are both null.
            SelectedCount.UserMenuItemType = this.SelectedVessel == null ? default(UserMenuItemType?) : this.SelectedVessel.SummaryListType;

            // When the tree item is an Office, the row identifier is stored as an office id.
            // Otherwise it is stored as a vessel id. Only one of the two is set.
            if (this.SideListFilter != null && this.SideListFilter.SelectedTreeItem != null
                && this.SideListFilter.SelectedTreeItem.Entity != null && this.SideListFilter.SelectedTreeItem.Entity != null
                && this.SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.Office)
            {
                SelectedCount.OfficeIdentifier = this.SelectedVessel != null ? this.SelectedVessel.Entity.Identifier : null;
            }
            else
            {
                SelectedCount.VesselId = this.SelectedVessel != null ? SelectedVessel.Entity.Identifier : null;
            }

            // A blank header leaves the filter with ids only.
            if (!string.IsNullOrWhiteSpace(SelectedItemHeader))
            {
                // Invoice headers set one of two flags: disputed for "DISPUTED INVOICES", total
                // for the other invoice header.
                if (IsInvoiceGrid)
                {
                    if (SelectedItemHeader == "DISPUTED INVOICES")
                    {
                        SelectedCount.IsDisputedInvoices = true;
                    }
                    else
                    {
                        SelectedCount.IsTotalInvoices = true;
                    }
                }
                else
                {
                    // Tries the header against the key values of the order stages, then order
                    // types, then priorities, and then the descriptions of equipment categories.
                    // The first enum that matches sets its field and the rest are skipped, so a
                    // header that matches a stage key never sets a type.
                    if (EnumsHelper.GetValues<PurchaseOrderStage>().Any(x => EnumsHelper.GetKeyValue(x).ToString() == SelectedItemHeader))
                    {
                        SelectedCount.OrderStage = (PurchaseOrderStage)Enum.Parse(typeof(PurchaseOrderStage), EnumsHelper.GetEnumItemFromKeyValue(typeof(PurchaseOrderStage), SelectedItemHeader));
                    }
                    else if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).ToString() == SelectedItemHeader))
                    {
                        SelectedCount.OrderType = (PurchaseOrderType)Enum.Parse(typeof(PurchaseOrderType), EnumsHelper.GetEnumItemFromKeyValue(typeof(PurchaseOrderType), SelectedItemHeader));
                    }
                    else if (EnumsHelper.GetValues<PurchaseOrderPriority>().Any(x => EnumsHelper.GetKeyValue(x).ToString() == SelectedItemHeader))
                    {
                        SelectedCount.OrderPriority = (PurchaseOrderPriority)Enum.Parse(typeof(PurchaseOrderPriority), EnumsHelper.GetEnumItemFromKeyValue(typeof(PurchaseOrderPriority), SelectedItemHeader));
                    }
                    else if (EnumsHelper.GetValues<EquipmentCategory>().Any(x => EnumsHelper.GetDescription(x).ToString() == SelectedItemHeader))
                    {
                        SelectedCount.EquipCategoryId = EnumsHelper.GetKeyValue((EquipmentCategory)Enum.Parse(typeof(EquipmentCategory), EnumsHelper.GetEnumItemFromDescription(typeof(EquipmentCategory), SelectedItemHeader)));
                    }

                    // These fixed headers add their own flags after the enum matching. Confirmed,
                    // non-confirmed and overdue orders also force the stage to PlacedOrder, which
                    // replaces any stage chosen above.
                    if (SelectedItemHeader == "CONFIRMED ORDERS")
                    {
                        SelectedCount.IsConfirmedOrders = true;
                        SelectedCount.OrderStage = PurchaseOrderStage.PlacedOrder;
                    }

                    if (SelectedItemHeader == "NON-CONFIRMED ORDERS")
                    {
                        SelectedCount.IsNonConfirmedOrders = true;
                        SelectedCount.OrderStage = PurchaseOrderStage.PlacedOrder;
                    }

                    if (SelectedItemHeader == "OVERDUE ORDERS")
                    {
                        SelectedCount.IsOverdueOrders = true;
                        SelectedCount.OrderStage = PurchaseOrderStage.PlacedOrder;
                    }

                    // The remaining headers set a single flag each and leave the stage untouched.
                    if (SelectedItemHeader == "SENIOR/CLIENT AUTH. ORDERS")
                    {
                        SelectedCount.IsAuthorisePendingOrders = true;
                    }

                    if (SelectedItemHeader == "PROFORMA AUTH. ORDERS")
                    {
                        SelectedCount.IsProformaOrdCount = true;
                    }

                    if (SelectedItemHeader == "TRACKED ORDERS")
                    {
                        SelectedCount.IsTrackedOrders = true;
                    }

                    if (SelectedItemHeader == "INFO. REQUESTED")
                    {
                        SelectedCount.IsAdditionaInfoRequestedOtrders = true;
                    }

                    if (SelectedItemHeader == "ON HOLD ORDERS")
                    {
                        SelectedCount.IsHoldOrders = true;
                    }

                    if (SelectedItemHeader == "CANCEL ORDERS")
                    {
                        SelectedCount.IsCancelOrder = true;
                    }

                    if (SelectedItemHeader == "OPEN ORDERS")
                    {
                        SelectedCount.IsOpenOrders = true;
                    }

                    if (SelectedItemHeader == "RECEIVED ORDERS")
                    {
                        SelectedCount.IsCloseOrders = true;
                    }

                    if (SelectedItemHeader == "ACCRUAL ADJUSTED AUTH PENDING")
                    {
                        SelectedCount.IsAccrualsAdjAuthPendingOrders = true;
                    }

                    if (SelectedItemHeader == "DRY DOCK ORDERS")
                    {
                        SelectedCount.IsDryDockOrders = true;
                    }

                    if (SelectedItemHeader == "Freight Order Auth Pending")
                    {
                        SelectedCount.IsAuthPendingFreightOrders = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens an order only when the row has both an order number and a company id. Otherwise
        /// nothing happens.
        /// </summary>
        private void NavigateOrder(BaseScrollItem<PurchaseOrderSearchResponseViewModel> purchaseOrder)
        {
            if (purchaseOrder != null && purchaseOrder.Entity != null && purchaseOrder.Entity.OrderNumber != null && purchaseOrder.Entity.CoyId != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(purchaseOrder.Entity.OrderNumber, purchaseOrder.Entity.CoyId);
            }
        }

        private void NavigateContractOrder(Common.Module.ViewModelBase.Purchasing.PurchOverviewContractResponseViewModel purchaseContractOrder)
        {
            // Contract rows also need the Vessel module, through
            // ShowPurchOverviewContractHyperlink.
            if (ShowPurchOverviewContractHyperlink && purchaseContractOrder != null && purchaseContractOrder.Entity != null && purchaseContractOrder.Entity.OrderNumber != null && purchaseContractOrder.Entity.CoyId != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(purchaseContractOrder.Entity.OrderNumber, purchaseContractOrder.Entity.CoyId);
            }
        }

        private void NavigateInvoiceOrder(BaseScrollItem<ComparatorInvoiceSearchResponseViewModel> selectedPurchaseOrderDetails)
        {
            // The lookup starts and is not awaited, and its task is not observed.
            Task cp = this.NavigateOrderAsync(selectedPurchaseOrderDetails);
        }

        /// <summary>
        /// Resolves an invoice row to its purchase order by company and order number before opening
        /// it, so a missing order produces an alert instead of an empty screen.
        /// </summary>
        private async Task NavigateOrderAsync(BaseScrollItem<ComparatorInvoiceSearchResponseViewModel> selectedPurchaseOrderDetails)
        {
            AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            // The lookup runs under a newly created current cancellation token.
            var cancelToken = this.CreateCurrentCancelationToken();

            PurchOrderDetails order = null;

            // A null row or entity does nothing. A row with a blank company or order number skips
            // the lookup, leaves order null and so ends in the "Order not found." alert.
            if (selectedPurchaseOrderDetails != null && selectedPurchaseOrderDetails.Entity != null)
            {
                if (!string.IsNullOrWhiteSpace(selectedPurchaseOrderDetails.Entity.AccountingCompanyId) && !string.IsNullOrWhiteSpace(selectedPurchaseOrderDetails.Entity.OrderNumber))
                {
                    var req = new PurchOrderDetails()
                    {
                        CoyId = selectedPurchaseOrderDetails.Entity.AccountingCompanyId,
                        OrdOrderNo = selectedPurchaseOrderDetails.Entity.OrderNumber

                    };
                    try
                    {
                        // A cancelled lookup is swallowed, which also leads to the not-found
                        // alert.
                        order = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }

                if (order != null)
                {
                    // Opens the order with the number and company returned by the service, not the
                    // ones from the row.
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(order.OrdOrderNo, order.CoyId);
                }
                else
                {
                    VMService.DialogService.Alert("Order not found.");
                }
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Vessel rows open the purchasing start screen filtered to that vessel. Office company
        /// rows instead select the matching child company in the side tree. Other summary types do
        /// nothing.
        /// </summary>
        private void NavigateToOrderList(ProcurementLandingPageItemViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                if (selectedItem.SummaryListType == UserMenuItemType.Vessel)
                {
                    var filter = new PurchasingStartParameter();
                    filter.SetVesselId(selectedItem.Entity.Identifier);
                    // The row's company is added as a "CoyId" identifier only when it is not
                    // blank.
                    filter.SelectedVesselInLookup = true;

                    if (!string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
                    {
                        var @new = new Dictionary<string, object>();
                        @new.Add("CoyId", selectedItem.Entity.AccountingCompanyId);
                        filter.Filter.MenuItem.OtherIdentifiers = @new;
                    }


                    // The display text is set only when the filter's menu item is a Vessel. A null
                    // description becomes an empty string.
                    if (filter != null && filter.Filter != null && filter.Filter.MenuItem != null && filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Vessel)
                    {
                        filter.Filter.MenuItem.DisplayText = selectedItem.Entity.Description ?? "";
                    }
                    // The list opens with its status preset to App2.
                    filter.SetStatus(PurchaseOrderStatus.App2);
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateStart(filter);
                }
                else if (selectedItem.SummaryListType == UserMenuItemType.OfficeCompany)
                {
                    AddIsBusy();
                    // The tree selection task is not awaited, so the busy indicator is removed as
                    // soon as the call starts, not when the selection finishes.
                    Task cp = this.SideListFilter.SelectedTreeItem.SetChildItemSelectedByCoyId(selectedItem.Entity.Identifier);
                    RemoveIsBusy();
                }
            }
        }

        private void NavigateVessel(ProcurementLandingPageItemViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Opens the vessel screen for the row identifier.
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(selectedItem.Entity.Identifier);
            }
        }

        private void NavigateContractVessel(Common.Module.ViewModelBase.Purchasing.PurchOverviewContractResponseViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Opens the vessel detail view on its contracts tab, focused on the contract's
                // vessel supplier id.
                var dctParamter = new Dictionary<string, object>()
                {
                    {"VesselId",selectedItem.Entity.VesselId},
                    {"VesselContractSupplierId", selectedItem.Entity.VcsId},
                    {"IsContractsTabSelected", true }
                };
                VMService.ModuleNavigationService.Vessel.NavigateVesselDetailView(dctParamter);
            }
        }

        private void VesselMemos(ProcurementLandingPageItemViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Vessel memos take the row's company and identifier as the vessel id.
                var buyerVesselsOrderSummary = new BuyerVesselsOrderSummary();
                buyerVesselsOrderSummary.CoyId = selectedItem.Entity.AccountingCompanyId;
                buyerVesselsOrderSummary.VesId = selectedItem.Entity.Identifier;

                VMService.ModuleNavigationService.Home.HomeNavigateVesselMemos(this.NavigationContext, buyerVesselsOrderSummary);
            }
        }

        private void NavigatePositionList(ProcurementLandingPageItemViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // The position list receives the row identifier and its description.
                VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(selectedItem.Entity.Identifier, selectedItem.Entity.Description);
            }
        }

        private void NavigatePortWiseOrderList(ProcurementLandingPageItemViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // The port-wise manifest report is built from the row's next position, wrapped in
                // a position view model.
                VesselPositionViewModel vesselPosition = new VesselPositionViewModel(selectedItem.Entity.VesselNextPosition, this.NavigationContext);
                VMService.ModuleNavigationService.Home.PurchasingManifestReport(this.NavigationContext, vesselPosition);
            }
        }

        /// <summary>
        /// Each row action below first closes the row's actions popup. It then opens its target
        /// prefilled with the row's company, identifier as vessel id and description as vessel
        /// name.
        /// </summary>
        private void CreateRequisition(ProcurementLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                var parameters = new OrderPreview()
                {
                    AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                    VesselId = selectedItem.Entity.Identifier,
                    VesselName = selectedItem.Entity.Description
                };
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(parameters);
            }
        }

        /// <summary>
        /// Same parameters as the requisition action, sent to the service creation screen.
        /// </summary>
        private void CreateServiceRequisition(ProcurementLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                var parameters = new OrderPreview()
                {
                    AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                    VesselId = selectedItem.Entity.Identifier,
                    VesselName = selectedItem.Entity.Description
                };
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateService(parameters);
            }
        }

        /// <summary>
        /// Freight orders take a freight-order parameter with the same three values.
        /// </summary>
        private void CreateFreightOrder(ProcurementLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                var parameters = new PurchasingFreightOrderParameter()
                {
                    AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                    VesselId = selectedItem.Entity.Identifier,
                    VesselName = selectedItem.Entity.Description
                };

                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(parameters);
            }
        }

        /// <summary>
        /// Logistics reuses the freight-order parameter type with the row's company, vessel id and
        /// name.
        /// </summary>
        private void NavigateToLogistic(ProcurementLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                var parameters = new PurchasingFreightOrderParameter()
                {
                    AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                    VesselId = selectedItem.Entity.Identifier,
                    VesselName = selectedItem.Entity.Description
                };
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateProcurementLogistics(parameters);
            }
        }

        /// <summary>
        /// The invoice comparator opens filtered to the row's company and vessel.
        /// </summary>
        private void NavigateInvoiceComparator(ProcurementLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                var parameters = new InvoiceComparatorFilter()
                {
                    AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                    VesselId = selectedItem.Entity.Identifier,
                    VesselName = selectedItem.Entity.Description
                };
                VMService.ModuleNavigationService.Common.NavigateInvoiceComparator(parameters);
            }
        }

        /// <summary>
        /// Warehouse management opens scoped to the row only for a warehouse type row with id, name
        /// and company all present. Any other row opens the unscoped warehouse screen.
        /// </summary>
        private void NavigateWarehouse(ProcurementLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;
            if (selectedItem != null && selectedItem.Entity != null && selectedItem.Entity.VesTypeDesc == EnumsHelper.GetDescription(VesslTypes.Warehouse) && !string.IsNullOrWhiteSpace(selectedItem.Entity.Identifier) && !string.IsNullOrWhiteSpace(selectedItem.Entity.Description) && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                var parameters = new Dictionary<string, object>();
                parameters.Add("VesselId", selectedItem.Entity.Identifier);
                parameters.Add("VesselName", selectedItem.Entity.Description);
                parameters.Add("CoyId", selectedItem.Entity.AccountingCompanyId);
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateWarehouseManagement(parameters);
            }
            else
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateWarehouseManagement(null);
            }

        }

        /// <summary>
        /// Vessel allocation is offered only for warehouse type rows with an id and company. Every
        /// other row gets an alert.
        /// </summary>
        private void NavigateVesselOrder(ProcurementLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;
            if (selectedItem != null && selectedItem.Entity != null && selectedItem.Entity.VesTypeDesc == EnumsHelper.GetDescription(VesslTypes.Warehouse) && !string.IsNullOrWhiteSpace(selectedItem.Entity.Identifier)
                && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                var parameters = new Dictionary<string, object>() {
                        { "WarehouseVesId", selectedItem.Entity.Identifier},
                        { "WarehouseCoyId", selectedItem.Entity.AccountingCompanyId }};

                VMService.ModuleNavigationService.Purchasing.NavigateWHAllocateVesselDialog(NavigationContext, parameters);
            }
            else
            {
                VMService.DialogService.Alert("Vessel order is only available for Warehouse type vessels.");
            }

        }

        /// <summary>
        /// Loads the signed-in user into UserDetail. The token is not passed on, and a cancellation
        /// leaves UserDetail unchanged.
        /// </summary>
        private async Task GetUserDetailAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                UserDetail = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Reads the enabled module list and turns it into three flags: port planning shortcuts,
        /// defect manager links and contract links. A null list or a cancelled call leaves all
        /// three false.
        /// </summary>
        private async Task GetModuleRights(CancellationToken token)
        {
            bool _hasPortPlanningRights = false;
            AddIsBusy();

            try
            {
                var moduleList = await VMService.ModuleService.GetModules();

                _hasPortPlanningRights = moduleList != null && moduleList.Any(x => x.ModuleName == "PortPlanning");
                ShowDefectManagerHyperlink = moduleList != null && moduleList.Any(x => x.ModuleName == "DefectManager");
                ShowPurchOverviewContractHyperlink = moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel");
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Without the PortPlanning module the shortcut bar is an empty menu, not null.
            if (_hasPortPlanningRights)
            {
                _shortcutActions = this.GetShortcutActions();
            }
            else
            {
                _shortcutActions = new MenuItem();
            }

            // Needed because ShortcutActions has no lazy getter that bindings could trigger.
            this.RaisePropertyChanged(() => this.ShortcutActions);
        }

        /// <summary>
        /// Port Planning and All Outstanding Deliveries are always included. Warehouse is added
        /// only with its security key.
        /// </summary>
        private MenuItem GetShortcutActions()
        {
            MenuItem shortcutActions = new MenuItem();

            MenuItem portPlanningReport = new MenuItem("Port Planning", "Port Planning", new ResourceIcon("HubPortGeometry"), new RelayCommand(this.NavigatePortPlanning)) { DisplaySize = DisplaySize.Medium };
            shortcutActions.Items.Add(portPlanningReport);

            if (this.VMService.ModuleService.GetSecurityKey("Purchasing", "31634EEC-7EFA-4637-8142-2DB1C53C04B5").Permission)
            {
                var WareHouseReport = new MenuItem("Warehouse", "Warehouse Management", new ResourceIcon("TransferOrderGeometry"), new RelayCommand(this.WarehouseManagement)) { DisplaySize = DisplaySize.Medium };
                shortcutActions.Items.Add(WareHouseReport);
            }

            var allOutstandingDeliveriesReport = new MenuItem("All Outstanding Deliveries", "All Outstanding Deliveries", new ResourceIcon("OrdersGeometry"), new RelayCommand(this.NavigateToAllOutstandingDeliveries)) { DisplaySize = DisplaySize.Medium };
            shortcutActions.Items.Add(allOutstandingDeliveriesReport);

            return shortcutActions;
        }

        private void NavigatePortPlanning()
        {
            VMService.ModuleNavigationService.PortPlanning.NavigatePortPlanningOverview(this.NavigationContext);
        }

        /// <summary>
        /// Opens warehouse management with no vessel preset.
        /// </summary>
        private void WarehouseManagement()
        {
            this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateWarehouseManagement(null);
        }

        private void NavigateToAllOutstandingDeliveries()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateToAllOutstandingDeliveries(NavigationContext);
        }

        /// <summary>
        /// Cleans up this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchActions != null)
            {
                _searchActions.Cleanup();
                _searchActions = null;
            }

            if (_shortcutActions != null)
            {
                _shortcutActions.Cleanup();
                _shortcutActions = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            if (_fleets != null)
            {
                _fleets.Cleanup();
                _fleets = null;
            }

            // The side filter is only dropped here, without a cleanup call.
            if (this.SideListFilter != null)
            {
                this.SideListFilter = null;
            }

            if (VesselOrderDetails != null)
            {
                VesselOrderDetails.Cleanup();
                VesselOrderDetails = null;
            }

            if (VesselOrderItems != null)
            {
                VesselOrderItems.Cleanup();
                VesselOrderItems = null;
            }

            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }

            if (SelectedCount != null)
            {
                SelectedCount.Cleanup();
                SelectedCount = null;
            }

            // Grid collections are cleaned up before being nulled so they release their own rows.
            if (OrderList != null)
            {
                OrderList.Cleanup();
                OrderList = null;
            }

            if (InvoiceList != null)
            {
                InvoiceList.Cleanup();
                InvoiceList = null;
            }

            if (_defectiveOrderList != null)
            {
                _defectiveOrderList.Cleanup();
                _defectiveOrderList = null;
            }

            if (_purchOverviewContractList != null)
            {
                _purchOverviewContractList.Cleanup();
                _purchOverviewContractList = null;
            }

            if (_refreshCommand != null)
            {
                _refreshCommand = null;
            }

            if (_navigateInvoiceOrderCommand != null)
            {
                _navigateInvoiceOrderCommand = null;
            }

            if (_navigateOrderCommand != null)
            {
                _navigateOrderCommand = null;
            }

            if (_navigateToOrderListCommand != null)
            {
                _navigateToOrderListCommand = null;
            }

            if (_getItemDetailCommand != null)
            {
                _getItemDetailCommand = null;
            }

            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }

            if (_vesselMemosCommand != null)
            {
                _vesselMemosCommand = null;
            }

            if (_navigatePositionListCommand != null)
            {
                _navigatePositionListCommand = null;
            }

            if (_portWiseOrderListCommand != null)
            {
                _portWiseOrderListCommand = null;
            }

            if (_createRequisitionCommand != null)
            {
                _createRequisitionCommand = null;
            }


            if (_createFreightOrderCommand != null)
            {
                _createFreightOrderCommand = null;
            }

            if (_navigateToLogisticCommand != null)
            {
                _navigateToLogisticCommand = null;
            }

            if (_navigateInvoiceComparatorCommand != null)
            {
                _navigateInvoiceComparatorCommand = null;
            }

            if (_navigateAgentDetailsCommand != null)
            {
                _navigateAgentDetailsCommand = null;
            }

            if (_userDetail != null)
            {
                _userDetail = null;
            }

            if (_otherActions != null)
            {
                _otherActions.Cleanup();
                _otherActions = null;
            }

            if (_navigateToDefectManagerCommand != null)
            {
                _navigateToDefectManagerCommand = null;
            }

            if (_navigateContractOrderCommand != null)
            {
                _navigateContractOrderCommand = null;
            }
            // These cached commands are cleared without a null check, since assigning null to a
            // null field changes nothing.
            this._viewPendingCertificateCommand = null;

            this._navigateContractVesselCommand = null;

            this._navigateToLeavingManagement = null;

            this._navigateWarehouseCommand = null;

            this._navigateVesOrderCommand = null;

            base.Cleanup();
        }
    }
}
