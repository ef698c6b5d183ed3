/*
 * Drives the delivery tab of a purchase order: it loads the order's delivery, pickup, supplier,
 * invoice, ex-works and receipt data, turns stage, status, settings and permissions into flags the
 * view binds to, and exposes commands that mostly open other purchasing screens. Refresh clears
 * old data and starts the parallel loads in GetItemsAsync, while NavigateRefresh first awaits the
 * current delivery record and then recomputes every action flag. The pending-authorisation record,
 * fetched by OnCheckOrderAuthorisationPending, is what CanIssueOrder reads, so issuing stays
 * disabled until that check returns. A "RefreshIssueOrderButton" message re-runs the authorisation
 * check and NavigateRefresh. Loads share the base class's current cancellation token, and each
 * AddIsBusy is paired with a RemoveIsBusy.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Country;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using PurchaseOrderStage = EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage;
using PurchaseOrderStatus = EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus;
using CompanyDetails = EvraTo.DataServices.Shared.Contracts.Common.CompanyDetails;
using OrderLineParameters = EvraTo.Framework.Common.Model.Marine.PMSOrders.OrderLineParameters;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// The base class is given the tab key "DELIVERY", and each command's can-execute state is
    /// refreshed through RaiseDeliveryCommandChanges after loads finish.
    /// </summary>
    public sealed class VesselOrderDeliveryViewModel : TabItemViewModel<OrderItemViewModel>
    {
        #region Variables

        /// <summary>
        /// Set in GetDeliveryDetails when the delivery company is a Warehouse or GroupUniversal
        /// type, and false when no delivery record is returned; CreateGoodReceipt uses it to choose
        /// the warehouse goods-receipt screen over the plain order receipt.
        /// </summary>
        private bool _isGroupWarehouseCompany;
        /// <summary>
        /// Null until CheckOrderAuthorisationPending returns, so CanIssueOrder reports false before
        /// the first answer arrives; a cancelled call leaves the previous value in place.
        /// </summary>
        private DataServices.Shared.Contracts.Purchasing.PendingOrderAuthorisationDetail _pendingOrderAuthorisationDetail;
        private bool _isFreightOrderStage;
        private SupplierViewModel _companyInfo;
        private OrderDeliveryDetailsViewModel _deliveryCompanyDetails;
        private List<OrderDeliveryDetailsViewModel> _deliveryHistory;
        private OrderPickUpFromDetails _pickupCompanyDetails;
        private bool _isValidStatusForGoodReceipt;
        private bool _isValidStatusReadyExWorks;
        /// <summary>
        /// Statuses counted as an open order: they feed IsExpectedOrderStatus,
        /// CanEditDeliveryDetails and IsValidStatusForGoodReceipt. Cleanup clears and nulls this
        /// list, which is why NavigateRefresh checks it for null before using it.
        /// </summary>
        private List<DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus> _expectedStatusList =
            new List<DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus>
            {
                DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.Ordered,
                DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.Issued,
                DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.Resubmitted,
                DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.PartReceived
            };
        /// <summary>
        /// Built from the invoice delivery detail in GetOrderInvoiceDeliveryDetail; it keeps its
        /// earlier value when a later fetch returns nothing, unless CleanupDeliveryDetails ran
        /// first.
        /// </summary>
        private OrderInvoiceDeliveryDetailViewModel _invoiceDeliveryDetail;
        /// <summary>
        /// Whole days left until the invoice delivery date, never below zero, and zero when no date
        /// is known.
        /// </summary>
        private int? _remainingDeliveryDays;
        /// <summary>
        /// Stage-and-status rule only (Requisition or FreightOrder, not Cancelled or Rejected);
        /// CanIssueOrder combines it with the authorisation record.
        /// </summary>
        private bool _isUserRightsToIssueOrder;
        private bool _isUserAllowedToIssueOrder;
        private bool _isExpectedOrderStatus;
        private bool _isActionForDelivery;
        private bool _isValidReIssued;

        /// <summary>
        /// Statuses that block re-issuing an order in the Issued stage; used only in
        /// NavigateRefresh.
        /// </summary>
        private List<PurchaseOrderStatus> _notReIssuedPOStatusList =
            new List<PurchaseOrderStatus>
            {
                PurchaseOrderStatus.Completed,
                PurchaseOrderStatus.PrivateDealerCreated,
                PurchaseOrderStatus.Confirming,
                PurchaseOrderStatus.Cancelled,
                PurchaseOrderStatus.Rejected
            };
        private bool _isChangeOrderStatus;
        private bool _isValidStatusForReceiptOfOrder;
        private bool _canEditDeliveryDetails;
        private bool _isValidStatusForClosePDOrder;
        private string _exWorkCountry;
        private DateTime? _whReceiveDate;
        private WarehouseStockAccountDetails _warehouseStockAccountDetails;
        private bool _isvalidAccount = false;
        #endregion

        #region Properties
        public SupplierViewModel CompanyInfo
        {
            get { return _companyInfo; }
            set { Set(() => CompanyInfo, ref _companyInfo, value); }
        }

        public OrderDeliveryDetailsViewModel DeliveryCompanyDetails
        {
            get { return _deliveryCompanyDetails; }
            set { Set(() => DeliveryCompanyDetails, ref _deliveryCompanyDetails, value); }
        }

        public List<OrderDeliveryDetailsViewModel> DeliveryHistory
        {
            get { return _deliveryHistory; }
            set { Set(() => DeliveryHistory, ref _deliveryHistory, value); }
        }

        public OrderPickUpFromDetails PickupCompanyDetails
        {
            get { return _pickupCompanyDetails; }
            set { Set(() => PickupCompanyDetails, ref _pickupCompanyDetails, value); }
        }

        public bool IsFreightOrderStage
        {
            get { return _isFreightOrderStage; }
            set { Set(() => IsFreightOrderStage, ref _isFreightOrderStage, value); }
        }

        public bool IsValidStatusForGoodReceipt
        {
            get { return _isValidStatusForGoodReceipt; }
            set { Set(() => IsValidStatusForGoodReceipt, ref _isValidStatusForGoodReceipt, value); }
        }

        public bool IsValidStatusReadyExWorks
        {
            get { return _isValidStatusReadyExWorks; }
            set { Set(() => IsValidStatusReadyExWorks, ref _isValidStatusReadyExWorks, value); }
        }

        public OrderInvoiceDeliveryDetailViewModel InvoiceDeliveryDetail
        {
            get { return _invoiceDeliveryDetail; }
            set { Set(() => InvoiceDeliveryDetail, ref _invoiceDeliveryDetail, value); }
        }

        public int? RemainingDeliveryDays
        {
            get { return _remainingDeliveryDays; }
            set { Set(() => RemainingDeliveryDays, ref _remainingDeliveryDays, value); }
        }

        public bool IsUserRightsToIssueOrder
        {
            get { return _isUserRightsToIssueOrder; }
            set { Set(() => IsUserRightsToIssueOrder, ref _isUserRightsToIssueOrder, value); }
        }

        public bool IsUserAllowedToIssueOrder
        {
            get { return _isUserAllowedToIssueOrder; }
            set { Set(() => IsUserAllowedToIssueOrder, ref _isUserAllowedToIssueOrder, value); }
        }

        public bool IsExpectedOrderStatus
        {
            get { return _isExpectedOrderStatus; }
            set { Set(() => IsExpectedOrderStatus, ref _isExpectedOrderStatus, value); }
        }

        public bool IsActionForDelivery
        {
            get { return _isActionForDelivery; }
            set { Set(() => IsActionForDelivery, ref _isActionForDelivery, value); }
        }

        public bool IsValidReIssued
        {
            get { return _isValidReIssued; }
            set { Set(() => IsValidReIssued, ref _isValidReIssued, value); }
        }

        public bool IsChangeOrderStatus
        {
            get { return _isChangeOrderStatus; }
            set { Set(() => IsChangeOrderStatus, ref _isChangeOrderStatus, value); }
        }

        public bool IsValidStatusForReceiptOfOrder
        {
            get { return _isValidStatusForReceiptOfOrder; }
            set { Set(() => IsValidStatusForReceiptOfOrder, ref _isValidStatusForReceiptOfOrder, value); }
        }

        public bool CanEditDeliveryDetails
        {
            get { return _canEditDeliveryDetails; }
            set { Set(() => CanEditDeliveryDetails, ref _canEditDeliveryDetails, value); }
        }

        public bool IsValidStatusForClosePDOrder
        {
            get { return _isValidStatusForClosePDOrder; }
            set { Set(() => IsValidStatusForClosePDOrder, ref _isValidStatusForClosePDOrder, value); }
        }

        public string ExWorkCountry
        {
            get { return _exWorkCountry; }
            set { Set(() => ExWorkCountry, ref _exWorkCountry, value); }
        }

        public DateTime? WhReceiveDate
        {
            get { return _whReceiveDate; }
            set { Set(() => WhReceiveDate, ref _whReceiveDate, value); }
        }

        public WarehouseStockAccountDetails WarehouseStockAccountDetails
        {
            get { return _warehouseStockAccountDetails; }
            set { Set(() => WarehouseStockAccountDetails, ref _warehouseStockAccountDetails, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Registers for the bool message sent under the "RefreshIssueOrderButton" token; Cleanup
        /// removes this registration.
        /// </summary>
        public VesselOrderDeliveryViewModel(INavigationContext context, bool isSelected = false)
            : base(context, "DELIVERY", isSelected)
        {
            Messenger.Default.Register<bool>(this, "RefreshIssueOrderButton", RefreshIssueOrderButton);
        }

        /// <summary>
        /// Parameterless constructor for the designer: it builds on a design navigation context and
        /// only loads a sample order when running in design mode.
        /// </summary>
        public VesselOrderDeliveryViewModel()
            : this(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Refresh(new OrderItemViewModel(new OrderPreview
                {
                    AccountingCompanyId = "1001",
                    OrderNumber = "11111",
                    SupplierId = "101"
                }, Common.Services.Default.NavigationContext.DesignContext()));
            }
        }

        #endregion

        #region Delivery

        #region Command

        /// <summary>
        /// Each command is created on first read of its property, so RaiseDeliveryCommandChanges
        /// checks the backing field to avoid creating commands the view never bound.
        /// </summary>
        RelayCommand _createGoodReceiptCommand;
        public RelayCommand CreateGoodReceiptCommand
        {
            get { return _createGoodReceiptCommand ?? (_createGoodReceiptCommand = new RelayCommand(CreateGoodReceipt)); }
        }

        RelayCommand _issueOrderCommand;
        public RelayCommand IssueOrderCommand
        {
            // Uses CanIssueOrder as its can-execute guard, so the button follows the authorisation
            // record and IsUserRightsToIssueOrder.
            get { return _issueOrderCommand ?? (_issueOrderCommand = new RelayCommand(IssueOrder, CanIssueOrder)); }
        }

        RelayCommand _orderReadyExWorksCommand;
        public RelayCommand OrderReadyExWorksCommand
        {
            get { return _orderReadyExWorksCommand ?? (_orderReadyExWorksCommand = new RelayCommand(OrderReadyExWorks)); }
        }

        RelayCommand _reIssueOrderCommand;
        public RelayCommand ReIssueOrderCommand
        {
            get
            {
                return _reIssueOrderCommand ?? (_reIssueOrderCommand = new RelayCommand(ReIssueOrder, CanReIssueOrder));
            }
        }

        RelayCommand _changeOrderStatusCommand;
        public RelayCommand ChangeOrderStatusCommand
        {
            get
            {
                // The guard blocks the command unless the order is in the Issued stage and is
                // neither Rejected nor Cancelled.
                return _changeOrderStatusCommand ?? (_changeOrderStatusCommand = new RelayCommand(ChangeOrderStatus, canChangeOrderStatus));
            }
        }

        RelayCommand _closePDOrderCommand;
        public RelayCommand ClosePDOrderCommand
        {
            // Enabled only while the order status is Confirming; the separate
            // IsValidStatusForClosePDOrder flag also checks the warehouse setting, the stage and a
            // permission.
            get { return _closePDOrderCommand ?? (_closePDOrderCommand = new RelayCommand(CloseOrder, CanCloseOrder)); }
        }

        RelayCommand _editDeliveryDetailCommand;
        public RelayCommand EditDeliveryDetailCommand
        {
            get
            {
                return _editDeliveryDetailCommand ??
                       (_editDeliveryDetailCommand =
                           new RelayCommand(EditDeliveryDetail, CanEditDeliveryDetail));
            }
        }
        #endregion

        #region Supporting Methods
        /// <summary>
        /// Checks only that the order's company and number are present; the CanEditDeliveryDetails
        /// property, which also checks stage, status and a permission, is computed separately in
        /// GetDeliveryDetails.
        /// </summary>
        private bool CanEditDeliveryDetail()
        {
            return (Parameter != null && Parameter.Entity != null && !string.IsNullOrWhiteSpace(Parameter.Entity.AccountingCompanyId) && !string.IsNullOrWhiteSpace(Parameter.Entity.OrderNumber));
        }

        /// <summary>
        /// Re-checks the guard because the method can be invoked while the keys are missing, then
        /// opens the edit-delivery screen for this order.
        /// </summary>
        private void EditDeliveryDetail()
        {
            if (CanEditDeliveryDetail())
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateEditDelivery(NavigationContext, Parameter.Entity.AccountingCompanyId, Parameter.Entity.OrderNumber, false);
            }
        }
        /// <summary>
        /// Starts the async check without awaiting it so the command handler returns at once.
        /// </summary>
        private void ChangeOrderStatus()
        {
            _ = ChangeOrderStatusAsync();
        }

        /// <summary>
        /// Before opening the status-change screen, asks the service whether the order already sits
        /// in an active freight order and shows an alert instead if so. If the call is cancelled
        /// the flag stays false, so the screen still opens.
        /// </summary>
        private async Task ChangeOrderStatusAsync()
        {
            if (canChangeOrderStatus())
            {
                bool _isOrderInActiveFO = false;
                ReleaseCurrentCancelationToken();
                AddIsBusy();
                // A default CancellationToken never cancels, so this check is not stopped by the
                // view's current token being released.
                var token = new CancellationToken();

                try
                {
                    var request = new CheckPOInActiveFORequest
                    {
                        AccountingCompanyId = Parameter.Entity.AccountingCompanyId,
                        OrderNumber = Parameter.Entity.OrderNumber
                    };

                    _isOrderInActiveFO = await VMService.DataService.PurchasingDataserviceAPI.CheckPOInActiveFO(request, token);
                }
                catch (OperationCanceledException)
                {
                }

                // Busy is cleared before either the alert or the navigation, since both hand
                // control to another screen or dialog.
                RemoveIsBusy();

                if (_isOrderInActiveFO)
                    VMService.DialogService.Alert("Cannot change delivery status. Order already in freight order.");
                else
                    VMService.ModuleNavigationService.Purchasing.PurchasingChangeOrderStatus(NavigationContext, Parameter.Entity.AccountingCompanyId, Parameter.Entity.OrderNumber, Parameter.Entity.OrderStatus, Parameter.Entity.OrderStage);
            }

        }

        private bool canChangeOrderStatus()
        {

            return (Parameter != null && Parameter.Entity != null && Parameter.Entity.OrderStage == PurchaseOrderStage.Issued
                && Parameter.Entity.OrderStatus != PurchaseOrderStatus.Rejected && Parameter.Entity.OrderStatus != PurchaseOrderStatus.Cancelled);
        }

        /// <summary>
        /// Only the Requisition and FreightOrder stages can issue. Requisition needs an
        /// authorisation record with no further authorisation required and a proforma flag that is
        /// null or true; for example, IsProformaAuthorisationProcessed = false gives false.
        /// FreightOrder needs the freight-order authorisation to be processed or not required. Both
        /// cases also need IsUserRightsToIssueOrder.
        /// </summary>
        public bool CanIssueOrder()
        {
            if (Parameter != null && Parameter.Entity != null)
            {
                if (Parameter.Entity.OrderStage == PurchaseOrderStage.Requisition)
                    return (((_pendingOrderAuthorisationDetail != null && !_pendingOrderAuthorisationDetail.IsFurtherOrderAuthorisationRequired && (_pendingOrderAuthorisationDetail.IsProformaAuthorisationProcessed == null || (_pendingOrderAuthorisationDetail.IsProformaAuthorisationProcessed != null && _pendingOrderAuthorisationDetail.IsProformaAuthorisationProcessed == true)))) && IsUserRightsToIssueOrder);
                else if (Parameter.Entity.OrderStage == PurchaseOrderStage.FreightOrder)
                    return ((_pendingOrderAuthorisationDetail != null && (_pendingOrderAuthorisationDetail.IsOrderFOAuthorisationProcessed || !_pendingOrderAuthorisationDetail.IsFOAuthRequired)) && IsUserRightsToIssueOrder);
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// The account checks apply only when warehouse account details were loaded, which happens
        /// for stock orders in GetItemsAsync. Both warnings can appear together, and either one
        /// stops the issue.
        /// </summary>
        public void IssueOrder()
        {
            if (CanIssueOrder())
            {
                bool ok = true;
                if (WarehouseStockAccountDetails != null && (string.IsNullOrWhiteSpace(WarehouseStockAccountDetails.WHInterCompanyAccount) || string.IsNullOrWhiteSpace(WarehouseStockAccountDetails.VesInterCompanyAccount)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Inter company account is missing.");
                    ok = false;
                }
                if (WarehouseStockAccountDetails != null && string.IsNullOrWhiteSpace(WarehouseStockAccountDetails.WHStockAccount))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Stock account is missing.");
                    ok = false;
                }
                if (ok)
                    _ = IssueOrderAsync();
            }
        }

        /// <summary>
        /// Issuing needs the vessel to be in purchasing management, checked with the prefunding
        /// flag set, and a technical-management office to be found for the order. A cancelled
        /// management check leaves IsVesselInManagement false, which leads to the contract-ended
        /// alert.
        /// </summary>
        private async Task IssueOrderAsync()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            bool IsVesselInManagement = false;
            try
            {
                IsVesselInManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(new CheckVesselIsInPurchasingManagementRequest
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    VesselId = Parameter.VesselID,
                    CheckPrefundingFlag = true
                }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            CompanyDetails company = null;
            if (IsVesselInManagement)
            {
                CancellationToken cancelTokenForCompany = GetCurrentCancellationToken();
                try
                {
                    var request = new GetOfficeDetailByCoyIdAndOrderNoRequest
                    {
                        VesselOfficeType = VesselOfficeType.TechManagement,
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        OrderNumber = Parameter.OrderNumber
                    };
                    // A null company, whether returned or left by a cancelled call, leads to the
                    // "Responsible office not found" alert below.
                    company = await VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByCoyIdAndOrderNo(request, cancelToken);

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (company != null)
                {
                    // Freight orders open the freight re-issue screen with the last argument true,
                    // while ReIssueOrder passes false for the same screen; all other stages open
                    // the issue-order screen with the vessel and priority.
                    if (Parameter.OrderStage == PurchaseOrderStage.FreightOrder)
                    {
                        if (!string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(Parameter.OrderNumber))
                        {
                            this.VMService.ModuleNavigationService.Purchasing.ReIssueFreightOrder(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, true);
                        }
                    }
                    else
                    {
                        this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateIssueOrder(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, Parameter.VesselID, Parameter.OrderPriority);
                    }
                }
                else
                {
                    VMService.DialogService.Alert("Responsible office not found, cannot issue order.");
                }
            }
            else
            {
                VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
            }
            RemoveIsBusy();
        }
        /// <summary>
        /// Issued orders can always be re-issued from this guard; freight orders only once they
        /// have an order date. This reads Parameter.OrderStage, while NavigateRefresh reads the
        /// entity's stage for the matching IsValidReIssued flag.
        /// </summary>
        private bool CanReIssueOrder()
        {
            if (Parameter != null)
            {
                if (Parameter.OrderStage == PurchaseOrderStage.Issued)
                {
                    return true;
                }
                else if (Parameter.OrderStage == PurchaseOrderStage.FreightOrder)
                {
                    return (Parameter.Entity != null && Parameter.Entity.OrderDate != null);
                }
            }
            return false;
        }
        /// <summary>
        /// Issued orders go to the communication screen for a purchase-order email with no company
        /// type; freight orders with both keys present go to the freight re-issue screen with
        /// false.
        /// </summary>
        private void ReIssueOrder()
        {
            if (Parameter != null)
            {
                if (Parameter.OrderStage == PurchaseOrderStage.Issued)
                {
                    this.VMService.ModuleNavigationService.Purchasing.PurchasingCommunicationForIssueOrder(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, CompanyTypeEnum.None, CommunicationEmailSource.PurchaseOrder
                        , false, null);
                }
                else if (Parameter.OrderStage == PurchaseOrderStage.FreightOrder)
                {
                    if (!string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(Parameter.OrderNumber))
                    {
                        this.VMService.ModuleNavigationService.Purchasing.ReIssueFreightOrder(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, false);
                    }
                }
            }
        }
        /// <summary>
        /// Warehouse path: when warehouse receipt is allowed and the delivery company is a
        /// warehouse or group company, the order's keys are packed into OrderLineParameters under
        /// the "Order Details" key for the goods-receipt screen. Otherwise the plain order-receipt
        /// screen opens with no target status.
        /// </summary>
        private void CreateGoodReceipt()
        {
            if (IsValidStatusForGoodReceipt && Parameter != null)
            {
                if (IsValidStatusForReceiptOfOrder && _isGroupWarehouseCompany)
                {
                    OrderLineParameters currentOrderLineParameters = new OrderLineParameters
                    {
                        VesselId = Parameter.Entity.VesselId,
                        OrderNumber = Parameter.Entity.OrderNumber,
                        AccountingCompanyId = Parameter.Entity.AccountingCompanyId,
                        ComponentId = Parameter.Entity.ComponentId,
                        OrderType = Parameter.Entity.OrderType,
                        RequestedDate = Parameter.Entity.RequisitionDate,
                        OrderId = Parameter.Entity.OrderId
                    };

                    Dictionary<string, object> procurementOrder = new Dictionary<string, object>();
                    procurementOrder.Add("Order Details", currentOrderLineParameters);
                    VMService.ModuleNavigationService.Purchasing.NavigateAddGoodsReceiptOfOrder(procurementOrder);
                }
                else
                {
                    // The null status and false flag set this call apart from OrderReadyExWorks,
                    // which opens the same screen with ReadyAtExWorks and true.
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateOrderReceipt(NavigationContext, Parameter.Entity, null, false);
                }
            }
        }

        /// <summary>
        /// Opens the order-receipt screen to move the order to ReadyAtExWorks, gated by the flag
        /// computed in NavigateRefresh (Issued stage, Ordered status and a permission).
        /// </summary>
        private void OrderReadyExWorks()
        {
            if (IsValidStatusReadyExWorks && Parameter != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateOrderReceipt(NavigationContext, Parameter.Entity, PurchaseOrderStatus.ReadyAtExWorks, true);
            }
        }

        /// <summary>
        /// Message handler: a true payload re-fetches the authorisation record, and in every case
        /// the flags are rebuilt from the current Parameter.
        /// </summary>
        private void RefreshIssueOrderButton(bool canIssueOrder)
        {
            if (canIssueOrder)
            {
                if (Parameter != null)
                    _ = OnCheckOrderAuthorisationPending(Parameter.AccountingCompanyId, Parameter.OrderNumber);

            }
            NavigateRefresh(Parameter);
        }
        /// <summary>
        /// Stores the pending-authorisation record that CanIssueOrder reads. With a blank company
        /// or order number nothing is fetched, but command states are still raised so bound buttons
        /// re-query their guards.
        /// </summary>
        private async Task OnCheckOrderAuthorisationPending(string accountingCompanyId, string orderNumber)
        {
            if (!string.IsNullOrEmpty(accountingCompanyId) && !string.IsNullOrEmpty(orderNumber))
            {
                AddIsBusy();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    var request = new CheckOrderAuthorisationPendingRequest();
                    request.AccountingCompanyId = accountingCompanyId;
                    request.OrderNumber = orderNumber;
                    _pendingOrderAuthorisationDetail = await VMService.DataService.PurchasingDataserviceAPI.CheckOrderAuthorisationPending(request, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
            }
            RaiseDeliveryCommandChanges();
        }


        /// <summary>
        /// Tells each already-created command to re-query its can-execute guard after flags or
        /// loaded data change.
        /// </summary>
        private void RaiseDeliveryCommandChanges()
        {
            if (_createGoodReceiptCommand != null)
            {
                CreateGoodReceiptCommand.RaiseCanExecuteChanged();
            }
            if (_issueOrderCommand != null)
            {
                IssueOrderCommand.RaiseCanExecuteChanged();
            }
            if (_orderReadyExWorksCommand != null)
            {
                OrderReadyExWorksCommand.RaiseCanExecuteChanged();
            }
            if (_changeOrderStatusCommand != null)
            {
                ChangeOrderStatusCommand.RaiseCanExecuteChanged();
            }
            if (_closePDOrderCommand != null)
            {
                _closePDOrderCommand.RaiseCanExecuteChanged();
            }
            if (_editDeliveryDetailCommand != null)
            {
                _editDeliveryDetailCommand.RaiseCanExecuteChanged();
            }
            if (_reIssueOrderCommand != null)
            {
                ReIssueOrderCommand.RaiseCanExecuteChanged();
            }
        }

        #region GetDetails
        /// <summary>
        /// The five independent loads run at the same time on one token. The received date is
        /// fetched after them, and the warehouse account lookup runs last for stock orders
        /// (IsOrdStock == 1) because it needs the supplier's CmpCoyId, which GetSupplier sets
        /// during the parallel step. Nothing is loaded when the company or order number is null,
        /// but busy is still cleared and command states raised.
        /// </summary>
        private async Task GetItemsAsync(OrderItemViewModel parameter)
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            if (parameter != null && parameter.AccountingCompanyId != null && parameter.OrderNumber != null)
            {
                await Task.WhenAll(GetDeliveryHistory(parameter, cancelToken)
                    , GetSupplier(parameter, cancelToken)
                    , GetPickupDetails(parameter, cancelToken)
                    , GetOrderInvoiceDeliveryDetail(parameter, cancelToken)
                    , GetExWorkCountry(parameter, cancelToken));
                await getPurchaseOrderReceivedDate(parameter, cancelToken);
                if (parameter.IsOrdStock == 1)
                {
                    if (_companyInfo != null && _companyInfo.Entity != null && !String.IsNullOrWhiteSpace(_companyInfo.Entity.CmpCoyId))
                    {
                        await GetWarehouseVesAccountDetails(_companyInfo.Entity.CmpCoyId, parameter.AccountingCompanyId, cancelToken);
                    }
                }
            }
            RemoveIsBusy();
            RaiseDeliveryCommandChanges();
        }

        /// <summary>
        /// On a cancelled or empty fetch the earlier InvoiceDeliveryDetail stays, but
        /// RemainingDeliveryDays is reset to zero first.
        /// </summary>
        private async Task GetOrderInvoiceDeliveryDetail(OrderItemViewModel parameter, CancellationToken cancelToken)
        {
            OrderInvoiceDeliveryDetail invoiceDeliveryDetail = null;
            try
            {
                invoiceDeliveryDetail = await VMService.DataService.PurchasingDataserviceAPI.GetOrderInvoiceDeliveryDetail(
                    new GetOrderInvoiceDeliveryDetailRequest { AccountingCompanyId = parameter.Entity.AccountingCompanyId, OrderNumber = parameter.Entity.OrderNumber }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemainingDeliveryDays = 0;
            if (invoiceDeliveryDetail != null)
            {
                InvoiceDeliveryDetail = new OrderInvoiceDeliveryDetailViewModel(invoiceDeliveryDetail, NavigationContext);
                if (invoiceDeliveryDetail.DeliveryDate.HasValue)
                {
                    // Dates only, with time of day dropped: delivery on the 10th viewed on the 7th
                    // gives 3, and a delivery date already past gives 0.
                    RemainingDeliveryDays = Math.Max((InvoiceDeliveryDetail.DeliveryDate.Value.Date - DateTime.Now.Date).Days, 0);
                }
            }
        }

        /// <summary>
        /// Only NavigateRefresh calls this, before computing its flags. The previous delivery view
        /// model is cleaned up and dropped before the fetch, so the view shows nothing while it
        /// loads.
        /// </summary>
        private async Task GetDeliveryDetails(OrderItemViewModel parameter, CancellationToken cancelToken)
        {
            OrderDeliveryDetails deliveryCompanyDetail = null;
            if (DeliveryCompanyDetails != null)
            {
                DeliveryCompanyDetails.Cleanup();
                DeliveryCompanyDetails = null;
            }
            AddIsBusy();
            try
            {
                deliveryCompanyDetail = await VMService.DataService.PurchasingDataserviceAPI.GetCurrentOrderDeliveryDetail(
                    new GetCurrentOrderDeliveryDetailRequest { AccountingCompanyId = parameter.AccountingCompanyId, OrderNumber = parameter.OrderNumber }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // When no record comes back, IsExpectedOrderStatus and CanEditDeliveryDetails keep
            // their previous values and only the warehouse flag is reset.
            if (deliveryCompanyDetail != null && _expectedStatusList != null)
            {
                DeliveryCompanyDetails = new OrderDeliveryDetailsViewModel(deliveryCompanyDetail, NavigationContext);
                // True for an open or Created status, or for a Cancelled or Rejected order whose
                // previous status was open or Created. For example, Cancelled after Issued gives
                // true, and Cancelled after Completed gives false.
                IsExpectedOrderStatus = (DeliveryCompanyDetails != null && (((DeliveryCompanyDetails.OrderStatus == PurchaseOrderStatus.Cancelled || DeliveryCompanyDetails.OrderStatus == PurchaseOrderStatus.Rejected) && (_expectedStatusList.Any(x => x == DeliveryCompanyDetails.OrderPreviousStatus) || DeliveryCompanyDetails.OrderPreviousStatus == PurchaseOrderStatus.Created)) || _expectedStatusList.Any(x => x == DeliveryCompanyDetails.OrderStatus) || DeliveryCompanyDetails.OrderStatus == PurchaseOrderStatus.Created));
                // Editing needs the Issued stage, an open status (Created does not count here) and
                // the permission of a Purchasing security key.
                CanEditDeliveryDetails = (DeliveryCompanyDetails != null && parameter.Entity.OrderStage == PurchaseOrderStage.Issued && _expectedStatusList.Any(x => x == DeliveryCompanyDetails.OrderStatus) && VMService.ModuleService.GetSecurityKey("Purchasing", "9FC89E4A-CF97-4360-BFAC-E7825D502A13").Permission);
                _isGroupWarehouseCompany = (deliveryCompanyDetail.CompanyType == CompanyTypeEnum.Warehouse || deliveryCompanyDetail.CompanyType == CompanyTypeEnum.GroupUniversal);
            }
            else
            {
                _isGroupWarehouseCompany = false;
            }
        }

        /// <summary>
        /// Old history items are cleaned up only after the fetch returns. When the result is empty,
        /// the old list stays assigned but emptied.
        /// </summary>
        private async Task GetDeliveryHistory(OrderItemViewModel parameter, CancellationToken cancelToken)
        {
            List<OrderDeliveryDetails> deliveryHistory = null;
            try
            {
                deliveryHistory = await VMService.DataService.PurchasingDataserviceAPI.GetOrderDeliveryHistory(new GetOrderDeliveryHistoryRequest { AccountingCompanyId = parameter.AccountingCompanyId, OrderNumber = parameter.OrderNumber }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            CleanUpDeliveryHistory();
            if (deliveryHistory != null && deliveryHistory.Any())
            {
                // Each record is wrapped in its own view model, and only the final one is flagged
                // IsLastIndex.
                DeliveryHistory = new List<OrderDeliveryDetailsViewModel>(deliveryHistory.Select(x => new OrderDeliveryDetailsViewModel(x, NavigationContext)));
                (DeliveryHistory.Last() as OrderDeliveryDetailsViewModel).IsLastIndex = true;
            }
        }

        /// <summary>
        /// Looks up ex-works country ids for this one order, then resolves the country id of the
        /// first response entry to its description. ExWorkCountry becomes null when no entry
        /// carries a country; a cancelled call leaves it unchanged.
        /// </summary>
        private async Task GetExWorkCountry(OrderItemViewModel parameter, CancellationToken cancelToken)
        {
            if (!String.IsNullOrWhiteSpace(parameter.AccountingCompanyId) && !String.IsNullOrWhiteSpace(parameter.OrderNumber))
            {
                var request = new PoFrightOrderDetailsReq
                {
                    CoyId = parameter.AccountingCompanyId,
                    OrderNo = new List<string> { parameter.OrderNumber }
                };
                List<ExWorkCountryResponse> response = new List<ExWorkCountryResponse>();
                List<CountryRes> countryRes =new List<CountryRes>();
                try
                {
                    response = await VMService.DataService.PurchaseOrderAPI.getExWorkCountry(request, token: cancelToken);
                    if (response != null && response.Any() && response.Where(x => x.RSPExWorksCountry != null).Any())
                    {
                        var countryReq = new CountryDetailsRequest
                        {
                            CNT_IDs = new List<string> { response.Select(x => x.RSPExWorksCountry).FirstOrDefault() }
                        };
                        countryRes = await VMService.DataService.VVoyageAPI.GetCountry(countryReq, cancelToken);
                        ExWorkCountry = countryRes.Select(x => x.CNT_Desc).FirstOrDefault();
                    }
                    else
                    {
                        ExWorkCountry = null;
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        /// <summary>
        /// Assigns the service result directly, so a null result clears the pickup details; a
        /// cancelled call leaves the earlier value.
        /// </summary>
        private async Task GetPickupDetails(OrderItemViewModel parameter, CancellationToken cancelToken)
        {
            try
            {
                PickupCompanyDetails = await VMService.DataService.PurchasingDataserviceAPI.GetPickUpFromDetailsByOrder(new GetPickUpFromDetailsByOrderRequest { AccountingCompanyId = parameter.AccountingCompanyId, OrderNumber = parameter.OrderNumber }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Skipped when the order has no supplier id. A null supplier leaves CompanyInfo as it was,
        /// and CleanupDeliveryDetails has usually cleared it already in Refresh.
        /// </summary>
        private async Task GetSupplier(OrderItemViewModel parameter, CancellationToken cancelToken)
        {
            try
            {
                if (parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.SupplierId))
                {
                    var request = new CompanyInfoDetail { CmpId = parameter.Entity.SupplierId };
                    var supplier = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierDetailById(request, cancelToken);
                    if (supplier != null)
                    {
                        CompanyInfo = new SupplierViewModel(supplier, NavigationContext, true, true);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        #endregion

        #endregion

        #region Close PD Order

        private bool CanCloseOrder()
        {
            return (Parameter != null && Parameter.Entity != null
                && Parameter.Entity.OrderStatus == PurchaseOrderStatus.Confirming);
        }

        private void CloseOrder()
        {
            _ = ValidateAndCloseOrder();
        }

        /// <summary>
        /// Closing needs every certificate to have been received; a cancelled check leaves result
        /// false and shows the same alert. On success the wizard gets the order keys, this view
        /// model's ID as ParentId, and SendMessageForRefresh set to true.
        /// </summary>
        private async Task ValidateAndCloseOrder()
        {
            bool result = false;
            AddIsBusy();
            try
            {
                var request = new CheckOrderCertificatesReceivedRequest
                {
                    CoyId = Parameter.Entity.AccountingCompanyId,
                    OrderNo = Parameter.Entity.OrderNumber,
                    OrderType = Parameter.Entity.OrderType
                };
                result = await VMService.DataService.PurchasingDataserviceAPI.CheckOrderCertificatesReceived(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {

                OrderLineParameters parameters = new OrderLineParameters
                {
                    VesselId = Parameter.Entity.VesselId,
                    OrderNumber = Parameter.Entity.OrderNumber,
                    AccountingCompanyId = Parameter.Entity.AccountingCompanyId,
                    ComponentId = Parameter.Entity.ComponentId,
                    OrderType = Parameter.Entity.OrderType,
                    RequestedDate = Parameter.Entity.RequisitionDate,
                    OrderId = Parameter.Entity.OrderId,
                    ParentId = ID,
                    SendMessageForRefresh = true
                };

                VMService.ModuleNavigationService.Purchasing.NavigateClosePDOrderWizardViewDialog(NavigationContext, parameters);

            }
            else
            {
                VMService.DialogService.Alert("This order cannot be closed because all certificates have not been received.");
            }
        }
        #region Good Receipt

        /// <summary>
        /// Uses the received date of the first returned entry, or null when the list is empty, null
        /// or the call was cancelled.
        /// </summary>
        private async Task getPurchaseOrderReceivedDate(OrderItemViewModel parameter, CancellationToken token)
        {
            List<ReceiveDateDetails> reciveDate = null;
            AddIsBusy();
            try
            {
                reciveDate = await VMService.DataService.PurchaseOrderAPI.getPurchaseOrderReceivedDate(parameter.AccountingCompanyId, parameter.OrderNumber, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (reciveDate != null && reciveDate.Any())
            {
                WhReceiveDate = reciveDate.FirstOrDefault().ReceivedDate;
            }
            else
            {
                WhReceiveDate = null;
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// The warehouse company is the supplier's company id and the order company is the
        /// accounting company; IssueOrder checks the returned stock and inter-company accounts
        /// before allowing an issue.
        /// </summary>
        private async Task GetWarehouseVesAccountDetails(string warehousecoy, string vesselcoy, CancellationToken token)
        {
            var request = new OrdRequestingFromWarehouseRequest
            {
                warehouseCoyId = warehousecoy,
                OrdCoyId = vesselcoy
            };

            AddIsBusy();
            try
            {
                WarehouseStockAccountDetails = await VMService.DataService.PurchasingDataserviceAPI.GetWarehouseVesselAccountDetails(request, token);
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
        /// Can only clear IsValidStatusForReceiptOfOrder, never set it. It is cleared when the
        /// vessel header or the VesselType lookup list is missing, when the vessel has no VtyId, or
        /// when no lookup entry's PatName equals that VtyId. For example, VtyId "A" with PatNames
        /// "A" and "B" keeps the flag.
        /// </summary>
        private async Task GetVesselTypeDetailAsync(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                List<PurchasingAttributeLookupCodeDetail> responsePurchLookUp = null;
                VesselPreview response = new VesselPreview();

                try
                {
                    var vesselHeader = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
                    response = vesselHeader;
                    responsePurchLookUp = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest { LookupCodeList = new List<PurchAttributeLookupCode> { PurchAttributeLookupCode.VesselType } }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                // The second test runs only when the first is false, and by then
                // responsePurchLookUp is known to be non-null.
                if (!(response != null && responsePurchLookUp != null && !String.IsNullOrWhiteSpace(response.VtyId))
                    || !responsePurchLookUp.Where(x => x.PatName == response.VtyId).Any())
                {
                    IsValidStatusForReceiptOfOrder = false;
                }
            }

        }

        /// <summary>
        /// Public entry point for the vessel-type check; NavigateRefresh awaits it before it
        /// computes IsValidStatusForGoodReceipt.
        /// </summary>
        public async Task GetVesselDetail(string vesselId)
        {
            await GetVesselTypeDetailAsync(vesselId);
        }

        /// <summary>
        /// Awaits the current delivery record first, then recomputes each action flag in order.
        /// IsValidStatusForGoodReceipt depends on IsValidStatusForReceiptOfOrder, so it must be
        /// computed after the vessel-type check. The base refresh runs even when no order is given.
        /// </summary>
        public override async void NavigateRefresh(object parameter)
        {
            var order = parameter as OrderItemViewModel;
            if (order != null && order.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                await GetDeliveryDetails(order, cancelToken);
                // Cleanup nulls both lists, so this stops flag computation when the view model was
                // cleaned up during the await.
                if (_expectedStatusList == null || _notReIssuedPOStatusList == null)
                    return;
                // The tab is hidden for Draft and Request stage orders.
                IsVisible = order.Entity.OrderStage != PurchaseOrderStage.Draft && order.Entity.OrderStage != PurchaseOrderStage.Request;
                // Requisition rule; the FreightOrder branch below replaces this value with its own
                // rule and permission key.
                IsUserAllowedToIssueOrder = (order.Entity.OrderStage == DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage.Requisition && order.OrderStatus != PurchaseOrderStatus.Cancelled && order.OrderStatus != PurchaseOrderStatus.Rejected && VMService.ModuleService.GetSecurityKey("Purchasing", "a7db45fa-920d-4346-9c03-f99790dd7086").Permission);
                IsValidStatusReadyExWorks = (order.Entity.OrderStage == PurchaseOrderStage.Issued && order.OrderStatus == PurchaseOrderStatus.Ordered && VMService.ModuleService.GetSecurityKey("Purchasing", "99B3E945-8B27-4B5F-996F-2F290951F30B").Permission);
                if (order.Entity.OrderStage == PurchaseOrderStage.Issued)
                {
                    IsValidReIssued = (!_notReIssuedPOStatusList.Any(x => x == order.OrderStatus) && VMService.ModuleService.GetSecurityKey("Purchasing", "D75286E7-11E3-4D59-92A3-E602AB880E08").Permission);
                }
                else
                {
                    if (order.Entity.OrderStage == PurchaseOrderStage.FreightOrder)
                    {
                        IsValidReIssued = (order.Entity.OrderDate != null) && VMService.ModuleService.GetSecurityKey("Purchasing", "D75286E7-11E3-4D59-92A3-E602AB880E08").Permission;
                        // For freight orders, issuing is offered only before an order date exists
                        // and re-issuing only after, so at most one of the two is true.
                        IsUserAllowedToIssueOrder = ((order.Entity.OrderDate == null) && order.OrderStatus != PurchaseOrderStatus.Cancelled && order.OrderStatus != PurchaseOrderStatus.Rejected && VMService.ModuleService.GetSecurityKey("Purchasing", "E11FB881-760B-4423-9110-960427364B73").Permission);
                    }
                    else
                    {
                        IsValidReIssued = false;
                    }
                }
                IsChangeOrderStatus = (order.Entity.OrderStage == PurchaseOrderStage.Issued && VMService.ModuleService.GetSecurityKey("Purchasing", "46681020-E9FB-45E7-BF63-DED6DD875F8E").Permission);
                // Needs warehouse management turned on in global settings (treated as off when the
                // settings are missing), the Issued stage and a permission; a blank vessel id
                // turns it off below.
                IsValidStatusForReceiptOfOrder = ((VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.PurchEnableWarehouseMgmt : false) && (order.Entity.OrderStage == PurchaseOrderStage.Issued) && VMService.ModuleService.GetSecurityKey("Purchasing", "6F73233C-5102-443E-A22C-A4AB46B9FF2B").Permission);
                if (IsValidStatusForReceiptOfOrder && !string.IsNullOrWhiteSpace(order.Entity.VesselId))
                {
                    await GetVesselDetail(order.Entity.VesselId);
                }
                else
                {
                    IsValidStatusForReceiptOfOrder = false;
                }
                if (_expectedStatusList == null)
                    return;
                // Open statuses allow a receipt in the Issued stage; Confirming also allows it,
                // but only when warehouse receipt is allowed.
                IsValidStatusForGoodReceipt = ((order.Entity.OrderStage == PurchaseOrderStage.Issued) && (_expectedStatusList.Any(x => x == order.OrderStatus) || (order.OrderStatus == PurchaseOrderStatus.Confirming && IsValidStatusForReceiptOfOrder)) && VMService.ModuleService.GetSecurityKey("Purchasing", "9F4371D4-4AC4-4713-BC96-891B40179390").Permission);
                IsValidStatusForClosePDOrder = ((VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.PurchEnableWarehouseMgmt : false) && VMService.ModuleService.GetSecurityKey("Purchasing", "906546AD-AD45-43CF-B982-11E51127691B").Permission && (order.Entity.OrderStage == PurchaseOrderStage.Issued && order.OrderStatus == PurchaseOrderStatus.Confirming));
                // True when any of the five action flags or the close flag is set; for example,
                // only IsChangeOrderStatus true gives true, and all six false gives false.
                IsActionForDelivery = !(!IsUserAllowedToIssueOrder && !IsValidStatusForGoodReceipt && !IsValidStatusReadyExWorks && !IsValidReIssued && !IsChangeOrderStatus) || IsValidStatusForClosePDOrder ? true : false;
                // Not awaited; the Issue command's guard is re-queried when the record arrives.
                _ = OnCheckOrderAuthorisationPending(order.AccountingCompanyId, order.OrderNumber);
                IsUserRightsToIssueOrder = (order != null && order.Entity != null && (order.Entity.OrderStage == PurchaseOrderStage.Requisition || order.Entity.OrderStage == PurchaseOrderStage.FreightOrder) && order.OrderStatus != PurchaseOrderStatus.Cancelled && order.OrderStatus != PurchaseOrderStatus.Rejected);
            }
            base.NavigateRefresh(parameter);
        }

        /// <summary>
        /// Clears earlier data, then starts the loads and the authorisation check without awaiting
        /// them, so the flags set here come before any loaded data.
        /// </summary>
        public override void Refresh(OrderItemViewModel parameter)
        {
            CleanupDeliveryDetails();
            try
            {
                if (parameter != null && parameter.Entity != null)
                {
                    _ = GetItemsAsync(parameter);
                    _ = OnCheckOrderAuthorisationPending(parameter.AccountingCompanyId, parameter.OrderNumber);

                    IsFreightOrderStage = parameter.Entity.OrderStage == PurchaseOrderStage.FreightOrder;
                    // Same rule as in NavigateRefresh, evaluated on the Parameter property rather
                    // than the argument.
                    IsUserRightsToIssueOrder = (Parameter != null && Parameter.Entity != null && (Parameter.Entity.OrderStage == PurchaseOrderStage.Requisition || Parameter.Entity.OrderStage == PurchaseOrderStage.FreightOrder) && Parameter.OrderStatus != PurchaseOrderStatus.Cancelled && Parameter.OrderStatus != PurchaseOrderStatus.Rejected);
                }
            }
            catch (OperationCanceledException)
            {
            }
            RaiseDeliveryCommandChanges();
        }

        /// <summary>
        /// Tears down the view model: the message handler is unregistered, child view models are
        /// cleaned, and command fields are nulled so RaiseDeliveryCommandChanges skips them. The
        /// status lists are also nulled, which makes later NavigateRefresh runs stop early.
        /// </summary>
        public override void Cleanup()
        {
            if (this != null)
            {
                Messenger.Default.Unregister<bool>(this, "RefreshIssueOrderButton", RefreshIssueOrderButton);
            }
            if (DeliveryCompanyDetails != null)
            {
                DeliveryCompanyDetails.Cleanup();
                DeliveryCompanyDetails = null;
            }
            CleanupDeliveryDetails();

            _createGoodReceiptCommand = null;
            _issueOrderCommand = null;
            _orderReadyExWorksCommand = null;
            _reIssueOrderCommand = null;
            _changeOrderStatusCommand = null;
            _closePDOrderCommand = null;
            _editDeliveryDetailCommand = null;
            if (_expectedStatusList != null)
            {
                _expectedStatusList.Clear();
                _expectedStatusList = null;
            }
            if (_notReIssuedPOStatusList != null)
            {
                _notReIssuedPOStatusList.Clear();
                _notReIssuedPOStatusList = null;
            }
            if (_pendingOrderAuthorisationDetail != null)
            {
                _pendingOrderAuthorisationDetail = null;
            }
            if (_warehouseStockAccountDetails!=null)
            {
                _warehouseStockAccountDetails = null;
            }
            base.Cleanup();
        }

        /// <summary>
        /// Releases the data loaded by GetItemsAsync; the current delivery record is handled by
        /// Cleanup and by GetDeliveryDetails instead.
        /// </summary>
        private void CleanupDeliveryDetails()
        {
            CleanUpDeliveryHistory();
            DeliveryHistory = null;
            PickupCompanyDetails = null;
            if (InvoiceDeliveryDetail != null)
            {
                InvoiceDeliveryDetail.Cleanup();
                InvoiceDeliveryDetail = null;
            }

            if (CompanyInfo != null)
            {
                CompanyInfo.Cleanup();
                CompanyInfo = null;
            }
        }

        /// <summary>
        /// Cleans each history item and empties the list, but keeps the list reference;
        /// CleanupDeliveryDetails nulls it afterwards.
        /// </summary>
        private void CleanUpDeliveryHistory()
        {
            if (DeliveryHistory != null)
            {
                DeliveryHistory.ForEach(x => x.Cleanup());
                DeliveryHistory.Clear();
            }
        }
        #endregion

    }
}
