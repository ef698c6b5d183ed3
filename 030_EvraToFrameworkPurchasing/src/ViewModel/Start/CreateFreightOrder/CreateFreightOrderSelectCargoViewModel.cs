/*
 * Runs the cargo-selection step of a freight order wizard. Picking a vessel copies its vessel and
 * company ids into the shared wizard data and loads either the warehouses or the suppliers for it,
 * depending on IsPickupFromWarehouse. Picking a warehouse or supplier then loads its orders.
 * Warehouse orders are cached on the warehouse row, filtered by status and given any pending
 * freight order number. Validate checks the selected orders before GoNext writes their ids into
 * SharedData, and each load releases the one current cancellation token and makes a new one first.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Purchasing.Messages;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateFreightOrder
{
    public class CreateFreightOrderSelectCargoViewModel : WizardStepViewModel<CreateFreightOrderInputViewModel>
    {
        #region Properties

        /// <summary>
        /// Starts false; only order loading and the status filter change it.
        /// </summary>
        private bool _isSelectedOrderVisible = false;
        /// <summary>
        /// Starts true, so warehouse pickup is the default source until a Parameter with a
        /// SupplierId or the user switches it.
        /// </summary>
        private bool _isPickupFromWarehouse = true;
        private Common.ModuleNavigation.Purchasing.PurchasingFreightOrderParameter _parameter;
        /// <summary>
        /// Navigation input used to preselect a vessel, a warehouse or supplier on entry; the list
        /// loaders clear it again once it has been used.
        /// </summary>
        public Common.ModuleNavigation.Purchasing.PurchasingFreightOrderParameter Parameter
        {
            get { return _parameter; }
            set
            {
                // Set returns true only when the reference changes, so assigning the same
                // parameter again does nothing.
                if (Set(() => Parameter, ref _parameter, value))
                {
                    if (Parameter != null)
                    {
                        // Example: SupplierId "S1" selects supplier pickup, while a null or empty
                        // SupplierId selects warehouse pickup.
                        if (!string.IsNullOrEmpty(Parameter.SupplierId))
                        {
                            // Writing the field bypasses the IsPickupFromWarehouse setter, so the
                            // step is not marked dirty and no list is loaded from here; only this
                            // branch raises the change notification.
                            _isPickupFromWarehouse = false;
                            RaisePropertyChanged(() => IsPickupFromWarehouse);
                        }
                        else
                        {
                            _isPickupFromWarehouse = true;
                        }
                        // InitialiseVessel reads IsVesselInManagement, so that property must be
                        // set before Parameter, or the vessel is not preselected and an alert is
                        // shown instead.
                        InitialiseVessel();
                    }
                }
            }
        }

        /// <summary>
        /// Created in the constructors with VesselLookup_SelectedItemChanged as its selection
        /// callback; Cleanup disposes and nulls it.
        /// </summary>
        VesselLookupControlViewModel _vesselLookup;
        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        /// <summary>
        /// Replaced as a whole on each load rather than mutated, so Set raises a change
        /// notification; it is null after the vessel selection is cleared.
        /// </summary>
        private List<WarehouseDetailsViewModel> _warehouseList;
        public List<WarehouseDetailsViewModel> WarehouseList
        {
            get
            {
                return _warehouseList;
            }
            set
            {
                Set(() => WarehouseList, ref _warehouseList, value);
            }
        }

        private List<VesselSupplierDetailsViewModel> _supplierList;
        public List<VesselSupplierDetailsViewModel> SupplierList
        {
            get
            {
                return _supplierList;
            }
            set
            {
                Set(() => SupplierList, ref _supplierList, value);
            }
        }

        /// <summary>
        /// The warehouse the user picked; its row also caches that warehouse's full order list and
        /// the current filtered list.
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
                // A change to a non-null warehouse starts loading its orders, filtered to
                // Received; setting null, as Cleanup does, loads nothing.
                if (Set(() => SelectedWarehouse, ref _selectedWarehouse, value))
                {
                    if (SelectedWarehouse != null)
                    {
                        GetOrdersByVesselWarehouse();
                    }
                }
            }
        }

        /// <summary>
        /// The supplier the user picked; its row holds the supplier's cached order list.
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
                    if (SelectedSupplier != null)
                    {
                        // Started without awaiting, so the setter returns before the supplier's
                        // orders arrive.
                        _ = GetOrdersByVesselSupplier();
                    }
                }
            }
        }

        /// <summary>
        /// True while Received warehouse orders or supplier orders are shown, false for any other
        /// warehouse status filter.
        /// </summary>
        public bool IsSelectedOrderVisible
        {
            get
            {
                return _isSelectedOrderVisible;
            }
            set
            {
                Set(() => IsSelectedOrderVisible, ref _isSelectedOrderVisible, value);
            }
        }

        /// <summary>
        /// Only this setter path, a user switch, marks the step dirty and reloads the pickup list;
        /// Parameter writes the field directly.
        /// </summary>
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
                    AddIsDirty();
                    GetPickupFromList();
                }
            }
        }

        /// <summary>
        /// Set together with ShowSupplierList as an exclusive pair by GetPickupFromList; both are
        /// false while no vessel is selected.
        /// </summary>
        private bool _showWarehouse;
        public bool ShowWarehouse
        {
            get
            {
                return _showWarehouse;
            }
            set
            {
                Set(() => ShowWarehouse, ref _showWarehouse, value);
            }
        }

        private bool _showSupplierList;
        public bool ShowSupplierList
        {
            get
            {
                return _showSupplierList;
            }
            set
            {
                Set(() => ShowSupplierList, ref _showSupplierList, value);
            }
        }

        /// <summary>
        /// Decides whether InitialiseVessel may preselect the parameter's vessel or must show the
        /// contract-ended alert.
        /// </summary>
        private bool _isVesselInManagement;
        public bool IsVesselInManagement
        {
            get { return _isVesselInManagement; }
            set { Set(() => IsVesselInManagement, ref _isVesselInManagement, value); }
        }

        #endregion

        #region Constructor & Destructors
        /// <summary>
        /// Starts with empty lists so bindings show no rows, and a vessel lookup limited to
        /// purchasing-managed vessels with purchasing date columns.
        /// </summary>
        public CreateFreightOrderSelectCargoViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData)
            : base(context, "Select Cargo", raiseCommandChangesAction, sharedData)
        {
            WarehouseList = new List<WarehouseDetailsViewModel>();
            SupplierList = new List<VesselSupplierDetailsViewModel>();
            VesselLookup = new VesselLookupControlViewModel(context, VesselLookup_SelectedItemChanged, new VesselLookupParameter { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true }, false);
        }

        /// <summary>
        /// Same setup as the other runtime constructor, with index forwarded to the base wizard
        /// step.
        /// </summary>
        public CreateFreightOrderSelectCargoViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData, int index)
            : base(context, "Select Cargo", raiseCommandChangesAction, sharedData, index)
        {
            WarehouseList = new List<WarehouseDetailsViewModel>();
            SupplierList = new List<VesselSupplierDetailsViewModel>();
            VesselLookup = new VesselLookupControlViewModel(context, VesselLookup_SelectedItemChanged, new VesselLookupParameter { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true }, false);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateFreightOrderSelectCargoViewModel"/> class for design-time, 
        /// using a <see cref="Common.Services.Default.NavigationContext"/> configured for design-time when calling the 
        /// base constructor.
        /// </summary>
        public CreateFreightOrderSelectCargoViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "Select Cargo", null, null)
        {
            // IsPickupFromWarehouse is already true, so Set returns false and GetPickupFromList
            // does not run; the warehouse load is therefore started explicitly below with a fresh
            // token.
            if (IsInDesignMode)
            {
                IsPickupFromWarehouse = true;
                WarehouseList = new List<WarehouseDetailsViewModel>();
                VesselLookup = new VesselLookupControlViewModel(Common.Services.Default.NavigationContext.DesignContext(), null, true);
                VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                {
                    Entity = new VesselLookupWrapper
                    (
                        new ManagementVesselDetail
                        {
                            VesselId = "Glas001",
                            VesselName = "Lady Astrid",
                            AccountingCompanyId = "1001"
                        }
                    )
                };
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                _ = GetWarehouseList(cancelToken);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Does nothing until a vessel is selected. Otherwise it renews the shared token, shows the
        /// panel for the current mode and starts loading only that list; the other list is hidden
        /// but not cleared.
        /// </summary>
        private void GetPickupFromList()
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                if (IsPickupFromWarehouse)
                {
                    ShowWarehouse = true;
                    ShowSupplierList = false;
                    _ = GetWarehouseList(cancelToken);
                }
                else
                {
                    ShowWarehouse = false;
                    ShowSupplierList = true;
                    _ = GetSupplierList(cancelToken);
                }
            }
        }

        /// <summary>
        /// A non-null item copies its company and vessel ids into SharedData, if it has an entity,
        /// and loads the pickup list. A null item clears only SharedData.VesselId, so
        /// AccountingCompanyId keeps its last value. It also hides both panels and empties and
        /// nulls both lists.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null)
            {
                if (selectedItem.Entity != null)
                {
                    SharedData.AccountingCompanyId = selectedItem.Entity.AccountingCompanyId;
                    SharedData.VesselId = selectedItem.Entity.VesselId;
                }
                GetPickupFromList();
            }
            else
            {
                SharedData.VesselId =  null;
                ShowWarehouse = false;
                ShowSupplierList = false;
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
            }
        }
        /// <summary>
        /// Needs a non-blank VesselId on the parameter. It then builds a lookup item from the
        /// parameter's vessel name and ids and assigns it as the lookup's selection, the change
        /// VesselLookup_SelectedItemChanged is registered for.
        /// </summary>
        void InitialiseVessel()
        {
            if (_parameter != null && !String.IsNullOrWhiteSpace(_parameter.VesselId))
            {
                if (IsVesselInManagement)
                {
                    VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                    {
                        Entity = new VesselLookupWrapper
                            (
                                new ManagementVesselDetail
                                {
                                    VesselId = _parameter.VesselId,
                                    VesselName = _parameter.VesselName,
                                    AccountingCompanyId = _parameter.AccountingCompanyId
                                }
                            )
                    };
                }
                else
                {
                    // The vessel stays unselected in this branch, so no warehouse or supplier list
                    // is loaded.
                    VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
                }
            }
        }

        /// <summary>
        /// Asks for the vessel's warehouses that hold orders in Received or InProgressPartially
        /// status. The result is sorted by warehouse name, and each row gets a callback to
        /// RaiseCommandChanges so the wizard commands refresh when that row changes.
        /// </summary>
        private async Task GetWarehouseList(CancellationToken cancelToken)
        {
            PurchaseOrderStatus[] orderStatus = { PurchaseOrderStatus.Received, PurchaseOrderStatus.InProgressPartially };
            // Starts as an empty list, so a cancelled request replaces WarehouseList with an empty
            // list; only a null response keeps the previous list.
            List<WarehouseDetails> availableWarehouseList = new List<WarehouseDetails>();
            AddIsBusy();
            try
            {
                availableWarehouseList = await VMService.DataService.PurchasingDataserviceAPI.GetWarehousesByVessel(
                    new GetWarehousesByVesselRequest
                    {
                        VesselId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.VesselId : "",
                        AccountingCompanyId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.AccountingCompanyId : "",
                        OrderStatus = orderStatus
                    },
                    cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (availableWarehouseList != null)
            {
                WarehouseList = new List<WarehouseDetailsViewModel>(availableWarehouseList.OrderBy(x =>
                    x.WarehouseName)
                    .Select(warehouse =>
                        new WarehouseDetailsViewModel(warehouse, NavigationContext, () => RaiseCommandChanges())));
            }

            // Consumes the parameter once: the matching warehouse is selected, which starts its
            // order load, and the parameter is cleared even without a WarehouseId. If no id
            // matches, FirstOrDefault yields null and nothing is selected.
            if (_parameter != null)
            {
                if (!String.IsNullOrWhiteSpace(_parameter.WarehouseId))
                {
                    SelectedWarehouse = WarehouseList.FirstOrDefault(x => x.Entity != null && x.Entity.WarehouseId == _parameter.WarehouseId);
                }
                // Cleared through the field, so the Parameter setter logic does not run again.
                _parameter = null;
            }
        }

        /// <summary>
        /// Loads the vessel's suppliers in the order the service returns them, with no sorting. A
        /// cancelled request is swallowed and leaves SupplierList unchanged.
        /// </summary>
        private async Task GetSupplierList(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                List<VesselSupplierDetails> supplierList = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierListByVessel(
                    new GetSupplierListByVesselRequest
                    {
                        VesselId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.VesselId : "",
                        AccountingCompanyId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.AccountingCompanyId : "",
                    },
                    cancelToken);
                // An empty response replaces the previous SupplierList, as the warehouse path does;
                // only a null response leaves it in place.
                if (supplierList != null)
                {
                    SupplierList = new List<VesselSupplierDetailsViewModel>(supplierList
                        .Select(supplier =>
                            new VesselSupplierDetailsViewModel(supplier, NavigationContext)));
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // With a SupplierId on the parameter, the matching supplier is selected, which starts
            // its order load, and _parameter is kept. Without a SupplierId, _parameter is cleared.
            if (_parameter != null)
            {
                if (!String.IsNullOrWhiteSpace(_parameter.SupplierId))
                {
                    SelectedSupplier = SupplierList.FirstOrDefault(x => x.SupplierId == _parameter.SupplierId);
                }
                else
                {
                    _parameter = null;
                }
            }
        }

        /// <summary>
        /// Requires a warehouse id and a vessel id, then shows the warehouse's Received orders as
        /// the initial filter.
        /// </summary>
        void GetOrdersByVesselWarehouse()
        {
            if (SelectedWarehouse != null && SelectedWarehouse.Entity != null && !String.IsNullOrEmpty(SelectedWarehouse.Entity.WarehouseId)
                    && VesselLookup != null && VesselLookup.SelectedItem != null
                    && !String.IsNullOrEmpty(VesselLookup.SelectedItem.Entity.VesselId)
                    )
            {
                FilterOrderByStatus(PurchaseOrderStatus.Received);
            }
        }

        /// <summary>
        /// The panel is made visible before any check. Orders are fetched only when the supplier
        /// has no cached list, so reselecting a supplier reuses its earlier orders. Unlike the
        /// warehouse path, a company id is required too.
        /// </summary>
        async Task GetOrdersByVesselSupplier()
        {
            IsSelectedOrderVisible = true;
            if (SelectedSupplier != null && (SelectedSupplier.SelectedSupplierOrderList == null || !SelectedSupplier.SelectedSupplierOrderList.Any())
                && (!String.IsNullOrEmpty(SelectedSupplier.SupplierId))
                && VesselLookup != null && VesselLookup.SelectedItem != null
                && (!String.IsNullOrEmpty(VesselLookup.SelectedItem.Entity.VesselId)
                && !String.IsNullOrEmpty(VesselLookup.SelectedItem.Entity.AccountingCompanyId))
                )
            {
                AddIsBusy();
                // Renewing the shared token here also replaces the token held by any list load
                // still in flight.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                List<WarehouseOrderDetails> supplierOrderList = null;
                try
                {
                    supplierOrderList = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByVesselSupplier(
                        new GetOrdersByVesselSupplierRequest
                        {
                            VesselId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.VesselId : "",
                            AccountingCompanyId = VesselLookup != null && VesselLookup.SelectedItem != null ? VesselLookup.SelectedItem.Entity.AccountingCompanyId : "",
                            SupplierId = SelectedSupplier.SupplierId
                        },
                        cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // An empty or cancelled response leaves SelectedSupplierOrderList null or empty,
                // so the next selection of this supplier fetches again.
                if (supplierOrderList != null && supplierOrderList.Any())
                {
                    SelectedSupplier.SelectedSupplierOrderList = new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>(supplierOrderList
                        .Select(order =>
                            new WarehouseOrderDetailsViewModel(order, NavigationContext)));
                    // Ticking or unticking supplier orders marks the step dirty.
                    SelectedSupplier.SelectedSupplierOrderList.OnSelectedItemsChanged += OnCargoListSelectionChanged;
                }
            }
        }
        #endregion

        #region Command

        /// <summary>
        /// Created lazily on first access and then reused; Cleanup drops the cached instance.
        /// </summary>
        private RelayCommand<WarehouseOrderDetailsViewModel> _navigateOrderCommand;
        public RelayCommand<WarehouseOrderDetailsViewModel> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<WarehouseOrderDetailsViewModel>(NavigateOrder));
            }
        }
        /// <summary>
        /// Opens the purchase order by its number and company; a row missing either value is
        /// ignored.
        /// </summary>
        private void NavigateOrder(WarehouseOrderDetailsViewModel warehouseOrderDetails)
        {
            if (warehouseOrderDetails != null && warehouseOrderDetails.Entity != null
&& !string.IsNullOrEmpty(warehouseOrderDetails.Entity.OrderNumber)
&& !string.IsNullOrEmpty(warehouseOrderDetails.Entity.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(warehouseOrderDetails.Entity.OrderNumber, warehouseOrderDetails.Entity.AccountingCompanyId);
            }
        }

        private RelayCommand<WarehouseOrderDetailsViewModel> _navigateFreightOrderCommand;
        public RelayCommand<WarehouseOrderDetailsViewModel> NavigateFreightOrderCommand
        {
            get
            {
                return _navigateFreightOrderCommand ?? (_navigateFreightOrderCommand = new RelayCommand<WarehouseOrderDetailsViewModel>(NavigateFreightOrder));
            }
        }
        /// <summary>
        /// Opens the freight order whose number FilterOrder copied onto the row from the pending
        /// freight order lookup; rows without that number are ignored.
        /// </summary>
        private void NavigateFreightOrder(WarehouseOrderDetailsViewModel warehouseOrderDetails)
        {
            if (warehouseOrderDetails != null && warehouseOrderDetails.Entity != null
&& !string.IsNullOrWhiteSpace(warehouseOrderDetails.FreightOrderNo)
&& !string.IsNullOrWhiteSpace(warehouseOrderDetails.Entity.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(warehouseOrderDetails.FreightOrderNo, warehouseOrderDetails.Entity.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Receives the status the view asks to filter by and passes it to FilterOrderByStatus.
        /// </summary>
        private RelayCommand<PurchaseOrderStatus> _filterOrderCommand;
        public RelayCommand<PurchaseOrderStatus> FilterOrderCommand
        {
            get
            {
                return _filterOrderCommand ?? (_filterOrderCommand = new RelayCommand<PurchaseOrderStatus>(FilterOrderByStatus));
            }
        }
        /// <summary>
        /// Synchronous wrapper, so the command and GetOrdersByVesselWarehouse can start the async
        /// filter without awaiting it.
        /// </summary>
        void FilterOrderByStatus(PurchaseOrderStatus purchaseOrderStatus)
        {
            _ = FilterOrder(purchaseOrderStatus);
        }

        /// <summary>
        /// Works in two stages. The warehouse's full order list is fetched once and cached on
        /// SelectedWarehouse; a new filtered list for the requested status is then built and tagged
        /// with pending freight order numbers. Example: a cache of 5 orders, 3 Received and 2
        /// InProgressPartially, filtered by Received gives 3 rows sorted by order number.
        /// </summary>
        private async Task FilterOrder(PurchaseOrderStatus purchaseOrderStatus)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {

            if (purchaseOrderStatus.Equals(PurchaseOrderStatus.Received))
            {
                IsSelectedOrderVisible = true;
            }
            else
            {
                IsSelectedOrderVisible = false;
            }

            // Fetches only when the cache is missing or empty, so a warehouse whose fetch returned
            // nothing is fetched again on the next filter.
            if (SelectedWarehouse.SelectedWarehouseOrderList == null || !SelectedWarehouse.SelectedWarehouseOrderList.Any())
            {
                // Uses the same two statuses as the warehouse query, so the cache holds every
                // order the status filter can ask for.
                PurchaseOrderStatus[] orderStatus = { PurchaseOrderStatus.Received, PurchaseOrderStatus.InProgressPartially };
                List<WarehouseOrderDetails> selectedWarehouseOrderList = null;

                try
                {
                    selectedWarehouseOrderList = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByVesselWarehouse(
                        new GetOrdersByVesselWarehouseRequest
                        {
                            VesselId = VesselLookup.SelectedItem.Entity.VesselId,
                            AccountingCompanyId = VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            WarehouseId = SelectedWarehouse.Entity.WarehouseId,
                            OrderStatuses = orderStatus
                        },
                        cancelToken);
                    if (selectedWarehouseOrderList != null && selectedWarehouseOrderList.Any())
                    {
                        // Sorts selectable orders first, since descending puts true before false,
                        // then by status, then by expected warehouse date. The filtered list is
                        // sorted again by order number.
                        SelectedWarehouse.SelectedWarehouseOrderList =
                            new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>(
                                NavigationContext, selectedWarehouseOrderList
                            .Select(order =>
                                new WarehouseOrderDetailsViewModel(order, NavigationContext)).OrderByDescending(order => order.CanSelectOrder).ThenBy(order => order.Entity.OrderStatus).ThenBy(order => order.WarehouseExpectedDate).ToList());
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }

            if (SelectedWarehouse != null && SelectedWarehouse.Entity != null && !string.IsNullOrEmpty(SelectedWarehouse.Entity.WarehouseId)
                && VesselLookup != null && VesselLookup.SelectedItem != null && !String.IsNullOrEmpty(VesselLookup.SelectedItem.Entity.VesselId)
                )
            {
                if(SelectedWarehouse.SelectedWarehouseOrderList != null)
                {
                    // A new filtered collection is built on each call, so the selection handler is
                    // attached to the new instance and earlier selections are not carried over.
                    SelectedWarehouse.FilteredWarehouseOrderList = new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>(
                               NavigationContext, SelectedWarehouse.SelectedWarehouseOrderList
                           .Where(order =>
                               order.Entity.OrderStatus.Equals(purchaseOrderStatus)).OrderBy(order => order.Entity.OrderNumber));
                    SelectedWarehouse.FilteredWarehouseOrderList.OnSelectedItemsChanged += OnCargoListSelectionChanged;
                }
                if (SelectedWarehouse != null && SelectedWarehouse.FilteredWarehouseOrderList != null
                    && SelectedWarehouse.FilteredWarehouseOrderList.Any()){
                    // Every filtered order number goes into one request, which carries the company
                    // id of the first row only.
                    List<string> orderLineId = new List<string>();
                    foreach (WarehouseOrderDetailsViewModel item in SelectedWarehouse.FilteredWarehouseOrderList)
                    {
                        orderLineId.Add(item.OrderNumber);
                    }
                    PoFrightOrderDetailsReq request = new PoFrightOrderDetailsReq
                    {
                        CoyId = SelectedWarehouse.FilteredWarehouseOrderList.Select(x => x.AccountingCompanyId).FirstOrDefault(),
                        OrderNo = orderLineId
                    };
                    // The helper adds its own busy count, so IsBusy stays set across both nested
                    // calls.
                    List<PoFrightOrderDetailsRes> resp = await getFrightOrderDetailsOfPoAsyn(request, cancelToken);
                    if (SelectedWarehouse.FilteredWarehouseOrderList != null && resp != null && resp.Any())
                    {
                        foreach (WarehouseOrderDetailsViewModel item in SelectedWarehouse.FilteredWarehouseOrderList)
                        {
                            // Rows are matched on both company and order number; a row without a
                            // match keeps whatever FreightOrderNo it already had.
                            if (resp.Any(x => x.CoyId == item.AccountingCompanyId && x.OrderNo == item.OrderNumber))
                            {
                                PoFrightOrderDetailsRes freightDetail = resp.FirstOrDefault(y => y.CoyId == item.AccountingCompanyId && y.OrderNo == item.OrderNumber);
                                if (freightDetail != null)
                                {
                                    item.FreightOrderNo = freightDetail.FreightOrderNo;
                                }
                            }
                        }
                    }
                }

            }

            }
            finally
            {
                // IsBusy is released even if an exception other than cancellation escapes the
                // awaits above, because this call is inside a finally block.
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Returns null when the request is cancelled or the service returns null, which is why the
        /// caller checks for null before using the result.
        /// </summary>
        private async Task<List<PoFrightOrderDetailsRes>> getFrightOrderDetailsOfPoAsyn(PoFrightOrderDetailsReq request, CancellationToken token)
        {
            List<PoFrightOrderDetailsRes> poFrightOrderDetailsRes = null;
            AddIsBusy();
            try
            {
                poFrightOrderDetailsRes = await VMService.DataService.PurchasingDataserviceAPI.GetAuthPendingFoDetailsOfPo(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return poFrightOrderDetailsRes;
        }
        #endregion

        /// <summary>
        /// Any change to the selected rows of a warehouse or supplier order list flags the step as
        /// dirty.
        /// </summary>
        void OnCargoListSelectionChanged()
        {
            AddIsDirty();
        }

        /// <summary>
        /// Computes four flags and tests them in order: nothing selected, already on a freight
        /// order, then the OrderStock rule. The first that holds shows its alert and returns false.
        /// Only when none holds do the shared data and base validations decide.
        /// </summary>
        public override bool Validate()
        {

            // Only selected rows with CanSelectOrder count, and a missing list or selection counts
            // as nothing selected. Example: two selected rows that both have CanSelectOrder false
            // give true.
            bool isNoWarehouseOrderSelected = SelectedWarehouse != null
                                            && SelectedWarehouse.FilteredWarehouseOrderList != null
                                            && SelectedWarehouse.FilteredWarehouseOrderList.SelectedItems != null
                                                ? !SelectedWarehouse.FilteredWarehouseOrderList.SelectedItems.OfType<WarehouseOrderDetailsViewModel>().Where(x => x != null && x.CanSelectOrder).Any()
                                                : true;

            // Every non-null selected supplier order counts, since supplier rows are not checked
            // for CanSelectOrder.
            bool isNoSupplierOrderSelected = SelectedSupplier != null
                                            && SelectedSupplier.SelectedSupplierOrderList != null
                                            && SelectedSupplier.SelectedSupplierOrderList.SelectedItems != null
                                                ? !SelectedSupplier.SelectedSupplierOrderList.SelectedItems.OfType<WarehouseOrderDetailsViewModel>().Where(x => x != null).Any()
                                                : true;
            
            // True if any selected warehouse row already carries a freight order number, whether
            // or not it is selectable.
            bool isOrderAlreadyAdded = SelectedWarehouse != null
                                            && SelectedWarehouse.FilteredWarehouseOrderList != null
                                            && SelectedWarehouse.FilteredWarehouseOrderList.SelectedItems != null
                                            && (SelectedWarehouse.FilteredWarehouseOrderList.SelectedItems.Where(x => x.FreightOrderNo != null).Any());

            // True if any selected warehouse row has OrderStock equal to 1, which blocks the step
            // with the warehouse-request message.
            bool isWarehouseAddedAndEmpty = SelectedWarehouse != null
                                            && SelectedWarehouse.FilteredWarehouseOrderList != null
                                            && SelectedWarehouse.FilteredWarehouseOrderList.SelectedItems != null
                                            && (SelectedWarehouse.FilteredWarehouseOrderList.SelectedItems.Where(x => x.OrderStock == 1).Any());

            // The nothing-selected check only applies once a vessel id is in SharedData; without
            // one, evaluation goes on to the later checks.
            if (SharedData.VesselId != null && ((IsPickupFromWarehouse && isNoWarehouseOrderSelected) || (!IsPickupFromWarehouse && isNoSupplierOrderSelected)))
            {
                VMService.DialogService.AlertOnUI(
                    EvraTo.Framework.Common.Model.MessageType.Information,
                    "Please select at least one cargo");
                return false;
            }
            else if (isOrderAlreadyAdded)
            {
                VMService.DialogService.AlertOnUI(
                    EvraTo.Framework.Common.Model.MessageType.Information,
                    "One or more cargo(s) already added to Freight Order.");
                return false;
            }
            else if (isWarehouseAddedAndEmpty)
            {
                VMService.DialogService.AlertOnUI(
                    EvraTo.Framework.Common.Model.MessageType.Information,
                    "Cannot add one or more selected order(s) as they are requested from Warehouse.");
                return false;
            }
            return SharedData.Validate() && base.Validate();
        }

        /// <summary>
        /// Copies the vessel, pickup source and selected order ids into SharedData.
        /// PurchaseOrderIds is emptied first, so going back and forward does not add duplicates.
        /// The warehouse path uses the same CanSelectOrder filter as Validate, and orders without
        /// an OrderId are skipped.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                SharedData.VesselId = VesselLookup.SelectedItem.Entity.VesselId;
                SharedData.AccountingCompanyId = VesselLookup.SelectedItem.Entity.AccountingCompanyId;
                SharedData.SelectedVessel = VesselLookup.SelectedItem.Entity.Entity;
                List<WarehouseOrderDetailsViewModel> selectedOrders = new List<WarehouseOrderDetailsViewModel>();
                if (SharedData.Entity != null)
                {
                    if (SharedData.Entity.PurchaseOrderIds == null)
                    {
                        SharedData.Entity.PurchaseOrderIds = new List<string>();
                    }
                    else
                    {
                        SharedData.Entity.PurchaseOrderIds.Clear();
                    }

                    if (IsPickupFromWarehouse)
                    {
                        SharedData.DeliveryFromCompanyId = SelectedWarehouse.Entity.WarehouseId;
                        SharedData.DeliverFromCompanyType = EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum.WAREHOUSE;
                        foreach (WarehouseOrderDetailsViewModel order in this.SelectedWarehouse.FilteredWarehouseOrderList.SelectedItems.OfType<WarehouseOrderDetailsViewModel>().Where(x => x != null && x.CanSelectOrder))
                        {
                            if (order != null && order.Entity != null && !String.IsNullOrEmpty(order.Entity.OrderId))
                            {
                                SharedData.Entity.PurchaseOrderIds.Add(order.Entity.OrderId);
                                selectedOrders.Add(order);
                            }
                        }
                    }
                    else
                    {
                        SharedData.DeliveryFromCompanyId = SelectedSupplier.Entity.SupplierId;
                        SharedData.DeliverFromCompanyType = EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum.SUPPLIER;
                        foreach (WarehouseOrderDetailsViewModel order in this.SelectedSupplier.SelectedSupplierOrderList.SelectedItems.OfType<WarehouseOrderDetailsViewModel>().Where(x => x != null))
                        {
                            if (order != null && order.Entity != null && !String.IsNullOrEmpty(order.Entity.OrderId))
                            {
                                SharedData.Entity.PurchaseOrderIds.Add(order.Entity.OrderId);
                                selectedOrders.Add(order);
                            }
                        }
                    }
                }

                // The previous SelectedOrders list is emptied and then replaced by the new list of
                // the orders just added.
                if (SharedData.SelectedOrders != null && SharedData.SelectedOrders.Any())
                {
                    SharedData.SelectedOrders.Clear();
                }
                SharedData.SelectedOrders = selectedOrders;
            }
        }

        #region Clean Up

        /// <summary>
        /// Cleans up the child view models, then empties and nulls the lists and selections.
        /// Setting the selections and Parameter to null passes Set but skips their loading
        /// branches. The cached commands are dropped before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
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

            if (Parameter != null)
            {
                Parameter = null;
            }

            if (_filterOrderCommand != null)
            {
                _filterOrderCommand = null;
            }

            if (_navigateOrderCommand != null)
            {
                _navigateOrderCommand = null;
            }

            if (_navigateFreightOrderCommand != null)
            {
                _navigateFreightOrderCommand = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
