/*
 * Moves one supplier of a purchase order to TA status once the user picks a reason and, when that
 * reason demands it, enters comments. Refresh reads the supplier, company, order, order type and
 * current status from a parameter dictionary. It then registers the validation rules and starts
 * loading the reason list, whose lookup code depends on the order type. Changing the reason or the
 * comments marks the form dirty and re-evaluates SaveCommand. Save validates, and
 * ConfirmMarkAsTAAsync then sends the status change, reports the outcome, broadcasts an
 * entity-changed message and closes the view. The JSON in the selected reason's PatParam1 decides
 * whether comments are required.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MarkAsTa
{
    public class MarkAsTASingleSupplierViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The order status captured at Refresh. It is compared with the status returned after
        /// saving to choose which change message is broadcast.
        /// </summary>
        private PurchaseOrderStatus _orderStatus;
        private string _coyId;
        private string _orderNo;
        private string _supplierId;
        /// <summary>
        /// Nullable so that GetReasons can skip loading reasons when no order type was supplied.
        /// </summary>
        private PurchaseOrderType? _orderType;
        /// <summary>
        /// Set from the selected reason's PatParam1 and read by the Comments validation rule.
        /// </summary>
        private bool _isCommentMandarory;
        public bool IsCommentMandarory
        {
            get { return _isCommentMandarory; }
            set { Set(() => IsCommentMandarory, ref _isCommentMandarory, value); }
        }

        List<PurchasingAttributeLookupCodeDetail> _reasonList;
        public List<PurchasingAttributeLookupCodeDetail> ReasonList
        {
            get { return _reasonList; }
            set { Set(() => ReasonList, ref _reasonList, value); }
        }

        private PurchasingAttributeLookupCodeDetail _selectedReason;
        public PurchasingAttributeLookupCodeDetail SelectedReason
        {
            get { return _selectedReason; }
            set
            {
                // Set returns false when the value is unchanged, so re-selecting the same reason
                // neither dirties the form nor recomputes the comment requirement.
                if (Set(() => SelectedReason, ref _selectedReason, value))
                {
                    AddIsDirty();
                    // Recomputes whether comments are required for the newly chosen reason.
                    IsDescMandatory();
                    RaiseCommandChanges();
                }
            }
        }

        private string _comments;
        public string Comments
        {
            get { return _comments; }
            set
            {
                if (Set(() => Comments, ref _comments, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Enabled by IsDirty alone; the required fields are checked only when Save runs
                // Validate.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        public MarkAsTASingleSupplierViewModel() : base("Mark As TA", "Mark As TA")
        {


        }
        private bool CanSave()
        {
            return IsDirty;
        }
        private void Save()
        {
            // The save task is started and not awaited, so the command returns at once while
            // ConfirmMarkAsTAAsync reports its own errors through dialogs.
            if (Validate() == true)
            {
                Task confirmTask = ConfirmMarkAsTAAsync();
            }

        }

        private async Task ConfirmMarkAsTAAsync()
        {
            // Needs a supplier id and a reason with a PatId. If either is missing, nothing is sent
            // and the form stays open and dirty.
            if (!string.IsNullOrWhiteSpace(_supplierId) && SelectedReason != null && !string.IsNullOrWhiteSpace(SelectedReason.PatId))
            {
                AddIsBusy();

                #region Cancel Token
                // Both this method and GetReasons release the current cancellation token and
                // create a new one before calling the service.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                #endregion
                UpdateResponse<OrderPreview> supplierResponse = null;

                var request = new ChangeSupplierStatustoTARequest();
                request.SupplierOrderId = _supplierId;
                // Comments are sent as the authorisation reason description even when they are
                // optional, so this value may be null.
                request.AuthReasonDesc = Comments;
                request.PatIdAuthReason = SelectedReason.PatId;

                try
                {
                    supplierResponse = await VMService.DataService.PurchasingDataserviceAPI.
                        SupplierStatusChangedTQToTA(request, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                catch (Exception ex)
                {
                    // Failures other than cancellation are shown to the user with the exception
                    // message. supplierResponse then stays null, so the success path below is
                    // skipped.
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Supplier could not be marked as TA. " + ex.Message);
                }
                finally
                {
                    RemoveIsBusy();
                    // Dirty is cleared whether the call succeeded, failed or was cancelled, which
                    // disables SaveCommand until the user edits again.
                    ClearIsDirty();
                }

                if (supplierResponse != null)
                {
                    // RecordsAffected is nullable. A null or zero count shows no message and
                    // leaves the view open.
                    if (supplierResponse.RecordsAffected != null && supplierResponse.RecordsAffected > 0)
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Supplier mark as TA successfully.");
                        if (!string.IsNullOrWhiteSpace(_coyId) && !string.IsNullOrWhiteSpace(_orderNo))
                        {
                            // For example, if the view was opened with status A and the service
                            // returns status B, an OrderPreview change message goes out. If the
                            // status is unchanged or Result is null, a purchase order entity
                            // message is sent instead. Both messages carry the navigation context
                            // id, or an empty string when there is no context.
                            if (supplierResponse.Result != null && supplierResponse.Result.OrderStatus != _orderStatus)
                            {
                                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(
                                    new OrderPreview { AccountingCompanyId = _coyId, OrderNumber = _orderNo }
                                   , Common.Messaging.ChangeTypes.StatusChanged, NavigationContext != null ? NavigationContext.ID : string.Empty));
                            }
                            else
                            {
                                Messenger.Default.Send(new EntityChangedMessage<DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(
                               new DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity { CoyId = _coyId, OrdOrderNo = _orderNo }
                              , Common.Messaging.ChangeTypes.StatusChanged, NavigationContext != null ? NavigationContext.ID : string.Empty));
                            }
                        }

                        // The view closes only after a positive RecordsAffected, so a failed save
                        // leaves it open.
                        this.CloseAfterSave();
                    }
                }
            }
        }

        private void AddValidationRules()
        {
            // Rules are keyed by property name. The reason rule fails only when nothing is
            // selected.
            ValidationRules.Add(GetPropertyName(() => SelectedReason), () =>
            {
                if (SelectedReason == null)
                {
                    return "Reason is mandatory.";
                }

                return null;

            });
            ValidationRules.Add(GetPropertyName(() => Comments), () =>
            {
                // Comments are checked only when the selected reason requires them, and
                // whitespace-only text counts as missing.
                if (IsCommentMandarory && string.IsNullOrWhiteSpace(Comments))
                {
                    return "Comments is mandatory";
                }
                return null;

            });
        }
        private void IsDescMandatory()
        {
            // PatParam1 is read as a JSON object. For example, {"IsRequired": true} makes comments
            // mandatory, while an object without that key, or a blank PatParam1, makes them
            // optional. If the JSON deserialises to null, the previous requirement is kept.
            if (SelectedReason != null && !string.IsNullOrWhiteSpace(SelectedReason.PatParam1))
            {
                var data = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(SelectedReason.PatParam1));
                if (data != null)
                {
                    if (data.ContainsKey("IsRequired"))
                    {
                        // JSON true or false, a number (non-zero counts as true) or the text
                        // "true" or "false" is accepted; any other text throws FormatException.
                        IsCommentMandarory = Convert.ToBoolean(data["IsRequired"]);
                    }
                    else
                    {
                        IsCommentMandarory = false;
                    }
                }
            }
            else
            {
                IsCommentMandarory = false;
            }
        }
        private async Task GetReasons()
        {
            // Without an order type, no reasons are requested and ReasonList keeps its current
            // value.
            if (_orderType != null)
            {
                #region Busy indicator
                AddIsBusy();
                #endregion

                #region Cancel token
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                #endregion

                var request = new GetPurchAttributeByLookupCodeRequest();
                // Temporary requisitions use the TQ variant of the mark-as-TA lookup code; every
                // other order type uses the general one.
                if (_orderType == PurchaseOrderType.TemporaryRequisition)
                {
                    request.LookupCodeList = new List<PurchAttributeLookupCode>()
                        {
                             PurchAttributeLookupCode.Suppl_Status_Mark_As_TA_TQ
                        };
                }
                else
                {
                    request.LookupCodeList = new List<PurchAttributeLookupCode>()
                        {
                             PurchAttributeLookupCode.Suppl_Status_Mark_As_TA
                        };
                }

                try
                {
                    // A cancelled load leaves ReasonList unchanged. Other exceptions are not
                    // caught here.
                    ReasonList = await this.VMService.DataService.PurchasingDataserviceAPI.
                        GetPurchAttributeByLookupCode(request, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    #region Remove busy
                    // Busy is removed in finally so the indicator is cleared even when the load
                    // fails.
                    this.RemoveIsBusy();
                    #endregion
                }
            }
        }
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // A parameter that is not a dictionary skips the field assignments, but the rules
                // are still registered and reasons are loaded with the values already held.
                var parMap = parameter as Dictionary<string, object>;
                if (parMap != null)
                {
                    if (parMap.ContainsKey("SupplierId"))
                    { _supplierId = Convert.ToString(parMap["SupplierId"]); }
                    if (parMap.ContainsKey("CoyId"))
                    { _coyId = Convert.ToString(parMap["CoyId"]); }
                    if (parMap.ContainsKey("OrderNumber"))
                    { _orderNo = Convert.ToString(parMap["OrderNumber"]); }
                    // The value must be a boxed PurchaseOrderType or its underlying integer type,
                    // otherwise the unboxing cast throws InvalidCastException. The same applies to
                    // Status below.
                    if (parMap.ContainsKey("OrderType"))
                    { _orderType = (PurchaseOrderType)parMap["OrderType"]; }
                    if (parMap.ContainsKey("Status"))
                    { _orderStatus = (PurchaseOrderStatus)parMap["Status"]; }
                }

                // Rules are added on every Refresh that has a non-null parameter, before the
                // reason load starts.
                AddValidationRules();
                // Not awaited, so Refresh continues into the base refresh while the reasons load.
                Task reasonsTask = GetReasons();
            }

            base.Refresh(parameter);
        }


        public override void RaiseCommandChanges()
        {
            // SaveCommand is null until it is first read. Once it exists, CanSave is re-queried
            // each time this method runs.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            // The reason list is emptied as well as released, and the selection and command are
            // dropped after it.
            if (_reasonList != null)
            {
                _reasonList.Clear();
                _reasonList = null;
            }

            if (_selectedReason != null)
            {
                _selectedReason = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
