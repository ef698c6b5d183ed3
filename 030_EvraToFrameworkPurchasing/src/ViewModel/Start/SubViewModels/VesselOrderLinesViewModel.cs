/*
 * A tab of a purchase-order screen that shows, edits, saves and cancels the order lines of one
 * vessel order. Each Refresh takes the selected order and rebuilds the line collection, the
 * details pane and the context menu from the order's stage and status. It then sets the stage
 * flags, permission flags and column flags that the view binds to. Edits reach the Save and Cancel
 * commands through collection and entity change events. When the collection finishes loading, it
 * triggers the follow-up queries for received details, reorder limits and the order's component.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Initialise must run before the first Refresh, because Refresh clears OrderLinesContextMenu
    /// without a null check and Initialise is what creates it.
    /// </summary>
    public sealed class VesselOrderLinesViewModel : EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel<OrderItemViewModel>
    {
        /// <summary>
        /// Pane that shows details for the order lines. Refresh and SetDetailViewModel replace it
        /// with a usage, details or component view model depending on the stage.
        /// </summary>
        private BaseDetailsViewModel<OrderLineInfoDetails> _detailsView;
        private SpecialisedObservableCollection<MenuItem> _orderLinesContextMenu;
        public BaseDetailsViewModel<OrderLineInfoDetails> DetailsView { get { return _detailsView; } set { Set(() => DetailsView, ref _detailsView, value); } }
        public SpecialisedObservableCollection<MenuItem> OrderLinesContextMenu { get { return _orderLinesContextMenu; } set { Set(() => OrderLinesContextMenu, ref _orderLinesContextMenu, value); } }

        /// <summary>
        /// Only CleanOrderLineDetails and Cleanup work with this field. Setting it, like setting
        /// OrderLines, re-evaluates the command states.
        /// </summary>
        private BaseDetailsViewModel<OrderLineEntity> _orderLineDetails;
        public BaseDetailsViewModel<OrderLineEntity> OrderLineDetails { get { return _orderLineDetails; } set { if (Set(() => OrderLineDetails, ref _orderLineDetails, value)) RaiseCommandChanges(); } }
        private OrderLineAddEditCollectionViewModel _orderLines;
        public OrderLineAddEditCollectionViewModel OrderLines { get { return _orderLines; } set { if (Set(() => OrderLines, ref _orderLines, value)) RaiseCommandChanges(); } }
        private bool _isPurchaseOrderStage;
        public bool IsPurchaseOrderStage { get { return _isPurchaseOrderStage; } set { Set(() => IsPurchaseOrderStage, ref _isPurchaseOrderStage, value); } }
        private bool _isWarehouseDetail;
        public bool IsWarehouseDetail { get { return _isWarehouseDetail; } set { Set(() => IsWarehouseDetail, ref _isWarehouseDetail, value); } }
        private bool _isPrePurchasingStage;
        public bool IsPrePurchasingStage { get { return _isPrePurchasingStage; } set { Set(() => IsPrePurchasingStage, ref _isPrePurchasingStage, value); } }
        private bool _showPendingOrdersColumn;
        public bool ShowPendingOrdersColumn { get { return _showPendingOrdersColumn; } set { Set(() => ShowPendingOrdersColumn, ref _showPendingOrdersColumn, value); } }
        private bool _isOrderLinesEditable;
        public bool IsOrderLinesEditable { get { return _isOrderLinesEditable; } set { Set(() => IsOrderLinesEditable, ref _isOrderLinesEditable, value); } }

        /// <summary>
        /// Set by Initialise and cleared the first time Refresh hides the details pane for the
        /// finalise stage. The pane is therefore hidden by default on the first finalise refresh
        /// after initialisation.
        /// </summary>
        private bool _isInitialised = false;

        private bool _isSeachWHVisible;
        public bool IsSeachWHVisible { get { return _isSeachWHVisible; } set { Set(() => IsSeachWHVisible, ref _isSeachWHVisible, value); } }

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand { get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); } }
        private RelayCommand<OrderLineAddEditViewModel> _navigateToOrderLineDocument;
        public RelayCommand<OrderLineAddEditViewModel> NavigateToOrderLineDocument { get { return _navigateToOrderLineDocument ?? (_navigateToOrderLineDocument = new RelayCommand<OrderLineAddEditViewModel>(NavigateOrderLineDocuments)); } }

        private RelayCommand<PendingOrderDetailResponseViewModel> _navigateOrderCommand;
        public RelayCommand<PendingOrderDetailResponseViewModel> NavigateOrderCommand { get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<PendingOrderDetailResponseViewModel>(NavigateOrder)); } }

        /// <summary>
        /// Company, order number and order identifier taken from the last Refresh.
        /// NavigatetoSearchWH passes them to the warehouse search dialog.
        /// </summary>
        private string _coy_id;
        private string _orderNo;
        private string _purchaseOrderIdentifier;
        private RelayCommand _navigateSearchWHCommand;
        public RelayCommand NavigateSearchWHCommand { get { return _navigateSearchWHCommand ?? (_navigateSearchWHCommand = new RelayCommand(NavigatetoSearchWH)); } }
        #endregion --- Commands ---
        /// <summary>
        /// A blank or whitespace title falls back to "ORDER LINES".
        /// </summary>
        public VesselOrderLinesViewModel(INavigationContext context, string title) : base(context, !string.IsNullOrWhiteSpace(title) ? title : "ORDER LINES", false)
        {
        }

        /// <summary>
        /// Parameterless constructor for the designer. In design mode it loads a sample order so
        /// the view has data to render.
        /// </summary>
        public VesselOrderLinesViewModel() : base(DefaultNavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                NavigateRefresh(new OrderItemViewModel(new EvraTo.DataServices.Shared.Contracts.Purchasing.OrderPreview() { OrderNumber = "90365", AccountingCompanyId = "2636" }, DefaultNavigationContext.DesignContext()));
            }
        }
        /// <summary>
        /// Async void wrapper so Refresh can start the warehouse-flag query without awaiting it.
        /// </summary>
        private async void GetWHFlage(string coyId, string vesId)
        {
            await GetWahrehouseFlage(coyId, vesId);
        }
        /// <summary>
        /// Sets IsWarehouseDetail from the ShowWHDetail of the first element of the response. For
        /// [true, false] the result is true, and for an empty list it is false. On cancellation the
        /// response stays the empty list, so the result is false. Any other exception sets it to
        /// null, which also gives false.
        /// </summary>
        private async Task GetWahrehouseFlage(string coyId, string vesId)
        {
            // Cancels any earlier query that shares the current token before creating a new one,
            // so only the latest request is allowed to finish.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var request = new PurchSmartSplitApplicableVesReq();
            var response = new List<PurchSmartSplitApplicableVesRes>();
            request.CoyId = coyId;
            request.VesId = vesId;
            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.getPurchSmartSplitApplicableVesselDetails(request, token);
            }
            catch (OperationCanceledException)
            { }
            catch (Exception)
            {
                response = null;
            }
            if (response != null)
            {
                if (response.Select(x => x.ShowWHDetail).FirstOrDefault() == true)
                {
                    IsWarehouseDetail = true;
                }
                else
                {
                    IsWarehouseDetail = false;
                }
            }
            else { IsWarehouseDetail = false; }
        }
        /// <summary>
        /// Opens the attachments dialog for one order line. It does nothing unless the order
        /// parameter, the line, its entity and a non-blank RodId are all present. The attachments
        /// are keyed by RodId under the order-lines sub-module and the vessel of the order.
        /// </summary>
        private void NavigateOrderLineDocuments(OrderLineAddEditViewModel selectedItem)
        {
            if (Parameter != null && selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.RodId))
            {
                // When the line has a vessel inventory item, the dialog header is filled with that
                // item's part name, maker reference, drawing position, plate sheet, unit and
                // remaining quantity. Otherwise an empty header model is used.
                var param = new ViewDocumentsParameters(NavigationContext)
                {
                    AttachmentsParameters = new AttachmentParameters()
                    {
                        IsFinalSave = false,
                        DocumentSubModule = SubModule.PurchaseOrderMasterOrderLines,
                        VesselId = Parameter.VesselID,
                        Category = DocumentCategory.PINVDetail,
                        SourceId = selectedItem.Entity.RodId
                    },
                    HasPreloadedAttachments = false,
                    ParentId = ID,
                    SourceId = selectedItem.Entity.RodId,
                    TemplateViewModel = selectedItem.Entity.VesInventory != null ? new OrderLineAttachmentViewModel(NavigationContext, new GoodReceiptDetailResponseViewModel(new GoodReceiptDetailResponse()
                    {
                        PartName = selectedItem.Entity.VesInventory.VivName,
                        MakerRefNo = selectedItem.Entity.VesInventory.VivMakersRef,
                        DrawingPosition = selectedItem.Entity.VesInventory.VivDrawingPos,
                        PlateSheetNo = selectedItem.Entity.VesInventory.VivPlateSheetNumber,
                        Unit = selectedItem.Entity.VesInventory.MunId,
                        ReceivedQty = selectedItem.Entity.VesInventory.VivRob
                    }, false, NavigationContext)) : new OrderLineAttachmentViewModel(NavigationContext, new GoodReceiptDetailResponseViewModel(NavigationContext))
                };

                VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(
                    NavigationContext,
                    param);
            }
        }

        /// <summary>
        /// Attaches RaiseCommandChanges only to entities whose OnEntityPropertyChanged has no
        /// handler yet, so repeated collection changes do not stack handlers. A later edit to any
        /// attached entity then re-evaluates Save and Cancel.
        /// </summary>
        private void OrderLines_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgument)
        {
            if (OrderLines.Any())
            {
                OrderLines.Where(x => x.Entity != null && x.Entity.OnEntityPropertyChanged == null).ToList().ForEach(x => x.Entity.OnEntityPropertyChanged += RaiseCommandChanges);
            }
            RaiseCommandChanges();
        }

        #region RaiseCommandChanges

        /// <summary>
        /// Checks the backing fields rather than the properties, so a command that has not been
        /// created yet is not created just to be notified.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
            if (_cancelCommand != null)
                CancelCommand.RaiseCanExecuteChanged();
            if (_navigateSearchWHCommand != null)
                NavigateSearchWHCommand.RaiseCanExecuteChanged();
        }

        #endregion

        /// <summary>
        /// True when at least one line has an entity that is custom-dirty, or that has an inner
        /// entity and is dirty. An empty or null collection gives false.
        /// </summary>
        public bool CanSave()
        {
            return OrderLines != null && OrderLines.Any() && OrderLines.Any(x => x.Entity != null && (x.Entity.CustomIsDirty || (x.Entity.Entity != null && x.Entity.IsDirty)));
        }

        /// <summary>
        /// Same condition as CanSave, so Save and Cancel are always enabled together.
        /// </summary>
        public bool CanCancel()
        {
            return OrderLines != null && OrderLines.Any() && OrderLines.Any(x => x.Entity != null && (x.Entity.CustomIsDirty || (x.Entity.Entity != null && x.Entity.IsDirty)));
        }

        /// <summary>
        /// SaveOrderLines is not awaited. The lines after it run as soon as that method reaches its
        /// first await, while the parts are still being saved.
        /// </summary>
        public void Save()
        {
            if (Validate())
            {

                var t = SaveOrderLines();
                ClearIsDirty();
                ClearIsBusy();
            }
        }

        /// <summary>
        /// Drops pending changes by clearing the dirty flags and reloading the tab from the current
        /// parameter.
        /// </summary>
        public void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }
            ClearIsDirty();
            ClearIsBusy();
            NavigateRefresh(Parameter);
        }

        #region Save
        /// <summary>
        /// Marks the tab busy and saves all parts through the collection. It reloads the tab
        /// whether or not the save succeeded. Only on success does it report, clear the context's
        /// dirty flag and send an update message for the purchase order, keyed by company and order
        /// number, so other views can refresh.
        /// </summary>
        private async Task SaveOrderLines()
        {
            AddIsBusy();
            var savePartSuccess = await OrderLines.SaveParts();
            NavigateRefresh(Parameter);
            if (savePartSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Order lines updated successfully.");
                NavigationContext.ClearIsDirty();
                Messenger.Default.Send(new EntityChangedMessage<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity() { CoyId = Parameter.AccountingCompanyId, OrdOrderNo = Parameter.OrderNumber }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
            RemoveIsBusy();
        }
        #endregion Save

        /// <summary>
        /// Opens the selected pending order. Both the order number and the company id must be
        /// non-null.
        /// </summary>
        private void NavigateOrder(PendingOrderDetailResponseViewModel purchaseOrder)
        {
            if (purchaseOrder != null && purchaseOrder.OrderNumber != null && purchaseOrder.CoyId != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(
                    purchaseOrder.OrderNumber,
                    purchaseOrder.CoyId);
            }
        }
        /// <summary>
        /// The dialog receives the order keys captured in Refresh and a callback to
        /// RefreshOrdLinePage, so this tab reloads once the dialog has finished its work.
        /// </summary>
        private void NavigatetoSearchWH()
        {
            var navigationParameter = new Dictionary<string, object>
            {
                {"AccountingCompanyId",_coy_id},
                {"OrderNumber",_orderNo },
                {"purchaseOrderIdentifier",_purchaseOrderIdentifier },
                {"OnRefreshComplete",  new Action(RefreshOrdLinePage)}
            };
            VMService.ModuleNavigationService.Purchasing.NavigateSearchWHDialogView(NavigationContext, navigationParameter);
        }
        /// <summary>
        /// Sends one request with the OrderItemId of every line, then copies MaxReorderLevel from
        /// the first response entry whose VivId matches each line. For example, with lines A and B
        /// and a response holding only A with 10, A gets 10 and B keeps its value. On cancellation
        /// the response stays null and no line changes. Other exceptions propagate after the busy
        /// state is removed.
        /// </summary>
        public async Task GetVesInventoryExtraInfo(List<OrderLineAddEditViewModel> orderLineList, CancellationToken token)
        {
            if (orderLineList != null && orderLineList.Any())
            {
                List<string> vivId = new List<string>();
                foreach (var item in orderLineList)
                {
                    vivId.Add(item.OrderItemId);
                }
                List<VesInventoryExtraInfoResponse> vesInventoryExtraInfoResponse = null;
                AddIsBusy();
                try
                {
                    vesInventoryExtraInfoResponse = await VMService.DataService.ItemsAPI.GetVesInventoryExtraInfo(vivId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                foreach (var item in orderLineList)
                {
                    if (vesInventoryExtraInfoResponse != null && vesInventoryExtraInfoResponse.Any(x => x.VivId == item.OrderItemId))
                    {
                        var component = vesInventoryExtraInfoResponse.FirstOrDefault(y => y.VivId == item.OrderItemId);
                        if (component != null)
                        {
                            item.MaxReorderLevelQuantity = component.MaxReorderLevel;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hides the tab for orders at the completed stage before the base refresh runs. A
        /// parameter of another type, or one without an entity, leaves the visibility as it was.
        /// </summary>
        public override void NavigateRefresh(object parameter)
        {
            if (parameter is OrderItemViewModel typedParameter && typedParameter.Entity != null)
            {
                IsVisible = typedParameter.Entity.OrderStage != PurchaseOrderStage.OrderCompleted;
            }
            base.NavigateRefresh(parameter);
        }
        /// <summary>
        /// Also creates the context menu that Refresh and Cleanup rely on.
        /// </summary>
        public override void Initialise()
        {
            _isInitialised = true;
            OrderLinesContextMenu = new SpecialisedObservableCollection<MenuItem>();
        }

        /// <summary>
        /// Remembers whether the user had the details pane shown, so the rebuilt pane in Refresh
        /// keeps that choice.
        /// </summary>
        private bool _isDetailsViewVisible = true;
        public override void Refresh(OrderItemViewModel parameter)
        {
            if (OrderLines != null)
            {
                OrderLines.Clear();
            }
            if (DetailsView != null)
            {
                // Read before CleanOrderLineDetails disposes the old pane, which would otherwise
                // lose its visibility.
                _isDetailsViewVisible = DetailsView.IsVisible;
            }

            CleanOrderLineDetails();
            /** Clear context menu **/
            OrderLinesContextMenu.Clear();
            if (parameter != null)
            {
                // These reads dereference parameter.Entity, so Refresh expects a parameter that
                // carries an entity.
                _coy_id = parameter.Entity.AccountingCompanyId;
                _orderNo = parameter.Entity.OrderNumber;
                _purchaseOrderIdentifier = parameter.Entity.OrderId;
                // The warehouse search is offered only for enquiries in EnquiryPurchaseAccepted
                // status or quotations in RequisitionsPurcahesAccepted status, never for BWI
                // orders, and only with the matching Purchasing security permission.
                IsSeachWHVisible = (parameter.Entity != null && ((parameter.Entity.OrderStage == PurchaseOrderStage.PurchaseEnquiries && parameter.Entity.OrderStatus == PurchaseOrderStatus.EnquiryPurchaseAccepted) || (parameter.Entity.OrderStage == PurchaseOrderStage.PurchaseQuotations && parameter.Entity.OrderStatus == PurchaseOrderStatus.RequisitionsPurcahesAccepted)) && parameter.Entity.OrderType != PurchaseOrderType.BWI)
                    && VMService.ModuleService.GetSecurityKey("Purchasing", "7FEAA52B-78D1-4F49-8DDF-371AA86ED17D").Permission;
                // Raised again explicitly, so the view is notified even when Set found the value
                // unchanged.
                RaisePropertyChanged(() => IsSeachWHVisible);

                // Enquiry and quotation stages get the usage view, and every other stage gets the
                // line details view. In both cases the pane's show-details menu items are added to
                // the tab's context menu.
                if (parameter.Entity != null && (parameter.Entity.OrderStage == PurchaseOrderStage.PurchaseEnquiries || parameter.Entity.OrderStage == PurchaseOrderStage.PurchaseQuotations))
                {
                    DetailsView = new VesselOrderLineUsageViewModel(NavigationContext, true);
                    DetailsView.IsVisible = _isDetailsViewVisible;
                    OrderLinesContextMenu.AddRange(DetailsView.ShowDetailsMenu);
                }
                else
                {
                    DetailsView = new VesselOrderLineDetailsViewModel(NavigationContext, true);
                    DetailsView.IsVisible = _isDetailsViewVisible;
                    OrderLinesContextMenu.AddRange(DetailsView.ShowDetailsMenu);
                }

                // Lines are loaded only when both the company id and the order number are
                // non-blank. Otherwise OrderLines stays cleared from the start of the refresh.
                if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.AccountingCompanyId) && !string.IsNullOrWhiteSpace(parameter.Entity.OrderNumber))
                {
                    var stage = parameter.Entity.OrderStage;
                    OrderLines = new OrderLineAddEditCollectionViewModel(NavigationContext, parameter, false);
                    // Loading finishes asynchronously. OrderLines_OnRefreshComplete then runs the
                    // follow-up queries once the lines exist.
                    OrderLines.OnRefreshComplete += OrderLines_OnRefreshComplete;

                    OrderLinesContextMenu.AddRange(OrderLines.ContextMenu);
                    OrderLines.CollectionChanged += OrderLines_CollectionChanged;

                    IsPurchaseOrderStage = stage == PurchaseOrderStage.FinalisePurchaseOrder;
                    if (IsPurchaseOrderStage && parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.AccountingCompanyId) && !string.IsNullOrWhiteSpace(parameter.Entity.VesselId))
                    {
                        // The warehouse flag is queried only at the finalise stage with a known
                        // company and vessel. In every other case it is reset to false at once.
                        GetWHFlage(parameter.Entity.AccountingCompanyId, parameter.Entity.VesselId);
                    }
                    else
                    {
                        IsWarehouseDetail = false;
                    }
                    // IsPrePurchasingStage still holds the previous refresh's value here, because
                    // it is updated only after this check. For example, moving from
                    // PurchaseQuotations to FinalisePurchaseOrder hides the pane. The hidden state
                    // then carries over, because the next Refresh reads it into
                    // _isDetailsViewVisible.
                    if ((IsPurchaseOrderStage && IsPrePurchasingStage) || (_isInitialised && IsPurchaseOrderStage))
                    {
                        DetailsView.IsVisible = false;
                        this.RaisePropertyChanged(() => DetailsView.IsVisible);
                        _isInitialised = false;
                    }
                    IsPrePurchasingStage = (stage == PurchaseOrderStage.PurchaseEnquiries || stage == PurchaseOrderStage.PurchaseQuotations || stage == PurchaseOrderStage.PurchaseRequisitions);
                }
                // Lines are editable only in the enquiry or quotation stage and with the matching
                // Purchasing security permission. The pending-orders column uses the same stages
                // without the permission check.
                IsOrderLinesEditable = parameter.Entity != null && (parameter.Entity.OrderStage == PurchaseOrderStage.PurchaseEnquiries || parameter.Entity.OrderStage == PurchaseOrderStage.PurchaseQuotations) && VMService.ModuleService.GetSecurityKey("Purchasing",
                    "65EFF993-3CDB-424F-812A-0C70D6526E89").Permission;
                ShowPendingOrdersColumn = parameter.Entity != null && (parameter.Entity.OrderStage == PurchaseOrderStage.PurchaseEnquiries || parameter.Entity.OrderStage == PurchaseOrderStage.PurchaseQuotations);
            }
        }

        /// <summary>
        /// Neither task is awaited, so the component lookup and the line detail queries run
        /// alongside each other.
        /// </summary>
        private void OrderLines_OnRefreshComplete()
        {
            var t = SetDetailViewModel();
            if (OrderLines != null && OrderLines.Any())
            {
                getOrderLIneDetailsAsync();
            }
        }
        /// <summary>
        /// Received details are loaded first and the reorder limits second. The limits request uses
        /// a new token without releasing the current one.
        /// </summary>
        private async Task getOrderLIneDetailsAsync()
        {
            await OrderLines.getPurchaseOrderReceivedDetails();
            await GetVesInventoryExtraInfo(OrderLines.Select(x => x.Entity).ToList(), CreateCurrentCancelationToken());
        }
        /// <summary>
        /// if there is no order line, the purchase order component detail will be queried to get the Component id.
        /// </summary>

        private async Task SetDetailViewModel()
        {
            // Starts as an empty component so a failed query falls through to the blank
            // ComponentId check instead of a null dereference.
            var selectedOrderComponent = new ComponentDetail();

            // The query runs only when the order has no lines. Any exception is swallowed and
            // leaves the details pane as Refresh built it.
            if (!OrderLines.Any())
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    var request = new GetPurchaseOrderComponentDetailRequest()
                    {
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        OrderNumber = Parameter.OrderNumber
                    };

                    selectedOrderComponent = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderComponentDetail(request, token);

                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();

                }
            }

            // Replaces the pane with the component view only when a component id came back. The
            // user's remembered visibility is kept, and the component's show-details items are
            // appended to the context menu.
            if (!OrderLines.Any() && selectedOrderComponent != null && !string.IsNullOrWhiteSpace(selectedOrderComponent.ComponentId))
            {
                DetailsView = new VesselOrderLineComponentDetailsViewModel(selectedOrderComponent, NavigationContext, true);
                DetailsView.IsVisible = _isDetailsViewVisible;
                OrderLinesContextMenu.AddRange(DetailsView.ShowDetailsMenu);
            }
        }

        /// <summary>
        /// Returns false when the quantity rules, any line, or the base validation fails, and it
        /// shows at most one quantity warning.
        /// </summary>
        public override bool Validate()
        {
            var isLinesValid = true;
            var isQuantityvalid = true;
            // All is true for an empty collection, so with no lines this warning appears. A line
            // without an inner entity makes All false and skips the warning.
            if (OrderLines != null && OrderLines.All(x => x.Entity != null && x.Entity.Entity != null && x.Entity.Entity.RodQuantityEnquired <= 0))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Enquired quantity should be greater than 0 for at least one order line.");
                isQuantityvalid = false;
            }
            else if (OrderLines != null && OrderLines.Any(x => x.Entity != null && x.Entity.Entity != null && x.Entity.MaxReorderLevelQuantity > 0 && x.Entity.Entity.RodQuantityEnquired > x.Entity.MaxReorderLevelQuantity))
            {

                VMService.DialogService.AlertOnUI(MessageType.Warning, "Enquired quantity should be less than or equal to maximum reorder level value.");
                isQuantityvalid = false;
            }
            foreach (var item in OrderLines)
            {
                if (item != null && item.Entity != null)
                    isLinesValid = isLinesValid && item.Entity.Validate();
            }
            var isSuperValid = base.Validate();
            // The non-short-circuit & ensures base.Validate has already run whatever the line
            // results were.
            return isQuantityvalid & isLinesValid & isSuperValid;
        }
        /// <summary>
        /// Callback handed to the warehouse search dialog. It reloads the tab with the current
        /// parameter.
        /// </summary>
        public void RefreshOrdLinePage()
        {
            NavigateRefresh(Parameter);
        }

        /// <summary>
        /// Cleans up and drops the detail view models so the next Refresh or SetDetailViewModel can
        /// create fresh ones.
        /// </summary>
        private void CleanOrderLineDetails()
        {
            if (OrderLineDetails != null)
            {
                OrderLines.OnRefreshComplete -= OrderLines_OnRefreshComplete;
                OrderLineDetails.Cleanup();
                OrderLineDetails = null;
            }
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
        }

        /// <summary>
        /// Releases the details panes first, then the context menu items and the collection, then
        /// the command fields, and finally the base.
        /// </summary>
        public override void Cleanup()
        {
            /** Order line details*/
            CleanOrderLineDetails();
            /** Context menu*/
            if (OrderLinesContextMenu != null)
            {
                OrderLinesContextMenu.CleanupItems();
                OrderLinesContextMenu.Cleanup();
                OrderLinesContextMenu.Clear();
                OrderLinesContextMenu = null;
            }
            if (OrderLines != null)
            {
                // Unsubscribed before cleanup so the collection no longer calls back into this
                // tab.
                OrderLines.CollectionChanged -= OrderLines_CollectionChanged;
                OrderLines.Cleanup();
                OrderLines = null;
            }

            // Nulling the fields stops RaiseCommandChanges from notifying them. A later use of the
            // properties would create new commands.
            _saveCommand = null;
            _cancelCommand = null;
            _navigateOrderCommand = null;
            _navigateToOrderLineDocument = null;
            _navigateSearchWHCommand = null;
            base.Cleanup();
        }
    }
}
