/*
 * Shows a paged, editable list of the lines on one purchase order and lets the user save changed
 * lines, add new ones, view a part's cost history and pull in warehouse receipt figures. GetItems
 * loads each page from the purchasing data service and wraps every line in an
 * OrderLineAddEditViewModel. It also builds a shared cache of vessel-particular view models across
 * pages and links each line to its cached entry. The order passed to the constructor drives every
 * request and the add rules. Selection changes refresh both commands and broadcast the selected
 * line to other views in the same navigation context.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using OrderLineParameters = EvraTo.Framework.Common.Model.Marine.PMSOrders.OrderLineParameters;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines
{
    public sealed class OrderLineAddEditCollectionViewModel : BaseScrollCollection<BaseScrollItem<OrderLineAddEditViewModel>>
    {
        #region " Private "

        /// <summary>
        /// The order being edited; it supplies the company, order number, vessel and stage for
        /// every request and rule. It stays null when the parameterless constructor is used.
        /// </summary>
        private OrderItemViewModel _parameter;

        /// <summary>
        /// Holds the distinct vessel particulars seen on every page loaded so far. It is kept in
        /// step with _vesParticularViewModels, which gets one entry added for each entry added
        /// here.
        /// </summary>
        private List<VesparticularDetails> _vesParticularList = new List<VesparticularDetails>();

        private List<EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.VesparticularDetailsViewModel> _vesParticularViewModels = new List<EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.VesparticularDetailsViewModel>();

        private List<MenuItem> _contextMenu;

        private RelayCommand _addOrderLinesCommand;

        private RelayCommand _viewHistoryCommand;

        /// <summary>
        /// The menu is built on first read and the same list is returned afterwards, until Cleanup
        /// clears it.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get
            {
                if (_contextMenu == null)
                {
                    _contextMenu = InitialiseContextMenu();
                }
                return _contextMenu;
            }
        }

        /// <summary>
        /// When true, GetItems drops lines whose inventory item is of the service type, so only
        /// warehouse stock lines are listed.
        /// </summary>
        bool _isSearchWH = false;
        
        /// <summary>
        /// Uses the same stage and status rule as CanShowAdd. It also requires the permission
        /// looked up under the Purchasing module. It is false when no order or order entity is
        /// present.
        /// </summary>
        public bool IsAddOrderLines
        {
            get
            {
                return (_parameter != null) &&
                    (_parameter.Entity != null) &&
                    (
                        (_parameter.Entity.OrderStage == PurchaseOrderStage.New) ||
                        (
                            (_parameter.Entity.OrderStage == PurchaseOrderStage.Approved) &&
                            (_parameter.Entity.OrderStatus == PurchaseOrderStatus.Approved)
                        )
                    )
                    &&
                    (VMService.ModuleService.GetSecurityKey("Purchasing", "546CDD68-6A0F-46E4-AAE7-7343C07E9A80").Permission)
                    ;
            }
        }

        #endregion

        #region " Constructors "

        /// <summary>
        /// Both navigation constructors assign _parameter, AutoPage and, where given, _isSearchWH
        /// before calling Refresh, because GetItems reads these fields when loading.
        /// </summary>
        public OrderLineAddEditCollectionViewModel(INavigationContext navigationContext, OrderItemViewModel parameter, bool isAutoPaged)
            : base(navigationContext, false)
        {
            _parameter = parameter;

            //Raise for notification
            RaisePropertyChanged(() => IsAddOrderLines);

            AutoPage = isAutoPaged;
            Refresh();
        }

        public OrderLineAddEditCollectionViewModel(INavigationContext navigationContext, OrderItemViewModel parameter, bool isAutoPaged,bool isSearchWH)
            : base(navigationContext, false)
        {
            _parameter = parameter;

            //Raise for notification
            RaisePropertyChanged(() => IsAddOrderLines);

            AutoPage = isAutoPaged;
            _isSearchWH = isSearchWH;
            Refresh();
        }

        /// <summary>
        /// This constructor sets no order and does not refresh. The list starts empty, and both
        /// IsAddOrderLines and CanShowAdd report false.
        /// </summary>
        public OrderLineAddEditCollectionViewModel()
            : base(false)
        {
        }
        #endregion

        #region " Commands "

        /// <summary>
        /// The command is created lazily on first read, so RaiseCommandChanges forces it into
        /// existence even if the view never bound to it.
        /// </summary>
        public RelayCommand AddOrderLinesCommand
        {
            get
            {
                if (_addOrderLinesCommand == null)
                {
                    _addOrderLinesCommand =
                        new RelayCommand(ShowAdd, CanShowAdd);
                }

                return _addOrderLinesCommand;
            }
        }

        public RelayCommand ViewHistoryCommand
        {
            get
            {
                if (_viewHistoryCommand == null)
                {
                    _viewHistoryCommand =
                        new RelayCommand(ViewHistory, CanViewHistory);
                }

                return _viewHistoryCommand;
            }
        }
        #endregion

        #region " Public "

        /// <summary>
        /// Saves only the lines the user changed. A line counts as changed when its custom dirty
        /// flag is set, or when it wraps an entity that reports IsDirty. Returns false when nothing
        /// is dirty or the save is cancelled. Any other exception from the service is passed to the
        /// caller once the busy state is cleared.
        /// </summary>
        public async Task<bool> SaveParts()
        {
            var selectedOrderLines= new List<OrderLineAddEditViewModel>(
                                                                Items
                                                                    .Where(x => (x.Entity != null) && ( x.Entity.CustomIsDirty || ((x.Entity.Entity != null) && x.Entity.IsDirty)))
                                                                    .Select(y => y.Entity)
                                                                    .ToList()
                                                                );

            bool response = false;

            if ((selectedOrderLines != null) && selectedOrderLines.Any())
            {
                AddIsBusy();
                // The previous cancellation token is released before a fresh one is taken, so this
                // save runs under its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();
                List<OrderLineDetails> orderLines = new List<OrderLineDetails>();

                // For the certificate and dangerous-goods flags, the user's edit is used only if
                // that flag was modified. Otherwise the value comes from the line's inventory
                // item, or null when the line has none. A missing enquired quantity is sent as the
                // type's default.
                orderLines.AddRange(
                    selectedOrderLines.Select(x => new OrderLineDetails()
                    {
                        OrderLineId = x.Entity.RodId,
                        EnquiredQuantity = x.ENQ.GetValueOrDefault(),
                        IsCertificateRequired = x.IsCertificateRequiredModified ? x.IsCertificateRequired : (x.Entity.VesInventory != null ? x.Entity.VesInventory.VivCertificateRequired : null),
                        IsDangerousGoods = x.IsDangeroudGoodsModified ? x.IsDangeroudGoods : (x.Entity.VesInventory != null ? x.Entity.VesInventory.VivDangerousGoods : null),
                        AccountCode = x.AccCode
                    }).ToList());

                try
                {
                    // RefetchAfterSave is false, so the service is not asked to return the saved
                    // lines. The list shown is not reloaded here.
                    var request = new SaveOrderLinesRequest
                    {
                        OrderLineDetails = orderLines,
                        AccountingCompanyId = _parameter.AccountingCompanyId,
                        OrderNumber = _parameter.OrderNumber,
                        RefetchAfterSave = false
                    };
                    response = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderLines(request, token);
                }
                catch (OperationCanceledException) { /* no handling required */ }
                finally
                {
                    // The busy state is cleared whether the save succeeds, is cancelled or fails.
                    RemoveIsBusy();
                }
            }
            return response;
        }

        #endregion

        #region " Private "

        /// <summary>
        /// Adding is allowed for a new order, or for an order whose stage and status are both
        /// Approved. Any other combination disables the command.
        /// </summary>
        private bool CanShowAdd()
        {
            return (_parameter != null) &&
            (_parameter.Entity != null) &&
            (
                (_parameter.Entity.OrderStage == PurchaseOrderStage.New) ||
                (
                    (_parameter.Entity.OrderStage == PurchaseOrderStage.Approved) &&
                    (_parameter.Entity.OrderStatus == PurchaseOrderStatus.Approved)
                )
            );
        }

        /// <summary>
        /// Unsaved edits block adding: the user gets an alert and no navigation happens. Otherwise
        /// the parameters are built the same way in both branches. The branch only decides whether
        /// to open the catalogue add screen (the order has a catalogue id) or the plain add screen.
        /// </summary>
        private void ShowAdd()
        {
            if (Items.Any(x => (x.Entity != null) && (x.Entity.CustomIsDirty || ((x.Entity.Entity != null) && x.Entity.IsDirty))))
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, String.Format("Cannot add new order line(s). Click Save or Cancel to proceed."));
            }
            else if (Items != null)
            {
                if (_parameter.Entity != null && !String.IsNullOrWhiteSpace(_parameter.Entity.CatalogId))
                {
                    OrderLineParameters parameter = new OrderLineParameters()
                    {
                        VesselId = _parameter.VesselID,
                        AccountingCompanyId = _parameter.AccountingCompanyId,
                        OrderNumber = _parameter.OrderNumber,
                        OrderType = _parameter.OrderType.Value,
                        CatalogueId = _parameter.Entity != null ? _parameter.Entity.CatalogId : null,
                        AddedPartIds = Items.Select(x => (x.Entity != null) && (x.Entity.Entity != null) ? x.Entity.Entity.VivId : string.Empty).ToList()
                    };
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateAddCatalogOrderLines(NavigationContext, parameter);
                }
                else
                {
                    OrderLineParameters parameter = new OrderLineParameters()
                    {
                        VesselId = _parameter.VesselID,
                        AccountingCompanyId = _parameter.AccountingCompanyId,
                        OrderNumber = _parameter.OrderNumber,
                        OrderType = _parameter.OrderType.Value,
                        CatalogueId = _parameter.Entity != null ? _parameter.Entity.CatalogId : null,
                        AddedPartIds = Items.Select(x => (x.Entity != null) && (x.Entity.Entity != null) ? x.Entity.Entity.VivId : string.Empty).ToList()
                    };

                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateAddOrderLines(NavigationContext, parameter);
                }
            }
        }

        /// <summary>
        /// History needs a selected line that wraps an entity and has a non-blank part number,
        /// because ViewHistory navigates by part number alone.
        /// </summary>
        private bool CanViewHistory()
        {
            return (SelectedItem != null) &&
                (SelectedItem.Entity != null) &&
                (SelectedItem.Entity.Entity != null) &&
                !String.IsNullOrWhiteSpace(SelectedItem.Entity.PartNumber);
        }

        private void ViewHistory()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateViewPartCostHistory(NavigationContext, SelectedItem.Entity.PartNumber, false, "");
        }

        /// <summary>
        /// The menu has a single entry. It reuses ViewHistoryCommand, so the entry is enabled only
        /// when CanViewHistory allows it.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenu = new List<MenuItem>();

            contextMenu.Add(new MenuItem
            {
                Label = "View History",
                Command = ViewHistoryCommand,
                Icon = new ResourceIcon("ViewGeometry")
            });

            return contextMenu;
        }
        #endregion

        #region " Overrides "

        /// <summary>
        /// Requests one page of the order's lines, filtered by company and order number. If the
        /// request is cancelled, data keeps the empty response created before the call. The result
        /// checks below then decide whether an empty page is returned.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseScrollItem<OrderLineAddEditViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<OrderLineInfoDetails>> data = new PagedResponse<List<OrderLineInfoDetails>>();
            // get the order line information
            OrderLineInfoDetails orderlinereq = new OrderLineInfoDetails
            {
                CoyId = _parameter.AccountingCompanyId,
                OrdOrderNo = _parameter.OrderNumber
            };
            var corePagedRequest = new CorePagedRequest<OrderLineInfoDetails>(request, orderlinereq);

            try
            {
                data = await VMService.DataService.PurchasingDataserviceAPI.GetOrderLinesPaged(corePagedRequest, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }

            if ((data != null) && (data.Result != null) && (data.Result.Any()))
            {
                // Both cache lists are fields, so entries persist across pages. A particular is
                // added only when no cached entry has the same PtrId. For example, if page 1
                // brought PtrId A and page 2 brings A and B, only B is added on page 2.
                var vesParticularPageResult = data.Result.Select(x => x.Vesparticular).Distinct().ToList();
                foreach (var item in vesParticularPageResult)
                {
                    if (item != null && !_vesParticularList.Where(x => x.PtrId == item.PtrId).Any())
                    {
                        _vesParticularList.Add(item);
                        _vesParticularViewModels.Add(new EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.VesparticularDetailsViewModel(item, NavigationContext));
                    }
                    else if (!_vesParticularList.Where(x => x.PtrId == null).Any())
                    {
                        _vesParticularList.Add(new VesparticularDetails());
                        _vesParticularViewModels.Add(new EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.VesparticularDetailsViewModel(new VesparticularDetails(), NavigationContext));
                    }
                }

                // In warehouse search mode, every service-type line is removed from the page by
                // matching its line number. The paging totals are still taken from the response
                // unchanged.
                if (_isSearchWH)
                {
                    var serOrdIlnes = data.Result.Where(x => x.VesInventory != null && x.VesInventory.MunId == Constant.ServiceTypeId)
                                                                            .Select(y => y).ToList();

                    if (serOrdIlnes != null && serOrdIlnes.Any())
                    {
                        foreach (var item in serOrdIlnes)
                        {
                            var res = data.Result.FirstOrDefault(x => x.RodLineNo == item.RodLineNo);
                            data.Result.Remove(res);
                        }
                    }
                }

                // Each line is paired with the cached view model whose PtrId matches the line's
                // particular. A line with no particular, or with no cached match, gets null.
                List<BaseScrollItem<OrderLineAddEditViewModel>> result = data.Result.Select(x =>
                            new BaseScrollItem<OrderLineAddEditViewModel>(new OrderLineAddEditViewModel(x, NavigationContext,
                                _vesParticularViewModels.Where(y => y.Entity != null && x.Vesparticular != null && y.Entity.PtrId == x.Vesparticular.PtrId).FirstOrDefault())))
                                                            .ToList();

                // An existing selection is kept across page loads. With nothing selected, the
                // first item already in the list wins. Only on the first load does the first line
                // of this page become selected.
                if (SelectedItem == null)
                {
                    if (Items.Any())
                    {
                        SelectedItem = Items.FirstOrDefault();
                    }
                    else
                    {
                        SelectedItem = result.FirstOrDefault();
                    }
                }

                return new ScrollResult<List<BaseScrollItem<OrderLineAddEditViewModel>>>(result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            return ScrollResult<List<BaseScrollItem<OrderLineAddEditViewModel>>>.EmptyResult();
        }

        /// <summary>
        /// Listeners receive the wrapped order line, or null when nothing is selected. The message
        /// is scoped by NavigationContext.ID, so only views in the same context need react.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            OrderLineInfoDetails orderLine = SelectedItem != null && SelectedItem.Entity != null ? SelectedItem.Entity.Entity : null;
            Messenger.Default.Send(new SelectionMessage<OrderLineInfoDetails>(orderLine, NavigationContext.ID, null));
        }

        private void RaiseCommandChanges()
        {
            if (ViewHistoryCommand != null)
            {
                ViewHistoryCommand.RaiseCanExecuteChanged();
            }

            if (AddOrderLinesCommand != null)
            {
                AddOrderLinesCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Fetches the warehouse receipt rows for the whole order and copies them onto the matching
        /// loaded lines by order-line id. Lines with no matching row keep their current warehouse
        /// values. If the call is cancelled the response stays null, and no line is changed.
        /// </summary>
        public async Task getPurchaseOrderReceivedDetails()
        {
            // A new token is created here after the previous one is released, so the receipt
            // lookup runs under its own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<string> orderLineId = new List<string>();

            // Every loaded item is expected to wrap an entity with an order-line id, because this
            // loop dereferences it directly.
            foreach (var rodID in Items)
            {
                orderLineId.Add(rodID.Entity.Entity.RodId);
            }

            List<OrderReceivedDetailsResponse> ordReceivedDetailsResponse = null;
            AddIsBusy();
            try
            {
                ordReceivedDetailsResponse = await VMService.DataService.PurchaseOrderAPI.getPurchaseOrderReceivedDetails(_parameter.AccountingCompanyId, _parameter.OrderNumber, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (ordReceivedDetailsResponse != null)
            {
                foreach (var item in Items)
                {
                    // The Any check followed by FirstOrDefault means that, when several rows share
                    // an id, only the first row found is copied.
                    if (ordReceivedDetailsResponse.Any(x => x.ROD_ID == item.Entity.Entity.RodId))
                    {
                        var receivedLine = ordReceivedDetailsResponse.FirstOrDefault(y => y.ROD_ID == item.Entity.Entity.RodId);
                        if (receivedLine != null)
                        {
                            item.Entity.WhQuantityReceived = receivedLine.WOL_QtyRec;
                            item.Entity.WhDamagedQuantity = receivedLine.WOL_DamagedQty;
                            item.Entity.WhDamagedQuantityRemark = receivedLine.WOL_DamagedQtyRemark;
                            item.Entity.WhIncorrectItem = receivedLine.WOL_IncorrectItem;
                            item.Entity.WhPoorQuality = receivedLine.WOL_PoorQuality;
                            item.Entity.WhDateReceived = receivedLine.WOL_DateReceived;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds a plain part list from the loaded lines, one per line in list order. The line's
        /// description becomes PartName and its part number becomes MakersRefNo. Only pages already
        /// loaded are included.
        /// </summary>
        public List<PartDetails> getOrderlineparts()
        {
            List<PartDetails> parts = new List<PartDetails>();

            foreach (var orderlineitem in Items)
            {
                parts.Add(new PartDetails
                {
                    PartName = orderlineitem.Entity.OrderLine,
                    MakersRefNo = orderlineitem.Entity.PartNumber
                });
            }

            return parts;

        }

        /// <summary>
        /// Clears and drops the particular cache, the menu and both commands, then runs the base
        /// cleanup. After this, reading ContextMenu or either command builds a fresh instance, but
        /// GetItems would fail because the cache lists are null.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesParticularList != null)
            {
                _vesParticularList.Clear();
                _vesParticularList = null;
            }

            if (_vesParticularViewModels != null)
            {
                _vesParticularViewModels.Clear();
                _vesParticularViewModels = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_addOrderLinesCommand != null)
            {
                _addOrderLinesCommand = null;
            }

            if (_viewHistoryCommand != null)
            {
                _viewHistoryCommand = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
