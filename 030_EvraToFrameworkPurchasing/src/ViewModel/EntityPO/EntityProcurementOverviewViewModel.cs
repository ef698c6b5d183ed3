/*
 * Backs a procurement overview screen. A side tree picks an owner, vessel or office, the view
 * model loads a dashboard of companies with clickable counters, and a click fills one of three
 * detail grids: orders, invoices or unmatched invoices. RefreshAsync creates the side view once
 * and hooks its filter event to LoadData, so every filter change rebuilds PurchaseOrderItems; it
 * also checks whether an "Invoicing" module exists to set HasInvoiceComparatorRights.
 * GetItemDetail holds the selection state (company, header, grid flags and the SelectedCount
 * request) and must run SetSelectedItem before refreshing the chosen grid. The remaining commands
 * navigate to other modules, and Cleanup releases child view models and cached commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO;



using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Common;
using UserMenuItemType = EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO
{
    /// <summary>
    /// Navigation view model whose state is built lazily on refresh and on clicks, then torn down
    /// in Cleanup.
    /// </summary>
    public class EntityProcurementOverviewViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Search menu, built on the first read of SearchActions and kept until Cleanup; its
        /// entries reflect the permissions checked at that moment.
        /// </summary>
        private MenuItem _searchActions;
        private MenuItem _actions;

        /// <summary>
        /// Side tree with filters; the first RefreshAsync creates it, and its ApplyFilterAction
        /// drives LoadData.
        /// </summary>
        private EntityInvoiceOverviewSideViewModel _sideView;

        /// <summary>
        /// Dashboard rows for the selected owner or vessel; null whenever the tree selection is of
        /// any other type.
        /// </summary>
        private EntityProcurementDashboardScrollCollectionViewModel _purchaseOrderItems;
        /// <summary>
        /// SelectedCompany and SelectedItemHeader together identify the clicked counter; clicking
        /// the same pair again clears both.
        /// </summary>
        private EntityPurchasingLandingPageItemViewModel _selectedCompany;
        /// <summary>
        /// Request object for the detail grids, rebuilt by SetSelectedItem on each click that has a
        /// company; the previous one is cleaned up first.
        /// </summary>
        private EntityPurchasingLandingOrderRequestViewModel _selectedCount;
        private string _selectedItemHeader;
        /// <summary>
        /// The three grid collections are created on first need and then reused; each one is reset
        /// on every click.
        /// </summary>
        private EntityDashboardComparatorInvoiceCollectionViewModel _invoiceList;
        private EntityProcDashboardOrderDetailCollectionViewmodel _orderList;
        private EntityUnmatchedInvCollectionViewModel  _unmatchedInvoicesList;
        /// <summary>
        /// After GetItemDetail runs, exactly one of these three flags is true, choosing which grid
        /// the view shows and which collection is refreshed.
        /// </summary>
        private bool _isOrdersGrid;
        private bool _isInvoiceGrid;
        private bool _isUnmactedGrid;
        #endregion

        #region Public Propeties

        public MenuItem SearchActions
        {
            // Built on first read and cached, so a later permission change shows only after
            // Cleanup clears the field.
            get => _searchActions ?? (_searchActions = GetSearchActions());
        }
        public MenuItem Actions
        {
            get => _actions ?? (_actions = GetActions());
        }
        public EntityInvoiceOverviewSideViewModel SideView
        {
            get
            {
                return _sideView;
            }
            set
            {
                Set(() => SideView, ref _sideView, value);
            }
        }
        public EntityProcurementDashboardScrollCollectionViewModel PurchaseOrderItems
        {
            get
            {
                return _purchaseOrderItems;
            }
            set
            {
                Set(() => PurchaseOrderItems, ref _purchaseOrderItems, value);
            }
        }
        public EntityPurchasingLandingPageItemViewModel SelectedCompany
        {
            get
            {
                return _selectedCompany;
            }
            set
            {
                Set(() => SelectedCompany, ref _selectedCompany, value);
            }
        }
        public EntityPurchasingLandingOrderRequestViewModel SelectedCount
        {
            get
            {
                return _selectedCount;
            }
            set
            {
                Set(() => SelectedCount, ref _selectedCount, value);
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
        public EntityDashboardComparatorInvoiceCollectionViewModel InvoiceList
        {
            get
            {
                return _invoiceList;
            }
            set
            {
                Set(() => InvoiceList, ref _invoiceList, value);
            }
        }
        public EntityProcDashboardOrderDetailCollectionViewmodel OrderList
        {
            get
            {
                return _orderList;
            }
            set
            {
                Set(() => OrderList, ref _orderList, value);
            }
        }
        public EntityUnmatchedInvCollectionViewModel UnmatchedInvoicesList
        {
            get
            {
                return _unmatchedInvoicesList;
            }
            set
            {
                Set(() => UnmatchedInvoicesList, ref _unmatchedInvoicesList, value);
            }
        }
        public bool IsOrdersGrid
        {
            get
            {
                return _isOrdersGrid;
            }
            set
            {
                Set(() => IsOrdersGrid, ref _isOrdersGrid, value);
            }
        }
        public bool IsInvoiceGrid
        {
            get
            {
                return _isInvoiceGrid;
            }
            set
            {
                Set(() => IsInvoiceGrid, ref _isInvoiceGrid, value);

            }
        }
        public bool IsUnmactedGrid
        {
            get
            {
                return _isUnmactedGrid;
            }
            set
            {
                Set(() => IsUnmactedGrid, ref _isUnmactedGrid, value);

            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _refreshCommand;
        /// <summary>
        /// Reloads only the dashboard through LoadData; it does not repeat the module check that
        /// RefreshAsync does.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new GalaSoft.MvvmLight.Command.RelayCommand(RefreshPageDetails));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> _navigateToOrderListCommand;
        /// <summary>
        /// Each command below is created on first read and cached; Cleanup drops them, so a later
        /// read builds a new one.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> NavigateToOrderListCommand
        {
            get
            {
                return _navigateToOrderListCommand ?? (_navigateToOrderListCommand = new GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel>(NavigateToOrderList));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<BaseScrollItem<EntityComparatorInvoiceSearchResponseViewModel>> _navigateInvoiceOrderCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<BaseScrollItem<EntityComparatorInvoiceSearchResponseViewModel>> NavigateInvoiceOrderCommand
        {
            get
            {
                return _navigateInvoiceOrderCommand ?? (_navigateInvoiceOrderCommand = new GalaSoft.MvvmLight.Command.RelayCommand<BaseScrollItem<EntityComparatorInvoiceSearchResponseViewModel>>(NavigateInvoiceOrder));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> _createRequisitionCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> CreateRequisitionCommand
        {
            get
            {
                return _createRequisitionCommand ?? (_createRequisitionCommand = new GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel>(CreateRequisition));
            }
        }


        private GalaSoft.MvvmLight.Command.RelayCommand<object> _getItemDetailCommand;
        /// <summary>
        /// Takes a List&lt;object&gt; whose first element is the counter header and whose second is
        /// the company row, as GetItemDetail casts them.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand<object> GetItemDetailCommand
        {
            get
            {
                return _getItemDetailCommand ?? (_getItemDetailCommand = new GalaSoft.MvvmLight.Command.RelayCommand<object>(GetItemDetail));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> _navigateInvoiceComparatorCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> NavigateInvoiceComparatorCommand
        {
            get
            {
                return _navigateInvoiceComparatorCommand ?? (_navigateInvoiceComparatorCommand = new GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel>(NavigateInvoiceComparator));
            }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand<BaseScrollItem<EntityPurchasingLandingOrderResponseViewModel>> _navigateOrderCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<BaseScrollItem<EntityPurchasingLandingOrderResponseViewModel>> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ?? (_navigateOrderCommand = new GalaSoft.MvvmLight.Command.RelayCommand<BaseScrollItem<EntityPurchasingLandingOrderResponseViewModel>>(NavigateOrder));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> _navigateCompanyCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> NavigateCompanyCommand
        {
            get
            {
                return _navigateCompanyCommand ?? (_navigateCompanyCommand = new GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel>(NavigateCompany));
            }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> _createServiceRequisitionCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> CreateServiceRequisitionCommand
        {
            get
            {
                return _createServiceRequisitionCommand ?? (_createServiceRequisitionCommand = new GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel>(CreateServiceRequisition));
            }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> _navigateStockCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel> NavigateStockCommand
        {
            get
            {
                return _navigateStockCommand ?? (_navigateStockCommand = new GalaSoft.MvvmLight.Command.RelayCommand<EntityPurchasingLandingPageItemViewModel>(NavigateStock));
            }
        }

        private bool _hasInvoiceComparatorRights;
        /// <summary>
        /// True when the module service lists a module named "Invoicing";
        /// CheckProcurementMaintenanceAccessAsync sets it on each refresh.
        /// </summary>
        public bool HasInvoiceComparatorRights
        {
            get => _hasInvoiceComparatorRights;
            set => Set(() => HasInvoiceComparatorRights, ref _hasInvoiceComparatorRights, value);
        }

        #endregion

        #region Constructors / Destructor
        /// <summary>
        /// Passes the screen's two text values and the purchasing icon to the base navigation view
        /// model; all other state is created later by RefreshAsync and by clicks.
        /// </summary>
        public EntityProcurementOverviewViewModel() : base("Entity Procurement Overview", 
                                                           "Entity Procurement Overview", 
                                                           new ResourceIcon("PurchasingGeometry"))
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the create-requisition entry only when the user holds the matching Purchasing
        /// security key; otherwise the menu has no items. That entry uses the parameterless
        /// CreateRequisition, so no company is preselected.
        /// </summary>
        private MenuItem GetActions()
        {
            var result = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "83047248-F3E0-46A0-B0D2-AEB1070B904B").Permission)
            {
                result.Items.Add(new MenuItem("Create Requisition", 
                                              "Create Requisition", 
                                              new ResourceIcon("RequisitionGeometry"), 
                                              new GalaSoft.MvvmLight.Command.RelayCommand(CreateRequisition)));
            }
            return result;
        }

        /// <summary>
        /// Each search entry sits behind its own Purchasing security key, so the menu holds zero to
        /// three items, always in the order order, company, invoice.
        /// </summary>
        private MenuItem GetSearchActions()
        {
            var result = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "6F30B27E-B043-43EB-B265-7FE6A44E10A6").Permission)
            {
                result.Items.Add(new MenuItem("Order Search", "Order Search", new ResourceIcon("SearchGeometry"), new GalaSoft.MvvmLight.Command.RelayCommand(OrderSearch)));
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "10334EE3-2C25-4DB7-9452-40103C31D109").Permission)
            {
                result.Items.Add(new MenuItem("Company Search", "Company Search", new ResourceIcon("SearchGeometry"), new GalaSoft.MvvmLight.Command.RelayCommand(CompanySearch)));
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "6F72D3BD-0EBB-4EF1-9139-DEBF63F6EC9C").Permission)
            {
                result.Items.Add(new MenuItem("Invoice Search", "Invoice Search", new ResourceIcon("SearchGeometry"), new GalaSoft.MvvmLight.Command.RelayCommand(InvoiceSearch)));
            }
            return result;
        }


        /// <summary>
        /// The search menu targets below open their views without passing the current tree or
        /// company selection.
        /// </summary>
        private void InvoiceSearch()
        {
            VMService.ModuleNavigationService.Invoicing.NavigateEntityInvoiceSearchView();
        }

        private void CreateRequisition()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateCreateEntityRequisition(NavigationContext, null);
            
        }

        private void OrderSearch()
        {
            VMService.ModuleNavigationService.Common.NavigateToEntityOrderSearchDialogView(NavigationContext);
        }

        private void CompanySearch()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCompanySearch();
        }

        /// <summary>
        /// Marks the view busy while the module list loads; the finally block keeps AddIsBusy and
        /// RemoveIsBusy paired even when the call is cancelled or throws. Cancellation is swallowed
        /// and leaves the flag unchanged, while other exceptions reach the caller after the busy
        /// count drops.
        /// </summary>
        private async Task CheckProcurementMaintenanceAccessAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                // A null module list makes the left side null, which is not equal to true, so the
                // flag becomes false instead of throwing.
                HasInvoiceComparatorRights = moduleList?.Any(x => x.ModuleName == "Invoicing") == true;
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
        /// Adds nothing to the base initialisation; the side view is created in RefreshAsync
        /// instead.
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();
        }
        public override async Task RefreshAsync(object parameter)
        {
            // The null check makes this setup run once, so LoadData is subscribed to
            // ApplyFilterAction only once however often the page refreshes.
            if (SideView == null)
            {
                SideView = new EntityInvoiceOverviewSideViewModel(NavigationContext);
                SideView.IsEntityCompanyOpen = false;
                SideView.ApplyFilterAction += LoadData;
            }
            // Runs on every refresh, so the invoice comparator right follows the modules available
            // at that time.
            await CheckProcurementMaintenanceAccessAsync(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Called by the side view's filter event and by RefreshCommand. A tree selection of type
        /// EntityShipOwner or EntityVessel gives a dashboard; anything else, including no
        /// selection, tears it down.
        /// </summary>
        public void LoadData()
        {
            if (SideView != null && SideView.SelectedTreeItem != null && SideView.SelectedTreeItem.Entity != null && (SideView.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.EntityShipOwner || SideView.SelectedTreeItem.Entity.UserMenuItemType == UserMenuItemType.EntityVessel))
            {
                // The collection is kept across filter changes; only its SelectedMenuItem changes
                // before each reload.
                if (PurchaseOrderItems == null)
                {
                    PurchaseOrderItems = new EntityProcurementDashboardScrollCollectionViewModel(NavigationContext);
                }

                // The menu item must be assigned before the Refresh that follows, so the reload
                // uses the new selection. That Refresh is called through the
                // SpecialisedObservableCollection<EntityPurchasingLandingPageItemViewModel> type,
                // and the cast throws at runtime if the collection does not derive from it.
                PurchaseOrderItems.SelectedMenuItem = SideView.SelectedTreeItem.Entity;
                ((SpecialisedObservableCollection<EntityPurchasingLandingPageItemViewModel>)PurchaseOrderItems).Refresh();
            }
            else
            {
                if (PurchaseOrderItems != null)
                {
                    // Items are cleaned up before the collection is emptied, while they are still
                    // reachable; setting the property to null afterwards notifies the view.
                    PurchaseOrderItems.CleanupItems();
                    PurchaseOrderItems.Clear();
                }
                PurchaseOrderItems = null;
            }
        }

        private void RefreshPageDetails()
        {
            LoadData();
        }
        private void NavigateInvoiceOrder(BaseScrollItem<EntityComparatorInvoiceSearchResponseViewModel> selectedPurchaseOrderDetails)
        { 
           // The task is discarded so the command returns at once; NavigateOrderAsync manages its
           // own errors and busy state. The scroll item's Entity is passed on, and that object's
           // own Entity carries CoyId and OrderNumber.
           _ =  NavigateOrderAsync(selectedPurchaseOrderDetails.Entity);
        }

        private void NavigateToOrderList(EntityPurchasingLandingPageItemViewModel selectedItem)
        {
            // Opens the purchasing start view filtered to the row's company, with the stage filter
            // set to the key of EntityPurchaseOrderStage.All so orders of every stage are listed.
            EntityPurchasingStartParameter startParameter = new EntityPurchasingStartParameter();
            startParameter.Filter.AccountingCompanyId = selectedItem.AccountingCompanyId;
            startParameter.Filter.EosId = EntityPurchaseOrderStage.All.GetKeyValue();

            VMService.ModuleNavigationService.Purchasing.EntityPurchasingNavigateStart(startParameter);
        }
        /// <summary>
        /// Looks the order header up on the server before navigating, so the item view opens only
        /// for an order the service returns. A blank CoyId or OrderNumber, a failed or cancelled
        /// request, or a null result all leave order null and show "Order not found."; a null
        /// argument or a null inner Entity shows nothing.
        /// </summary>
        private async Task NavigateOrderAsync(EntityComparatorInvoiceSearchResponseViewModel selectedPurchaseOrderDetails)
        {
            AddIsBusy();
            // Releases the earlier token and creates a fresh one that this request uses.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            EntityOrderHeaderDetail order = null;
            if (selectedPurchaseOrderDetails != null && selectedPurchaseOrderDetails.Entity != null)
            {
                if (!string.IsNullOrWhiteSpace(selectedPurchaseOrderDetails.Entity.CoyId) && !string.IsNullOrWhiteSpace(selectedPurchaseOrderDetails.Entity.OrderNumber))
                {
                    try
                    {
                        order = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderHeaderDetail(new GetEntityOrderHeaderDetailRequest
                        {
                            AccountingCompanyId = selectedPurchaseOrderDetails.Entity.CoyId,
                            OrderNumber = selectedPurchaseOrderDetails.Entity.OrderNumber
                        }, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    catch (Exception)
                    {

                    }

                }
                if (order != null)
                {
                    VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(selectedPurchaseOrderDetails.Entity.OrderNumber,selectedPurchaseOrderDetails.Entity.CoyId);
                }
                else
                {
                    VMService.DialogService.Alert("Order not found.");
                }
            }
            // This is not in a finally block. Every exception from the request is caught above,
            // so the busy count is always lowered here.
            RemoveIsBusy();
        }
        /// <summary>
        /// Closes the row's action menu, then opens the requisition creator with the row's company
        /// preselected when its Entity has an AccountingCompanyId. Without one, an empty dictionary
        /// is passed, unlike the menu version, which passes null.
        /// </summary>
        private void CreateRequisition(EntityPurchasingLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;

            if (selectedItem != null && selectedItem.Entity != null)
            {
                Dictionary<string, object> param = new Dictionary<string, object>();

                if (selectedItem != null && selectedItem.Entity.AccountingCompanyId != null)
                {
                    param.Add("AccountingCompanyId", selectedItem.Entity.AccountingCompanyId);
                }
                VMService.ModuleNavigationService.Purchasing.NavigateCreateEntityRequisition(NavigationContext, param);
            }
        }
        /// <summary>
        /// Toggles the selected counter and rebuilds the detail grid. Example: clicking "INVOICES"
        /// on company A sets A and "INVOICES" and loads the invoice grid with FetchDisputed false.
        /// Clicking it again clears both; the null header then selects the orders flag, the grids
        /// are reset, and nothing loads because SelectedCompany is null.
        /// </summary>
        private void GetItemDetail(object selectedItem)
        {
            List<object> param = (List<object>)selectedItem;
            // An empty list skips the toggle and keeps the previous selection; the grids below are
            // still reset and, with a company still selected, reloaded.
            if (param.Any())
            {
                if (SelectedCompany != (EntityPurchasingLandingPageItemViewModel)param[1] || SelectedItemHeader != param[0].ToString())
                {
                    SelectedCompany = (EntityPurchasingLandingPageItemViewModel)param[1];
                    SelectedItemHeader = param[0].ToString();
                }
                else
                {
                    SelectedCompany = null;
                    SelectedItemHeader = null;
                }
            }

            // Header text picks the grid: "UNMATCHED INVOICES" picks the unmatched list, "DISPUTED
            // INVOICES" or "INVOICES" picks the invoice list, and any other header, or null, picks
            // the orders list.
            if (SelectedItemHeader == "UNMATCHED INVOICES")
            {
                IsUnmactedGrid = true;
                IsInvoiceGrid = false;
                IsOrdersGrid = false;
            }
            else if (SelectedItemHeader == "DISPUTED INVOICES" || SelectedItemHeader == "INVOICES")
            {
                IsInvoiceGrid = true;
                IsUnmactedGrid = false;
                IsOrdersGrid = false;
            }
            else
            {
                IsInvoiceGrid = false;
                IsUnmactedGrid = false;
                IsOrdersGrid = true;
            }

            #region Clear Grid Datasource
            // Every existing list is reset, not only the one shown, so a hidden grid never keeps
            // data from an earlier selection.
            if (OrderList != null)
            {
                OrderList?.Reset();
            }
            if (InvoiceList != null)
            {
                InvoiceList?.Reset();
            }
            if (UnmatchedInvoicesList != null)
            {
                UnmatchedInvoicesList?.Reset();
            }
            #endregion

            // Without a company nothing is loaded, and the reset grids stay empty.
            if (SelectedCompany != null)
            {
                // Only the collection for the active grid is created here, which is why the
                // refresh below uses the one that matches the flag.
                if (IsInvoiceGrid && InvoiceList == null)
                {
                    InvoiceList = new EntityDashboardComparatorInvoiceCollectionViewModel();
                }

                if (IsOrdersGrid && OrderList == null)
                {
                    OrderList = new EntityProcDashboardOrderDetailCollectionViewmodel();
                }

                if (IsUnmactedGrid && UnmatchedInvoicesList == null )
                {
                    UnmatchedInvoicesList = new EntityUnmatchedInvCollectionViewModel(NavigationContext,true,false);
                }

                // SetSelectedItem must run before the refresh, because it replaces SelectedCount
                // with the request the grids read.
                SetSelectedItem();
                if (SelectedCount != null)
                {
                    if (IsUnmactedGrid)
                    {
                        // The unmatched and invoice lists take only the company id from
                        // SelectedCount; the orders list takes SelectedCount's Entity instead.
                        UnmatchedInvoicesList.InvoiceListRequest = new EntityComparatorInvoiceListRequest() { AccountingCompanyId = SelectedCount.AccountingCompanyId }; 
                        UnmatchedInvoicesList.Refresh();
                    }
                    else if (IsInvoiceGrid)
                    {
                        // FetchDisputed is true only for the "DISPUTED INVOICES" header, so
                        // "INVOICES" fetches without that restriction.
                        InvoiceList.SearchRequest = new LandingEntityComparatorInvoiceRequest { AccountingCompanyId = SelectedCount.AccountingCompanyId, FetchDisputed = SelectedItemHeader == "DISPUTED INVOICES" };
                        InvoiceList.Refresh();
                    }
                    else
                    {
                        OrderList.Input = SelectedCount.Entity;
                        OrderList.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a fresh SelectedCount from the selected company and header, cleaning up the old
        /// request first. GetItemDetail calls it only after a company is selected, so the null
        /// fallbacks here do not arise from that caller.
        /// </summary>
        private void SetSelectedItem()
        {
            if (SelectedCount != null)
            {
                SelectedCount?.Cleanup();
                SelectedCount = null;
            }

            var selectedCount = new EntityPurchasingLandingOrderRequestViewModel();
            selectedCount.Entity = new EntityPurchasingLandingOrderRequest();
            SelectedCount = selectedCount;

            SelectedCount.AccountingCompanyId = SelectedCompany != null ? SelectedCompany.Entity.AccountingCompanyId : null;
            // Without a company the type falls back to EntityVessel; with one it takes the
            // company's SummaryListType.
            SelectedCount.UserMenuItemType = SelectedCompany != null ? (UserMenuItemType?)SelectedCompany.SummaryListType : UserMenuItemType.EntityVessel;


            // For an Office tree selection the company's Identifier goes into OfficeIdentifier; in
            // both branches the AccountingCompanyId set above stays in place.
            if (SideView != null && SideView.SelectedTreeItem != null && SideView.SelectedTreeItem.Entity != null && SideView.SelectedTreeItem.Entity != null && SideView.SelectedTreeItem.Entity.UserMenuItemType== UserMenuItemType.Office)
            {
                SelectedCount.OfficeIdentifier = SelectedCompany != null ? SelectedCompany.Entity.Identifier : null;
            }
            else
            {
                SelectedCount.AccountingCompanyId = SelectedCompany != null ? SelectedCompany.Entity.AccountingCompanyId : null;
            }

            if (!string.IsNullOrWhiteSpace(SelectedItemHeader))
            {
                // On the invoice grid one flag is set: disputed for "DISPUTED INVOICES", total for
                // any other header.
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
                    // The header is matched against enum descriptions: a stage description sets
                    // EosId to that stage's key, and a priority description sets
                    // PatIdOrderPriority. An order type is matched on its key value and sets
                    // nothing. The branches are exclusive, so a stage match skips the priority
                    // check.
                    if (EnumsHelper.GetValues<EntityPurchaseOrderStage>().Any(x => x.GetDescription().ToString() == SelectedItemHeader))
                    {
                        SelectedCount.EosId = EnumsHelper.GetValues<EntityPurchaseOrderStage>().FirstOrDefault(x => x.GetDescription() == SelectedItemHeader).GetKeyValue();
                    }
                    else if (EnumsHelper.GetValues<EntityPurchaseOrderType>().Any(x => x.GetKeyValue().ToString() == SelectedItemHeader))
                    {
                    }
                    else if (EnumsHelper.GetValues<EntityPurchaseOrderPriority>().Any(x => x.GetDescription().ToString() == SelectedItemHeader))
                    {
                        SelectedCount.PatIdOrderPriority = EnumsHelper.GetValues<EntityPurchaseOrderPriority>().FirstOrDefault(x => x.GetDescription() == SelectedItemHeader).GetKeyValue();
                    }


                    // These checks run after the enum lookup, so for confirmed, non-confirmed and
                    // overdue orders the Sent stage key overrides any EosId set above; the other
                    // headers only set their own flag.
                    if (SelectedItemHeader == "CONFIRMED ORDERS")
                    {
                        SelectedCount.IsConfirmedOrders = true;
                        SelectedCount.EosId = EntityPurchaseOrderStage.Sent.GetKeyValue(); //Leave the Default to Sent                     
                    }
                    if (SelectedItemHeader == "NON-CONFIRMED ORDERS")
                    {
                        SelectedCount.IsNonConfirmedOrders = true;
                        SelectedCount.EosId = EntityPurchaseOrderStage.Sent.GetKeyValue(); //Leave the Default to Sent                      
                    }
                    if (SelectedItemHeader == "OVERDUE ORDERS")
                    {
                        SelectedCount.IsOverdueOrders = true;
                        SelectedCount.EosId = EntityPurchaseOrderStage.Sent.GetKeyValue(); //Leave the Default to Sent                      
                    }
                    if (SelectedItemHeader == "ON HOLD ORDERS")
                    {
                        SelectedCount.IsHoldOrders = true;
                    }
                    if (SelectedItemHeader == "CANCEL ORDERS")
                    {
                        SelectedCount.IsCancelOrders = true;
                    }
                    if (SelectedItemHeader == "OPEN ORDERS")
                    {
                        SelectedCount.IsOpenOrders = true;
                    }
                    if (SelectedItemHeader == "RECEIVED ORDERS")
                    {
                        SelectedCount.IsCloseOrders = true;
                    }
                }
            }
        }

        /// <summary>
        /// Closes the row's action menu and opens the invoice comparator for the company in the
        /// row's Entity; a row without an Entity navigates nowhere.
        /// </summary>
        private void NavigateInvoiceComparator(EntityPurchasingLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;

            if (selectedItem != null && selectedItem.Entity!=null)
            {
                VMService.ModuleNavigationService.Common.NavigateEntityInvoiceComparator(selectedItem.Entity.AccountingCompanyId);
            }
        }
        /// <summary>
        /// Navigates straight to the item view without the server lookup that NavigateOrderAsync
        /// does; a missing order number or company id makes the click do nothing.
        /// </summary>
        private void NavigateOrder(BaseScrollItem<EntityPurchasingLandingOrderResponseViewModel> purchaseOrder)
        {
            if (purchaseOrder != null && purchaseOrder.Entity!=null && purchaseOrder.Entity.OrderNumber!=null && purchaseOrder.Entity.AccountingCompanyId!=null)
            {
                VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(purchaseOrder.Entity.OrderNumber, purchaseOrder.Entity.AccountingCompanyId);
            }
        }
        /// <summary>
        /// Uses the row's own AccountingCompanyId, not its Entity's; a null row does nothing.
        /// </summary>
        private void NavigateCompany(EntityPurchasingLandingPageItemViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationNavItem(selectedItem.AccountingCompanyId);
            }
        }
        /// <summary>
        /// Always navigates, passing the row's company id only when it has one; otherwise an empty
        /// dictionary is passed.
        /// </summary>
        private void CreateServiceRequisition(EntityPurchasingLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;
            Dictionary<string, object> param = new Dictionary<string, object>();

            if (selectedItem != null && selectedItem.AccountingCompanyId != null)
            {
                param.Add("AccountingCompanyId", selectedItem.AccountingCompanyId);
            }
            VMService.ModuleNavigationService.Purchasing.NavigateCreateEntityServiceRequisition(NavigationContext, param);
        }
        /// <summary>
        /// Closes the row's action menu and passes the row's company id and Description to the
        /// spares view.
        /// </summary>
        private void NavigateStock(EntityPurchasingLandingPageItemViewModel selectedItem)
        {
            selectedItem.IsActionsOpen = false;
            VMService.ModuleNavigationService.Purchasing.NavigateEntitySparesView(NavigationContext,selectedItem.AccountingCompanyId,selectedItem.Description);
        }

        /// <summary>
        /// Releases menus, child collections and cached commands, then calls the base last.
        /// SelectedCount, OrderList and InvoiceList are cleared through their properties and so
        /// through Set; the other members are cleared through their fields.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchActions != null)
            {
                _searchActions.Cleanup();
                _searchActions = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            if (_sideView != null)
            {
                _sideView = null;
            }

            if (_purchaseOrderItems != null)
            {
                _purchaseOrderItems.Cleanup();
                _purchaseOrderItems = null;
            }

            if(_selectedCompany!=null)
            {
                _selectedCompany = null;
            }
            if (SelectedCount != null)
            {
                SelectedCount.Cleanup();
                SelectedCount = null;
            }

            if(OrderList!=null)
            {
                OrderList.Cleanup();
                OrderList = null;
            }

            if (InvoiceList != null)
            {
                InvoiceList.Cleanup();
                InvoiceList = null;
            }

            if (_unmatchedInvoicesList != null)
            {
                _unmatchedInvoicesList.Cleanup();
                _unmatchedInvoicesList = null;
            }

            if (_refreshCommand != null)
            {
                _refreshCommand = null;
            }

            if (_navigateInvoiceOrderCommand != null)
            {
                _navigateInvoiceOrderCommand = null;
            }

            if (_navigateOrderCommand!= null)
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

            if (_createRequisitionCommand != null)
            {
                _createRequisitionCommand = null;
            }
            if (_navigateInvoiceComparatorCommand != null)
            {
                _navigateInvoiceComparatorCommand = null;
            }
            _navigateStockCommand = null;
            _createServiceRequisitionCommand = null;
            base.Cleanup();
        }
        #endregion
    }

}
