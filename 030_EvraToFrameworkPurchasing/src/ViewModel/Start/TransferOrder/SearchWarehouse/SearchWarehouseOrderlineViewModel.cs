/*
 * Moves the lines of one purchase order onto a warehouse. It loads the order's lines, lets the
 * user pick a warehouse-type vessel, finds that warehouse's matching parts and fills each line's
 * warehouse columns with stock, pending quantities and a unit price averaged over cost entries.
 * RefreshAsync must run first: it reads the order identifiers from a dictionary parameter and
 * builds the order-line collection and the vessel lookup. Search builds the warehouse part list,
 * and when that list has loaded, WarehousePart_OnRefreshComplete fetches costs and copies matches
 * into the lines. Accept and Split both send one WarehouseOrderRequest through SaveOrderLines. On
 * success, SaveOrderLines announces the change to the original order, opens the new order and
 * closes this view; a non-split order also has warehouse stock allocated first.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;
using DataServiceContracts = EvraTo.DataServices.Shared.Contracts.Purchasing;

using EvraTo.Framework.Common.DataServiceContracts.Custom.Spare;
using System.Data;
using System.Windows.Documents;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.SearchWarehouse
{
    /// <summary>
    /// The async methods below rely on the busy counter, cancellation tokens, dialog service and
    /// close handling that come from BaseNavigationViewModel.
    /// </summary>
    public class SearchWarehouseOrderlineViewModel : BaseNavigationViewModel
    {
        #region Private Properties

        /// <summary>
        /// Company of the warehouse picked in the last search, including a pick that was refused
        /// for being in the same company.
        /// </summary>
        private string _searchCoy;
        /// <summary>
        /// Company of the order being worked on, read from the AccountingCompanyId parameter in
        /// RefreshAsync. It is compared with the selected warehouse's company and sent as CoyId in
        /// the stock allocation.
        /// </summary>
        private string _accountingCompanyId;


        VesselLookupControlViewModel _vesselLookupControl;
        SearchWHOrderLineEditableCollectionViewModel _orderLines;
        /// <summary>
        /// Part list taken from the loaded order lines by OrderLines_OnRefreshComplete and sent as
        /// PartDetais in the warehouse part request, so it is still null if a search runs before
        /// the lines have loaded.
        /// </summary>
        List<PartDetails> _whPartDetais;
        WarehousePartListCollectionViewModel _wareHousePartList;
        private string _cmpCoy;
        /// <summary>
        /// Read from the purchaseOrderIdentifier parameter. It is sent as PurchaseOrderIdentifier
        /// on the warehouse order and as OrderId on the stock allocation.
        /// </summary>
        private string _purchaseOrderIdentifier;
        /// <summary>
        /// Callback taken from the OnRefreshComplete parameter in RefreshAsync.
        /// </summary>
        public Action RefreshAction;

        /// <summary>
        /// Order number from the OrderNumber parameter. Together with _accountingCompanyId it names
        /// the original order in the change message and in the allocation request.
        /// </summary>
        private string _ordOrderNo;
        private string _warehouseCoyCurrency;

        #endregion
        #region Commands


        RelayCommand _searchWarehouse;

        RelayCommand _acceptWHCommand;

        RelayCommand _splitOrderWHCommand;

        #endregion

        #region Public Properties

        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);

            }

        }

        public SearchWHOrderLineEditableCollectionViewModel OrderLines
        {
            get
            {
                return _orderLines;
            }
            set
            {
                // CanAcceptWarehouse and CanSplitOrder depend only on OrderLines being set, so
                // replacing the collection re-evaluates the commands.
                if (Set(() => OrderLines, ref _orderLines, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public List<PartDetails> WhPartDetais
        {
            get
            {
                return _whPartDetais;
            }

            set
            {
                Set(() => WhPartDetais, ref _whPartDetais, value);
            }
        }

        public WarehousePartListCollectionViewModel WareHousePartList
        {
            get
            {
                return _wareHousePartList;
            }
            set
            {
                Set(() => WareHousePartList, ref _wareHousePartList, value);
            }
        }

        /// <summary>
        /// Currency of the selected warehouse's company. GetCoyDetailsByCoyIds fills it after each
        /// vessel selection, and it is null when nothing is selected or no details come back.
        /// </summary>
        public string WarehouseCoyCurrency
        {
            get
            {
                return _warehouseCoyCurrency;
            }

            set
            {
                Set(() => WarehouseCoyCurrency, ref _warehouseCoyCurrency, value);
            }
        }

        public RelayCommand SearchWarehouse
        {
            get
            {
                // Commands are created on first read. Until then RaiseCommandChanges has nothing
                // to notify for them.
                return _searchWarehouse ?? (_searchWarehouse = new RelayCommand(Search, CanSearch));
            }
        }

        public RelayCommand AcceptWHCommand
        {
            get
            {
                return _acceptWHCommand ?? (_acceptWHCommand = new RelayCommand(AcceptWarehouse, CanAcceptWarehouse));
            }
        }

        public RelayCommand SplitOrderWHCommand
        {
            get
            {
                return _splitOrderWHCommand ?? (_splitOrderWHCommand = new RelayCommand(SplitOrder, CanSplitOrder));
            }
        }
        #endregion
        #region Public Constructor

        /// <summary>
        /// Sets up no state of its own. The order, its lines and the lookup all come from
        /// RefreshAsync.
        /// </summary>
        public SearchWarehouseOrderlineViewModel()
            : base("Spare Parts", "SpareParts", null)
        {
        }
        #endregion

        #region Public Methods
        public override Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> dicParameter = parameter as Dictionary<string, object>;
            if (dicParameter != null)
            {
                // The order-line collection is rebuilt only when both keys are present. Otherwise
                // any previous collection stays in place.
                if (dicParameter.ContainsKey("AccountingCompanyId") && dicParameter.ContainsKey("OrderNumber"))
                {
                    _accountingCompanyId = (string)dicParameter["AccountingCompanyId"];
                    _ordOrderNo = (string)dicParameter["OrderNumber"];
                    DataServiceContracts.OrderPreview selectedOrderPreview = new DataServiceContracts.OrderPreview { AccountingCompanyId = _accountingCompanyId, OrderNumber = _ordOrderNo };
                    // OrderLines_OnRefreshComplete is passed as the load callback, so WhPartDetais
                    // is filled once the lines have loaded.
                    OrderLines = new SearchWHOrderLineEditableCollectionViewModel(this.NavigationContext, new OrderItemViewModel(selectedOrderPreview, NavigationContext), OrderLines_OnRefreshComplete, false, true);
                    OrderLines.Refresh();
                }

                if (dicParameter.ContainsKey("OnRefreshComplete"))
                {
                    RefreshAction = (Action)dicParameter["OnRefreshComplete"];
                }

                if (dicParameter.ContainsKey("purchaseOrderIdentifier"))
                {
                    _purchaseOrderIdentifier = (string)dicParameter["purchaseOrderIdentifier"];
                }
            }
            // The lookup is rebuilt on every refresh, so an earlier vessel selection is dropped.
            // It lists only vessels of the warehouse type and reports selection changes to
            // VesselLookupControl_SelectedItemChanged.
            this.VesselLookupControl = new VesselLookupControlViewModel(base.NavigationContext, new Action<BaseScrollItem<VesselLookupWrapper>>(this.VesselLookupControl_SelectedItemChanged), new VesselLookupParameter()
            {
                ShowPurchasingDateColumns = true,
                IsVesselsInPurchasingManagement = true,
                VesselTypes = new List<string>()
                  {
                   EnumsHelper.GetKeyValue<VesslTypes>(VesslTypes.Warehouse)
                  }
            },false);

            return base.RefreshAsync(parameter);
        }

        /// <summary>
        /// The null checks skip commands whose getter has not run yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_acceptWHCommand != null)
                _acceptWHCommand.RaiseCanExecuteChanged();
            if (_splitOrderWHCommand != null)
                _splitOrderWHCommand.RaiseCanExecuteChanged();
            if (_searchWarehouse != null)
                _searchWarehouse.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods

        private void OrderLines_OnRefreshComplete()
        {
            // Runs after the order lines load. When there are no lines, WhPartDetais keeps its
            // previous value.
            if (OrderLines != null && OrderLines.Any())
            {
                WhPartDetais = OrderLines.getOrderlineparts();
            }
        }

        private async void Search()
        {
            // This branch runs only when a vessel entity is selected; the else branch further down
            // handles having no selection.
            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null)
            {
                if (!string.IsNullOrWhiteSpace(VesselLookupControl.SelectedItem.Entity.VesselId))
                {
                    // A warehouse in the order's own company is refused. _searchCoy is still set
                    // to that company, so Accept and Split stay blocked until a later search picks
                    // a different company.
                    if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && _accountingCompanyId == VesselLookupControl.SelectedItem.Entity.AccountingCompanyId)
                    {
                        _searchCoy = VesselLookupControl.SelectedItem.Entity.AccountingCompanyId;
                        base.VMService.DialogService.AlertOnUI(MessageType.Information, "Vessel and warehouse should not be the same.");
                    }
                    else
                    {
                        // _searchCoy is only set by a search. Accept and Split compare it against the
                        // order's company to block ordering from the same company.
                        _searchCoy = VesselLookupControl.SelectedItem.Entity.AccountingCompanyId;
                        // _cmpCoy is set only when the search is accepted. It
                        // goes out as CmpCoyId on the warehouse order.
                        _cmpCoy = VesselLookupControl.SelectedItem.Entity.AccountingCompanyId;
                        // Only builds a new part list collection. The results arrive later in
                        // WarehousePart_OnRefreshComplete.
                        await getWarehousePartList(VesselLookupControl.SelectedItem.Entity.VesselId);
                    }
                }
            }

            else
            {
                // With no vessel entity selected, earlier warehouse results are removed from the
                // part list and the displayed warehouse columns of every order line are blanked.
                WareHousePartList.Clear();
                if (OrderLines != null && OrderLines.Any())
                {
                    foreach (OrderLineAddEditViewModel item in OrderLines)
                    {

                        item.SearchWHPartName = null;
                        item.SearchWHMakersRefNo = null;
                        item.SearchWHDrawingPos = null;
                        item.SearchWHUom = null;
                        item.SearchWHUnitPrice = null;
                        item.SearchWHPendingQty = null;
                        item.SearchWHROB = null;
                        item.SearchWHTotalPendingQty = null;


                    }
                }
            }
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Company details are looked up only when the selected warehouse has a company id. The
            // task is not awaited, so WarehouseCoyCurrency is set later, when the call returns.
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrEmpty(selectedVessel.Entity.AccountingCompanyId))
            {
                var t = GetCoyDetailsByCoyIds(selectedVessel.Entity.AccountingCompanyId);
            }
            else
            {
                WarehouseCoyCurrency = null;
            }
            // CanSearch depends on the selected item's company, so the Search command is
            // re-evaluated after every selection change.
            RaiseCommandChanges();
        }

        private async Task getWarehousePartList(string vesselId)
        {

            // The request carries the warehouse vessel id and the order's part list built in
            // OrderLines_OnRefreshComplete.
            EvraTo.Framework.Common.Model.Purchasing.WarehousePartRequest request = new EvraTo.Framework.Common.Model.Purchasing.WarehousePartRequest();
            request.VesId = vesselId;
            request.PartDetais = WhPartDetais;
            WareHousePartList = new WarehousePartListCollectionViewModel(base.NavigationContext, request, false);
            // This handler fills the order-line warehouse columns once the parts have loaded.
            WareHousePartList.OnRefreshComplete += WarehousePart_OnRefreshComplete;
        }

        private async void WarehousePart_OnRefreshComplete()
        {
            // Costs are fetched for every warehouse part before matching starts, so one service
            // call covers all order lines.
            List<EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.InventoryAvailableCostAndQuantityResponse> response = await GetUnitPrice();
            if (WareHousePartList != null && WareHousePartList.Any())
            {
                if (OrderLines != null && OrderLines.Any())
                {
                    foreach (OrderLineAddEditViewModel item in OrderLines)
                    {
                        // An order line matches a warehouse part when the part name equals the
                        // line's OrderLine text and the makers ref equals its PartNumber. The
                        // first matching part is used.
                        if (WareHousePartList.Any(x => x.Entity.PartName == item.OrderLine && x.Entity.MakersRefNo == item.PartNumber))
                        {
                            WarehousePartListResponseViewModel whSearchParts = WareHousePartList.FirstOrDefault(y => y.Entity.PartName == item.OrderLine && y.Entity.MakersRefNo == item.PartNumber);
                            if (whSearchParts != null)
                            {
                                item.SearchWHVivId = whSearchParts.Entity.PartId;
                                // The vessel id comes from the selection as it stands when the
                                // results arrive, or is null if nothing is selected then.
                                if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(VesselLookupControl.SelectedItem.Entity.VesselId))
                                {
                                    item.SearchWHVesselId = VesselLookupControl.SelectedItem.Entity.VesselId;
                                }
                                else
                                {
                                    item.SearchWHVesselId = null;
                                }
                                item.SearchWHPartName = whSearchParts.Entity.PartName;
                                item.SearchWHMakersRefNo = whSearchParts.Entity.MakersRefNo;
                                item.SearchWHDrawingPos = whSearchParts.Entity.DrawingPosition;
                                item.SearchWHUom = whSearchParts.Entity.Unit;
                                item.SearchWHROB = whSearchParts.Entity.ROB;
                                item.SearchWHPendingQty = whSearchParts.Entity.PedingAllocatedQTY;
                                item.SearchWHTotalPendingQty = whSearchParts.Entity.TotalAllocatedQty;
                                if (response != null && response.Any(x => x.VivId == whSearchParts.Entity.PartId))
                                {
                                    // A unit price is worked out only for an enquired quantity
                                    // from 1 up to the warehouse ROB; otherwise the price is
                                    // cleared. For example, ENQ 5 with ROB 3 gives no price.
                                    if (item.ENQ != null && item.ENQ > 0 && item.ENQ <= item.SearchWHROB)
                                    {
                                        item.SearchWHUnitPrice = CalculateUnitPrice(item.ENQ, response.Where(x => x.VivId == whSearchParts.Entity.PartId).ToList());
                                    }
                                    else
                                    {
                                        item.SearchWHUnitPrice = null;
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Lines with no matching warehouse part have every warehouse column
                            // cleared, including the part and vessel ids that the save sends.
                            item.SearchWHVivId = null;
                            item.SearchWHVesselId = null;
                            item.SearchWHPartName = null;
                            item.SearchWHMakersRefNo = null;
                            item.SearchWHDrawingPos = null;
                            item.SearchWHUom = null;
                            item.SearchWHUnitPrice = null;
                            item.SearchWHPendingQty = null;
                            item.SearchWHROB = null;
                            item.SearchWHTotalPendingQty = null;
                        }
                    }
                }
            }
            else
            {
                // An empty or missing part list blanks the displayed warehouse columns on every
                // line.
                if (OrderLines != null && OrderLines.Any())
                {
                    foreach (OrderLineAddEditViewModel item in OrderLines)
                    {
                        item.SearchWHPartName = null;
                        item.SearchWHMakersRefNo = null;
                        item.SearchWHDrawingPos = null;
                        item.SearchWHUom = null;
                        item.SearchWHUnitPrice = null;
                        item.SearchWHPendingQty = null;
                        item.SearchWHROB = null;
                        item.SearchWHTotalPendingQty = null;
                    }
                }
            }
        }

        /// <summary>
        /// Takes stock from each cost entry in the order returned until the enquired quantity is
        /// covered, then divides the total cost by the enquired quantity. Example: ENQ 5 with
        /// entries (3 available at 10) then (4 at 12). The first entry gives 3×10=30 and leaves 2;
        /// the second gives 2×12=24 and leaves 0, so the loop stops and returns 54/5=10.8.
        /// </summary>
        private decimal CalculateUnitPrice(int? enqQty, List<EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.InventoryAvailableCostAndQuantityResponse> inventoryAvailableCostAndQuantityResponses)
        {
            decimal actualPrice = 0;
            // The starting quantity is kept for the final division because enqQty is counted down
            // in the loop. The only caller passes an ENQ above zero.
            int enquiredQty = enqQty.HasValue ? enqQty.Value : 0;
            foreach (EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.InventoryAvailableCostAndQuantityResponse response in inventoryAvailableCostAndQuantityResponses)
            {
                if (enqQty <= response.AvailableQuantity)
                {
                    actualPrice += (enqQty.Value * response.UnitPrice);
                    enqQty = 0;
                }
                else
                {
                    // A negative available quantity adds no cost.
                    actualPrice += ((response.AvailableQuantity > 0 ? response.AvailableQuantity : 0) * response.UnitPrice);
                    enqQty -= response.AvailableQuantity;
                }
                if (enqQty <= 0)
                {
                    break;
                }
            }

            return actualPrice / enquiredQty;
        }

        /// <summary>
        /// Asks the vessel PMS service for the cost and available quantity of every part in the
        /// warehouse list, requesting each part's ROB, or 0 when ROB is unknown. Returns null when
        /// no vessel is selected, the list is empty or no response is obtained.
        /// </summary>
        private async Task<List<EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.InventoryAvailableCostAndQuantityResponse>> GetUnitPrice()
        {
            List<EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.InventoryAvailableCostAndQuantityResponse> response = null;
            List<EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.InventoryOrderRequestDetail> spareDetails = WareHousePartList.Select(x => new EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.InventoryOrderRequestDetail
            {
                VivId = x.Entity.PartId,
                RequestedQuantity = x.Entity.ROB.GetValueOrDefault()
            }).ToList();

            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(VesselLookupControl.SelectedItem.Entity.VesselId) && spareDetails != null && spareDetails.Any())
            {
                // AddIsBusy and RemoveIsBusy are paired through finally, so the busy indicator is
                // released even when the call throws.
                base.AddIsBusy();
                try
                {
                    response = await base.VMService.DataService.VesselPMSService.GetInventoryAvailableCostAndQuantity(new EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.InventoryAvailableCostAndQuantityRequest
                    {
                        VesselId = VesselLookupControl.SelectedItem.Entity.VesselId,
                        InventoryRequestDetail = spareDetails
                    }, base.CreateCurrentCancelationToken());
                }
                catch
                {

                }
                finally
                {
                    base.RemoveIsBusy();
                }
            }

            return response;
        }

        private bool CanAcceptWarehouse()
        {
            // Only needs the order lines to exist. The detailed rules are checked when the command
            // runs so that each failure can be reported.
            return OrderLines != null;
        }

        private bool CanSearch()
        {
            // Requires a selected vessel with a company id, since Search compares that company
            // with the order's.
            return (VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(VesselLookupControl.SelectedItem.Entity.AccountingCompanyId));
        }

        private void AcceptWarehouse()
        {
            if (this.Validate())
            {
                // If no search has run, _searchCoy is empty and this check passes; the line checks
                // below then still require warehouse details.
                if (string.IsNullOrWhiteSpace(_searchCoy) || (_accountingCompanyId != _searchCoy))
                {
                    EvraTo.Framework.Common.Model.Purchasing.WarehouseOrderRequest request = new EvraTo.Framework.Common.Model.Purchasing.WarehouseOrderRequest();
                    request.IsSplitOrdOnly = false;
                    // Saving needs every line selected, every line matched to a warehouse part by
                    // name or makers ref, no line showing the error triangle, and every ENQ above
                    // zero.
                    if (OrderLines != null && OrderLines.SelectedItems != null && OrderLines.SelectedItems.Count == OrderLines.Count && OrderLines.All(x => !string.IsNullOrWhiteSpace(x.SearchWHPartName) || !string.IsNullOrWhiteSpace(x.SearchWHMakersRefNo)) && !OrderLines.Any(x => x.IsErrorTriangleVisible) && !OrderLines.Any(x => x.ENQ == null || x.ENQ == 0))
                    {
                        // The save task is not awaited, so the command returns while the save,
                        // stock update and navigation continue.
                        var t = SaveOrderLines(request);

                    }
                    else
                    {
                        // Each failing rule shows its own alert, so one click can raise several
                        // messages.
                        if (OrderLines != null && OrderLines.SelectedItems != null && !OrderLines.All(x => !string.IsNullOrWhiteSpace(x.SearchWHPartName) || !string.IsNullOrWhiteSpace(x.SearchWHMakersRefNo)))
                        {
                            base.VMService.DialogService.AlertOnUI(MessageType.Information, "All order lines should have warehouse details");
                        }
                        if (OrderLines.SelectedItems == null || OrderLines != null && OrderLines.SelectedItems != null && OrderLines.SelectedItems.Count != OrderLines.Count)
                        {
                            base.VMService.DialogService.AlertOnUI(MessageType.Information, "All order lines should be selected to Select warehouse.");
                        }
                        if (OrderLines != null && OrderLines.Any(x => x.IsErrorTriangleVisible))
                        {
                            base.VMService.DialogService.AlertOnUI(MessageType.Information, "Enquired quantity is greater than available quantity.");
                        }
                        if (OrderLines != null && OrderLines.Any(x => x.ENQ == null || x.ENQ == 0))
                        {
                            base.VMService.DialogService.AlertOnUI(MessageType.Information, "Enquired quantity should be greater than 0.");
                        }
                    }
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Information, "Vessel and warehouse should not be the same.");
                }
            }
        }

        private bool CanSplitOrder()
        {
            return (OrderLines != null);
        }

        private void SplitOrder()
        {
            if (this.Validate())
            {
                if (string.IsNullOrWhiteSpace(_searchCoy) || (_accountingCompanyId != _searchCoy))
                {
                    EvraTo.Framework.Common.Model.Purchasing.WarehouseOrderRequest request = new EvraTo.Framework.Common.Model.Purchasing.WarehouseOrderRequest();
                    // A split moves only the selected lines into a new order. SaveOrderLines skips
                    // the warehouse stock update for it.
                    request.IsSplitOrdOnly = true;
                    // All three rules are checked and reported before deciding, instead of
                    // stopping at the first failure.
                    bool isSaveAllowed = true;
                    if (OrderLines.SelectedItems == null || OrderLines.SelectedItems != null && !OrderLines.SelectedItems.Any())
                    {
                        isSaveAllowed = false;
                        base.VMService.DialogService.AlertOnUI(MessageType.Information, "Add at least one order line.");
                    }

                    // Selecting every line is refused because at least one line has to stay on the
                    // original order.
                    if (OrderLines.SelectedItemCount == OrderLines.ItemsCount)
                    {
                        isSaveAllowed = false;
                        base.VMService.DialogService.AlertOnUI(MessageType.Information, "All order lines cannot be selected. At least one order line must remain in the primary order.");
                    }

                    // A changed ENQ on any line, selected or not, blocks the split.
                    if (OrderLines.Any(x => x.IsEnqModified))
                    {
                        isSaveAllowed = false;
                        base.VMService.DialogService.AlertOnUI(MessageType.Information, "Cannot modify ENQ quantity in split order.");
                    }

                    if (isSaveAllowed)
                    {
                        var t = SaveOrderLines(request);

                    }
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Information, "Vessel and warehouse should not be the same.");
                }
            }
        }

        private async Task SaveOrderLines(EvraTo.Framework.Common.Model.Purchasing.WarehouseOrderRequest request)
        {
            // Adds one detail per selected line: its line id, the warehouse unit price and part id
            // from the search, and ENQ, with 0 for null.
            List<OrderLineDetail> ordLinedetals = new List<OrderLineDetail>();
            if (OrderLines != null && OrderLines.SelectedItems != null && OrderLines.SelectedItems.Any())
            {
                foreach (var item in OrderLines.SelectedItems)
                {
                    ordLinedetals.Add(new OrderLineDetail
                    {
                        OrderLineIdentifier = item.Entity.RodId,
                        UnitPrice = item.SearchWHUnitPrice,
                        Quantity = item.ENQ ?? 0,
                        VivIdWarehouse = item.SearchWHVivId
                    });
                }
            }

            if (request != null)
            {
                // The order id comes from RefreshAsync and the warehouse company from Search;
                // neither is checked here.
                request.PurchaseOrderIdentifier = _purchaseOrderIdentifier;
                request.CmpCoyId = _cmpCoy;
                request.OrderLines = ordLinedetals;
            }

            // A cancelled call leaves whOrderResponse null, so nothing below runs and the view
            // stays open.
            System.Threading.CancellationToken token = base.CreateCurrentCancelationToken();

            List<WarehouseOrderResponse> whOrderResponse = null;

            base.AddIsBusy();
            try
            {
                whOrderResponse = await base.VMService.DataService.SSVesselPurchasingAPI.OrderFromWarehouse(request, token);
            }
            catch (OperationCanceledException)
            {
                // Get this when the dataservice call is cancelled
            }
            finally
            {
                base.RemoveIsBusy();
            }

            if (whOrderResponse != null && whOrderResponse.Any())
            {
                // The service can return several orders. The one flagged as the split order is
                // reported and opened; if none is flagged, the first is used.
                WarehouseOrderResponse splitOrderResp = whOrderResponse.FirstOrDefault(x => x.IsSplitOrder);
                WarehouseOrderResponse warehouseOrderResponse = splitOrderResp ?? whOrderResponse.FirstOrDefault();
                if (warehouseOrderResponse != null
                    && !string.IsNullOrWhiteSpace(warehouseOrderResponse.AccountingCompanyId)
                    && !string.IsNullOrWhiteSpace(warehouseOrderResponse.OrderNumber))
                {
                    if (request.IsSplitOrdOnly)
                    {
                        base.VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Order split successfully. New Order {0} - {1} created.", warehouseOrderResponse.AccountingCompanyId, warehouseOrderResponse.OrderNumber));
                    }
                    else
                    {
                        base.VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("New Order {0} - {1} created successfully.", warehouseOrderResponse.AccountingCompanyId, warehouseOrderResponse.OrderNumber));
                        // Stock allocation follows only a non-split warehouse order, after the
                        // success alert is shown.
                        await UpdateWarehouseStock(request);
                    }
                    // Announces that the original order changed so that views showing it can
                    // reload. The navigation context id, or an empty string, goes with the
                    // message.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<DataServiceContracts.OrderPreview>(
                            new DataServiceContracts.OrderPreview { AccountingCompanyId = _accountingCompanyId, OrderNumber = _ordOrderNo }, Common.Messaging.ChangeTypes.Updated, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                    base.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(warehouseOrderResponse.OrderNumber, warehouseOrderResponse.AccountingCompanyId);
                    // Clears the dirty flag after the new order is opened and before
                    // CloseAfterSave closes this view.
                    base.ClearIsDirty();

                    base.CloseAfterSave();
                }
            }
        }

        private async Task UpdateWarehouseStock(EvraTo.Framework.Common.Model.Purchasing.WarehouseOrderRequest request)
        {
            // Allocation is refused if any line, selected or not, has no ENQ or an ENQ at or below
            // zero. Accept already requires every line to be selected, so all lines here are the
            // ones just ordered.
            if (OrderLines != null && OrderLines.Any(x => !x.ENQ.HasValue || x.ENQ.Value <= 0))
            {
                base.VMService.DialogService.Alert("ENQ quantity should be greater than 0.");
                return;
            }

            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(VesselLookupControl.SelectedItem.Entity.VesselId))
            {
                // The token created in SaveOrderLines is released, and a fresh one is made for
                // this second service call.
                base.ReleaseCurrentCancelationToken();

                System.Threading.CancellationToken token = base.CreateCurrentCancelationToken();

                EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<VesselInventoryValueDetail>> response = null;
                EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.WarehouseInventoryAllocationRequest warehouseRequest = new EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.WarehouseInventoryAllocationRequest();
                warehouseRequest.CoyId = _accountingCompanyId;
                warehouseRequest.OrderNumber = _ordOrderNo;
                warehouseRequest.OrderId = _purchaseOrderIdentifier;
                warehouseRequest.VesselId = VesselLookupControl.SelectedItem.Entity.VesselId;
                // Adds one allocation per line: the matched warehouse part id and the enquired
                // quantity, with 0 for null.
                warehouseRequest.InventoryAllocation = OrderLines.Select(x => new EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.WarehouseInventoryAllocationDetail
                {
                    VivId = x.SearchWHVivId,
                    Quantity = x.ENQ ?? 0
                }).ToList();

                base.AddIsBusy();
                try
                {
                    response = await base.VMService.DataService.VesselPMSService.SaveWarehouseInventoryAllocation(warehouseRequest, token);
                }
                catch (OperationCanceledException)
                {
                    // Get this when the dataservice call is cancelled
                }
                finally
                {
                    base.RemoveIsBusy();
                }

                // Success is reported only when the response carries a result, so a cancelled call
                // shows nothing.
                if (response != null && response.Result != null)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Success, "Warehouse stock has been adjusted.");
                }
            }
            else
            {
                base.VMService.DialogService.Alert("Warehouse should be selected to select warehouse.");
            }
        }

        /// <summary>
        /// Looks up the single company id and takes the currency of the first entry returned.
        /// </summary>
        private async Task GetCoyDetailsByCoyIds(string coyId)
        {
            List<EvraTo.Framework.Common.Model.Finance.CoyDetailsResponse> coyDetails = null;

            EvraTo.Framework.Common.Model.Finance.CoyDetailsRequest request = new CoyDetailsRequest
            {
                coyIds = new List<string>(new string[] { coyId })
            };

            base.AddIsBusy();
            try
            {
                // Uses the current cancellation token rather than creating a new one.
                coyDetails = await base.VMService.DataService.AccountServiceOMNI.GetCoyDetailsByCoyIds(request, base.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // Get this when the dataservice call is cancelled
            }
            finally
            {
                base.RemoveIsBusy();
            }

            if (coyDetails != null && coyDetails.Any())
            {
                WarehouseCoyCurrency = coyDetails.FirstOrDefault().CoyCurrency;
            }
            else
            {
                WarehouseCoyCurrency = null;
            }
            // Also raised explicitly, so listeners are notified even when the currency has not
            // changed.
            RaisePropertyChanged(() => WarehouseCoyCurrency);
        }

        #endregion

        /// <summary>
        /// Cleans up the vessel lookup, order lines and part list, then clears the command fields.
        /// The command getters would create new instances if they were read afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (OrderLines != null)
            {
                // Each line's dirty flag is cleared before the collection itself is cleaned up.
                OrderLines.ForEach(x => x.ClearIsDirty());
                OrderLines.Cleanup();
                OrderLines = null;
            }

            if (WareHousePartList != null)
            {
                WareHousePartList.Cleanup();
                WareHousePartList = null;
            }

            if (WhPartDetais != null)
            {
                WhPartDetais.Clear();
                WhPartDetais = null;
            }

            _acceptWHCommand = null;
            _splitOrderWHCommand = null;
            _searchWarehouse = null;


            base.Cleanup();
        }

    }
}
