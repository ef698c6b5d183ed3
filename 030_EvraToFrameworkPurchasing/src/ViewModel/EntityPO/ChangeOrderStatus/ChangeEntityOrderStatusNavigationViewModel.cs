/*
 * Drives a screen for moving a purchase order to another delivery status. RefreshAsync reads the
 * order keys and current status from a parameter dictionary, then loads the choosable statuses and
 * the authorised supplier in parallel. Picking a status sets the flags behind the delivery-date
 * rule and, for Confirmed or Scheduler View, loads the order's saved delivery date. SaveAsync then
 * does one of three things: it asks for confirmation and posts a status change, it opens the
 * issue-order wizard, or it opens goods-receipt creation. Edits made after loading mark the view
 * dirty, and that dirty flag alone enables SaveCommand.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ChangeOrderStatus
{
    public class ChangeEntityOrderStatusNavigationViewModel : BaseNavigationViewModel
    {
        #region Data Members

        /// <summary>
        /// Order keys and current status taken from RefreshAsync parameters; every request and
        /// navigation below reuses them, and a key missing from a later refresh keeps its earlier
        /// value.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private string _eosId;
        /// <summary>
        /// Status the order has now, sent as the "from" status; _selectedPsoId is the target the
        /// user picks.
        /// </summary>
        private string _psoId;

        /// <summary>
        /// Delivery date as loaded from the order header; once it has a value,
        /// OnDeliveryDateChanged keeps past dates instead of clearing them.
        /// </summary>
        private DateTime? _oldDeliveryDate;

        private SpecialisedObservableCollection<EntityPurchaseOrderStatusDetailViewModel> _statusList;
        private AuthorisedEntitySupplierViewModel _authorisedSupplier;
        /// <summary>
        /// Supplier working-day lead time used to flag delivery dates that are too soon.
        /// </summary>
        private int? _leadTime;

        private string _notes;
        private DateTime? _deliveryDate;
        private bool _isDeliveryDateLessThanLeadTime;
        private bool _isSelectedStatusO;
        private bool _isSelectedStatusDV;
        private bool _isSelectedStatusDVorO;
        private string _selectedPsoId;

        private RelayCommand _saveCommand;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<EntityPurchaseOrderStatusDetailViewModel> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        public AuthorisedEntitySupplierViewModel AuthorisedSupplier
        {
            get { return _authorisedSupplier; }
            set { Set(() => AuthorisedSupplier, ref _authorisedSupplier, value); }
        }

        public int? LeadTime
        {
            get { return _leadTime; }
            set { Set(() => LeadTime, ref _leadTime, value); }
        }

        public string Notes
        {
            get { return _notes; }
            set
            {
                // Only a real change, made after the data has loaded, marks the view dirty, so
                // values set while loading do not enable Save.
                if (Set(() => Notes, ref _notes, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    // Runs before the dirty check so a past date can be cleared and the lead-time
                    // flag recomputed straight away.
                    OnDeliveryDateChanged();

                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        public bool IsDeliveryDateLessThanLeadTime
        {
            get { return _isDeliveryDateLessThanLeadTime; }
            set { Set(() => IsDeliveryDateLessThanLeadTime, ref _isDeliveryDateLessThanLeadTime, value); }
        }

        /// <summary>
        /// True only while Confirmed is the target; only this status turns on the lead-time
        /// warning.
        /// </summary>
        public bool IsSelectedStatusO
        {
            get { return _isSelectedStatusO; }
            set { Set(() => IsSelectedStatusO, ref _isSelectedStatusO, value); }
        }

        /// <summary>
        /// True only while Scheduler View is the target.
        /// </summary>
        public bool IsSelectedStatusDV
        {
            get { return _isSelectedStatusDV; }
            set { Set(() => IsSelectedStatusDV, ref _isSelectedStatusDV, value); }
        }

        /// <summary>
        /// Either of the two flags above; the validation rule needs a delivery date only when this
        /// is true.
        /// </summary>
        public bool IsSelectedStatusDVorO
        {
            get { return _isSelectedStatusDVorO; }
            set { Set(() => IsSelectedStatusDVorO, ref _isSelectedStatusDVorO, value); }
        }

        public string SelectedPsoId
        {
            get { return _selectedPsoId; }
            set
            {
                if (Set(() => SelectedPsoId, ref _selectedPsoId, value))
                {
                    // Updates the status flags and may start loading the saved delivery date
                    // before the dirty flag is set.
                    OnSelectedStatusChanged();

                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first use; Cleanup nulls the field, so a later get builds a new
                // command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructor

        public ChangeEntityOrderStatusNavigationViewModel()
            : base("Change Delivery Status", "Change Delivery Status", null)
        {
            // Rules must exist before Validate is first called from SaveAsync.
            AddValidationRules();
        }

        #endregion

        #region Methods

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // The dirty flag is CanSave's only input, so the Save button is refreshed whenever it
            // changes.
            RaiseCommandChanges();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a dictionary leaves the view untouched and loads nothing.
            var parameters = parameter as Dictionary<string, object>;

            if (parameters != null)
            {
                if (parameters.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = Convert.ToString(parameters["AccountingCompanyId"]);
                }

                if (parameters.ContainsKey("OrderNumber"))
                {
                    _orderNumber = Convert.ToString(parameters["OrderNumber"]);
                }

                if (parameters.ContainsKey("EosId"))
                {
                    _eosId = Convert.ToString(parameters["EosId"]);
                }

                if (parameters.ContainsKey("PsoId"))
                {
                    _psoId = Convert.ToString(parameters["PsoId"]);
                }

                // Cancels any earlier load still running so its results cannot land after this
                // refresh; both loads share the new token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // The status list and supplier load independently; both must finish before the
                // refresh completes.
                await Task.WhenAll(GetOrderStatus(token), GetAuthorisedSupplier(token));
            }
        }

        public override void RaiseCommandChanges()
        {
            // The command may not exist yet if nothing has bound to SaveCommand.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void AddValidationRules()
        {
            // Registered under the DeliveryDate property name, so its message is reported against
            // that field.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => DeliveryDate), () =>
            {
                if (IsSelectedStatusDVorO && !DeliveryDate.HasValue)
                {
                    return "Delivery date is mandatory.";
                }

                return null;
            });
        }

        private void Save()
        {
            // Starts the save and returns right away; the command's Action signature cannot await.
            Task save = SaveAsync();
        }

        private async Task SaveAsync()
        {
            // Stops here if any rule fails, for example Confirmed picked with no delivery date.
            if (Validate())
            {
                // These targets change status in place, but only after the user confirms in the
                // dialog; ChangeOrderStatus gets the answer.
                if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Quotation) ||
                    SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Confirmed) ||
                    SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.SchedulerView))
                {
                    VMService.DialogService.Confirm(string.Format("Are you sure you want to move order to {0}?", SelectedPsoId), ChangeOrderStatus);
                }
                else if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.RecievedOrderDetails) ||
                    SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.OrderIssued) ||
                    SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled))
                {
                    // These targets need extra details, so the view fetches the order header and
                    // hands over to the issue-order wizard instead of saving here.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    var selectedOrderDetails = new EntityIssueOrderDetails();

                    await SetDeliveryAddressAsync(selectedOrderDetails, token);
                    // Supplier and "from" status come from the loaded state; the supplier is null
                    // if that load found nothing.
                    selectedOrderDetails.SupplierDetail = _authorisedSupplier;
                    selectedOrderDetails.PsoIdFrom = _psoId;

                    // Dirty flag is cleared before closing, then navigation opens the wizard with
                    // the prepared details.
                    ClearIsDirty();
                    CloseAfterSave();
                    VMService.ModuleNavigationService.Purchasing.NavigateEntityIssueOrderWizardView(selectedOrderDetails);
                }
                else if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Received) ||
                 SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.ShortLanded) ||
                 SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Rejected) ||
                 SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.BackOrder) ||
                 SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartiallyRecieved))
                {
                    // Receipt-type targets open receipt creation for this order, passing the
                    // selected status along.
                    var _orderPreviewEntity = new EntityOrderPreview();
                    _orderPreviewEntity.AccountingCompanyId = _accountingCompanyId;
                    _orderPreviewEntity.OrderNumber = _orderNumber;
                    _orderPreviewEntity.EosId = _eosId;
                    _orderPreviewEntity.PsoId = _psoId;

                    bool IsValidStatusForGoodReceipt = _eosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Purchase) &&
                                               VMService.ModuleService.GetSecurityKey("Purchasing", "9F4371D4-4AC4-4713-BC96-891B40179390").Permission;

                    // Same clear-close-navigate order as the wizard branch; any other target does
                    // nothing.
                    ClearIsDirty();
                    CloseAfterSave();
                    VMService.ModuleNavigationService.Purchasing.NavigateCreateEntityOrderReceipt(NavigationContext.ParentNavigationContext, _orderPreviewEntity, SelectedPsoId, true);
                }
            }
        }

        /// <summary>
        /// Loads the order header and fills the wizard details with it plus the company types to
        /// list for the chosen target.
        /// </summary>
        private async Task SetDeliveryAddressAsync(EntityIssueOrderDetails issueOrderDetails, CancellationToken token)
        {
            EntityOrderPreview headerDetails = null;

            // Busy count goes up here and down in finally, so an exception or cancellation still
            // clears the busy state.
            AddIsBusy();

            try
            {
                headerDetails = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderByAccountingIdAndOrderNumber(new GetEntityOrderByAccountingIdAndOrderNumberRequest()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber
                }, token);
            }
            catch (OperationCanceledException)
            {
                //  Ignore as token has been canceled.
            }
            finally
            {
                RemoveIsBusy();
            }

            // If the load was cancelled, headerDetails is still null and is wrapped as it stands.
            if (issueOrderDetails != null)
            {
                issueOrderDetails.PurchOrderDetails = new EntityOrderPreviewViewModel(headerDetails, NavigationContext);

                // The target decides which company types the wizard offers: Supplier for Order
                // Issued, Requistioner for Received Order Details, and three owner and
                // administrator types for Cancelled.
                if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.OrderIssued))
                {
                    //Issue Order
                    issueOrderDetails.CompanyTypes.Add(CompanyTypeEnum.Supplier);
                }
                else if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.RecievedOrderDetails))
                {
                    issueOrderDetails.CompanyTypes.Add(CompanyTypeEnum.Requistioner);
                }
                else if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled))
                {
                    issueOrderDetails.CompanyTypes.Add(CompanyTypeEnum.OwnerGeneric);
                    issueOrderDetails.CompanyTypes.Add(CompanyTypeEnum.Owner);
                    issueOrderDetails.CompanyTypes.Add(CompanyTypeEnum.Administrator);
                }
            }

            // Marks the wizard as having been opened from a status change.
            issueOrderDetails.IsChangeOrderStatus = true;
        }

        /// <summary>
        /// Dialog callback: only an explicit true sends the request; false or null leaves the order
        /// unchanged.
        /// </summary>
        private void ChangeOrderStatus(bool? confirm)
        {
            if (confirm.HasValue && confirm.Value == true)
            {
                // Starts from the known order keys and current status; only the target-specific
                // fields below differ.
                var _request = new ChangeEntityPurchaseOrderStatusRequest();

                _request.AccountingCompanyId = _accountingCompanyId;
                _request.OrderNumber = _orderNumber;
                _request.PsoId_From = _psoId;

                if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Quotation))
                {
                    _request.PsoId_To = EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Quotation);
                }
                else if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Confirmed))
                {
                    // Confirmed and Scheduler View also send the delivery date and notes; the
                    // validation rule has already made sure the date is set.
                    _request.PsoId_To = EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Confirmed);
                    _request.ExpectedDeliveryDate = DeliveryDate;
                    _request.Notes = Notes;
                }
                else if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.SchedulerView))
                {
                    _request.PsoId_To = EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.SchedulerView);
                    _request.ExpectedDeliveryDate = DeliveryDate;
                    _request.Notes = Notes;
                }
                else if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartiallyRecieved))
                {
                    _request.PsoId_To = EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartiallyRecieved);
                }

                // Runs without awaiting, as the dialog callback is synchronous.
                Task changeStatus = ChangeOrderStatusAsync(_request);
            }
        }

        private async Task ChangeOrderStatusAsync(ChangeEntityPurchaseOrderStatusRequest _request)
        {
            // Uses a new token without releasing the previous one, so an earlier load still
            // running is not cancelled here.
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.ChangeEntityPurchaseOrderStatus(_request, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //  Ignore as token has been canceled.
            }
            finally
            {
                RemoveIsBusy();
            }

            // Cleared whatever the outcome, so closing does not report unsaved edits even after a
            // failure or cancellation.
            ClearIsDirty();

            // Success needs both a response and a true result; a cancelled call leaves response
            // null.
            if (response != null && response.Result == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Order status updated successfully.");

                // Broadcasts an Update for this order so other views listening for order changes
                // can reload; the ID is empty when there is no navigation context.
                Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(new EntityOrderPreview()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber
                }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }

            // The view closes whether or not the change succeeded.
            CloseAfterSave();
        }

        private bool CanSave()
        {
            // Save is enabled only after a user edit to notes, delivery date or target status.
            return IsDirty;
        }

        private async Task GetOrderStatus(CancellationToken token)
        {
            // Releases the previous list before replacing it, so repeated refreshes do not leave
            // old items alive.
            if (_statusList != null)
            {
                _statusList.Cleanup();
                _statusList = null;
            }

            List<EntityPurchaseOrderStatusDetail> status = null;

            AddIsBusy();

            try
            {
                status = await VMService.DataService.PurchasingDataserviceAPI.GetEntityChangeOrderStatusList(token);
            }
            catch (OperationCanceledException)
            {
                //  Ignore as token has been canceled.
            }
            finally
            {
                RemoveIsBusy();
            }

            // A new, possibly empty, list is built even when the fetch was cancelled or returned
            // null.
            StatusList = new SpecialisedObservableCollection<EntityPurchaseOrderStatusDetailViewModel>(NavigationContext);

            if (status != null && status.Any())
            {
                StatusList.AddRange(status.Select(x => new EntityPurchaseOrderStatusDetailViewModel(x, NavigationContext, false)).ToList());
            }

            // For these three current statuses the order's own status is taken off the list, so it
            // cannot be picked as its target; other current statuses stay listed.
            if (_psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Confirmed) || _psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartiallyRecieved) || _psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Quotation))
            {
                var selectedItem = StatusList.FirstOrDefault(x => x.PsoId == _psoId);

                if (selectedItem != null)
                {
                    StatusList.Remove(selectedItem);
                }
            }
        }

        private async Task GetAuthorisedSupplier(CancellationToken token)
        {
            // Skipped when either key is blank, which leaves LeadTime and AuthorisedSupplier as
            // they were.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                AuthorisedEntitySupplier entity = null;

                AddIsBusy();

                try
                {
                    entity = await VMService.DataService.PurchasingDataserviceAPI.GetAuthorisedEntitySupplier(new GetAuthorisedEntitySupplierRequest()
                    {
                        CoyId = _accountingCompanyId,
                        OrderNo = _orderNumber
                    }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // Lead time is taken from the supplier's ex-works days; a cancelled or empty
                // result changes nothing.
                if (entity != null)
                {
                    LeadTime = entity.EsoExWorkDays;
                    AuthorisedSupplier = new AuthorisedEntitySupplierViewModel(entity, NavigationContext);
                }
            }
        }

        private void OnDeliveryDateChanged()
        {
            // When the order had no saved date, a date before today is cleared. Setting null
            // re-enters the setter, and that nested call resets the lead-time flag to false.
            if (!_oldDeliveryDate.HasValue && DeliveryDate != null && DeliveryDate.Value.Date < DateTime.Now.Date)
            {
                DeliveryDate = null;
            }

            // Flags dates inside the lead time, only for Confirmed. Example: with LeadTime 5, a
            // date three days from today is flagged, because today plus 5 days is later than it; a
            // date five days away is not.
            IsDeliveryDateLessThanLeadTime = IsSelectedStatusO && DeliveryDate != null && LeadTime != null
                && DateTime.Now.Date.AddDays((double)LeadTime).Date > DeliveryDate.Value.Date;
        }

        /// <summary>
        /// Fetches the order header to prefill the delivery date for Confirmed and Scheduler View.
        /// </summary>
        private async Task GetOrderDetails()
        {
            EntityOrderHeaderDetail entityOrderHeader = null;

            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                // Cancels the token in use, including a refresh load still running, before this
                // fetch starts.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    entityOrderHeader = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderHeaderDetail(new GetEntityOrderHeaderDetailRequest()
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        OrderNumber = _orderNumber
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    //  Ignore as token has been canceled.
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (entityOrderHeader != null)
                {
                    // _oldDeliveryDate is assigned first, so when the setter runs
                    // OnDeliveryDateChanged, a past saved date is kept, not cleared.
                    DeliveryDate = _oldDeliveryDate = entityOrderHeader.ExpectedDeliveryDate;
                }
            }
        }

        private void OnSelectedStatusChanged()
        {
            // A blank selection leaves the earlier flags as they are.
            if (!string.IsNullOrWhiteSpace(SelectedPsoId))
            {
                if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Confirmed))
                {
                    // Loads the saved date without waiting; the flags below are set first, so the
                    // lead-time check may run before or after the date arrives.
                    _ = GetOrderDetails();

                    //Confirmed
                    IsSelectedStatusO = true;
                    IsSelectedStatusDV = false;
                    // Recomputed from the two flags above, which switches the mandatory
                    // delivery-date rule on.
                    IsSelectedStatusDVorO = IsSelectedStatusO || IsSelectedStatusDV;
                }
                else if (SelectedPsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.SchedulerView))
                {
                    //Scheduler View
                    _ = GetOrderDetails();

                    IsSelectedStatusO = false;
                    IsSelectedStatusDV = true;
                    IsSelectedStatusDVorO = IsSelectedStatusO || IsSelectedStatusDV;
                }
                else
                {
                    // Any other target turns off the date rule and the lead-time warning source.
                    IsSelectedStatusO = false;
                    IsSelectedStatusDV = false;
                    IsSelectedStatusDVorO = IsSelectedStatusO || IsSelectedStatusDV;
                }
            }
        }

        public override void Cleanup()
        {
            // Child view models are cleaned up and dropped before the base cleanup runs.
            if (_statusList != null)
            {
                _statusList.Cleanup();
                _statusList = null;
            }

            if (_authorisedSupplier != null)
            {
                _authorisedSupplier.Cleanup();
                _authorisedSupplier = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
