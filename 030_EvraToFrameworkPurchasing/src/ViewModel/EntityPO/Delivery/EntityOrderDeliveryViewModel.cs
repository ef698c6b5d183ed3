/*
 * Drives the delivery tab of an entity purchase order, using the EntityOrderPreviewViewModel held
 * in Parameter. NavigateRefresh turns the order's stage (EosId), status (PsoId) and several
 * security-key permissions into flags that show or hide each delivery action. Refresh clears
 * earlier delivery data, then starts seven concurrent loads that fill the supplier, invoice,
 * delivery, manual-delivery and module-access properties, and rebuilds the order lines collection.
 * The commands mostly open other purchasing screens with the company and order number. Closing an
 * order runs through confirm dialogs and server checks first. A messenger registration made in the
 * constructor is removed again in Cleanup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Delivery
{
    /// <summary>
    /// Tab item registered under the key "DELIVERY". Its flags are rebuilt by NavigateRefresh and
    /// its data by Refresh, and the two read the same order.
    /// </summary>
    public class EntityOrderDeliveryViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        #region Private Members

        private SupplierViewModel _companyInfo;
        private EntityPOInvoiceDeliveryDetailViewModel _invoiceDeliveryDetail;
        private bool _isUserAllowedToIssueOrder;
        private EntityOrderDeliveryDetailsViewModel _deliveryCompanyDetails;
        private bool _isExpectedOrderStatus;
        private List<EntitySupplierDeliveryDetailsViewModel> _deliveryHistory;
        private bool _isValidReIssued;
        private bool _isActionForDelivery;
        private bool _isValidStatusForGoodReceipt;
        private bool _isChangeOrderStatus;
        /// <summary>
        /// Whole days left until the invoice delivery date, never negative. Set to 0 when no
        /// invoice delivery detail is returned.
        /// </summary>
        private int? _remainingDeliveryDays;
        private bool _isValidReceiptOfOrderStatus;
        private bool _isValidClosePDOrderStatus;
        private EntityGRNIOrderLinesCollectionViewModel _orderLineCollection;
        private bool _isNavigateVoucher;
        private bool _isValidRollbackOrderStatus;
        private bool _isOrderClosed;
        private EntOrderManualDeliveryDetailsViewModel _manualDeliveryDetails;
        private bool _isManualDelivery;
        private List<EntOrderManualDeliveryDetailsViewModel> _manualDeliveryHistory;
        private bool _isManualDeliveryHistory;

        #endregion

        #region Constructor

        /// <summary>
        /// Registers for order-identifier change messages under the token ID +
        /// "RefreshIssueOrderButton". Cleanup must unregister with this exact token, and
        /// ReIssueOrder hands the same ID to the communication screen as ParentNavigationIdKey.
        /// </summary>
        public EntityOrderDeliveryViewModel(INavigationContext context) : base(context, "DELIVERY", false)
        {
            Messenger.Default.Register<EntityChangedMessage<Contracts.Custom.EntityPurchasing.EntityPurchaseOrderIdentifier>>(this, ID + "RefreshIssueOrderButton", OnCommunicationClose);
        }

        #endregion

        #region Public Properties

        public SupplierViewModel CompanyInfo
        {
            get => _companyInfo;
            set => Set(() => CompanyInfo, ref _companyInfo, value);
        }

        public EntityPOInvoiceDeliveryDetailViewModel InvoiceDeliveryDetail
        {
            get => _invoiceDeliveryDetail;
            set => Set(() => InvoiceDeliveryDetail, ref _invoiceDeliveryDetail, value);
        }

        public bool IsUserAllowedToIssueOrder
        {
            get => _isUserAllowedToIssueOrder;
            set => Set(() => IsUserAllowedToIssueOrder, ref _isUserAllowedToIssueOrder, value);
        }

        public EntityOrderDeliveryDetailsViewModel DeliveryCompanyDetails
        {
            get { return _deliveryCompanyDetails; }
            set { Set(() => DeliveryCompanyDetails, ref _deliveryCompanyDetails, value); }
        }

        /// <summary>
        /// True when the order's current status, or its previous status after going Live or
        /// ReIssued, is in _expectedStatusList. It is written by both GetDeliveryDetailsAsync and
        /// GetManualDeliveryDetailsAsync, so when both return data the value from the load that
        /// finishes later stays.
        /// </summary>
        public bool IsExpectedOrderStatus
        {
            get { return _isExpectedOrderStatus; }
            set { Set(() => IsExpectedOrderStatus, ref _isExpectedOrderStatus, value); }
        }

        public List<EntitySupplierDeliveryDetailsViewModel> DeliveryHistory
        {
            get { return _deliveryHistory; }
            set { Set(() => DeliveryHistory, ref _deliveryHistory, value); }
        }

        public bool IsValidReIssued
        {
            get => _isValidReIssued;
            set => Set(() => IsValidReIssued, ref _isValidReIssued, value);
        }

        /// <summary>
        /// OR of the issue, re-issue, goods-receipt and change-status flags, computed in
        /// NavigateRefresh. The receipt-of-order, close and rollback flags are not part of it.
        /// </summary>
        public bool IsActionForDelivery
        {
            get => _isActionForDelivery;
            set => Set(() => IsActionForDelivery, ref _isActionForDelivery, value);
        }

        public bool IsValidStatusForGoodReceipt
        {
            get => _isValidStatusForGoodReceipt;
            set => Set(() => IsValidStatusForGoodReceipt, ref _isValidStatusForGoodReceipt, value);
        }

        public bool IsChangeOrderStatus
        {
            get => _isChangeOrderStatus;
            set => Set(() => IsChangeOrderStatus, ref _isChangeOrderStatus, value);
        }

        /// <summary>
        /// Example: delivery date on the 10th and today the 7th gives (10 - 7) = 3; a delivery date
        /// already passed gives Math.Max(negative, 0) = 0.
        /// </summary>
        public int? RemainingDeliveryDays
        {
            get => _remainingDeliveryDays;
            set => Set(() => RemainingDeliveryDays, ref _remainingDeliveryDays, value);
        }

        public bool IsValidReceiptOfOrderStatus
        {
            get => _isValidReceiptOfOrderStatus;
            set => Set(() => IsValidReceiptOfOrderStatus, ref _isValidReceiptOfOrderStatus, value);
        }

        public bool IsValidClosePDOrderStatus
        {
            get => _isValidClosePDOrderStatus;
            set => Set(() => IsValidClosePDOrderStatus, ref _isValidClosePDOrderStatus, value);
        }

        public EntityGRNIOrderLinesCollectionViewModel OrderLineCollection
        {
            get { return _orderLineCollection; }
            set { Set(() => OrderLineCollection, ref _orderLineCollection, value); }
        }

        /// <summary>
        /// Set by IsUserHasModuleAccess when the user's module list contains a module named
        /// "Ledger".
        /// </summary>
        public bool IsNavigateVoucher
        {
            get => _isNavigateVoucher;
            set => Set(() => IsNavigateVoucher, ref _isNavigateVoucher, value);
        }

        public bool IsValidRollbackOrderStatus
        {
            get => _isValidRollbackOrderStatus;
            set => Set(() => IsValidRollbackOrderStatus, ref _isValidRollbackOrderStatus, value);
        }

        /// <summary>
        /// Set in Refresh from the order status. CanClosePDOrder refuses once this is true.
        /// </summary>
        public bool IsOrderClosed
        {
            get => _isOrderClosed;
            set => Set(() => IsOrderClosed, ref _isOrderClosed, value);
        }

        public EntOrderManualDeliveryDetailsViewModel ManualDeliveryDetails
        {
            get { return _manualDeliveryDetails; }
            set { Set(() => ManualDeliveryDetails, ref _manualDeliveryDetails, value); }
        }

        /// <summary>
        /// True only when the delivery details carry no company id and manual delivery details were
        /// loaded.
        /// </summary>
        public bool IsManualDelivery
        {
            get { return _isManualDelivery; }
            set { Set(() => IsManualDelivery, ref _isManualDelivery, value); }
        }

        public List<EntOrderManualDeliveryDetailsViewModel> ManualDeliveryHistory
        {
            get { return _manualDeliveryHistory; }
            set { Set(() => ManualDeliveryHistory, ref _manualDeliveryHistory, value); }
        }

        /// <summary>
        /// True only when there is no supplier delivery history and at least one manual delivery
        /// row, because ManualDeliveryHistory stays null when the server returns none.
        /// </summary>
        public bool IsManualDeliveryHistory
        {
            get { return _isManualDeliveryHistory; }
            set { Set(() => IsManualDeliveryHistory, ref _isManualDeliveryHistory, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Each command is created on first access and cached in its field. Cleanup nulls some of
        /// these fields, so a later access builds a new instance.
        /// </summary>
        private RelayCommand _issueOrderCommand;
        public RelayCommand IssueOrderCommand => _issueOrderCommand ?? (_issueOrderCommand = new RelayCommand(IssueOrder, CanIssueOrder));

        private RelayCommand _reIssueOrderCommand;
        public RelayCommand ReIssueOrderCommand => _reIssueOrderCommand ?? (_reIssueOrderCommand = new RelayCommand(ReIssueOrder, CanReIssueOrder));

        private RelayCommand _createGoodReceiptCommand;
        /// <summary>
        /// This command and the receipt, rollback, close and certificate commands have no
        /// CanExecute, so they are always enabled; their handlers check the matching flag or
        /// Parameter themselves before acting.
        /// </summary>
        public RelayCommand CreateGoodReceiptCommand => _createGoodReceiptCommand ?? (_createGoodReceiptCommand = new RelayCommand(CreateGoodReceipt));

        private RelayCommand _changeOrderStatusCommand;
        public RelayCommand ChangeOrderStatusCommand => _changeOrderStatusCommand ?? (_changeOrderStatusCommand = new RelayCommand(ChangeOrderStatus, CanChangeOrderStatus));

        private RelayCommand _receiptOfOrderCommand;
        public RelayCommand ReceiptOfOrderCommand => _receiptOfOrderCommand ?? (_receiptOfOrderCommand = new RelayCommand(ReceiptOfOrder));

        private RelayCommand _rollbackReceiptCommand;
        public RelayCommand RollbackReceiptCommand => _rollbackReceiptCommand ?? (_rollbackReceiptCommand = new RelayCommand(RollbackReceipt));

        private RelayCommand _closePDOrderCommand;
        public RelayCommand ClosePDOrderCommand => _closePDOrderCommand ?? (_closePDOrderCommand = new RelayCommand(ClosePDOrder));

        private RelayCommand _receivedCertificateCommand;
        public RelayCommand ReceivedCertificateCommand => _receivedCertificateCommand ?? (_receivedCertificateCommand = new RelayCommand(NavigatReceivedCertificate));

        #endregion

        #region Private Members
        /// <summary>
        /// Statuses that allow a goods receipt and count as "expected". They are compared through
        /// EnumsHelper.GetKeyValue against string status ids such as PsoId and OrderPreviousStatus.
        /// </summary>
        private List<EntityPurchaseOrderStatus> _expectedStatusList = new List<EntityPurchaseOrderStatus>()
        {
           EntityPurchaseOrderStatus.PDPurchasePartiallyDelivered,
           EntityPurchaseOrderStatus.PDPurchaseLive,
           EntityPurchaseOrderStatus.PDPurchaseAwaitingGRNIApproval,
           EntityPurchaseOrderStatus.PDPurchaseApproved,
           EntityPurchaseOrderStatus.PDPurchaseAuthorized,
           EntityPurchaseOrderStatus.PDPurchaseAwaitingGRNIApproval
        };

        /// <summary>
        /// Status keys under which re-issue is not offered. NavigateRefresh sets IsValidReIssued
        /// false when the order's PsoId matches any of them.
        /// </summary>
        private List<string> _notReIssuedPOStatusList = new List<string>()
        {
           EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDFullyDelivered),
           EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDCancelled),
           EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPartiallyDelivered),
           EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDLive),
           EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDReIssued),
           EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDClosed)
        };

        /// <summary>
        /// Status keys that, at the delivery stage and with the matching permission, enable receipt
        /// of order in NavigateRefresh.
        /// </summary>
        private List<string> _validReceiptOfOrderStatus = new List<string>()
        {
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPurchasePartiallyDelivered),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPurchaseFullyDelivered),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPurchaseApproved),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPurchaseAuthorized),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPurchaseLive),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPurchaseAwaitingGRNIApproval),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPurchaseRolledBack),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDLinesClosed),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDBilled),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDTaxed),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPartiallyDelivered)
        };

        /// <summary>
        /// Rollback of a receipt is only offered for fully or partially delivered orders.
        /// </summary>
        private List<string> _validRollbackOrderStatus = new List<string>()
        {
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDFullyDelivered),
            EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPartiallyDelivered)
        };
        #endregion

        #region Private Methods
        /// <summary>
        /// Opens the change-status screen with the company, order number, stage id and status id of
        /// the current order.
        /// </summary>
        private void ChangeOrderStatus()
        {
            // Checks the guard again, so a stale enabled state cannot open the screen for an order
            // that no longer qualifies.
            if (CanChangeOrderStatus())
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "AccountingCompanyId", Parameter.AccountingCompanyId },
                    { "OrderNumber", Parameter.OrderNumber },
                    { "EosId", Parameter.EosId },
                    { "PsoId", Parameter.PsoId }
                };
                VMService.ModuleNavigationService.Purchasing.NavigateChangeEntityOrderStatus(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Requires the delivery stage and a status other than ReIssued or Live. Example: EosId
        /// equal to the PODelivery key and PsoId equal to the PDPartiallyDelivered key gives true.
        /// </summary>
        private bool CanChangeOrderStatus()
        {
            return Parameter != null && Parameter != null && Parameter.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.PODelivery)
                && Parameter.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDReIssued)
                && Parameter.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDLive);
        }


        /// <summary>
        /// Handles change messages sent under this tab's token. It only reacts to messages for the
        /// same order.
        /// </summary>
        private void OnCommunicationClose(EntityChangedMessage<Contracts.Custom.EntityPurchasing.EntityPurchaseOrderIdentifier> selectedItem)
        {
            // The message is matched on accounting company and order number; messages for other
            // orders are ignored.
            if (selectedItem != null && Parameter != null && selectedItem.Entity != null &&
                selectedItem.Entity.AccountingCompanyId == Parameter.AccountingCompanyId &&
                selectedItem.Entity.OrderNumber == Parameter.OrderNumber)
            {
                // Raises an Update change for the current order so that its listeners reload it.
                Parameter.RaiseEntityChangeMessage(ChangeTypes.Update);
            }
        }

        /// <summary>
        /// Always enabled; no state is checked here.
        /// </summary>
        private bool CanReIssueOrder()
        {
            return true;
        }

        /// <summary>
        /// Opens the send-communication screen for this entity order.
        /// </summary>
        private void ReIssueOrder()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("AccountingCompanyId", Parameter.AccountingCompanyId);
            parameters.Add("OrderNumber", Parameter.OrderNumber);
            parameters.Add("CommunicationEmailSource", CommunicationEmailSource.EntityOrder);
            // This tab's ID becomes the parent key, which matches the message token registered in
            // the constructor.
            parameters.Add("ParentNavigationIdKey", ID);
            VMService.ModuleNavigationService.Purchasing.NavigateSendEntityCommunication(NavigationContext, parameters);
        }

        /// <summary>
        /// Starts all seven loads together and completes when every one has finished. Each load
        /// keeps its own busy count and ignores cancellation, so one cancelled load does not stop
        /// the others from finishing.
        /// </summary>
        private async Task GetAllDetailsAsync(CancellationToken token)
        {
            // The loads run concurrently, so flags that read another load's property, such as
            // IsManualDelivery and IsManualDeliveryHistory, see whatever that property holds at
            // the moment they run.
            await Task.WhenAll(GetInvoiceDeliveryDetailAsync(token), GetSupplierInfoAsync(token),
                GetDeliveryDetailsAsync(token), GetDeliveryHistory(token), IsUserHasModuleAccess(token), GetManualDeliveryDetailsAsync(token), 
                GetManualDeliveryHistoryAsync(token));
        }

        /// <summary>
        /// Loads the invoice delivery detail and derives RemainingDeliveryDays from its delivery
        /// date.
        /// </summary>
        private async Task GetInvoiceDeliveryDetailAsync(CancellationToken token)
        {
            EntityPOInvoiceDeliveryDetail poIssueOrder = null;
            // Each AddIsBusy is paired with a RemoveIsBusy in the finally block, so the busy count
            // drops again on success, cancellation or any exception.
            AddIsBusy();
            try
            {
                var request = new GetEntityPOInvoiceDeliveryDetailRequest { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber };
                poIssueOrder = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPOInvoiceDeliveryDetail(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Resets the value first, so a cancelled or empty load leaves 0 rather than the
            // previous order's figure.
            RemainingDeliveryDays = 0;
            if (poIssueOrder != null)
            {
                InvoiceDeliveryDetail = new EntityPOInvoiceDeliveryDetailViewModel(poIssueOrder, NavigationContext);
                // Uses calendar dates only, so the time of day does not change the count.
                RemainingDeliveryDays = System.Math.Max((InvoiceDeliveryDetail.DeliveryDate.Value.Date - System.DateTime.Now.Date).Days, 0);
            }
        }

        /// <summary>
        /// Loads supplier details for the order's SupplierId and wraps them in a SupplierViewModel.
        /// </summary>
        private async Task GetSupplierInfoAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // With no Entity or a blank SupplierId no request is made, and CompanyInfo keeps
                // whatever value it has.
                if (Parameter.Entity != null && !string.IsNullOrWhiteSpace(Parameter.Entity.SupplierId))
                {
                    CompanyInfoDetail requestCompanyInfo = new CompanyInfoDetail() { CmpId = Parameter.Entity.SupplierId };
                    CompanyInfoDetail supplier = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierDetailById(requestCompanyInfo, token);
                    if (supplier != null)
                    {
                        CompanyInfo = new SupplierViewModel(supplier, NavigationContext, true, true);
                    }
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
        /// CanExecute for IssueOrderCommand: only needs a loaded order with an Entity.
        /// </summary>
        public bool CanIssueOrder()
        {
            return Parameter != null && Parameter.Entity != null;
        }

        /// <summary>
        /// Opens the issue-order screen for the current company and order number.
        /// </summary>
        public void IssueOrder()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateEntityIssueOrder(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber);
        }

        /// <summary>
        /// Loads the current delivery company details and recomputes IsExpectedOrderStatus from
        /// them.
        /// </summary>
        private async Task GetDeliveryDetailsAsync(CancellationToken cancelToken)
        {
            EntityOrderDeliveryDetails deliveryCompanyDetail = null;
            AddIsBusy();
            try
            {
                GetCurrentEntityOrderDeliveryDetailRequest request = new GetCurrentEntityOrderDeliveryDetailRequest { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber };
                deliveryCompanyDetail = await VMService.DataService.PurchasingDataserviceAPI.GetCurrentEntityOrderDeliveryDetail(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation or an empty reply, DeliveryCompanyDetails and IsExpectedOrderStatus
            // keep their existing values.
            if (deliveryCompanyDetail != null)
            {
                DeliveryCompanyDetails = new EntityOrderDeliveryDetailsViewModel(deliveryCompanyDetail, NavigationContext);
                // True if PsoId is in the expected list, or if PsoId is Live or ReIssued and
                // OrderPreviousStatus is in the expected list. Example: PsoId equal to the PDLive
                // key with OrderPreviousStatus equal to the PDPurchaseApproved key gives true
                // through the second branch.
                IsExpectedOrderStatus = DeliveryCompanyDetails != null && (((DeliveryCompanyDetails.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDLive)
                    || DeliveryCompanyDetails.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDReIssued)) && _expectedStatusList.Any(x => EnumsHelper.GetKeyValue(x) == DeliveryCompanyDetails.OrderPreviousStatus)) ||
                    (_expectedStatusList.Any(x => EnumsHelper.GetKeyValue(x) == DeliveryCompanyDetails.PsoId)));
            }
        }

        /// <summary>
        /// Loads the supplier delivery history and rebuilds DeliveryHistory from it.
        /// </summary>
        private async Task GetDeliveryHistory(CancellationToken cancelToken)
        {
            AddIsBusy();
            List<EntitySupplierDeliveryDetails> deliveryHistory = null;
            try
            {
                GetEntityOrderDeliveryHistoryRequest request = new GetEntityOrderDeliveryHistoryRequest { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber };
                deliveryHistory = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderDeliveryHistory(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Cleans up the old entries and nulls the field before the new list is built.
            CleanUpDeliveryHistory();
            // Notifies the view that the list is now null, so old rows disappear even when no new
            // history arrives.
            RaisePropertyChanged(() => DeliveryHistory);
            if (deliveryHistory != null && deliveryHistory.Any())
            {
                DeliveryHistory = new List<EntitySupplierDeliveryDetailsViewModel>(deliveryHistory.Select(x => new EntitySupplierDeliveryDetailsViewModel(x, NavigationContext)));
                // Marks only the final entry, which the list never lacks here because of the Any()
                // check.
                DeliveryHistory.Last().IsLastIndex = true;
            }
        }

        /// <summary>
        /// Opens receipt creation for the order entity when NavigateRefresh allowed goods receipt.
        /// </summary>
        private void CreateGoodReceipt()
        {
            if (IsValidStatusForGoodReceipt && Parameter != null)
            {
                VMService.ModuleNavigationService.Purchasing.NavigateCreateEntityOrderReceipt(NavigationContext, Parameter.Entity, null, false);
            }
        }

        /// <summary>
        /// Guard for the partially-delivered close path. It uses the same stage, status and
        /// permission key as IsValidClosePDOrderStatus, and in addition requires that the order is
        /// not already closed.
        /// </summary>
        private bool CanClosePDOrder()
        {
            return Parameter != null && Parameter != null && Parameter.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.PODelivery)
                && (Parameter.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPartiallyDelivered) || Parameter.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDFullyDelivered))
                && VMService.ModuleService.GetSecurityKey("Purchasing", "C2F94089-58C6-4FBE-BC1E-A63E47BEE452").Permission
                && !IsOrderClosed;
        }

        /// <summary>
        /// Close flow: the user confirms, the server validates, then the server is asked for a
        /// warning. If a warning comes back the user must confirm again, and only then is
        /// ClosePDOrderAsync started.
        /// </summary>
        private void ClosePDOrder()
        {
            // The callback is async, so the server checks run after the dialog closes; a null or
            // false result ends the flow.
            VMService.DialogService.Confirm(content: "Do you want to close order?", closed: async closeOrder =>
            {
                if (closeOrder.HasValue && closeOrder.Value)
                {
                    // One token is taken up front and reused by every following server call in
                    // this flow.
                    var token = GetCurrentCancellationToken();
                    // Returns false on cancellation, which also stops the flow.
                    bool isValidForClosure = await ValidateOrderForClosureAsync(token);

                    if (isValidForClosure)
                    {
                        string message = await GetWarningForCloseOrderAsync(token);
                        // A blank or whitespace message means there is no warning, and the order
                        // is closed without a second prompt.
                        if (!string.IsNullOrWhiteSpace(message))
                        {
                            VMService.DialogService.Confirm(message, result =>
                            {
                                if (result.HasValue && result.Value)
                                {
                                    var t = ClosePDOrderAsync(token);
                                }
                            });
                        }
                        else
                        {
                            var task = ClosePDOrderAsync(token);
                        }
                    }
                }

            });
        }

        /// <summary>
        /// A partially delivered order goes to the close-order screen; any other status closes
        /// directly through CloseEntityOrder.
        /// </summary>
        private async Task ClosePDOrderAsync(CancellationToken token)
        {
            // The status is read from Parameter at the time this runs, not from the flags set in
            // NavigateRefresh.
            if (Parameter.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPartiallyDelivered))
            {
                if (CanClosePDOrder())
                {
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("AccountingCompanyId", Parameter.AccountingCompanyId);
                    parameters.Add("OrderNumber", Parameter.OrderNumber);
                    parameters.Add("ParentId", ID);
                    VMService.ModuleNavigationService.Purchasing.NavigateEntityCloseOrder(NavigationContext, parameters);
                }
            }
            else
            {
                // Stays null when the call is cancelled, in which case no alerts or messages are
                // sent.
                DataServices.Shared.Contracts.UpdateResponse<Contracts.Custom.EntityPurchasing.EntityCloseOrderDetail> result = null;
                AddIsBusy();
                try
                {
                    var request = new CloseEntityOrderRequest
                    {
                        Item = new Contracts.Custom.EntityPurchasing.EntityCloseOrderDetail
                        {
                            CoyId = Parameter.AccountingCompanyId,
                            OrderNo = Parameter.OrderNumber
                        },
                        RefetchAfterSave = true
                    };
                    result = await VMService.DataService.PurchasingDataserviceAPI.CloseEntityOrder(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A returned response is treated as success. The voucher number and change message
                // are sent only in this case.
                if (result != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Order closed successfully.");
                    // A non-blank VoucherNo means the close produced a voucher, which is reported
                    // in a second alert.
                    if (!string.IsNullOrWhiteSpace(result.Result.VoucherNo))
                    {
                        VMService.DialogService.Alert($"RGRNI voucher: {result.Result.VoucherNo} created");
                    }
                    // Broadcasts an update for the order header, tagged with this navigation
                    // context's ID or with an empty string when there is no context.
                    Messenger.Default.Send(new EntityChangedMessage<Contracts.Custom.EntityPurchasing.EntityOrderHeaderDetail>(new Contracts.Custom.EntityPurchasing.EntityOrderHeaderDetail { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
            }
        }

        /// <summary>
        /// Opens the receipt-of-order screen when NavigateRefresh allowed it.
        /// </summary>
        private void ReceiptOfOrder()
        {
            if (IsValidReceiptOfOrderStatus && Parameter != null)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("AccountingCompanyId", Parameter.AccountingCompanyId);
                parameters.Add("OrderNumber", Parameter.OrderNumber);
                // The order type comes from PatIdOrderType on the loaded order.
                parameters.Add("OrderType", Parameter.PatIdOrderType);
                parameters.Add("ParentId", ID);
                VMService.ModuleNavigationService.Purchasing.NavigateEntityReceiptOfOrder(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Opens the received-certificate screen; it only needs a non-empty accounting company id.
        /// </summary>
        private void NavigatReceivedCertificate()
        {
            if(Parameter != null && !string.IsNullOrEmpty(Parameter.AccountingCompanyId))
                VMService.ModuleNavigationService.Purchasing.NavigateReceivedCertificate(NavigationContext,Parameter.AccountingCompanyId);
        }

        /// <summary>
        /// Sets IsNavigateVoucher from the user's module list.
        /// </summary>
        private async Task IsUserHasModuleAccess(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                // A null list or one without a "Ledger" module gives false.
                IsNavigateVoucher = moduleList != null && moduleList.Any(x => x.ModuleName == "Ledger");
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
        /// Opens the rollback-receipt screen when NavigateRefresh allowed it, passing this tab's ID
        /// as ParentId.
        /// </summary>
        private void RollbackReceipt()
        {
            if (IsValidRollbackOrderStatus && Parameter != null)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("AccountingCompanyId", Parameter.AccountingCompanyId);
                parameters.Add("OrderNumber", Parameter.OrderNumber);
                parameters.Add("ParentId", ID);
                VMService.ModuleNavigationService.Purchasing.NavigateEntityRollbackReceipt(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Asks the server whether the order may be closed; returns false if the call is cancelled.
        /// </summary>
        private async Task<bool> ValidateOrderForClosureAsync(CancellationToken token)
        {
            bool result = false;
            AddIsBusy();
            try
            {
                var request = new ValidateOrderForClosureRequest
                {
                    CoyId = Parameter.AccountingCompanyId,
                    OrderNo = Parameter.OrderNumber
                };

                result = await VMService.DataService.PurchasingDataserviceAPI.ValidateOrderForClosure(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // False here stops ClosePDOrder before any warning is fetched.
            return result;
        }

        /// <summary>
        /// Fetches a warning to show before closing; returns the empty string if cancelled.
        /// </summary>
        private async Task<string> GetWarningForCloseOrderAsync(CancellationToken token)
        {
            string message = string.Empty;
            AddIsBusy();
            try
            {
                var request = new CheckWarningForCloseEntityOrderRequest
                {
                    CoyId = Parameter.AccountingCompanyId,
                    OrderNo = Parameter.OrderNumber
                };

                message = await VMService.DataService.PurchasingDataserviceAPI.CheckWarningForCloseEntityOrder(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // ClosePDOrder treats an empty or whitespace result as "no warning".
            return message;
        }

        /// <summary>
        /// Loads manual delivery details, recomputes IsExpectedOrderStatus from them and decides
        /// IsManualDelivery.
        /// </summary>
        private async Task GetManualDeliveryDetailsAsync(CancellationToken cancelToken)
        {
            Contracts.Custom.EntityPurchasing.EntOrderManualDeliveryDetails manualDeliveryDetail = null;
            AddIsBusy();
            try
            {
                GetEntityOrderManualDeliveryDetailsRequest request = new GetEntityOrderManualDeliveryDetailsRequest { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber };
                manualDeliveryDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderManualDeliveryDetails(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (manualDeliveryDetail != null)
            {
                ManualDeliveryDetails = new EntOrderManualDeliveryDetailsViewModel(manualDeliveryDetail, NavigationContext);
                // Same rule as in GetDeliveryDetailsAsync, applied to the manual delivery status
                // and previous status.
                IsExpectedOrderStatus = ManualDeliveryDetails != null && (((ManualDeliveryDetails.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDLive)
                    || ManualDeliveryDetails.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDReIssued)) && _expectedStatusList.Any(x => EnumsHelper.GetKeyValue(x) == ManualDeliveryDetails.OrderPreviousStatus)) ||
                    (_expectedStatusList.Any(x => EnumsHelper.GetKeyValue(x) == ManualDeliveryDetails.PsoId)));
            }
            // Manual delivery applies only when there is no delivery company id (no details, no
            // company info, or a null CompanyId) and manual details exist. DeliveryCompanyDetails
            // is filled by a concurrent load, so this reads its value at this moment.
            IsManualDelivery = (DeliveryCompanyDetails == null || DeliveryCompanyDetails.CompanyInfo == null || DeliveryCompanyDetails.CompanyInfo.CompanyId == null) &&
                                ManualDeliveryDetails != null;
        }

        /// <summary>
        /// Loads manual delivery history and rebuilds ManualDeliveryHistory, mirroring
        /// GetDeliveryHistory.
        /// </summary>
        private async Task GetManualDeliveryHistoryAsync(CancellationToken cancelToken)
        {
            AddIsBusy();
            List<Contracts.Custom.EntityPurchasing.EntOrderManualDeliveryDetails> manualDeliveryHistory = null;
            try
            {
                GetEntityOrderManualDeliveryHistoryRequest request = new GetEntityOrderManualDeliveryHistoryRequest { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber };
                manualDeliveryHistory = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderManualDeliveryHistory(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Clears the old list and notifies before the new one is built, so old rows vanish
            // even when none are returned.
            CleanupManualDeliveryHistory();
            RaisePropertyChanged(() => ManualDeliveryHistory);
            if (manualDeliveryHistory != null && manualDeliveryHistory.Any())
            {
                ManualDeliveryHistory = new List<EntOrderManualDeliveryDetailsViewModel>(manualDeliveryHistory.Select(x => new EntOrderManualDeliveryDetailsViewModel(x, NavigationContext)));
                ManualDeliveryHistory.Last().IsLastIndex = true;
            }
            // Reads DeliveryHistory, which a concurrent load may still be replacing.
            IsManualDeliveryHistory = (DeliveryHistory == null || !DeliveryHistory.Any()) && ManualDeliveryHistory != null;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Rebuilds every permission and status flag from the order passed in, then hands over to
        /// the base implementation.
        /// </summary>
        public override void NavigateRefresh(object parameter)
        {
            // A cast rather than an as, so a parameter of another type throws; a null parameter
            // skips the flags.
            var order = (EntityOrderPreviewViewModel)parameter;
            if (order != null)
            {
                // Issue is offered at the approved stage, unless the order is already Live or
                // ReIssued, and only with the matching permission.
                IsUserAllowedToIssueOrder = order.Entity.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.POApproved)
                                            && order.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDLive)
                                            && order.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDReIssued)
                                            && VMService.ModuleService.GetSecurityKey("Purchasing", "CA8A1144-A60B-427E-B438-1D3CD7969A62").Permission;

                // Re-issue needs the delivery stage, a status outside _notReIssuedPOStatusList and
                // the matching permission.
                IsValidReIssued = order.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.PODelivery)
                         && !_notReIssuedPOStatusList.Any(x => x == order.PsoId)
                         && VMService.ModuleService.GetSecurityKey("Purchasing", "55525BDF-B474-4EC1-ACEA-6AA72E4C88B4").Permission;

                // Goods receipt needs the delivery stage, a status in _expectedStatusList and the
                // matching permission.
                IsValidStatusForGoodReceipt = order.Entity.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.PODelivery)
                    && _expectedStatusList.Any(x => EnumsHelper.GetKeyValue(x) == order.PsoId) && VMService.ModuleService.GetSecurityKey("Purchasing", "75ECD47A-69E5-4416-9439-A194C162DF12").Permission;

                // Change of status only checks the stage and the permission; CanChangeOrderStatus
                // also checks the status when the command runs.
                IsChangeOrderStatus = order.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.PODelivery) &&
                    VMService.ModuleService.GetSecurityKey("Purchasing", "9F81643E-EA53-4D5C-8402-ED403B39C7CA").Permission;

                // The tab is hidden while the order is saved or awaiting approval.
                IsVisible = order.Entity.EosId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.POSaved) && order.Entity.EosId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.POAwaitingApproval);

                // Must run after the four flags above, since it reads their new values.
                IsActionForDelivery = ((IsUserAllowedToIssueOrder || IsValidReIssued || IsValidStatusForGoodReceipt) || IsChangeOrderStatus);


                // Receipt of order needs the delivery stage, a status in
                // _validReceiptOfOrderStatus and the matching permission.
                IsValidReceiptOfOrderStatus = order.Entity.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.PODelivery)
                    && _validReceiptOfOrderStatus.Any(x => x == order.PsoId)
                    && VMService.ModuleService.GetSecurityKey("Purchasing", "C8A72D1A-1C2B-4529-99D7-CD4EEBEADC82").Permission;

                // Close is offered at the delivery stage for partially or fully delivered orders,
                // with the same key that CanClosePDOrder checks.
                IsValidClosePDOrderStatus = order.Entity.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.PODelivery)
                    && (order.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDPartiallyDelivered) || order.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDFullyDelivered))
                    && VMService.ModuleService.GetSecurityKey("Purchasing", "C2F94089-58C6-4FBE-BC1E-A63E47BEE452").Permission;

                // Rollback needs the delivery stage, a status in _validRollbackOrderStatus and the
                // matching permission.
                IsValidRollbackOrderStatus = order.Entity.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.PODelivery)
                    && _validRollbackOrderStatus.Any(x => x == order.PsoId)
                    && VMService.ModuleService.GetSecurityKey("Purchasing", "8226611C-325E-4DBB-A933-F02E7B5565E7").Permission;


            }
            // Runs whether or not the order was null.
            base.NavigateRefresh(parameter);
        }

        /// <summary>
        /// Clears the previous order's delivery data, starts the detail loads without awaiting
        /// them, and rebuilds the order lines.
        /// </summary>
        public override void Refresh(EntityOrderPreviewViewModel parameter)
        {
            // Cleanup happens before the loads start, so nothing from the previous order is mixed
            // with the new results.
            CleanupDeliveryDetails();
            CleanupManualDelivery();
            CancellationToken token = GetCurrentCancellationToken();
            // The task is not awaited, so Refresh returns while the loads are still running.
            var t = GetAllDetailsAsync(token);
            IsOrderClosed = parameter.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PDClosed);
            if (parameter != null)
            {
                // A new lines collection is created for each refresh and loaded right away through
                // its own Refresh.
                OrderLineCollection = new EntityGRNIOrderLinesCollectionViewModel(NavigationContext, parameter.AccountingCompanyId, parameter.OrderNumber, false);
                OrderLineCollection.Refresh();
            }

            // Only notifies if the command has already been created.
            if (_closePDOrderCommand != null)
            {
                _closePDOrderCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Unregisters the message handler, cleans up and releases the child view models and
        /// several cached commands, then calls the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Must use the same token as the constructor's registration, or the handler stays
            // registered.
            Messenger.Default.Unregister<EntityChangedMessage<Contracts.Custom.EntityPurchasing.EntityPurchaseOrderIdentifier>>(this, this.ID + "RefreshIssueOrderButton", OnCommunicationClose);

            if (_companyInfo != null)
            {
                _companyInfo.Cleanup();
                _companyInfo = null;
            }

            if (_invoiceDeliveryDetail != null)
            {
                _invoiceDeliveryDetail.Cleanup();
                _invoiceDeliveryDetail = null;
            }

            if (_orderLineCollection != null)
            {
                _orderLineCollection.Cleanup();
                _orderLineCollection = null;
            }
            // Nulled commands are rebuilt lazily if their properties are read again.
            _issueOrderCommand = null;
            _reIssueOrderCommand = null;
            _createGoodReceiptCommand = null;
            _receivedCertificateCommand = null;
            _rollbackReceiptCommand = null;
            // Also cleans the delivery and manual-delivery view models that the blocks above do
            // not cover.
            CleanupDeliveryDetails();
            CleanupManualDelivery();
            base.Cleanup();
        }

        /// <summary>
        /// Cleans up and nulls the supplier delivery history, the delivery company details, the
        /// invoice detail and the supplier info. It is used by both Refresh and Cleanup.
        /// </summary>
        private void CleanupDeliveryDetails()
        {
            CleanUpDeliveryHistory();
            if (_deliveryHistory != null)
            {
                _deliveryHistory = null;
            }
            if (_deliveryCompanyDetails != null)
            {
                _deliveryCompanyDetails.Cleanup();
                _deliveryCompanyDetails = null;
            }

            if (_invoiceDeliveryDetail != null)
            {
                _invoiceDeliveryDetail.Cleanup();
                _invoiceDeliveryDetail = null;
            }

            if (_companyInfo != null)
            {
                _companyInfo.Cleanup();
                _companyInfo = null;
            }
        }

        /// <summary>
        /// Calls Cleanup on each history entry before clearing and dropping the list.
        /// </summary>
        private void CleanUpDeliveryHistory()
        {
            if (_deliveryHistory != null)
            {
                _deliveryHistory.ForEach(x => x.Cleanup());
                _deliveryHistory.Clear();
                _deliveryHistory = null;
            }
        }

        /// <summary>
        /// Manual-delivery counterpart of CleanupDeliveryDetails: history first, then the details
        /// view model.
        /// </summary>
        private void CleanupManualDelivery()
        {
            CleanupManualDeliveryHistory();
            if (_manualDeliveryHistory != null)
            {
                _manualDeliveryHistory = null;
            }
            if (_manualDeliveryDetails != null)
            {
                _manualDeliveryDetails.Cleanup();
                _manualDeliveryDetails = null;
            }
        }

        /// <summary>
        /// Calls Cleanup on each manual history entry, then clears and nulls the list.
        /// </summary>
        private void CleanupManualDeliveryHistory()
        {
            if (_manualDeliveryHistory != null)
            {
                _manualDeliveryHistory.ForEach(x => x.Cleanup());
                _manualDeliveryHistory.Clear();
                _manualDeliveryHistory = null;
            }
        }

        #endregion
    }
}
