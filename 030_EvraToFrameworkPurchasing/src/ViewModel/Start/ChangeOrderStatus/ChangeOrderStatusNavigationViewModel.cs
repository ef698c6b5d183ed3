/*
 * A view model for a screen that moves one purchase order to a new status. Refresh receives the
 * order's company, number, current status and stage, builds the port lookup, fills the list of
 * target statuses and starts loading the authorised supplier to set the lead time. Picking Delay
 * or Dispatched starts a load of the order details, which prefills the delivery date and port;
 * flags derived from the selection drive validation and the lead-time warning. Save branches on
 * the selected status: Delay, Void and Dispatched go through a confirmation dialog to a
 * status-change call; Confirmed and BackOrdered open the issue-order wizard; Completed, Closed,
 * Received and Raised open the order receipt screen when permitted. Changes to notes, delivery
 * date or status after data is loaded, and any port change, mark the model dirty, and the dirty
 * flag is what enables the save command.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ChangeOrderStatus
{
    public class ChangeOrderStatusNavigationViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Filled by GetOrderDetails only when that load returns data. Its expected delivery date
        /// decides whether OnDeliveryDateChanged rejects past dates. It stays null until Delay or
        /// Dispatched has been selected at least once.
        /// </summary>
        private PurchOrderDetailsViewModel _orderDetails;


        private PortLookupControlViewModel _portLookupControl;
        private string _notes;
        private int? _leadTime;
        private DateTime? _deliveryDate;
        private bool _isDeliveryDateLessThanLeadTime;
        /// <summary>
        /// True only while Delay is selected; it gates the lead-time warning in
        /// OnDeliveryDateChanged.
        /// </summary>
        private bool _isSelectedStatusO;
        /// <summary>
        /// True only while Dispatched is selected.
        /// </summary>
        private bool _isSelectedStatusDV;
        /// <summary>
        /// True when either of the two flags above is true; the validation rule uses it to make the
        /// delivery date mandatory.
        /// </summary>
        private bool _isSelectedStatusDVorO;

        /// <summary>
        /// Loaded on refresh; it supplies LeadTime and the supplier details handed to the
        /// issue-order wizard. It stays null if the lookup returned nothing or was cancelled.
        /// </summary>
        private SupplierOrderInfoDetailViewModel _authorizeSupplier;

        /// <summary>
        /// Status, stage, company and order number are copied from the Refresh parameter, and every
        /// service request in this class is built from them.
        /// </summary>
        private PurchaseOrderStatus _status;
        private PurchaseOrderStage _stage;
        private string _accountingCompanyId;
        private string _orderNumber;
        private SpecialisedObservableCollection<PurchaseOrderStatus> _orderStatusList;
        /// <summary>
        /// Typed as object, so each consumer casts it back to PurchaseOrderStatus.
        /// </summary>
        private object _selectedOrderStatus;
        private RelayCommand _saveCommand;

        #endregion

        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set { Set(() => PortLookupControl, ref _portLookupControl, value); }
        }

        public string Notes
        {
            get { return _notes; }
            set
            {
                // Set returns false for an unchanged value, so only a real change can mark the
                // model dirty. IsDataLoaded keeps the initial population from flagging the screen
                // as edited.
                if (Set(() => Notes, ref _notes, value))
                {
                    if (IsDataLoaded)
                        AddIsDirty();
                }
            }
        }

        public int? LeadTime
        {
            get { return _leadTime; }
            // Changing only the lead time does not recompute IsDeliveryDateLessThanLeadTime; that
            // happens only when the delivery date changes.
            set { Set(() => LeadTime, ref _leadTime, value); }
        }

        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    // OnDeliveryDateChanged may set DeliveryDate to null, which re-enters this
                    // setter once; the nested call sees a changed value and runs the check again
                    // with null.
                    OnDeliveryDateChanged();
                    if (IsDataLoaded)
                        AddIsDirty();
                }
            }
        }

        public bool IsDeliveryDateLessThanLeadTime
        {
            get { return _isDeliveryDateLessThanLeadTime; }
            set { Set(() => IsDeliveryDateLessThanLeadTime, ref _isDeliveryDateLessThanLeadTime, value); }
        }

        public bool IsSelectedStatusO
        {
            get { return _isSelectedStatusO; }
            set { Set(() => IsSelectedStatusO, ref _isSelectedStatusO, value); }
        }

        public bool IsSelectedStatusDV
        {
            get { return _isSelectedStatusDV; }
            set { Set(() => IsSelectedStatusDV, ref _isSelectedStatusDV, value); }
        }

        public bool IsSelectedStatusDVorO
        {
            get { return _isSelectedStatusDVorO; }
            set { Set(() => IsSelectedStatusDVorO, ref _isSelectedStatusDVorO, value); }
        }
        
        public SpecialisedObservableCollection<PurchaseOrderStatus> OrderStatusList
        {
            get { return _orderStatusList; }
            set { Set(() => OrderStatusList, ref _orderStatusList, value); }
        }

        public object SelectedOrderStatus
        {
            get { return _selectedOrderStatus; }
            set
            {
                if (Set(() => SelectedOrderStatus, ref _selectedOrderStatus, value))
                {
                    // When the value is cleared to null while the list has entries, the setter
                    // falls back to the first status. The nested call runs the change handler and
                    // dirty-marking for that status, and then this outer call runs them again.
                    if (value == null && OrderStatusList != null && OrderStatusList.Any())
                    {
                        SelectedOrderStatus = OrderStatusList.FirstOrDefault();
                    }
                    OnSelectedOrderStatusChanged();
                    if (IsDataLoaded)
                        AddIsDirty();
                }
            }
        }

        #region Commands

        /// <summary>
        /// The command is created on first access and reused. Cleanup nulls the field, so a later
        /// access builds a new one. CanSave ties its enabled state to IsDirty.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand = _saveCommand ?? new RelayCommand(Save, CanSave);

        #endregion

        public ChangeOrderStatusNavigationViewModel()
            : base("Change Delivery Status", "Change Delivery Status")
        {

            // Sample values are used in the designer only; at runtime the data arrives through
            // Refresh.
            if (IsInDesignMode)
            {
                GetOrderStatus(PurchaseOrderStatus.Raised);
               

                SelectedOrderStatus = OrderStatusList.Where(x => x == PurchaseOrderStatus.Dispatched).FirstOrDefault();
                DeliveryDate = DateTime.Now;
                LeadTime = 1;
                IsDeliveryDateLessThanLeadTime = true;
                Notes = "Test Notes";
                IsSelectedStatusDVorO = true;
                IsSelectedStatusDV = true;
                IsSelectedStatusO = false;
            }
            // The validation rules are registered both at runtime and in design mode.
            AddValidationRules();
        }

        private void GetOrderStatus(PurchaseOrderStatus fromOrderStatus)
        {
            var statusList = new SpecialisedObservableCollection<PurchaseOrderStatus>()
            {
                PurchaseOrderStatus.Delay,PurchaseOrderStatus.Received, 
                    PurchaseOrderStatus.BackOrdered,PurchaseOrderStatus.Confirmed, 
                    PurchaseOrderStatus.Dispatched,PurchaseOrderStatus.Completed, 
                    PurchaseOrderStatus.Closed,PurchaseOrderStatus.Raised, 
                    PurchaseOrderStatus.Void
            };

            // The list is sorted by the enum's underlying values, not by the order written above.
            OrderStatusList = new SpecialisedObservableCollection<PurchaseOrderStatus>(statusList.OrderBy(m => m));
            // Delay, Received or Void is removed only when it is the current status. For an order
            // already in Delay, Delay is not offered, but an order in Dispatched still sees
            // Dispatched.
            if (fromOrderStatus == PurchaseOrderStatus.Delay ||
                fromOrderStatus == PurchaseOrderStatus.Received ||
                fromOrderStatus == PurchaseOrderStatus.Void)
                OrderStatusList.Remove(fromOrderStatus);
        }

        private void OnSelectedOrderStatusChanged()
        {
            if (SelectedOrderStatus != null)
            {
                // Delay and Dispatched both start a reload of the order details to prefill the
                // date and port. The reload is not awaited, so the flags below are set before the
                // details arrive. Other statuses only clear the flags and leave any loaded details
                // in place.
                if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Delay)
                {
                    GetOrderDetails();
                    IsSelectedStatusO = true;
                    IsSelectedStatusDV = false;
                    IsSelectedStatusDVorO = IsSelectedStatusO || IsSelectedStatusDV;
                }
                else if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Dispatched)
                {
                    GetOrderDetails();
                    IsSelectedStatusO = false;
                    IsSelectedStatusDV = true;
                    IsSelectedStatusDVorO = IsSelectedStatusO || IsSelectedStatusDV;
                }
                else
                {
                    IsSelectedStatusO = false;
                    IsSelectedStatusDV = false;
                    IsSelectedStatusDVorO = IsSelectedStatusO || IsSelectedStatusDV;
                }
            }
        }

        /// <summary>
        /// Releases the current token and fetches details for the stored company and order number.
        /// A cancelled call leaves orderDetails null, so the previously loaded _orderDetails is
        /// kept and applied again below.
        /// </summary>
        private async Task GetOrderDetails()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            PurchOrderDetails orderDetails = null;

            var req = new PurchOrderDetails()
            {
                CoyId = _accountingCompanyId,
                OrdOrderNo = _orderNumber
            };

            try
            {
                orderDetails = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing if cancelation occured
            }
            if (orderDetails != null)
            {
                _orderDetails = new PurchOrderDetailsViewModel(orderDetails, NavigationContext);
            }

            RemoveIsBusy();
            // Assigning DeliveryDate goes through its setter, so the loaded date re-runs
            // OnDeliveryDateChanged and marks the model dirty once data is loaded.
            if (_orderDetails != null)
            {
                DeliveryDate = _orderDetails.OrdDateExpectDelivery;

                // The port is preset only when the lookup exists (it is created in Refresh) and
                // the order has a port. The id, name and country are copied into a new lookup
                // entry.
                if (PortLookupControl != null && _orderDetails.Port1 != null)
                {
                    PortLookupControl.SelectedItem = new PortLookupWrapper()
                    {
                        Entity = new PortDetail()
                        {
                            PortIdentifier = _orderDetails.Port1.PrtId,
                            PortName = _orderDetails.Port1.PrtName,
                            CountryCode = _orderDetails.Port1.CntId
                        }
                    };
                }
            }
        }

        #region Methods

        /// <summary>
        /// Command callbacks are synchronous, so the async save is started and its task is
        /// discarded.
        /// </summary>
        private void Save()
        {
            _ = SaveAsync();
        }

        private async Task SaveAsync()
        {
            //Validate View Model properties
            if (Validate())
            {
                // These three statuses need confirmation; the actual change happens in the
                // ChangeOrderStatus callback that receives the dialog result.
                if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Delay
                    || (PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Void
                    || (PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Dispatched)
                {
                    //Open confirmation pop-up

                    VMService.DialogService.Confirm(
                        $"Are you sure you want to move order to {EnumsHelper.GetKeyValue((PurchaseOrderStatus)SelectedOrderStatus)}?",
                        ChangeOrderStatus);
                }
                else if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Confirmed
                    || (PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.BackOrdered)
                {
                    //Raise change purchase order

                    var selectedOrderDetails = new IssueOrderDetails();
                    // Awaited so the order header and company types are filled in before the
                    // wizard receives the details.
                    await SelectDeliveryAddress(selectedOrderDetails);
                    selectedOrderDetails.SupplierDetails = _authorizeSupplier?.Entity;
                    selectedOrderDetails.FromOrderStatus = _status;
                    // The dirty flag is cleared before this screen closes, and then the wizard is
                    // opened with the collected details.
                    ClearIsDirty();
                    CloseAfterSave();
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateIssueOrderWizardView(selectedOrderDetails);
                }
                else if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Completed
                     || (PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Closed
                     || (PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Received
                     || (PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Raised)
                {
                    //Open CreateOrder PO Receipt

                    var _orderPreviewEntity = new OrderPreview();
                    _orderPreviewEntity.AccountingCompanyId = _accountingCompanyId;
                    _orderPreviewEntity.OrderNumber = _orderNumber;
                    _orderPreviewEntity.OrderStage = _stage;
                    _orderPreviewEntity.OrderStatus = _status;
                    // The receipt screen opens only for orders at the Order stage when this
                    // security key grants permission. Otherwise Save does nothing and the screen
                    // stays open.
                    var IsValidStatusForGoodReceipt = _stage == PurchaseOrderStage.Order
                                                    && VMService.ModuleService.GetSecurityKey("Purchasing", "9F4371D4-4AC4-4713-BC96-891B40179390").Permission;
                    if (IsValidStatusForGoodReceipt)
                    {
                        ClearIsDirty();
                        CloseAfterSave();

                        // Passes the parent navigation context, the order preview built above and
                        // the chosen target status.
                        VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateOrderReceipt(NavigationContext.ParentNavigationContext, _orderPreviewEntity, SelectedOrderStatus as PurchaseOrderStatus?, true);
                    }
                }
            }
        }

        private bool CanSave()
        {
            return IsDirty;
        }

        /// <summary>
        /// Handles the dialog result; anything but an explicit true, whether false or null, leaves
        /// the order unchanged. Void sends only the target status. Delay adds the delivery date and
        /// notes, and Dispatched also adds the selected port id, or null when no port is chosen.
        /// </summary>
        private void ChangeOrderStatus(bool? confirm)
        {
            if (confirm == true)
            {
                var request = new ChangePurchaseOrderStatusRequest();
                request.AccountingCompanyId = _accountingCompanyId;
                request.OrderNumber = _orderNumber;
                request.PurchaseOrderFromStatus = _status;
                if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Void)
                {
                    request.PurchaseOrderToStatus = PurchaseOrderStatus.Void;
                }
                else if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Delay)
                {
                    request.PurchaseOrderToStatus = PurchaseOrderStatus.Delay;
                    request.ExpectedDeliveryDate = DeliveryDate;
                    request.Notes = Notes;
                }
                else if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Dispatched)
                {
                    request.PurchaseOrderToStatus = PurchaseOrderStatus.Dispatched;
                    request.ExpectedDeliveryDate = DeliveryDate;
                    request.Notes = Notes;
                    request.PortIdentifier = PortLookupControl != null && PortLookupControl.SelectedItem != null && PortLookupControl.SelectedItem.Entity != null ? PortLookupControl.SelectedItem.Entity.PortIdentifier : null;
                }
                else if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Received)
                {
                    request.PurchaseOrderToStatus = PurchaseOrderStatus.Received;
                }
                _ = ChangeOrderStatusAsync(request);
            }
        }

        /// <summary>
        /// The dirty flag is cleared and the screen closed whatever the outcome, including
        /// cancellation or a false result. Only a true result shows the success alert and
        /// broadcasts an edit message for the order, tagged with this screen's navigation context
        /// ID, or an empty string if there is none.
        /// </summary>
        private async Task ChangeOrderStatusAsync(ChangePurchaseOrderStatusRequest _request)
        {
            AddIsBusy();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.ChangePurchaseOrderStatus(_request, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //do nothing if cancelation occured
            }
            ClearIsDirty();
            if(response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Order status updated successfully.");
                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Edit, NavigationContext != null ? NavigationContext.ID : string.Empty));

            }
            RemoveIsBusy();
            CloseAfterSave();
        }

        /// <summary>
        /// Loads the supplier authorised for this order and copies its RspExWorks value into
        /// LeadTime. A cancelled call leaves both the supplier and LeadTime unchanged.
        /// </summary>
        private async Task GetAuthorisedSupplierByOrderAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            var request = new SupplierOrderInfoDetail()
            {
                CoyId = _accountingCompanyId,
                OrdOrderNo = _orderNumber
            };

            try
            {
                var authorizeSupplier = await VMService.DataService.PurchasingDataserviceAPI.GetAuthorisedSupplierByOrder(request, cancelToken);
                if (authorizeSupplier != null)
                {
                    _authorizeSupplier = new SupplierOrderInfoDetailViewModel(authorizeSupplier, NavigationContext);
                    LeadTime = _authorizeSupplier.RspExWorks;
                }
            }
            catch(OperationCanceledException)
            {
                //do nothing if cancelation occured
            }
            
            RemoveIsBusy();
        }

        /// <summary>
        /// Fetches the order header and prepares the wizard input. For Confirmed it adds SU and
        /// sets IsPositionList to false. For BackOrdered it adds CN. Any other status adds no
        /// company type.
        /// </summary>
        private async Task SelectDeliveryAddress(IssueOrderDetails selectedOrderDetails)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            OrderPreview headerDetails = null;
            try
            {
                headerDetails =
                    await
                        VMService.DataService.PurchasingDataserviceAPI.GetOrdersByAccountingCompanyIdAndOrderNumber(
                            new GetOrdersByAccountingCompanyIdAndOrderNumberRequest()
                            {
                                AccountingCompanyId = _accountingCompanyId,
                                OrderNumber = _orderNumber
                            },
                            token);
            }
            catch (OperationCanceledException)
            {
                //do nothing if cancelation occured
            }
            RemoveIsBusy();

            // The header is wrapped even when the request was cancelled and headerDetails is still
            // null.
            selectedOrderDetails.PurchaseOrderDetails = new OrderItemViewModel(headerDetails, NavigationContext);
            // The list is created when absent so that the Add calls below have a list to add to.
            if (selectedOrderDetails != null && selectedOrderDetails.CompanyType == null)
            {
                selectedOrderDetails.CompanyType = new List<CompanyTypeEnum>();
            }

            if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.Confirmed)
            {
                selectedOrderDetails.CompanyType.Add(CompanyTypeEnum.SU);
                selectedOrderDetails.IsPositionList = false;
            }
            else if ((PurchaseOrderStatus)SelectedOrderStatus == PurchaseOrderStatus.BackOrdered)
            {
                selectedOrderDetails.CompanyType.Add(CompanyTypeEnum.CN);
            }

            selectedOrderDetails.IsChangeOrderStatus = true;
        }

        #endregion

        /// <summary>
        /// If the loaded order has no expected delivery date, a date on a calendar day before today
        /// is rejected by resetting DeliveryDate to null. Then, with Delay selected, the warning is
        /// raised when today plus the lead time falls after the delivery date. For example, with
        /// LeadTime 5, a date 3 days out sets the flag, while a date 5 days out does not, because
        /// the comparison is strict.
        /// </summary>
        private void OnDeliveryDateChanged()
        {
            if (_orderDetails != null && _orderDetails.OrdDateExpectDelivery == null)
            {
                if (DeliveryDate != null && DeliveryDate.Value.Date < DateTime.Now.Date)
                    DeliveryDate = null;
            }

            IsDeliveryDateLessThanLeadTime = (IsSelectedStatusO &&
                                              (DeliveryDate != null && LeadTime != null &&
                                               DateTime.Now.AddDays(LeadTime.Value).Date > DeliveryDate.Value.Date));
        }

        private void AddValidationRules()
        {
            // Keyed on the DeliveryDate property name. It returns an error message only while
            // Delay or Dispatched is selected and no date is set; null means the value is valid.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => DeliveryDate),
                () =>
                {
                    if (IsSelectedStatusDVorO && DeliveryDate == null)
                    {
                        return "Delivery date is mandatory.";
                    }
                    return null;
                });
        }

        #region Event Handlers

        /// <summary>
        /// Any port selection change marks the model dirty, even before data is loaded, unlike the
        /// property setters above.
        /// </summary>
        private void PortLookupControl_SelectedItemChanged(PortLookupWrapper port)
        {
            AddIsDirty();
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// CanSave reads IsDirty, so every dirty change re-evaluates whether the save command is
        /// enabled.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Expects a dictionary with CoyId, OrderNumber, OrderStatus and OrderStage. They are
        /// stored first because the status list and the supplier request both read them. The
        /// supplier load is started without being awaited.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var prameters = parameter as Dictionary<string, object>;
                _accountingCompanyId = prameters["CoyId"].ToString();
                _orderNumber = prameters["OrderNumber"].ToString();
                // Unboxing requires the stored value to be a PurchaseOrderStatus; a boxed value of
                // any other type throws InvalidCastException.
                _status = (PurchaseOrderStatus)prameters["OrderStatus"];

                _stage = (PurchaseOrderStage)prameters["OrderStage"];

                // A new port lookup is created on each refresh and wired to the handler that marks
                // the model dirty.
                PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, PortLookupControl_SelectedItemChanged);


                GetOrderStatus(_status);
                _ = GetAuthorisedSupplierByOrderAsync();
            }
        }

        /// <summary>
        /// Checks the field rather than the property, because reading SaveCommand would create the
        /// command just to raise its event.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the child view models and the status list and nulls them. The selected status
        /// is reset through its field, so the setter's fallback, change handling and dirty-marking
        /// do not run.
        /// </summary>
        public override void Cleanup()
        {
            if (PortLookupControl != null)
            {
                PortLookupControl.Cleanup();
                PortLookupControl = null;
            }
            if(_authorizeSupplier != null)
            {
                _authorizeSupplier.Cleanup();
                _authorizeSupplier = null;
            }
            if (OrderStatusList != null)
            {
                OrderStatusList.Cleanup();
                OrderStatusList = null;
            }
            if (_orderDetails != null)
            {
                _orderDetails.Cleanup();
                _orderDetails = null;
            }
            _selectedOrderStatus = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
