/*
 * Pages warehouse orders into a scrolling collection and loads the order lines for the chosen
 * order into a second grid. GetItems fetches a page through the purchasing API, wraps each order,
 * then runs a second lookup that copies freight order number and freight company onto orders
 * matching on company id and order number. The status in the stored request picks the selection
 * mode for the whole class: Completed reads SelectedItems and loads lines only when exactly one
 * order is selected, InProgress reads SelectedItem. GetOrderLines fills WhOrderLineList and sets
 * IsReceiveOrderEnable, and the receive and freight-order commands hand the selection on as
 * parameter dictionaries to navigation. Cleanup undoes the messenger registration made in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WareHouse
{
    public class WarehouseOrderCollectionViewModel : BaseScrollCollection<WHOrderResponseViewModel>
    {
        #region Members

        /// <summary>
        /// Used only when creating a freight order, where it is passed on under the "ParentId" key.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Company id and order number of the order whose lines are shown; rebuilt on each
        /// selection change and reused as is when a RefreshOrderLine message arrives.
        /// </summary>
        private WHOrderLineRequest _orderLineRequest = null;
      
        /// <summary>
        /// Filter for order paging; GetItems overwrites its PagedRequest for each page, and its
        /// OrderRequest.OrderStatus decides between multi-selection and single-selection behaviour
        /// in every selection-dependent method.
        /// </summary>
        private WHOrderPagedRequest _warehouseOrderRequest;

        /// <summary>
        /// Rebuilt as a new dictionary on each ReceiveOrder call and passed whole to receive-order
        /// navigation.
        /// </summary>
        private Dictionary<string, object> _orderDetail;

        private string _warehouseName;

        private string _orderStatus;

        private string _warehouseId;

        /// <summary>
        /// True when at least one loaded line has an ordered quantity that differs from its
        /// received quantity.
        /// </summary>
        private bool _isReceiveOrderEnable;

        private SpecialisedObservableCollection<WHOrderLineResponseViewModel> _whOrderLineList;

        private SpecialisedObservableCollection<MenuItem> _contextMenu;

        private RelayCommand _receiveOrderCommand;

        RelayCommand<VGridView> _clearFilterCommand;

        private RelayCommand _createFOCommand;

        #endregion Members

        #region Properties
        public bool IsReceiveOrderEnable
        {
            get { return _isReceiveOrderEnable; }
            set { Set(() => IsReceiveOrderEnable, ref _isReceiveOrderEnable, value); }
        }

        public SpecialisedObservableCollection<WHOrderLineResponseViewModel> WhOrderLineList
        {
            get { return _whOrderLineList; }
            set { Set(() => WhOrderLineList, ref _whOrderLineList, value); }
        }

        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }

        /// <summary>
        /// Each command is created on first read of its property, so reading it in
        /// RaiseCommandChanges also creates it.
        /// </summary>
        public RelayCommand ReceiveOrderCommand => _receiveOrderCommand ?? (_receiveOrderCommand = new RelayCommand(ReceiveOrder, CanReceiveOrder));

        public RelayCommand<VGridView> ClearFilterCommand => _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));

        public RelayCommand CreateFOCommand => _createFOCommand ?? (_createFOCommand = new RelayCommand(CreateFreightOrder, CanCreateFreightOrder));

        #endregion Properties

        #region Constructors
        
        /// <summary>
        /// Subscribes to the "RefreshOrderLine" bool message with this instance as recipient;
        /// Cleanup removes the same registration.
        /// </summary>
        public WarehouseOrderCollectionViewModel(INavigationContext context, string parentId) : base(context, false)
        {
            Messenger.Default.Register<bool>(this, "RefreshOrderLine", RefreshOrderLine);
            _parentId = parentId;
            AutoPage = true;
        }

        #endregion Constructors

        #region Public Methods...

        /// <summary>
        /// Call before the first page is loaded so GetItems uses this request; the warehouse id
        /// becomes null when the request or its OrderRequest is null.
        /// </summary>
        public void SetOrderDataRequest(WHOrderPagedRequest request, string warehouseName, string orderStatus)
        {
            _warehouseOrderRequest = request;
            _warehouseName = warehouseName;
            _orderStatus = orderStatus;
            _warehouseId = request?.OrderRequest?.WareHouseId;
        }

        #endregion Public Methods...

        #region Private Methods..

        /// <summary>
        /// Empties the line grid first, then fetches only when both the company id and the order
        /// number are non-blank, so a selection without those keys leaves an empty grid.
        /// </summary>
        private async Task GetOrderLines()
        {

            if (_orderLineRequest == null) { _orderLineRequest = new WHOrderLineRequest(); }

            if (WhOrderLineList == null) { WhOrderLineList = new SpecialisedObservableCollection<WHOrderLineResponseViewModel>(); }
            else
            {
                // Old lines are cleaned up before removal so they are not kept alive by the reused
                // collection.
                WhOrderLineList.Cleanup();

                WhOrderLineList.Clear();
            }

            if (_orderLineRequest != null && !string.IsNullOrWhiteSpace(_orderLineRequest.AccountingCompanyId) && !string.IsNullOrWhiteSpace(_orderLineRequest.OrderNumber))
            {
                List<WHOrderLineResponse> orderLineList = new List<WHOrderLineResponse>();

                // A fresh token is taken for each line fetch, after the current one is released.
                ReleaseCurrentCancelationToken();

                var token = GetCurrentCancellationToken();

                AddIsBusy();

                // A cancelled fetch is swallowed and leaves orderLineList as the empty list, so
                // nothing is added; other exceptions propagate after the busy count is removed.
                try { orderLineList = await VMService.DataService.SSVesselPurchasingAPI.GetWHOrderLineList(_orderLineRequest, token); } catch (OperationCanceledException) { }

                finally { RemoveIsBusy(); }

                // List and flag are only filled when lines come back; with no lines the grid stays
                // empty and IsReceiveOrderEnable keeps its last value.
                if (orderLineList != null && orderLineList.Any())
                {
                    string vesselId = null;

                    // The vessel id comes from the same source the selection mode uses: the first
                    // of SelectedItems under Completed, otherwise SelectedItem.
                    if (_warehouseOrderRequest != null && _warehouseOrderRequest.OrderRequest != null && _warehouseOrderRequest.OrderRequest.OrderStatus == EnumsHelper.GetKeyValue(PurchaseOrderStatus.Completed))
                    {
                        WHOrderResponseViewModel? item = SelectedItems != null ? SelectedItems.FirstOrDefault() : null;

                        if (item != null)
                        {
                            vesselId = item.VesselId;
                        }
                    }
                    else if (SelectedItem != null)
                    {
                        vesselId = SelectedItem.VesselId;
                    }

                    WhOrderLineList.AddRange(orderLineList.Select(l => new WHOrderLineResponseViewModel(l, NavigationContext, null, vesselId, true)).ToList());

                    // Example: lines ordered 5/received 5 and ordered 3/received 1 give true; if
                    // every line has equal quantities the flag becomes false.
                    if (orderLineList.Any(x => x.RodQuantityOrdered != x.RodQuantityRecieved))
                    {
                        IsReceiveOrderEnable = true;
                    }
                    else
                    {
                        IsReceiveOrderEnable = false;
                    }
                }
            }
        }

        /// <summary>
        /// Enabled for any non-empty SelectedItems, whatever the status mode.
        /// </summary>
        private bool CanCreateFreightOrder()
        {
            return SelectedItems != null && SelectedItems.Any();
        }

        private void CreateFreightOrder()
        {
            if (CanCreateFreightOrder())
            {
                List<string> accountingCompanyId = [];

                // Distinct company ids decide the branch: two orders from company A give a count
                // of 1 and navigate, orders from A and B give 2 and show the warning.
                accountingCompanyId.AddRange(SelectedItems.Select(x => x.AccountingCompanyId).Distinct().ToList());

                if (accountingCompanyId != null && accountingCompanyId.Count == 1)
                {
                    // The selected rows' underlying entities are passed, cast to WHOrderResponse.
                    var parameters = new Dictionary<string, object>
                    {
                        { "SupplierList", SelectedItems.Select(x => (WHOrderResponse)x.Entity).ToList() }
                    };

                    // The warehouse id is added only when the stored request carries a non-blank
                    // one.
                    if (_warehouseOrderRequest != null && _warehouseOrderRequest.OrderRequest != null && !string.IsNullOrWhiteSpace(_warehouseOrderRequest.OrderRequest.WareHouseId))
                    {
                        parameters.Add("DeliverToCompanyTypeId", _warehouseOrderRequest.OrderRequest.WareHouseId);
                    }

                    parameters.Add("ParentId", _parentId);

                    VMService.ModuleNavigationService.Purchasing.NavigateCreateWHFreightOrder(NavigationContext, parameters);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select order(s) from single coy only.");
                }
            }
        }

        /// <summary>
        /// Completed mode needs exactly one entry in SelectedItems; other modes need a non-null
        /// SelectedItem.
        /// </summary>
        private bool CanReceiveOrder()
        {
            if (_warehouseOrderRequest != null && _warehouseOrderRequest.OrderRequest != null && _warehouseOrderRequest.OrderRequest.OrderStatus == EnumsHelper.GetKeyValue(PurchaseOrderStatus.Completed))
            {
                return SelectedItems != null && SelectedItems.Count() == 1;
            }
            else
            {
                return SelectedItem != null;
            }
        }

        private void ReceiveOrder()
        {
            if (CanReceiveOrder())
            {
                WHOrderResponseViewModel? item = null;

                // Uses the same branch as CanReceiveOrder so the item taken matches the selection
                // that was checked.
                if (_warehouseOrderRequest != null && _warehouseOrderRequest.OrderRequest != null && _warehouseOrderRequest.OrderRequest.OrderStatus == EnumsHelper.GetKeyValue(PurchaseOrderStatus.Completed))
                {
                    item = SelectedItems.FirstOrDefault();
                }
                else
                {
                    item = SelectedItem;
                }

                if (item != null)
                {
                    _orderDetail = [];

                    // The header detail is taken from the chosen order, which in Completed mode
                    // comes from SelectedItems. The status shown on that
                    // item is overwritten with the screen's status before it is handed on.
                    if (item != null)
                    {
                        item.OrderStatus = _orderStatus;

                        _orderDetail.Add("OrderHeaderDetail", item);
                    }

                    // Optional keys are added only when non-blank, so the receive screen must
                    // handle their absence.
                    if (!string.IsNullOrWhiteSpace(_warehouseName))
                    {
                        _orderDetail.Add("WarehouseName", _warehouseName);
                    }

                    if (!string.IsNullOrWhiteSpace(_warehouseId))
                    {
                        _orderDetail.Add("WarehouseId", _warehouseId);
                    }

                    if (!string.IsNullOrWhiteSpace(_orderStatus))
                    {
                        _orderDetail.Add("OrderStatus", _orderStatus);
                    }

                    // The dictionary holds the live line collection, so a later GetOrderLines
                    // clearing it changes what the receiver sees.
                    if (WhOrderLineList != null && WhOrderLineList.Any())
                    {
                        _orderDetail.Add("OrderLines", WhOrderLineList);
                    }

                    VMService.ModuleNavigationService.Purchasing.NavigateReceiveOrder(_orderDetail);
                }
            }
        }

        private bool CanClearFilters(VGridView arg) => arg is null ? arg is null : arg is VGridView;

        /// <summary>
        /// Filter descriptor notifications are held while every column clears its filters and are
        /// resumed afterwards.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (GridViewColumn column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Rebuilt on each Refresh with a single entry bound to ReceiveOrderCommand.
        /// </summary>
        private void InitialiseContextMenu()
        {
            ContextMenu = [
                new MenuItem(Constant.ReceiveOrderMenu, null, Constant.ReceiptOfOrderGeometry, ReceiveOrderCommand)
            ];
        }

        /// <summary>
        /// Called after any selection or collection change so bound controls query can-execute
        /// again; the freight-order command is only raised once its field exists.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (ReceiveOrderCommand != null)
            {
                ReceiveOrderCommand.RaiseCanExecuteChanged();
            }

            if (ClearFilterCommand != null)
            {
                ClearFilterCommand.RaiseCanExecuteChanged();
            }

            if (_createFOCommand != null)
            {
                _createFOCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Wraps the freight lookup with the busy indicator; returns null when the call is
        /// cancelled.
        /// </summary>
        private async Task<List<PoFrightOrderDetailsRes>> getFrightOrderNumberForPoAsyn(List<PoFrightOrderNumberRequest> request, CancellationToken token)
        {
            List<PoFrightOrderDetailsRes> poFrightOrderDetailsRes = null;

            AddIsBusy();

            try
            {
                poFrightOrderDetailsRes = await VMService.DataService.PurchaseOrderAPI.getFrightOrderNumberForPo(request, token);

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            return poFrightOrderDetailsRes;
        }

        #region Message Subscribers

        /// <summary>
        /// Only true triggers a reload; the task is not awaited, so the handler returns before the
        /// lines arrive.
        /// </summary>
        private void RefreshOrderLine(bool isRefresh)
        {
            if (isRefresh)
            {
                var _ = GetOrderLines();
            }
        }


        #endregion Message Subscribers

        #endregion Private Methods..

        #region Overrides


        /// <summary>
        /// Under Completed, any selection count other than one clears the line grid, and exactly
        /// one loads that order's lines; e.g. selecting a second order clears the grid and
        /// deselecting back to one reloads it. Commands are re-raised after the load finishes, and
        /// the base handler runs last.
        /// </summary>
        protected override async void OnSelectedItemsChanged(IEnumerable<WHOrderResponseViewModel> items)
        {
            if (_warehouseOrderRequest != null && _warehouseOrderRequest.OrderRequest != null && _warehouseOrderRequest.OrderRequest.OrderStatus == EnumsHelper.GetKeyValue(PurchaseOrderStatus.Completed))
            {
                if (SelectedItems == null || SelectedItems.Count() != 1)
                {
                    if (WhOrderLineList != null)
                    {
                        WhOrderLineList.CleanupItems();

                        WhOrderLineList.Clear();
                    }
                }
                else if (SelectedItems != null && SelectedItems.Any())
                {
                    var item = SelectedItems.FirstOrDefault();

                    if (item != null) 
                    {
                        _orderLineRequest = new WHOrderLineRequest { AccountingCompanyId = item.AccountingCompanyId, OrderNumber = item.OrderNumber };

                        await GetOrderLines();
                    }
                }
            }

            RaiseCommandChanges();

            base.OnSelectedItemsChanged(items);
        }

        /// <summary>
        /// The context menu is rebuilt before the base refresh.
        /// </summary>
        public override void Refresh()
        {
            InitialiseContextMenu();

            base.Refresh();
        }

        /// <summary>
        /// Builds the request on demand so paging works without SetOrderDataRequest, and returns
        /// EmptyResult when the response is null, empty or cancelled. Page counts and numbers come
        /// straight from the response.
        /// </summary>
        protected override async Task<ScrollResult<List<WHOrderResponseViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            if (_warehouseOrderRequest == null) { _warehouseOrderRequest = new WHOrderPagedRequest(); }

            _warehouseOrderRequest.PagedRequest = request;

            EvraTo.DataServices.Shared.PagedResponse<List<WHOrderResponse>> WarehouseOrder = null;

            AddIsBusy();

            try { WarehouseOrder = await VMService.DataService.SSVesselPurchasingAPI.GetWHOrderList(this._warehouseOrderRequest, token); } catch (OperationCanceledException) { }

            finally { RemoveIsBusy(); }

            if (WarehouseOrder != null && WarehouseOrder.Result != null && WarehouseOrder.Result.Any())
            {
                List<WHOrderResponseViewModel> WarehouseOrderList = WarehouseOrder.Result.Select(x => new WHOrderResponseViewModel(x, NavigationContext)).ToList();

                if (WarehouseOrderList != null && WarehouseOrderList.Any())
                {
                    // One lookup entry is built per order on this page, keyed by company id and
                    // order number.
                    var requestList = new List<PoFrightOrderNumberRequest>();

                    foreach (var item in WarehouseOrderList) 
                    { 
                        var frightOrderNumberRequest = new PoFrightOrderNumberRequest();
                        
                        frightOrderNumberRequest.CoyId = item.AccountingCompanyId;
                        
                        frightOrderNumberRequest.OrderNo = item.OrderNumber;

                        requestList.Add(frightOrderNumberRequest);
                    }

                    // The lookup runs under a token from CreateCurrentCancelationToken rather than
                    // the paging token passed in.
                    List<PoFrightOrderDetailsRes> poFrightOrderDetailsRes = await getFrightOrderNumberForPoAsyn(requestList, CreateCurrentCancelationToken());

                    if (poFrightOrderDetailsRes != null)
                    {
                        foreach(var item in poFrightOrderDetailsRes)
                        {
                            // Example: a lookup result with CoyId X and OrderNo 10 sets freight
                            // values on every row of this page with X/10; results matching no row
                            // are ignored.
                            var matchingOrders = WarehouseOrderList.Where(w => w.AccountingCompanyId == item.CoyId && w.OrderNumber == item.OrderNo).ToList();

                            if (matchingOrders !=null && matchingOrders.Any())
                            {
                                foreach (var order in matchingOrders)
                                {
                                    order.FreightOrderNumber = item.FreightOrderNo;

                                    order.FreightCoyId = item.FreightCoyId;
                                }
                            }
                        }
                    }
                }

                return new ScrollResult<List<WHOrderResponseViewModel>>(WarehouseOrderList, WarehouseOrder.TotalPages, WarehouseOrder.TotalRecords, WarehouseOrder.PageSize, WarehouseOrder.PageNumber);    
            }

            return ScrollResult<List<WHOrderResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Lines load on single selection only when the status is InProgress. With no selection
        /// both keys are null, so GetOrderLines just clears the grid.
        /// </summary>
        protected override async void OnSelectedItemChanged()
        {
            if (_warehouseOrderRequest != null && _warehouseOrderRequest.OrderRequest != null && _warehouseOrderRequest.OrderRequest.OrderStatus == EnumsHelper.GetKeyValue(PurchaseOrderStatus.InProgress))
            {
                _orderLineRequest = new WHOrderLineRequest { AccountingCompanyId = SelectedItem!=null && SelectedItem.Entity != null ? SelectedItem.Entity.AccountingCompanyId : null, OrderNumber = SelectedItem != null && SelectedItem.Entity != null ? SelectedItem.Entity.OrderNumber : null };

                await GetOrderLines();
            }

            RaiseCommandChanges();

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Collection changes can alter selection, so can-execute is re-queried before the base
        /// handler.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();

            base.OnCollectionChanged(eventArgs);
        }

        /// <summary>
        /// Unregisters with the same message token and handler used at construction, then drops the
        /// request state, commands and line list, cleaning the list up first; base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshOrderLine", RefreshOrderLine);

            _contextMenu = null;

            _warehouseOrderRequest = null;

            _orderLineRequest = null;

            _receiveOrderCommand = null;

            _clearFilterCommand = null;

            _createFOCommand = null;

            if (_whOrderLineList != null)
            {
                _whOrderLineList.Cleanup();

                _whOrderLineList = null;
            }

            base.Cleanup();
        }
        #endregion Overrides
    }
}
