/*
 * Drives a logistics start screen with two search modes. In vessel mode the user picks a vessel,
 * then a warehouse or supplier to pick up from. In warehouse mode the user picks a warehouse, then
 * one of the vessel orders held there. Lookup callbacks load the pickup lists or vessel orders,
 * and selection setters load orders, which FilterOrder caches on the selected item and narrows by
 * status into FilteredWarehouseOrderList. Each load swaps the base class's current cancellation
 * token and brackets its service call with AddIsBusy/RemoveIsBusy. Initialise must run before
 * RefreshAsync, because it creates the lookups and Actions.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class ProcurementLogisticViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// True when orders are loaded for a vessel order in warehouse mode, false when they are
        /// loaded for a warehouse-list entry in vessel mode. FilterOrderByStatus reads it to decide
        /// whether to also load a position from SelectedVesselOrder.
        /// </summary>
        private bool _isFromVesselList = false;
        /// <summary>
        /// Shown in warehouse mode once a warehouse is chosen in WareHouseLookup; switching to
        /// vessel mode or clearing the warehouse hides it.
        /// </summary>
        private bool _isWarehouseDetailVisible = false;
        public bool IsWarehouseDetailVisible
        {
            get  
            {
                return _isWarehouseDetailVisible;
            }
            set
            {
                Set(() => IsWarehouseDetailVisible, ref _isWarehouseDetailVisible, value); 
            }
        }
        /// <summary>
        /// The chosen warehouse's address on one line; WareHouseSelectionChanged fills it and
        /// resets it to an empty string when the warehouse is cleared.
        /// </summary>
        private string _formattedAddress;
        public string FormattedAddress
        {
            get
            {
                return _formattedAddress;
            }
            set
            {
                Set(() => FormattedAddress, ref _formattedAddress, value);
            }
        }

        /// <summary>
        /// Has no setter, so GetModuleRights assigns the field and raises the property change
        /// itself; Cleanup disposes it.
        /// </summary>
        private MenuItem _shortcutActions;
        public MenuItem ShortcutActions
        {
            get { return _shortcutActions; }
        }

        /// <summary>
        /// Warehouses for the selected vessel, sorted by name by GetWarehouseList; null when the
        /// vessel is cleared or no warehouse was returned.
        /// </summary>
        private List<WarehouseDetailsViewModel> _warehouseList;
        public List<WarehouseDetailsViewModel> WarehouseList
        {
            get { return _warehouseList; }
            set
            {
                Set(() => WarehouseList, ref _warehouseList, value);
            }
        }

        /// <summary>
        /// Suppliers for the selected vessel from GetSupplierList; null when the vessel is cleared
        /// or none were returned.
        /// </summary>
        private List<VesselSupplierDetailsViewModel> _supplierList;
        public List<VesselSupplierDetailsViewModel> SupplierList
        {
            get { return _supplierList; }
            set
            {
                Set(() => SupplierList, ref _supplierList, value);
            }
        }

        /// <summary>
        /// The search mode flag: true for vessel search, false for warehouse search. Initialise
        /// sets it to true, which runs the setter's vessel-mode branch once.
        /// </summary>
        private bool _isVesselSearch = false;
        public bool IsVesselSearch
        {
            get
            {
                return _isVesselSearch;
            }
            set
            {
                // Set returns true only when the value changed, so the reset below runs only on a
                // real mode switch and not when the same mode is assigned again.
                if (Set(() => IsVesselSearch, ref _isVesselSearch, value))
                {
                    // Filtered orders belong to the other mode's selection, so they are cleaned up
                    // and dropped before the new mode shows anything.
                    if (FilteredWarehouseOrderList != null)
                    {
                        FilteredWarehouseOrderList.Cleanup();
                        FilteredWarehouseOrderList = null;
                    }

                    if(!IsVesselSearch)
                    {
                        // Warehouse search works only with warehouse pickup. If the flag was
                        // false, its setter also reloads the pickup list and clears the warehouse
                        // and supplier selections.
                        IsPickupFromWarehouse = true;
                        // Shows the warehouse detail again when a warehouse was already chosen in
                        // the lookup before switching back to warehouse mode.
                        if (WareHouseLookup != null && WareHouseLookup.SelectedItem != null && WareHouseLookup.SelectedItem.Entity != null)
                        {
                            IsWarehouseDetailVisible = true;
                        }
                    }
                    else
                    {
                        IsWarehouseDetailVisible = false;
                    }
                    // CanCreateFreightOrder branches on the mode, so the Create Freight Order
                    // command must be re-queried after a switch.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// A company lookup limited to the Warehouse company type, created in Initialise with
        /// WareHouseSelectionChanged as its selection callback.
        /// </summary>
        private CompanyLookupControlViewModel _wareHouseLookup;
        public CompanyLookupControlViewModel WareHouseLookup
        {
            get { return _wareHouseLookup; }
            set { Set(() => WareHouseLookup, ref _wareHouseLookup, value); }
        }
        /// <summary>
        /// True for warehouse pickup, false for supplier pickup. This chooses which list
        /// GetPickupFromList loads and which id CreateFreightOrder sends.
        /// </summary>
        private bool _isPickupFromWarehouse = true;
        public bool IsPickupFromWarehouse
        {
            get
            {
                return _isPickupFromWarehouse;
            }
            set
            {
                if (Set(() => IsPickupFromWarehouse, ref _isPickupFromWarehouse, value))
                {
                    // Passes false so only the pickup list is reloaded and the vessel position is
                    // kept. Both selections are then cleared because they belong to the previous
                    // pickup kind; each null goes through its setter and refreshes the command.
                    GetPickupFromList(false);

                    SelectedSupplier = null;
                    SelectedWarehouse = null;
                }
            }
        }

        private VesselLookupControlViewModel _vesselLookup;
        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        /// <summary>
        /// The supplier chosen in supplier pickup. Its own SelectedSupplierOrderList caches the
        /// orders loaded for it.
        /// </summary>
        private VesselSupplierDetailsViewModel _selectedSupplier;
        public VesselSupplierDetailsViewModel SelectedSupplier
        {
            get
            {
                return _selectedSupplier;
            }
            set
            {
                if (Set(() => SelectedSupplier, ref _selectedSupplier, value))
                {
                    // Only a non-null supplier loads orders. The task is discarded so the setter
                    // returns at once, and GetOrdersByVesselSupplier skips the request when the
                    // supplier already has cached orders.
                    if (value != null)
                    {
                        _       = GetOrdersByVesselSupplier();
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// The warehouse-list entry chosen in vessel mode. Its SelectedWarehouseOrderList caches
        /// the orders FilterOrder loads for it.
        /// </summary>
        private WarehouseDetailsViewModel _selectedWarehouse;
        public WarehouseDetailsViewModel SelectedWarehouse
        {
            get
            {
                return _selectedWarehouse;
            }
            set
            {
                if (Set(() => SelectedWarehouse, ref _selectedWarehouse, value))
                {
                    if (value != null)
                    {
                        // Marks the load as coming from the warehouse list, so FilterOrderByStatus
                        // does not read SelectedVesselOrder, which belongs to warehouse mode.
                        _isFromVesselList = false;
                        GetOrdersByVesselWarehouse();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Orders of the current warehouse or vessel order that have one status, ordered by order
        /// number. FilterOrder rebuilds it, and every reset cleans it up and sets it to null.
        /// </summary>
        private SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> _filteredWarehouseOrderList;
        public SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> FilteredWarehouseOrderList
        {
            get
            {
                return _filteredWarehouseOrderList;
            }
            set
            {
                Set(() => FilteredWarehouseOrderList, ref _filteredWarehouseOrderList, value);
            }
        }
        /// <summary>
        /// Toolbar actions. Initialise creates the collection before GetMenuItems adds the
        /// permitted entries to it.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _actions;
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            get
            {
                return _actions;
            }
            set
            {
                Set(() => Actions, ref _actions, value);
            }
        }

        /// <summary>
        /// Vessel orders held at the warehouse chosen in warehouse mode, loaded by GetVesselOrders.
        /// </summary>
        private List<VesselOrdersByWarehouseResponseViewModel> _vesselOrdersList;
        public List<VesselOrdersByWarehouseResponseViewModel> VesselOrdersList
        {
            get
            {
                return _vesselOrdersList;
            }
            set
            {
                Set(() => VesselOrdersList, ref _vesselOrdersList, value);
            }
        }

        /// <summary>
        /// The vessel order chosen in warehouse mode. It supplies the vessel for FilterOrder and
        /// CreateFreightOrder, caches loaded orders, and holds its own VesselNextPosition.
        /// </summary>
        private VesselOrdersByWarehouseResponseViewModel _selectedVesselOrder;
        public VesselOrdersByWarehouseResponseViewModel SelectedVesselOrder
        {
            get
            {
                return _selectedVesselOrder;
            }
            set
            {
                if (Set(() => SelectedVesselOrder, ref _selectedVesselOrder, value))
                {
                    if (value != null)
                    {
                        // Set to true before loading, so FilterOrderByStatus also fetches this
                        // vessel's position alongside the orders.
                        _isFromVesselList = true;
                        GetOrdersByVesselWarehouse();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// In vessel mode, the selected vessel's position with the earliest arrival, set by
        /// GetVesselPosition. In warehouse mode the position is stored on SelectedVesselOrder
        /// instead.
        /// </summary>
        private VesselPostionViewModel _vesselNextPosition;
        public VesselPostionViewModel VesselNextPosition
        {
            get { return _vesselNextPosition; }
            set { Set(() => VesselNextPosition, ref _vesselNextPosition, value); }
        }


        private RelayCommand _createFOCommand;
        public RelayCommand CreateFOCommand
        {
            get
            {
                // Created on first access with CanCreateFreightOrder as its predicate;
                // RaiseCommandChanges makes the view re-query that predicate.
                return _createFOCommand ?? (_createFOCommand = new RelayCommand(CreateFreightOrder, CanCreateFreightOrder));
            }
        }
        private RelayCommand<WarehouseOrderDetailsViewModel> _navigateOrderCommand;
        public RelayCommand<WarehouseOrderDetailsViewModel> NavigateOrderCommand {
            get {
                // Opens the order behind a row; NavigateOrder ignores rows without an order number
                // or accounting company id.
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<WarehouseOrderDetailsViewModel>(NavigateOrder));
            }
        }

        private RelayCommand<PurchaseOrderStatus> _filterOrderCommand;
        public RelayCommand<PurchaseOrderStatus> FilterOrderCommand
        {
            get {
                // Takes the status to show, such as ReadytoShip or Open, and refilters through
                // FilterOrderByStatus.
                return _filterOrderCommand ?? (_filterOrderCommand = new RelayCommand<PurchaseOrderStatus>(FilterOrderByStatus));
            }
        }
        /// <summary>
        /// Passes the screen's labels and icon resource key to the navigation base; lookups,
        /// actions and the mode are set up later in Initialise.
        /// </summary>
        public ProcurementLogisticViewModel() : base("Logistics", "Logistics", new ResourceIcon("WarehouseGeometry"))
        {

        }
        /// <summary>
        /// Builds the freight order parameter from the current mode. Vessel mode takes the vessel
        /// from VesselLookup and the pickup from SelectedWarehouse or SelectedSupplier. Warehouse
        /// mode takes the vessel from SelectedVesselOrder and the warehouse from WareHouseLookup.
        /// The method re-checks the command predicate before it navigates to the freight order
        /// screen.
        /// </summary>
        private void CreateFreightOrder()
        {
            if (CanCreateFreightOrder())
            {
                PurchasingFreightOrderParameter purchasingFreightOrderParameter = new PurchasingFreightOrderParameter();
                if (IsVesselSearch)
                {
                    if (VesselLookup != null
                        && VesselLookup.SelectedItem != null
                        && VesselLookup.SelectedItem.Entity != null)
                    {
                        purchasingFreightOrderParameter.VesselId = VesselLookup.SelectedItem.Entity.VesselId;
                        purchasingFreightOrderParameter.VesselName = VesselLookup.SelectedItem.Entity.VesselName;
                        purchasingFreightOrderParameter.AccountingCompanyId = VesselLookup.SelectedItem.Entity.AccountingCompanyId;
                    }

                    // CanCreateFreightOrder has already required SelectedWarehouse or
                    // SelectedSupplier, whichever matches the pickup kind, to be non-null in
                    // vessel mode.
                    if (IsPickupFromWarehouse)
                    {
                        purchasingFreightOrderParameter.WarehouseId = SelectedWarehouse.WarehouseId;
                    }
                    else
                    {
                        purchasingFreightOrderParameter.SupplierId = SelectedSupplier.SupplierId;
                    }
                }
                else
                {
                    // In warehouse mode the vessel identity comes from the chosen vessel order;
                    // the null-conditional leaves these fields null when no order is selected.
                    purchasingFreightOrderParameter.VesselId = SelectedVesselOrder?.Entity.VesselId;
                    purchasingFreightOrderParameter.VesselName = SelectedVesselOrder?.Entity.VesselName;
                    purchasingFreightOrderParameter.AccountingCompanyId = SelectedVesselOrder?.Entity.AccountingCompanyId;
                    if (IsPickupFromWarehouse)
                    {
                        // Sends the warehouse company's CompanyId as the WarehouseId, the same id
                        // FilterOrder uses in warehouse mode.
                        purchasingFreightOrderParameter.WarehouseId = (WareHouseLookup != null
                        && WareHouseLookup.SelectedItem != null
                        && WareHouseLookup.SelectedItem.Entity != null) ? WareHouseLookup.SelectedItem.Entity.CompanyId : null;
                    }
                    else
                    {
                        purchasingFreightOrderParameter.SupplierId = SelectedSupplier.SupplierId;
                    }
                }



                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(purchasingFreightOrderParameter);
            }
        }

        /// <summary>
        /// The enabling rule. Warehouse pickup in warehouse mode needs a warehouse in the lookup
        /// and a vessel order. Warehouse pickup in vessel mode needs SelectedWarehouse. Supplier
        /// pickup needs SelectedSupplier in either mode. For example, vessel mode with warehouse
        /// pickup and no SelectedWarehouse returns false, which disables the button.
        /// </summary>
        private bool CanCreateFreightOrder()
        {
            if (IsPickupFromWarehouse)
            {
                if (!IsVesselSearch)
                {
                    return WareHouseLookup != null
                        && WareHouseLookup.SelectedItem != null
                        && WareHouseLookup.SelectedItem.Entity != null
                        && SelectedVesselOrder != null;
                }
                return SelectedWarehouse != null;
            }
            else
            {
                return SelectedSupplier != null;
            }
           
        }
        /// <summary>
        /// Resolves the vessel, accounting company and warehouse ids from the current mode's
        /// selections. It fetches orders only when the selected item's cache is null or empty,
        /// stores them sorted on that item, then builds FilteredWarehouseOrderList from the cache
        /// for the requested status. Switching from ReadytoShip to Open therefore reuses the cache
        /// without a second service call.
        /// </summary>
        private async Task FilterOrder(PurchaseOrderStatus purchaseOrderStatus, CancellationToken token)
        {
            // Starting with empty ids means vessel mode without a SelectedWarehouse skips both the
            // fetch and the filtering below.
            string vesselId = string.Empty;
            string warehouseId = string.Empty;
            string accountingCompanyId = string.Empty;
            if(IsVesselSearch && SelectedWarehouse != null)
            {
                vesselId = (VesselLookup != null
                        && VesselLookup.SelectedItem != null
                        && VesselLookup.SelectedItem.Entity != null) ? VesselLookup.SelectedItem.Entity.VesselId : null;
                accountingCompanyId = (VesselLookup != null
                        && VesselLookup.SelectedItem != null
                        && VesselLookup.SelectedItem.Entity != null) ? VesselLookup.SelectedItem.Entity.AccountingCompanyId : null;

                // In vessel mode the warehouse id comes from the warehouse-list entry's
                // WarehouseId, while warehouse mode uses the lookup's CompanyId.
                warehouseId = SelectedWarehouse.Entity != null ? SelectedWarehouse.Entity.WarehouseId : null;
            }
            else if(!IsVesselSearch)
            {
                vesselId = SelectedVesselOrder?.Entity.VesselId;
                accountingCompanyId = SelectedVesselOrder?.Entity.AccountingCompanyId;
                warehouseId = (WareHouseLookup != null
                        && WareHouseLookup.SelectedItem != null
                        && WareHouseLookup.SelectedItem.Entity != null) ? WareHouseLookup.SelectedItem.Entity.CompanyId : null;
            }

            List<WarehouseOrderDetails> selectedWarehouseOrderList = null;
            // Fetches only when all three ids are present and the current mode's item has no
            // cached orders. An empty result stores nothing, so a later filter call tries the
            // request again.
            if (!string.IsNullOrEmpty(vesselId) && !string.IsNullOrEmpty(warehouseId) && !string.IsNullOrEmpty(accountingCompanyId)
                && ((IsVesselSearch && SelectedWarehouse !=null && (SelectedWarehouse.SelectedWarehouseOrderList == null || !SelectedWarehouse.SelectedWarehouseOrderList.Any())) 
                || (!IsVesselSearch && SelectedVesselOrder != null && (SelectedVesselOrder.SelectedWarehouseOrderList == null || !SelectedVesselOrder.SelectedWarehouseOrderList.Any()))))
            {
                // Requests both statuses at once, so the cache can serve either status filter
                // afterwards.
                var orderStatus = new PurchaseOrderStatus[] { PurchaseOrderStatus.ReadytoShip, PurchaseOrderStatus.Open };
                AddIsBusy();
                try
                {
                    selectedWarehouseOrderList = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByVesselWarehouse(new GetOrdersByVesselWarehouseRequest() {  VesselId = vesselId, 
                        AccountingCompanyId =  accountingCompanyId,
                        WarehouseId = warehouseId, 
                        OrderStatuses = orderStatus }, token);
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception ex)
                {
                    // Errors other than cancellation are shown to the user and leave the result
                    // null, so nothing is cached and the filter below uses whatever cache already
                    // exists.
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message);
                }
                // Released in a finally block, so an exception other than cancellation does not
                // leave the busy counter raised.
                finally
                {
                    RemoveIsBusy();
                }
            }

            // The cache is filled and filtered only when a vessel and a warehouse were resolved;
            // the accounting company id is needed only for the fetch above.
            if (!string.IsNullOrEmpty(vesselId) && !string.IsNullOrEmpty(warehouseId))
            {
                if (IsVesselSearch)
                {
                    // A non-empty result replaces the warehouse entry's cache; an empty or failed
                    // result leaves any earlier cache untouched.
                    if (selectedWarehouseOrderList != null && selectedWarehouseOrderList.Any() && SelectedWarehouse != null)
                    {
                        // Sorts selectable orders first (descending on a bool puts true before
                        // false), then by status, then by warehouse expected date.
                        SelectedWarehouse.SelectedWarehouseOrderList = new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>(NavigationContext,
                            selectedWarehouseOrderList.Select(order => new WarehouseOrderDetailsViewModel(order, NavigationContext))
                             .OrderByDescending(order => order.CanSelectOrder).ThenBy(order => order.Entity.OrderStatus).ThenBy(order => order.WarehouseExpectedDate).ToList());
                    }

                    // Builds the filtered list even when the cache is empty or no order has the
                    // status, which yields an empty collection rather than keeping the previous
                    // one.
                    if(SelectedWarehouse != null && SelectedWarehouse.SelectedWarehouseOrderList != null)
                    {
                        FilteredWarehouseOrderList = new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>(NavigationContext, SelectedWarehouse.SelectedWarehouseOrderList.Where(order => order.Entity.OrderStatus.Equals(purchaseOrderStatus)).OrderBy(order => order.Entity.OrderNumber));
                    }
                }
                else
                {
                    // Warehouse mode counterpart: a non-empty result replaces the vessel order's
                    // cache with the same three-key sort.
                    if (selectedWarehouseOrderList != null && selectedWarehouseOrderList.Any() && SelectedVesselOrder != null)
                    {
                        SelectedVesselOrder.SelectedWarehouseOrderList = new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>(NavigationContext,
                            selectedWarehouseOrderList.Select(order => new WarehouseOrderDetailsViewModel(order, NavigationContext))
                         .OrderByDescending(order => order.CanSelectOrder).ThenBy(order => order.Entity.OrderStatus).ThenBy(order => order.WarehouseExpectedDate).ToList());
                    }

                    // Here an empty cache leaves FilteredWarehouseOrderList as it was; only a
                    // non-empty cache produces a new filtered list.
                    if (SelectedVesselOrder != null 
                        && SelectedVesselOrder.SelectedWarehouseOrderList != null && SelectedVesselOrder.SelectedWarehouseOrderList.Any())
                    {
                        FilteredWarehouseOrderList = new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>(NavigationContext, 
                            SelectedVesselOrder.SelectedWarehouseOrderList.Where(order => order.Entity.OrderStatus.Equals(purchaseOrderStatus)).OrderBy(order => order.Entity.OrderNumber));
                    }

                }
            }
        }

        /// <summary>
        /// Releases the previous token so the new filter runs on a fresh one. When the load comes
        /// from a vessel order, it also loads that vessel's position. Both tasks are discarded, so
        /// the command returns at once.
        /// </summary>
        private void FilterOrderByStatus(PurchaseOrderStatus purchaseOrderStatus)
        {
            ReleaseCurrentCancelationToken();
            if(_isFromVesselList)
            {
                // Both tasks share this one token, so the next load that releases it affects the
                // order fetch and the position fetch together.
                var cancelationToken = CreateCurrentCancelationToken();
                _ = Task.WhenAll(FilterOrder(purchaseOrderStatus, cancelationToken),
                                      GetVesselPosition(SelectedVesselOrder.VesselId, SelectedVesselOrder.VesselName, cancelationToken));
            }
            else
            {
                _ = FilterOrder(purchaseOrderStatus, CreateCurrentCancelationToken());
            }
        }

        /// <summary>
        /// Navigation needs both the order number and its accounting company id; if either is
        /// missing, nothing happens.
        /// </summary>
        private void NavigateOrder(WarehouseOrderDetailsViewModel warehouseOrderDetails)
        {
            if (warehouseOrderDetails != null &&
                warehouseOrderDetails.Entity != null &&
                !string.IsNullOrEmpty(warehouseOrderDetails.Entity.OrderNumber) &&
                !string.IsNullOrEmpty(warehouseOrderDetails.Entity.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(warehouseOrderDetails.Entity.OrderNumber, warehouseOrderDetails.Entity.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Vessel mode loads only when the selected warehouse has an id and a vessel with an id is
        /// selected. Warehouse mode always calls through, and FilterOrder then checks its own ids.
        /// ReadytoShip is the status shown first.
        /// </summary>
        private void GetOrdersByVesselWarehouse()
        {
            if(SelectedWarehouse != null && SelectedWarehouse.Entity != null && !string.IsNullOrEmpty(SelectedWarehouse.Entity.WarehouseId)
                && VesselLookup != null && VesselLookup.SelectedItem != null && !string.IsNullOrEmpty(VesselLookup.SelectedItem.Entity.VesselId))
            {
                FilterOrderByStatus(PurchaseOrderStatus.ReadytoShip);
            }
            else if(!IsVesselSearch)
            {
                FilterOrderByStatus(PurchaseOrderStatus.ReadytoShip);
            }
        }
        /// <summary>
        /// Supplier pickup counterpart of FilterOrder. It loads all orders for the selected vessel
        /// and supplier, with no status filter and no sorting, and caches them on the supplier
        /// once. A supplier that already has cached orders, or that lacks a supplier id, skips the
        /// request.
        /// </summary>
        private async Task GetOrdersByVesselSupplier()
        {
            if(SelectedSupplier != null && (SelectedSupplier.SelectedSupplierOrderList == null ||  !SelectedSupplier.SelectedSupplierOrderList.Any())
                && !string.IsNullOrEmpty(SelectedSupplier.SupplierId) && VesselLookup != null && VesselLookup.SelectedItem != null && !string.IsNullOrEmpty(VesselLookup.SelectedItem.Entity.VesselId))
            {
                AddIsBusy();

                // Replaces the shared token, so a pending warehouse, supplier or filter load
                // started earlier no longer holds the current one.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                List<WarehouseOrderDetails> supplierOrderList = null;
                try
                {
                    supplierOrderList = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByVesselSupplier(new GetOrdersByVesselSupplierRequest() { VesselId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.VesselId : "", AccountingCompanyId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.AccountingCompanyId : "", SupplierId = SelectedSupplier.SupplierId }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty or cancelled result leaves the supplier's cache empty, so selecting the
                // supplier again retries the request.
                if (supplierOrderList != null && supplierOrderList.Any())
                {
                    SelectedSupplier.SelectedSupplierOrderList = new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>( supplierOrderList.Select(order => new WarehouseOrderDetailsViewModel(order, NavigationContext)));
                    // Ticking orders in the new collection refreshes the Create Freight Order
                    // command through RaiseCommandChanges.
                    SelectedSupplier.SelectedSupplierOrderList.OnSelectedItemsChanged += RaiseCommandChanges;
                }
            }
        }
        /// <summary>
        /// A new vessel loads the pickup list together with the vessel's position
        /// (isFromVesselLookup is true) and drops the previous vessel's position first. A cleared
        /// vessel resets the selections through their setters, then empties and drops both lists
        /// and the filtered orders.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if(selectedItem != null)
            {
                GetPickupFromList(true);

                if(VesselNextPosition != null)
                {
                    VesselNextPosition.Cleanup();
                    VesselNextPosition = null;
                }
            }
            else
            {
                SelectedSupplier = null;
                SelectedWarehouse = null;
                if (WarehouseList != null)
                {
                    WarehouseList.Clear();
                    WarehouseList = null;
                }
                if (SupplierList != null)
                {
                    SupplierList.Clear();
                    SupplierList = null;
                }
                if(FilteredWarehouseOrderList != null)
                {
                    FilteredWarehouseOrderList.Cleanup();
                    FilteredWarehouseOrderList = null;
                }
            }
        }

        /// <summary>
        /// A new warehouse in warehouse mode clears the chosen vessel order and the filtered
        /// orders, loads the vessel orders held there, and shows its address. A cleared warehouse
        /// hides the detail and resets every warehouse-mode selection and list.
        /// </summary>
        private void WareHouseSelectionChanged(BaseScrollItem<CompanySearchResponse> selectedWareHouse)
        {
            if (selectedWareHouse != null)
            {
                SelectedVesselOrder = null;
                if (FilteredWarehouseOrderList != null)
                {
                    FilteredWarehouseOrderList.Cleanup();
                    FilteredWarehouseOrderList = null;
                }
                GetVesselOrderList(selectedWareHouse.Entity.CompanyId ?? null);

                // Joins a multi-line address onto one line; for example "A\r\nB" becomes "A B". A
                // blank address gives an empty string.
                FormattedAddress = (selectedWareHouse != null && selectedWareHouse.Entity != null && !string.IsNullOrWhiteSpace(selectedWareHouse.Entity.Address)) ? selectedWareHouse.Entity.Address.Replace("\r\n", " ").Trim() : string.Empty;
                IsWarehouseDetailVisible = true;
            }
            else
            {
                IsWarehouseDetailVisible = false;
                FormattedAddress = string.Empty;
                SelectedSupplier = null;
                SelectedWarehouse = null;
                SelectedVesselOrder = null;
                if (VesselOrdersList != null)
                {
                    VesselOrdersList.Clear();
                    VesselOrdersList = null;
                }
                if (FilteredWarehouseOrderList != null)
                {
                    FilteredWarehouseOrderList.Cleanup();
                    FilteredWarehouseOrderList = null;
                }
            }
        }
        /// <summary>
        /// Empties the current vessel order list in place, so the view shows no stale entries, then
        /// starts GetVesselOrders on a fresh token without waiting for it.
        /// </summary>
        private void GetVesselOrderList(string wareHouseId)
        {
            if (VesselOrdersList != null && VesselOrdersList.Any())
            {
                VesselOrdersList.Clear();
            }

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            _ = GetVesselOrders(cancelToken);
        }
        /// <summary>
        /// Does nothing until a vessel is selected. Otherwise it replaces the token and loads
        /// warehouses or suppliers according to IsPickupFromWarehouse. isFromVesselLookup adds a
        /// position fetch for the newly chosen vessel.
        /// </summary>
        private void GetPickupFromList(bool isFromVesselLookup)
        {
            if(VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                if (IsPickupFromWarehouse)
                {
                    if (isFromVesselLookup)
                    {
                        _ = Task.WhenAll(GetWarehouseList(cancelToken),
                                         GetVesselPosition(VesselLookup.SelectedItem.Entity.VesselId, VesselLookup.SelectedItem.Entity.VesselName, cancelToken));
                    }
                    else
                    {
                        _ = GetWarehouseList(cancelToken);
                    }
                }
                else
                {
                    _ = GetSupplierList(cancelToken);
                }
            }
        }

        /// <summary>
        /// Lists warehouses that hold ReadytoShip or Open orders for the selected vessel, sorted by
        /// name. An empty result clears the list and its selection; a cancelled result leaves the
        /// previous WarehouseList in place.
        /// </summary>
        private async Task GetWarehouseList(CancellationToken cancelToken)
        {
            // Requests the same two statuses that FilterOrder later fetches, so only warehouses
            // with orders FilterOrder can show are listed.
            var orderStatus = new PurchaseOrderStatus[] { PurchaseOrderStatus.ReadytoShip, PurchaseOrderStatus.Open };
            var availableWarehouseList = new List<WarehouseDetails>();
            AddIsBusy();
            try
            {
                availableWarehouseList = await VMService.DataService.PurchasingDataserviceAPI.GetWarehousesByVessel(new GetWarehousesByVesselRequest() { VesselId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.VesselId : "",
                    AccountingCompanyId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.AccountingCompanyId : "",
                    OrderStatus = orderStatus }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
           
            if (availableWarehouseList != null && availableWarehouseList.Any())
            {
                // Each entry gets RaiseCommandChanges as a callback, so changes inside a warehouse
                // entry can refresh the Create Freight Order command.
                WarehouseList = availableWarehouseList.OrderBy(x => x.WarehouseName).Select(warehouse => new WarehouseDetailsViewModel(warehouse, NavigationContext, RaiseCommandChanges)).ToList();
            }
            else if (!cancelToken.IsCancellationRequested)
            {
                SelectedWarehouse = null;
                WarehouseList = null;
            }
        }
        /// <summary>
        /// Loads vessel orders for the warehouse selected in WareHouseLookup. An empty result
        /// leaves VesselOrdersList unchanged, which after GetVesselOrderList means the emptied list
        /// rather than null.
        /// </summary>
        private async Task GetVesselOrders(CancellationToken cancelToken)
        {
            AddIsBusy();
            var vesselOrders = new List<VesselOrdersByWarehouseResponse>();
            try
            {
                vesselOrders = await VMService.DataService.PurchasingDataserviceAPI.GetVesselOrdersByWareHouse(new GetVesselOrdersByWareHouseRequest()
                {
                    WarehouseId = (WareHouseLookup != null && WareHouseLookup.SelectedItem != null) ? WareHouseLookup.SelectedItem.Entity.CompanyId : null
                }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            if (vesselOrders != null && vesselOrders.Any())
            {
                VesselOrdersList = vesselOrders.Select(x => new VesselOrdersByWarehouseResponseViewModel(x, NavigationContext)).ToList();
            }
        }

        /// <summary>
        /// Loads suppliers for the selected vessel without a status filter or sorting. An empty
        /// result that was not cancelled clears the supplier selection and list; a cancelled result
        /// keeps the previous list.
        /// </summary>
        private async Task GetSupplierList(CancellationToken cancelToken)
        {
            List<VesselSupplierDetails> supplierList = new List<VesselSupplierDetails>();
            AddIsBusy();
            try
            {
                supplierList = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierListByVessel(new GetSupplierListByVesselRequest() { VesselId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.VesselId : "", AccountingCompanyId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.AccountingCompanyId : "" }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (supplierList != null && supplierList.Any())
            {
                SupplierList = supplierList.Select(supplier => new VesselSupplierDetailsViewModel(supplier, NavigationContext)).ToList();
            }
            else if (!cancelToken.IsCancellationRequested)
            {
                SelectedSupplier = null;
                SupplierList = null;
            }

        }
        /// <summary>
        /// The Create Freight Order action is added only when the Purchasing security key grants
        /// permission. Actions must already exist, which Initialise ensures.
        /// </summary>
        private void GetMenuItems()
        {
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "DD7E4F91-128E-44C7-878C-1B592EB95C21").Permission)
            {
                Actions.Add(new MenuItem("Create Freight Order", "Create Freight Order", "FOGeometry", CreateFOCommand) { DisplaySize = DisplaySize.Large });
            }
        }

        /// <summary>
        /// Needs both a vessel id and a name. It picks the current position with the earliest
        /// DateOfArrival; for example, of two positions the one arriving first wins. Without any
        /// position, a view model built from the id and name is used instead.
        /// </summary>
        private async Task GetVesselPosition(string vesselId, string vesselName, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(vesselName))
            {
                VesselPosition vesselNextPosition = null;
                List<VesselPosition> vesselPositionList = null;
                AddIsBusy();
                try
                {
                    if (!string.IsNullOrWhiteSpace(vesselId))
                    {
                        vesselPositionList = await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(new string[] { vesselId }, token: token);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (vesselPositionList != null && vesselPositionList.Any())
                    vesselNextPosition = vesselPositionList.OrderBy(x => x.DateOfArrival).FirstOrDefault();

                // The mode is read after the await, so a mode switch during the request decides
                // whether the result goes to VesselNextPosition or to SelectedVesselOrder.
                if (IsVesselSearch)
                {
                    VesselNextPosition = vesselNextPosition != null 
                        ? new VesselPostionViewModel(vesselNextPosition, NavigationContext) : new VesselPostionViewModel(NavigationContext, vesselId, vesselName);
                }
                else
                {
                    SelectedVesselOrder.VesselNextPosition = vesselNextPosition != null
                        ? new VesselPostionViewModel(vesselNextPosition, NavigationContext) : new VesselPostionViewModel(NavigationContext, vesselId, vesselName);
                }
                // Command state is refreshed after the position arrives, alongside any order
                // changes.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Like the other loads, it replaces the current token first. The Port Planning shortcut
        /// appears only when the module list contains a module named "PortPlanning"; otherwise an
        /// empty menu is set. A cancelled module request counts as no rights.
        /// </summary>
        private async Task GetModuleRights()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();    
            bool _hasPortPlanningRights = false;

            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                _hasPortPlanningRights = moduleList != null && moduleList.Any(x => x.ModuleName == "PortPlanning");
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_hasPortPlanningRights)
            {
                _shortcutActions = GetShortcutActions();
            }
            else
            {
                _shortcutActions = new MenuItem();
            }

            // ShortcutActions has no setter, so the view is told about the new menu here.
            RaisePropertyChanged(() => ShortcutActions);
        }

        /// <summary>
        /// Builds a menu whose only item opens the Port Planning overview in this screen's
        /// navigation context.
        /// </summary>
        private MenuItem GetShortcutActions()
        {
            MenuItem shortcutActions = new MenuItem();
            shortcutActions.Items.Add(new MenuItem("Port Planning", "Port Planning", new ResourceIcon("HubPortGeometry"), new RelayCommand(NavigatePortPlanning), null) { DisplaySize = DisplaySize.Large });
            return shortcutActions;
        }

        private void NavigatePortPlanning()
        {
            VMService.ModuleNavigationService.PortPlanning.NavigatePortPlanningOverview(this.NavigationContext);
        }
       
        /// <summary>
        /// Called from the selection setters and as a callback from item view models. It re-queries
        /// the freight order predicate before the base refresh; the getter creates the command when
        /// it does not exist yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (CreateFOCommand != null)
            {
                CreateFOCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Order matters here. The lookups must exist with their callbacks before the mode is set,
        /// and Actions must exist before GetMenuItems adds to it. Setting IsVesselSearch to true
        /// changes it from its false default, so its setter hides the warehouse detail and
        /// refreshes the command.
        /// </summary>
        protected override void Initialise()
        {
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged);
            WareHouseLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters() { ShowCurrency = true, ShowCredit = false, CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Warehouse } }, WareHouseSelectionChanged, false);
            Actions = new SpecialisedObservableCollection<MenuItem>();
            IsVesselSearch = true;
            GetMenuItems();
            base.Initialise();

        }
        /// <summary>
        /// Loads module rights first. A passed parameter must be a PurchasingFreightOrderParameter,
        /// or the cast throws. Its vessel id, name and accounting company become the vessel
        /// lookup's selected item.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            await GetModuleRights();

            if (parameter != null)
            {
                PurchasingFreightOrderParameter selectedVessel = (PurchasingFreightOrderParameter)parameter;
                if(VesselLookup != null)
                {
                    VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper> { Entity = new VesselLookupWrapper(new ManagementVesselDetail() { AccountingCompanyId = selectedVessel.AccountingCompanyId, VesselId = selectedVessel.VesselId, VesselName = selectedVessel.VesselName }) };
                }
            }
        }

        /// <summary>
        /// Cleans up and drops each child this view model owns, then the base. Selections are reset
        /// through their setters, so command refreshes still run during teardown. Commands are set
        /// to null, and their getters would create new ones if accessed again.
        /// </summary>
        public override void Cleanup()
        {
            if (_shortcutActions != null)
            {
                _shortcutActions.Cleanup();
                _shortcutActions = null;
            }

            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }
            if (WarehouseList != null)
            {
                WarehouseList.Clear();
                WarehouseList = null;
            }

            if (SelectedWarehouse != null)
            {
                SelectedWarehouse.Cleanup();
                SelectedWarehouse = null;
            }

            if (SupplierList != null)
            {
                SupplierList.Clear();
                SupplierList = null;
            }
            if (SelectedSupplier != null)
            {
                SelectedSupplier.Cleanup();
                SelectedSupplier = null;
            }

            if (_filterOrderCommand != null)
            {
                _filterOrderCommand = null;
            }

            if (_navigateOrderCommand != null)
            {
                _navigateOrderCommand = null;
            }

            if (_createFOCommand != null)
            {
                _createFOCommand = null;
            }

            if (SelectedVesselOrder != null)
            {
                SelectedVesselOrder = null;
            }

            if(VesselOrdersList != null)
            {
                VesselOrdersList.Clear();
                VesselOrdersList = null;
            }
            if (FilteredWarehouseOrderList != null)
            {
                FilteredWarehouseOrderList.Cleanup();
                FilteredWarehouseOrderList = null;
            }
            if(WareHouseLookup != null)
            {
                WareHouseLookup.Cleanup();
                WareHouseLookup = null;
            }

            if (_vesselNextPosition != null)
            {
                _vesselNextPosition.Cleanup();
                _vesselNextPosition = null;
            }

            base.Cleanup();
        }
    }
}
