/*
 * Backs the supplier list of one purchase order. It loads that order's supplier orders into row
 * view models and adds incoterm names, a base-total mismatch flag and a terms document id to each
 * row. It also exposes context-menu commands that act on the selected rows. The order's company,
 * number, stage, status, type, vessel and catalog are copied once in the constructor and then feed
 * both the CanExecute predicates and every service request. Most actions either open another
 * purchasing view or call a data service, then broadcast an EntityChangedMessage so listeners
 * reload the order. Printing first fetches order notes and may ask whether to include them; the
 * queued report id is kept so the notification handler can open the finished file.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.ReportMaintainer;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SupplierTab
{
    /// <summary>
    /// Rows are SupplierOrderDetailViewModel instances. SelectedItem, SelectedItems,
    /// SelectedItemCount, Items, IsBusy, ContextMenu, the busy counter and the cancellation-token
    /// helpers all come from the base collection, and the base drives Refresh,
    /// OnSelectedItemChanged and InitialiseContextMenu through the overrides at the end of this
    /// class.
    /// </summary>
    public class SupplierOrderCollectionViewModel : BaseEntityCollection<SupplierOrderDetailViewModel>
    {
        /// <summary>
        /// Filled only by GetAttachSupplierCountDetails and read only by CheckMarkAsTAAsync. It
        /// stays false until that query has run at least once, and keeps its last value when a
        /// later query is skipped or cancelled.
        /// </summary>
        private bool _isSingleAttachSupplier;
        /// <summary>
        /// Read from the module's global settings on every Refresh and treated as false when no
        /// settings object is present; when false, Mark as TA never asks the service how many
        /// suppliers are attached.
        /// </summary>
        private bool _singleSupplierGlobalSetting;
        /// <summary>
        /// The order fields below are assigned only in the constructor in this class, so every
        /// predicate and request here works with the stage and status the order had when this
        /// instance was built.
        /// </summary>
        private PurchaseOrderStage _orderStage;
        private PurchaseOrderStatus _orderStatus;
        private string _accountingCompanyId;
        private string _catalogId;
        private string _orderNumber;
        private PurchaseOrderType? _orderType;
        private string _vesselId;
        /// <summary>
        /// Passed to the supplier list request so the service returns line totals; it also gates
        /// the base-total mismatch check in Refresh.
        /// </summary>
        private bool _fetchBaseTotal;
        /// <summary>
        /// Request id returned when a print is queued. Each print overwrites it, so ReportCreated
        /// only reacts to the response for the most recent print request.
        /// </summary>
        private string _printRequestId;
        /// <summary>
        /// Becomes the inverted value of the report's DisableNotes parameter in PrintQuoteAsync.
        /// </summary>
        private bool _includeOrderNotes;
        private List<PurchIncotermResponse> _incoTermDetail;

        /// <summary>
        /// Incoterm rows looked up in Refresh for the distinct incoterm ids of the loaded
        /// suppliers; each row's code and name are then copied from the first entry with a matching
        /// ItsId.
        /// </summary>
        public List<PurchIncotermResponse> IncoTermDetail
        {
            get { return _incoTermDetail; }
            set { Set(() => IncoTermDetail, ref _incoTermDetail, value); }
        }

        public bool IsEnquiryStage => _orderStage == PurchaseOrderStage.Enquiry;

        private bool _isActionValidForEnquiry;

        /// <summary>
        /// Gate shared by most commands. It is true only when the order is in the Enquiry stage and
        /// its status is neither EnquiryReopened nor AwaitingAmendments; for example, an Enquiry
        /// order with status AwaitingAmendments leaves attach, detach, RFQ and quote actions
        /// disabled. It is computed in the constructor and again at each Refresh.
        /// </summary>
        public bool IsActionValidForEnquiry
        {
            get { return _isActionValidForEnquiry; }
            set
            {
                Set(() => IsActionValidForEnquiry, ref _isActionValidForEnquiry, value);
            }
        }

        private bool _isValidToMarkPreferred;

        /// <summary>
        /// Drives visibility of the Mark as Preferred menu item. Refresh sets it from the
        /// permission alone, and OnSelectedItemChanged narrows it to a selected row that is not
        /// already preferred.
        /// </summary>
        public bool IsValidToMarkPreferred
        {
            get { return _isValidToMarkPreferred; }
            set { Set(() => IsValidToMarkPreferred, ref _isValidToMarkPreferred, value); }
        }

        private bool _isValidToUnmarkPreferred;

        /// <summary>
        /// Counterpart for Unmark as Preferred; Refresh resets it to false until a preferred row is
        /// selected.
        /// </summary>
        public bool IsValidToUnmarkPreferred
        {
            get { return _isValidToUnmarkPreferred; }
            set { Set(() => IsValidToUnmarkPreferred, ref _isValidToUnmarkPreferred, value); }
        }

        private string _selectedSupplierId;

        /// <summary>
        /// When set before Refresh runs, Refresh reselects the loaded row whose entity
        /// SupplierOrderId equals this value, or clears the selection when none matches.
        /// </summary>
        public string SelectedSupplierId
        {
            get { return _selectedSupplierId; }
            set { Set(() => SelectedSupplierId, ref _selectedSupplierId, value); }
        }

        /// <summary>
        /// Every command follows the same lazy pattern: the backing field is created on first read
        /// of the property, Cleanup sets it back to null, and RaiseCommandChanges skips fields that
        /// are still null so that raising never creates a command.
        /// </summary>
        private RelayCommand _markAsPreferredSupplierCommand;

        public RelayCommand MarkAsPreferredSupplierCommand
        {
            get
            {
                return _markAsPreferredSupplierCommand ?? (_markAsPreferredSupplierCommand = new RelayCommand(MarkAsPreferredSupplier
                    , CanMarkAsPreferredSupplier));
            }
        }

        private RelayCommand _unMarkAsPreferredSupplierCommand;

        public RelayCommand UnMarkAsPreferredSupplierCommand
        {
            get
            {
                return _unMarkAsPreferredSupplierCommand ?? (_unMarkAsPreferredSupplierCommand = new RelayCommand(UnMarkAsPreferredSupplier
                    , CanUnMarkAsPreferredSupplier));
            }
        }

        private RelayCommand _detachSupplierCommand;
        public RelayCommand DetachSupplierCommand
        {
            get
            {
                return _detachSupplierCommand ?? (_detachSupplierCommand = new RelayCommand(DetachSupplier, CanDetachSupplier));
            }
        }

        private RelayCommand _changeSupplierCurrencyCommand;

        public RelayCommand ChangeSupplierCurrencyCommand
        {
            get
            {
                return _changeSupplierCurrencyCommand ?? (_changeSupplierCurrencyCommand = new RelayCommand(ChangeSupplierCurrency, CanChangeSupplierCurrency));
            }
        }

        private RelayCommand _issueRFQCommand;
        public RelayCommand IssueRFQCommand
        {
            get
            {
                return _issueRFQCommand ?? (_issueRFQCommand = new RelayCommand(IssueRFQ, CanIssueRFQ));
            }
        }

        private RelayCommand _enterQuoteCommand;

        public RelayCommand EnterQuoteCommand
        {
            get
            {
                return _enterQuoteCommand ?? (_enterQuoteCommand = new RelayCommand(EnterQuote, CanEnterQuote));
            }
        }

        private RelayCommand _viewQuoteCommand;
        public RelayCommand ViewQuoteCommand
        {
            get
            {
                return _viewQuoteCommand ?? (_viewQuoteCommand = new RelayCommand(ViewQuote, CanViewQuote));
            }
        }

        private RelayCommand _printQuoteCommand;
        public RelayCommand PrintQuoteCommand
        {
            get
            {
                return _printQuoteCommand ?? (_printQuoteCommand = new RelayCommand(PrintQuote, CanPrintQuote));
            }
        }

        private RelayCommand _declineQuoteCommand;
        public RelayCommand DeclineQuoteCommand
        {
            get
            {
                return _declineQuoteCommand ?? (_declineQuoteCommand = new RelayCommand(DeclineQuote, CanDeclineQuote));
            }
        }

        private RelayCommand _quoteAuthorizeCommand;
        public RelayCommand QuoteAuthorizeCommand
        {
            get
            {
                return _quoteAuthorizeCommand ?? (_quoteAuthorizeCommand = new RelayCommand(QuoteAuthorize, CanQuoteAuthorize));
            }
        }

        private RelayCommand _attachSupplierCommand;

        public RelayCommand AttachSupplierCommand
        {
            get
            {
                return _attachSupplierCommand ?? (_attachSupplierCommand = new RelayCommand(AttachSupplier, CanAttachSupplier));
            }
        }

        private RelayCommand _markAsTHCommand;
        public RelayCommand MarkAsTHCommand
        {
            get
            {
                return _markAsTHCommand ?? (_markAsTHCommand = new RelayCommand(MarkAsTH, CanMarkAsTH));
            }
        }

        private RelayCommand _sendMemoCommand;

        public RelayCommand SendMemoCommand
        {
            get
            {
                return _sendMemoCommand ?? (_sendMemoCommand = new RelayCommand(SendMemo, CanSendMemo));
            }
        }

        private RelayCommand _markAsTACommand;

        public RelayCommand MarkAsTACommand
        {
            get
            {
                return _markAsTACommand ?? (_markAsTACommand = new RelayCommand(MarkAsTA, CanMarkAsTA));
            }
        }

        /// <summary>
        /// Takes the row as the command parameter instead of reading SelectedItem, and has no
        /// CanExecute predicate, so it is always enabled; RaiseCommandChanges does not touch it.
        /// </summary>
        private RelayCommand<SupplierOrderDetailViewModel> _navigateToSupplierQuoteDocument;
        public RelayCommand<SupplierOrderDetailViewModel> NavigateToSupplierQuoteDocument
        {
            get
            {
                return _navigateToSupplierQuoteDocument ?? (_navigateToSupplierQuoteDocument = new RelayCommand<SupplierOrderDetailViewModel>(NavogateToAttachmentPopup));
            }
        }


        /// <summary>
        /// A null orderDetail leaves every order field null, and the blank-id guards further down
        /// then skip the service calls that need them. The subscription to queue responses is
        /// removed again in Cleanup; until then the notification service holds a delegate bound to
        /// this instance.
        /// </summary>
        public SupplierOrderCollectionViewModel(INavigationContext navigationContext, OrderItemViewModel orderDetail, bool fetchBaseTotal)
            : base(navigationContext)
        {
            _fetchBaseTotal = fetchBaseTotal;

            if (orderDetail != null)
            {
                _accountingCompanyId = orderDetail.AccountingCompanyId;
                _orderNumber = orderDetail.OrderNumber;
                _orderStage = orderDetail.OrderStage;
                _orderStatus = orderDetail.OrderStatus;
                _vesselId = orderDetail.VesselID;
                _orderType = orderDetail.OrderType;
                IsActionValidForEnquiry = _orderStage == PurchaseOrderStage.Enquiry && _orderStatus != PurchaseOrderStatus.EnquiryReopened && _orderStatus != PurchaseOrderStatus.AwaitingAmendments;
                if (orderDetail.Entity != null)
                {
                    _catalogId = orderDetail.Entity.CatalogId;
                }
            }

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        /// <summary>
        /// Opens the supplier quote document view for one row, passing its SupplierOrderId under
        /// the key SourceId. A null row or a blank id does nothing.
        /// </summary>
        private void NavogateToAttachmentPopup(SupplierOrderDetailViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.SupplierOrderId))
            {
                Dictionary<string, object> properties = new Dictionary<string, object>();
                properties.Add("SourceId", selectedItem.SupplierOrderId);
                VMService.ModuleNavigationService.Purchasing.NavigateVesselSupplierQuoteDocument(NavigationContext, properties);
            }          
        }

        #region MarkAsTA
        /// <summary>
        /// Re-checks the predicate before asking for confirmation, because the command can still be
        /// executed after the selection or busy state has changed.
        /// </summary>
        private void MarkAsTA()
        {
            if (CanMarkAsTA())
            {
                VMService.DialogService.Confirm("Are you sure you want to mark selected supplier as TA?",
            ConfirmMarkAsTA);
            }
        }

        /// <summary>
        /// Only an explicit true continues; false and null, as when the dialog is closed without an
        /// answer, do nothing.
        /// </summary>
        private void ConfirmMarkAsTA(bool? confirm)
        {
            if (confirm == true)
            {
                CheckMarkAsTAAsync();
            }
        }

        /// <summary>
        /// When the single-supplier global setting is on, this first asks the service whether only
        /// one supplier is attached to the order. If both are true, it opens the justification view
        /// for Mark as TA instead of changing the status directly. If the setting is on but several
        /// suppliers are attached, or the setting is off, it calls MarkAsTAAsync. With the setting
        /// on and one supplier attached but an identifier or the selection missing, nothing
        /// happens.
        /// </summary>
        private async Task CheckMarkAsTAAsync()
        {
            // Swaps in a fresh cancellation token that is shared by the count query and, on the
            // direct path, the status change.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            if (_singleSupplierGlobalSetting)
            {
                await GetAttachSupplierCountDetails(cancelToken);
            }

            if (_singleSupplierGlobalSetting && _isSingleAttachSupplier)
            {
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId)
                              && !string.IsNullOrWhiteSpace(_orderNumber)
                              && _orderType != null && SelectedItem != null && SelectedItem.Entity != null
                              && !string.IsNullOrWhiteSpace(SelectedItem.Entity.SupplierOrderId))
                {
                    // The row's SupplierOrderId is sent under the key SupplierId, together with
                    // the order type, company id, order number and the status captured at
                    // construction.
                    var parameter = new Dictionary<string, object>();
                    parameter.Add("SupplierId", SelectedItem.Entity.SupplierOrderId);
                    parameter.Add("OrderType", _orderType);
                    parameter.Add("CoyId", _accountingCompanyId);
                    parameter.Add("OrderNumber", _orderNumber);
                    parameter.Add("Status", _orderStatus);
                    VMService.ModuleNavigationService.Purchasing.NavigateSingleSupplierMarkAsTAView(NavigationContext, parameter);
                }
            }
            else
            {
                MarkAsTAAsync(cancelToken);
            }

        }

        /// <summary>
        /// Stores the service's answer in _isSingleAttachSupplier. Blank company or order
        /// identifiers skip the call, and a cancelled call is swallowed; in both cases the field
        /// keeps its earlier value. The finally block keeps the busy counter balanced even when the
        /// call throws.
        /// </summary>
        private async Task GetAttachSupplierCountDetails(CancellationToken cancelToken)
        {
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                AddIsBusy();
                try
                {
                    _isSingleAttachSupplier = await VMService.DataService.PurchasingDataserviceAPI.IsSingleSupplierAttachedToOrder(
                        new PurchaseOrderIdentifier()
                        {
                            AccountingCompanyId = _accountingCompanyId,
                            OrderNumber = _orderNumber
                        }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// A response with RecordsAffected above zero counts as success. The message that follows
        /// depends on the order status the service returns. If it differs from the status captured
        /// here, for example a captured Quoted and a returned Preferred, an OrderPreview change is
        /// sent so the order header reloads. Otherwise only a PurchorderEntity change for the same
        /// company and order number is sent.
        /// </summary>
        private async Task MarkAsTAAsync(CancellationToken cancelToken)
        {
            AddIsBusy();
            UpdateResponse<OrderPreview> supplierResponse = null;
            try
            {
                supplierResponse = await VMService.DataService.PurchasingDataserviceAPI.SupplierStatusChangedToTA
                    (SelectedItem.Entity.SupplierOrderId, cancelToken);
            }
            catch (OperationCanceledException) { }

            // A null response, for example after cancellation, or zero affected records shows no
            // alert and sends no message.
            if (supplierResponse != null && supplierResponse.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Supplier mark as TA successfully.");
                if (supplierResponse.Result != null && supplierResponse.Result.OrderStatus != _orderStatus)
                {
                    // The navigation context id, or an empty string when there is no context,
                    // travels with the message so receivers can tell which view raised it.
                    Messenger.Default.Send(new EntityChangedMessage<OrderPreview>
                    (new OrderPreview()
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        OrderNumber = _orderNumber
                    }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty)
                       );
                }
                else
                {
                    Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>
                    (new PurchorderEntity()
                    {
                        CoyId = _accountingCompanyId,
                        OrdOrderNo = _orderNumber
                    }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty)
                       );
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Requires an idle view, the enquiry gate, exactly one selected row, and a row whose
        /// supplier order status is already Preferred.
        /// </summary>
        private bool CanMarkAsTA()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItemCount == 1 && SelectedItem != null
                && SelectedItem.SupplierOrderStatus != null && SelectedItem.SupplierOrderStatus == PurchaseOrderStatus.Preferred;
        }
        #endregion MarkAsTA

        #region MarkAsPreferred
        /// <summary>
        /// Requires the enquiry gate, exactly one selected row whose status is Quoted or Preferred
        /// and whose IsPreferred flag is still false, and the mark-as-preferred permission.
        /// IsPreferred and SupplierOrderStatus are separate row properties and both are tested.
        /// IsBusy is not part of this check.
        /// </summary>
        private bool CanMarkAsPreferredSupplier()
        {
            return IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1
                && SelectedItem != null && (SelectedItem.SupplierOrderStatus == PurchaseOrderStatus.Quoted ||
                SelectedItem.SupplierOrderStatus == PurchaseOrderStatus.Preferred) && !SelectedItem.IsPreferred &&
                VMService.ModuleService.GetSecurityKey("Purchasing", "38BE90B0-D521-4DE4-BD94-844A458631B8").Permission == true;
        }

        /// <summary>
        /// If any other row is already preferred, the user is first warned that it will be unmarked
        /// and must confirm; otherwise the reason view opens at once. In both cases the entered
        /// reason arrives through OnMarkAsPreferredSupplierOrder. For example, with row A preferred
        /// and row B selected, the confirmation appears before the reason view.
        /// </summary>
        private void MarkAsPreferredSupplier()
        {
            // Rows are compared by SupplierOrderId so that the selected row itself is excluded
            // from the check.
            if (this.Any(x => x.SupplierOrderId != SelectedItem.SupplierOrderId && x.IsPreferred))
            {
                DialogParameters dialogparameters = new DialogParameters
                {
                    Content =
                        $"Are you sure you want to mark selected supplier as preferred ?\n Other preferred supplier will be unmarked.",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = delegate (bool? value)
                    {
                        // object.Equals against a boxed true matches only an explicit Yes; No and
                        // a dismissed dialog both yield no navigation.
                        if (object.Equals(value, true))
                        {
                            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateAddReason
                            (NavigationContext, "Mark as preferred",
                                OnMarkAsPreferredSupplierOrder);
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogparameters);
            }
            else
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateAddReason(NavigationContext, "Mark as preferred", OnMarkAsPreferredSupplierOrder);
            }
        }

        /// <summary>
        /// Requires the enquiry gate, exactly one selected row that is currently preferred, and the
        /// unmark permission.
        /// </summary>
        private bool CanUnMarkAsPreferredSupplier()
        {
            return IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1
                && SelectedItem != null && SelectedItem.IsPreferred && VMService.ModuleService.GetSecurityKey("Purchasing", "F6578F96-0085-4F28-9AEE-3DE5E04AE657").Permission == true;
        }

        /// <summary>
        /// Unmarking asks only for confirmation and collects no reason; an empty string is sent as
        /// the reason.
        /// </summary>
        private void UnMarkAsPreferredSupplier()
        {
            DialogParameters dialogparameters = new DialogParameters
            {
                Content =
                    $"Are you sure you want to unmark preferred supplier ?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = delegate (bool? value)
                {
                    if (object.Equals(value, true))
                    {
                        UpdateSupplierOrderPreferredStatus(false, string.Empty);
                    }
                }
            };
            VMService.DialogService.Confirm(dialogparameters);
        }

        /// <summary>
        /// Callback from the add-reason view; it passes the text the user entered straight into the
        /// preferred-status update.
        /// </summary>
        private void OnMarkAsPreferredSupplierOrder(string reason)
        {
            UpdateSupplierOrderPreferredStatus(true, reason);
        }

        /// <summary>
        /// Builds the request from the selected row's own company id, order number and supplier
        /// order id, not from the fields captured in the constructor. The service result has three
        /// states: null when the call was cancelled (no alert and no message), true for success
        /// (success alert and a PurchorderEntity change message), and false for failure (failure
        /// alert only). A null SelectedItem makes the whole method a no-op.
        /// </summary>
        private async Task UpdateSupplierOrderPreferredStatus(bool markAsPreferred, string preferredReason)
        {
            if (SelectedItem != null)
            {
                var request = new ChangeSupOrderPreferredStatusRequest()
                {
                    AccountingCompanyId = SelectedItem.AccountingCompanyId,
                    OrderNumber = SelectedItem.OrderNumber,
                    SupplierOrderId = SelectedItem.SupplierOrderId,
                    MarkAsPreferred = markAsPreferred,
                    Reason = preferredReason
                };

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                bool? result = null;
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.UpdateSupOrderPreferredStatus(request, token);
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
                if (result != null)
                {
                    if (markAsPreferred)
                    {
                        if (result == true)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, $"Supplier has been marked as preferred.");
                            Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>
                                (new PurchorderEntity()
                                {
                                    CoyId = SelectedItem.AccountingCompanyId,
                                    OrdOrderNo = SelectedItem.OrderNumber
                                }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty)
                            );
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Failure, $"Failed to mark supplier as preferred.");
                        }
                    }
                    else
                    {
                        if (result == true)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, $"Preferred supplier successfully unmarked.");
                            Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>
                                (new PurchorderEntity()
                                {
                                    CoyId = SelectedItem.AccountingCompanyId,
                                    OrdOrderNo = SelectedItem.OrderNumber
                                }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty)
                            );
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Failure, $"Failed to unmark preferred supplier.");
                        }
                    }
                }
            }
        }
        #endregion MarkAsPreferred

        #region DetachSupplier
        /// <summary>
        /// Unlike most single-row actions, detach accepts any number of selected rows above zero.
        /// </summary>
        private bool CanDetachSupplier()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount > 0;
        }
        /// <summary>
        /// Detaching is all or nothing. If any selected row has already submitted a quote, the user
        /// gets an alert and none are detached. For example, selecting three rows where one has a
        /// quote blocks all three.
        /// </summary>
        private void DetachSupplier()
        {
            if (CanDetachSupplier())
            {
                if (SelectedItems != null && SelectedItems.Any(x => x.IsQuoteSubmitted))
                {
                    VMService.DialogService.Alert("One or more supplier(s) has submitted the quote, cannot detach supplier(s).");
                }
                else
                {
                    VMService.DialogService.Confirm("Are you sure you want to detach selected supplier?",
                ConfirmDetachSupplier);
                }
            }
        }

        /// <summary>
        /// Declared async void because it is passed as the dialog's callback. All selected ids go
        /// to the service in one call. On success, unless the order is pending authorisation, the
        /// order header is read again and an OrderPreview change is sent if its status now differs
        /// from the captured one. A PurchorderEntity change is sent after every successful detach.
        /// </summary>
        private async void ConfirmDetachSupplier(bool? confirm)
        {
            if (confirm == true)
            {
                var supplierOrderIds = new List<string>();

                // The ids are copied into a new list before any await, so the request is fixed to
                // the rows selected when the user confirmed.
                supplierOrderIds.AddRange(SelectedItems.Select(x => x.SupplierOrderId).ToList());

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                bool detachSupplierResponse = false;

                AddIsBusy();
                try
                {
                    detachSupplierResponse = await VMService.DataService.PurchasingDataserviceAPI.DetachSupplierOrder(supplierOrderIds, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (detachSupplierResponse)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Supplier detached successfully.");
                    // For an order pending authorisation the status is not reloaded, so only the
                    // PurchorderEntity message below is sent.
                    if (_orderStatus != PurchaseOrderStatus.PendingAuthorisation)
                    {
                        ReleaseCurrentCancelationToken();
                        var cancelationToken = CreateCurrentCancelationToken();
                        OrderPreview orderDetail = null;
                        try
                        {
                            // Uses a second fresh token because the one created for the detach
                            // call was released just above.
                            orderDetail = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByAccountingCompanyIdAndOrderNumber
                                   (new GetOrdersByAccountingCompanyIdAndOrderNumberRequest()
                                   {
                                       AccountingCompanyId = _accountingCompanyId,
                                       OrderNumber = _orderNumber
                                   }, cancelationToken);
                        }
                        catch (OperationCanceledException) { }

                        if (orderDetail != null && orderDetail.OrderStatus != _orderStatus)
                        {
                            Messenger.Default.Send(new EntityChangedMessage<OrderPreview>
                           (new OrderPreview()
                           {
                               AccountingCompanyId = _accountingCompanyId,
                               OrderNumber = _orderNumber
                           }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty)
                             );
                        }

                    }
                    Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>
                    (new PurchorderEntity()
                    {
                        CoyId = _accountingCompanyId,
                        OrdOrderNo = _orderNumber
                    }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty)
                       );
                }
            }
        }
        #endregion DetachSupplier

        #region Change Supplier Currency
        /// <summary>
        /// Requires an idle view, the enquiry gate and exactly one selected row.
        /// </summary>
        private bool CanChangeSupplierCurrency()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1;
        }

        /// <summary>
        /// A row whose status is Preferred, TechnicalAwaiting or Quoted already holds prices, so
        /// the user must confirm that unit prices need checking in the new currency. Any other
        /// status skips the question by calling the same callback with true.
        /// </summary>
        private void ChangeSupplierCurrency()
        {
            if (CanChangeSupplierCurrency())
            {
                if (SelectedItem.Entity.SupplierOrderStatus == PurchaseOrderStatus.Preferred ||
                    SelectedItem.Entity.SupplierOrderStatus == PurchaseOrderStatus.TechnicalAwaiting ||
                    SelectedItem.Entity.SupplierOrderStatus == PurchaseOrderStatus.Quoted)
                {
                    VMService.DialogService.Confirm("Quote has already been entered. Are you sure you want to change currency? Please check all unit prices are correct for the new currency.",
                                          ChangeCurrency);
                }
                else
                {
                    ChangeCurrency(true);
                }
            }

        }

        /// <summary>
        /// Shared by the confirmation dialog and the direct path above; only true opens the
        /// change-currency view for the selected supplier order.
        /// </summary>
        private void ChangeCurrency(bool? confirm)
        {
            if (confirm != null && confirm == true)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingChangeCurrency(NavigationContext, SelectedItem.Entity.SupplierOrderId);
            }
        }
        #endregion Change Supplier Currency


        #region Issue RFQ
        /// <summary>
        /// Requires an idle view, the enquiry gate and at least one selected row.
        /// </summary>
        private bool CanIssueRFQ()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount > 0;
        }

        private void IssueRFQ()
        {
            if (CanIssueRFQ())
            {
                IssueRFQAsync();
            }
        }
        /// <summary>
        /// Two checks run in sequence before the RFQ view opens: the vessel must still be under
        /// purchasing management, and a responsible office must be found for the order. Any outcome
        /// of the first check other than true, including a cancelled request, ends in the
        /// contract-ended alert. A missing office ends in the office alert. When both pass, all
        /// selected supplier order ids go to the RFQ view together.
        /// </summary>
        private async Task IssueRFQAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            bool IsVesselInPurchasingManagement = false;
            CompanyDetails company = null;
            try
            {
                // The prefunding flag is not part of this check.
                IsVesselInPurchasingManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement
                    (new CheckVesselIsInPurchasingManagementRequest()
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        VesselId = _vesselId,
                        CheckPrefundingFlag = false,
                    }, token);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            if (IsVesselInPurchasingManagement)
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    var request = new GetOfficeDetailByCoyIdAndOrderNoRequest()
                    {
                        VesselOfficeType = VesselOfficeType.Responsible,
                        AccountingCompanyId = _accountingCompanyId,
                        OrderNumber = _orderNumber
                    };
                    company = await VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByCoyIdAndOrderNo(request, cancelToken);
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
                // Only the presence of the office record matters here; none of its values are
                // passed on.
                if (company != null && SelectedItems != null)
                {
                    // OfType keeps only SupplierOrderDetailViewModel rows when building the id
                    // array handed to the RFQ view.
                    var supplierList = SelectedItems.OfType<SupplierOrderDetailViewModel>().Select(x => x.SupplierOrderId).ToArray();
                    VMService.ModuleNavigationService.Purchasing.PurchasingIssueRFQ(NavigationContext, supplierList, _accountingCompanyId, _orderNumber, _orderStatus, _orderType);
                }
                else
                {
                    VMService.DialogService.Alert("Responsible office not found, cannot issue request for quote.");
                }
            }
            else
            {
                VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
            }
        }
        #endregion Issue RFQ

        #region Enter Quote
        /// <summary>
        /// Needs an idle view, the enquiry gate, exactly one row and the quote permission, which is
        /// the same key that decides whether the Quote menu item is added at all.
        /// </summary>
        private bool CanEnterQuote()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1 && VMService.ModuleService.GetSecurityKey(
                "Purchasing", "1AA5C495-43A4-40FF-BDD6-F1D83B8AC873").Permission == true;
        }
        /// <summary>
        /// Unlike most navigations here, no navigation context is passed; the supplier order id,
        /// order status, vessel id and order type identify the quote to open.
        /// </summary>
        private void EnterQuote()
        {
            if (CanEnterQuote())
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateEnterSupplierQuote(SelectedItem.Entity.SupplierOrderId, _orderStatus,
                    _vesselId, _orderType);
            }
        }
        #endregion Enter Quote

        #region ViewQuote
        /// <summary>
        /// Viewing a quote has no enquiry gate, so it stays available in every stage and status as
        /// long as exactly one row is selected and the view is idle.
        /// </summary>
        private bool CanViewQuote()
        {
            return !IsBusy && SelectedItems != null && SelectedItemCount == 1;
        }
        private void ViewQuote()
        {
            if (CanViewQuote())
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateViewSupplierQuote(SelectedItem.Entity.SupplierOrderId, _orderStatus, _vesselId, _orderType);
            }
        }
        #endregion ViewQuote

        #region DeclineQuote
        /// <summary>
        /// Excludes rows with no status and rows already Declined.
        /// </summary>
        private bool CanDeclineQuote()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1 &&
                SelectedItem != null && SelectedItem.SupplierOrderStatus != null &&
                SelectedItem.SupplierOrderStatus != PurchaseOrderStatus.Declined;
        }

        private void DeclineQuote()
        {
            if (CanDeclineQuote())
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingDeclineQuote(NavigationContext, SelectedItem.Entity.SupplierOrderId);
            }
        }
        #endregion DeclineQuote

        #region MarkAsTH
        /// <summary>
        /// Excludes rows with no status and rows already marked TechnicalAwaiting.
        /// </summary>
        private bool CanMarkAsTH()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1 &&
                SelectedItem != null && SelectedItem.SupplierOrderStatus != null &&
                SelectedItem.SupplierOrderStatus != PurchaseOrderStatus.TechnicalAwaiting;
        }
        private void MarkAsTH()
        {
            if (CanMarkAsTH())
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingMarkSupplierOrderTH(NavigationContext,
                    SelectedItem.SupplierOrderId, _accountingCompanyId, _orderNumber);
            }
        }
        #endregion MarkAsTH

        #region QuoteAuthorize
        /// <summary>
        /// Requires an idle view, the enquiry gate and exactly one selected row; the status rules
        /// are applied later in QuoteAuthoriseAsync so they can explain themselves through alerts.
        /// </summary>
        private bool CanQuoteAuthorize()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1;
        }

        /// <summary>
        /// Starts the asynchronous check without awaiting it, because RelayCommand takes a plain
        /// action.
        /// </summary>
        private void QuoteAuthorize()
        {
            QuoteAuthoriseAsync();
        }

        /// <summary>
        /// The vessel must still be under purchasing management; otherwise the contract-ended alert
        /// shows. The AllowTQOrderAuth global setting widens the accepted statuses. With it on,
        /// both the order and the supplier order may be Quoted or Preferred. With it off, both must
        /// be Quoted. When the statuses pass, a row that requested a proforma needs one more
        /// confirmation before the authorisation wizard opens. Example: setting off and order
        /// Preferred gives the order-status alert. Setting on, order Quoted, row Preferred and
        /// proforma requested shows the confirmation, then the wizard.
        /// </summary>
        private async Task QuoteAuthoriseAsync()
        {
            if (CanQuoteAuthorize())
            {
                var isVesselInManagement = await CheckVesselIsInPurchasingManagement();
                // A missing global settings object counts as the setting being off.
                var isAllowedTQOrderAuth = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.AllowTQOrderAuth : false;
                if (isVesselInManagement)
                {
                    if (isAllowedTQOrderAuth)
                    {
                        if (_orderStatus == PurchaseOrderStatus.Quoted || _orderStatus == PurchaseOrderStatus.Preferred)
                        {
                            if ((SelectedItem.SupplierOrderStatus == PurchaseOrderStatus.Quoted || SelectedItem.SupplierOrderStatus == PurchaseOrderStatus.Preferred)
                                && SelectedItem.IsProformaRequested)
                            {
                                DialogParameters dialogParameters = new DialogParameters()
                                {
                                    Content = string.Format("Order {0} - {1} requires advance payment. Please confirm to proceed.", _accountingCompanyId, _orderNumber),
                                    CancelButtonContent = "Cancel",
                                    OkButtonContent = "Confirm",
                                    Closed = async delegate (bool? returnValue)
                                    {
                                        if (object.Equals(returnValue, true))
                                        {
                                            VMService.ModuleNavigationService.Purchasing.QuoteAuthorizationWizard(NavigationContext, _accountingCompanyId, _orderNumber, SelectedItem.SupplierOrderId, _orderType);
                                        }
                                    }
                                };
                                VMService.DialogService.Confirm(dialogParameters);
                            }
                            else
                            {
                                // Reached when the row did not pass the proforma branch; a
                                // qualifying status here means no proforma was requested, so the
                                // wizard opens directly.
                                if ((SelectedItem.SupplierOrderStatus == PurchaseOrderStatus.Quoted ||
                                    SelectedItem.SupplierOrderStatus == PurchaseOrderStatus.Preferred) && !SelectedItem.IsProformaRequested)
                                {
                                    VMService.ModuleNavigationService.Purchasing.QuoteAuthorizationWizard(NavigationContext, _accountingCompanyId, _orderNumber, SelectedItem.SupplierOrderId, _orderType);

                                }
                                else
                                {
                                    VMService.DialogService.Alert(string.Format("Order {0} - {1} cannot be authorised yet because the supplier order status should be 'Tender Awaiting Authorisation' or 'Tender Awaiting Review'.", _accountingCompanyId, _orderNumber));
                                }
                            }
                        }
                        else
                        {
                            VMService.DialogService.Alert(string.Format("Order {0} - {1} cannot be authorised yet because the order status should be 'Tender Awaiting Authorisation' or 'Tender Awaiting Review'.", _accountingCompanyId, _orderNumber));
                        }
                    }
                    else
                    {  
                        // With the setting off only Quoted is accepted at both the order and the
                        // supplier-order level.
                        if (_orderStatus == PurchaseOrderStatus.Quoted)
                        {
                            if (SelectedItem.SupplierOrderStatus == PurchaseOrderStatus.Quoted
                                && SelectedItem.IsProformaRequested)
                            {
                                DialogParameters dialogParameters = new DialogParameters()
                                {
                                    Content = string.Format("Order {0} - {1} requires advance payment. Please confirm to proceed.", _accountingCompanyId, _orderNumber),
                                    CancelButtonContent = "Cancel",
                                    OkButtonContent = "Confirm",
                                    Closed = async delegate (bool? returnValue)
                                    {
                                        if (object.Equals(returnValue, true))
                                        {
                                            VMService.ModuleNavigationService.Purchasing.QuoteAuthorizationWizard(NavigationContext, _accountingCompanyId, _orderNumber, SelectedItem.SupplierOrderId, _orderType);
                                        }
                                    }
                                };
                                VMService.DialogService.Confirm(dialogParameters);
                            }
                            else if (SelectedItem.SupplierOrderStatus == PurchaseOrderStatus.Quoted
                                && !(SelectedItem.IsProformaRequested))
                            {
                                VMService.ModuleNavigationService.Purchasing.QuoteAuthorizationWizard(NavigationContext, _accountingCompanyId, _orderNumber, SelectedItem.SupplierOrderId, _orderType);
                            }
                            else
                            {
                                VMService.DialogService.Alert(string.Format("Order {0} - {1} cannot be authorised yet because the supplier order status should be 'Tender Awaiting Authorisation'.", _accountingCompanyId, _orderNumber));
                            }
                        }
                        else
                        {
                            VMService.DialogService.Alert(string.Format("Order {0} - {1} cannot be authorised yet because the order status should be 'Tender Awaiting Authorisation'.", _accountingCompanyId, _orderNumber));
                        }
                    }

                }
                else
                {
                    VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
                }
            }
        }

        /// <summary>
        /// Returns false without calling the service when the company id or vessel id is blank, and
        /// also when the call is cancelled. Callers therefore treat missing identifiers the same as
        /// an ended contract. The finally block releases the busy counter in every case.
        /// </summary>
        private async Task<bool> CheckVesselIsInPurchasingManagement()
        {
            bool IsVesselInPurchasingManagement = false;
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();

                try
                {
                    IsVesselInPurchasingManagement = await VMService.DataService.VesselServiceCoreAPI.
                        CheckVesselIsInPurchasingManagement(new CheckVesselIsInPurchasingManagementRequest()
                        {
                            AccountingCompanyId = _accountingCompanyId,
                            VesselId = _vesselId,
                            CheckPrefundingFlag = false,
                        }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return IsVesselInPurchasingManagement;
        }
        #endregion QuoteAuthorize

        #region AttachSupplier

        /// <summary>
        /// Passes the catalog id taken from the order entity in the constructor, which may be null
        /// when the order had no entity.
        /// </summary>
        private void AttachSupplier()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingAttachSupplier(NavigationContext, _accountingCompanyId, _orderNumber, _orderStatus, _catalogId, _vesselId);
        }

        /// <summary>
        /// Public, and depends only on the enquiry gate: attaching needs no selection and ignores
        /// the busy state.
        /// </summary>
        public bool CanAttachSupplier()
        {
            return IsActionValidForEnquiry;
        }
        #endregion AttachSupplier

        #region Send Memo
        /// <summary>
        /// Two alternatives enable the memo. The first is exactly one selected row that is
        /// order-authorised while the order is in the QUOTE or ORDER stage. The second is any
        /// positive number of rows while the order is in the NEW or Enquiry stage. For example, two
        /// rows selected in ORDER stage give false, while two rows in Enquiry stage give true.
        /// Neither the enquiry gate nor IsBusy is consulted.
        /// </summary>
        bool CanSendMemo()
        {
            return (SelectedItems != null && SelectedItemCount == 1 && SelectedItem != null &&
               ((_orderStage == PurchaseOrderStage.QUOTE || _orderStage == PurchaseOrderStage.ORDER) && SelectedItem.IsOrderAuthorised == true)) ||
               (SelectedItems != null && SelectedItemCount > 0 && (_orderStage == PurchaseOrderStage.NEW ||
               _orderStage == PurchaseOrderStage.Enquiry));
        }

        /// <summary>
        /// Does not re-run the predicate; it sends the ids of all selected rows, filtered to the
        /// row type, to the memo view.
        /// </summary>
        private void SendMemo()
        {
            if (SelectedItems != null)
            {
                string[] supplierList = SelectedItems.OfType<SupplierOrderDetailViewModel>().Select(x => x.SupplierOrderId).ToArray();
                VMService.ModuleNavigationService.Purchasing.PurchasingSendMemoToSupplier(NavigationContext, _accountingCompanyId, _orderNumber, supplierList);
            }
        }

        #endregion Send Memo

        #region PrintQuote
        /// <summary>
        /// Needs only an idle view and exactly one selected row; printing works in every stage.
        /// </summary>
        private bool CanPrintQuote()
        {
            return !IsBusy && SelectedItems != null && SelectedItemCount == 1;
        }

        /// <summary>
        /// Declared async void because RelayCommand takes a plain action. Printing always starts
        /// with the order-notes check, which decides whether to ask the user before printing.
        /// </summary>
        private async void PrintQuote()
        {
            await OpenOrderNotesIncludeDialog();
        }

        /// <summary>
        /// Resolves the order's responsible office and, if found, that office's purchasing report
        /// setup. It then loads the standard supplier quote report definition by its file name key.
        /// An office-specific file name replaces the standard one when present. Output is PDF, and
        /// the supplier order id and notes flag are filled into matching parameters. The request is
        /// queued and its id kept in _printRequestId; the finished file is opened later by
        /// ReportCreated. Without a report definition the user sees a failure alert instead.
        /// </summary>
        private async Task PrintQuoteAsync()
        {
            string responsibleOfficeCompanyId = "";
            ReportSetupDetail officeReport = null;
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.SupplierOrderId))
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();

                if (string.IsNullOrWhiteSpace(responsibleOfficeCompanyId))
                {
                    CompanyDetails responsibleOffice = null;
                    try
                    {
                        var request = new GetOfficeDetailByCoyIdAndOrderNoRequest()
                        {
                            VesselOfficeType = VesselOfficeType.Responsible,
                            AccountingCompanyId = _accountingCompanyId,
                            OrderNumber = _orderNumber
                        };
                        responsibleOffice = await VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByCoyIdAndOrderNo(request, cancelToken);
                    }
                    catch (OperationCanceledException) { }
                    if (responsibleOffice != null)
                    {
                        responsibleOfficeCompanyId = responsibleOffice.CompanyId;
                    }

                    if (!string.IsNullOrWhiteSpace(responsibleOfficeCompanyId))
                    {
                        officeReport = await VMService.DataService.ReportMaintainerService.GetReportDetailByOffice(
                                new GetReportDetailByOfficeRequest()
                                {
                                    OfficeId = responsibleOfficeCompanyId,
                                    ReportType = ReportType.Purchasing
                                }, cancelToken);
                    }
                }

                ReportLight reportRequest = null;
                try
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.PurchSupplierQuoteReport.GetKeyValue(), cancelToken);
                }
                catch (OperationCanceledException) { }


                if (reportRequest != null)
                {
                    // An office report setup without a file name leaves the standard report file
                    // in place.
                    if (officeReport != null && !string.IsNullOrWhiteSpace(officeReport.ReportFileName))
                    {
                        reportRequest.Filename = officeReport.ReportFileName;
                    }
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    // Parameter names are matched with Contains, so every parameter whose name
                    // includes the text receives the value, not only an exact match.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@supplierOrderId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedItem.SupplierOrderId };
                        }

                        if (reportParameter.ParameterName.Contains("DisableNotes"))
                        {
                            // The report parameter is expressed negatively, so including notes
                            // sends false. For example, _includeOrderNotes true gives DisableNotes
                            // false.
                            reportParameter.ValueToSet = new List<object>() { !_includeOrderNotes };
                        }
                    }
                    try
                    {
                        // A blank or missing request id, including after cancellation, is reported
                        // to the user as a failed print.
                        _printRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                        if (string.IsNullOrWhiteSpace(_printRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Failure, "Error occurred while generating report, please try again later.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        }
                    }

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Report details not found");
                }

            }
        }

        /// <summary>
        /// Reads the RFQ supplier detail for the selected row and takes the order notes of its
        /// first entry, after replacing each run of "¶¶¶¶" with four spaces. Notes that are present
        /// make the default to include them, and the print-notes view lets the user choose before
        /// SetIncludeOrderNotes prints. With no notes, the flag is set to false and the report
        /// prints at once.
        /// </summary>
        private async Task OpenOrderNotesIncludeDialog()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            List<RFQSupplierDetail> supplier = null;
            try
            {
                var request = new GetRFQSupplierListRequest()
                {
                    SupplierOrderIds = new string[] { SelectedItem.SupplierOrderId }
                };
                supplier = await VMService.DataService.PurchasingDataserviceAPI.GetRFQSupplierList(request, token).WithCatchCancellation();
            }
            catch (OperationCanceledException) { }

            if (supplier != null && supplier.Any())
            {
                foreach (var data in supplier)
                {
                    if (!string.IsNullOrWhiteSpace(data.OrderNotes))
                    {
                        data.OrderNotes = data.OrderNotes.Replace("¶¶¶¶", "    ");
                    }
                }
            }

            RemoveIsBusy();
            // Only the first returned entry is used, even though the loop above cleaned every
            // entry; an empty or null list means no notes.
            var orderNotes = supplier?.FirstOrDefault()?.OrderNotes;
            _includeOrderNotes = !string.IsNullOrWhiteSpace(orderNotes);

            if (!string.IsNullOrWhiteSpace(orderNotes))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigatePrintSupplierQuote(NavigationContext, orderNotes, SetIncludeOrderNotes);

            }
            else
            {
                await PrintQuoteAsync();
            }
        }

        /// <summary>
        /// Public callback for the print-notes view: the user's choice replaces the default set in
        /// OpenOrderNotesIncludeDialog before the report is queued.
        /// </summary>
        public async void SetIncludeOrderNotes(bool includeOrderNotes)
        {
            _includeOrderNotes = includeOrderNotes;
            await PrintQuoteAsync();
        }

        /// <summary>
        /// Receives every queue response from the notification service, not only print results. It
        /// acts only when the response id matches the last queued print and the returned file
        /// exists locally. The file path is then handed to Process.Start and a success alert is
        /// shown.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _printRequestId
                && File.Exists(reportGenerationMessage.FilePath))
            {
                System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                VMService.DialogService.AlertOnUI(MessageType.Success, "Supplier quote printed successfully.");
            }
        }
        #endregion PrintQuote
        /// <summary>
        /// Sends one document search request carrying every supplier company id together with the
        /// fixed EtxId value. For each row whose SupplierCompanyId equals a response's FkMatchedId,
        /// the EttId of the first match becomes the row's TermsAndConditionDocId. Rows without a
        /// match keep whatever value they had. The request is still sent when the id list is empty.
        /// </summary>
        private async Task GetDeocumentDetails(List<string> supplierIds)
        {
            List<CloudDocumentCountResponse> cloudDocumentCountResponses = new List<CloudDocumentCountResponse>();

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                cloudDocumentCountResponses = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentSearch(new List<CloudDocumentCountRequest> { new CloudDocumentCountRequest
                {
                    EtxId = "GLAS00000238",
                    FkMatchedIds = supplierIds
                } }, cancelToken);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (cloudDocumentCountResponses != null && cloudDocumentCountResponses.Any())
            {
                foreach (var item in Items)
                {
                    if (cloudDocumentCountResponses.Any(x => x.FkMatchedId == item.SupplierCompanyId))
                    {
                        item.TermsAndConditionDocId = cloudDocumentCountResponses.FirstOrDefault(x => x.FkMatchedId == item.SupplierCompanyId).EttId;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the enquiry gate, preferred-menu flags and single-supplier setting, then
        /// loads the order's suppliers when company id and order number are set. Incoterms are
        /// resolved for the loaded rows. Rows are added in a stage-dependent order, base totals are
        /// compared, and the previous selection is restored. Command states are raised, and
        /// document ids are then requested without awaiting, so rows can appear before their
        /// document ids are filled in.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            IsActionValidForEnquiry = _orderStage == PurchaseOrderStage.Enquiry && _orderStatus != PurchaseOrderStatus.EnquiryReopened && _orderStatus != PurchaseOrderStatus.AwaitingAmendments;
            // Permission only at this point; OnSelectedItemChanged later narrows it to the
            // selected row.
            IsValidToMarkPreferred = VMService.ModuleService.GetSecurityKey("Purchasing", "38BE90B0-D521-4DE4-BD94-844A458631B8").Permission;
            IsValidToUnmarkPreferred = false;
            _singleSupplierGlobalSetting = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.SingleSupplierJustification : false;            
            List<string> supplierIds = new List<string>();
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                var supplierList = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierListByPurchaseOrder(new SupplierPurchaseOrderRequest()
                {
                    OrderNumber = _orderNumber,
                    AccountingCompanyId = _accountingCompanyId,
                    FetchSupplierOrderLineTotalCost = _fetchBaseTotal
                }, token);
                if (supplierList != null)
                {
                    var itsIds = new List<string>();
                    // Blank ids are dropped and duplicates removed, so several suppliers sharing
                    // one incoterm cause only one lookup entry.
                    itsIds = supplierList.Where(y => !string.IsNullOrWhiteSpace(y.ItsId)).Select(x => x.ItsId).Distinct().ToList();
                    supplierIds = supplierList.Where(y => !string.IsNullOrWhiteSpace(y.SupplierCompanyId)).Select(x => x.SupplierCompanyId).Distinct().ToList();

                    if (itsIds != null && itsIds.Any())
                    {
                        try
                        {
                            IncoTermDetail = await VMService.DataService.PurchaseOrderAPI.getPurchaseIncoTermDetail(itsIds, token);
                        }
                        catch (OperationCanceledException) { }
                    }

                    if (_orderStage == PurchaseOrderStage.ORDER)
                    {
                        // In ORDER stage, rows with Ordered status come first and the rest follow,
                        // each group keeping the service's order. For example, statuses Quoted,
                        // Ordered, Declined are shown as Ordered, Quoted, Declined.
                        AddRange(supplierList.Where(x => x.SupplierOrderStatus == PurchaseOrderStatus.Ordered).Concat(supplierList.Where(x => x.SupplierOrderStatus != PurchaseOrderStatus.Ordered)).Select(x => new SupplierOrderDetailViewModel(x, NavigationContext, RaiseCommandChanges)).ToList());
                    }
                    else
                    {
                        AddRange(supplierList.Select(x => new SupplierOrderDetailViewModel(x, NavigationContext, RaiseCommandChanges)).ToList());
                        // In stages other than Enquiry and NEW, the view sorts by
                        // IsSelectedSupplier descending, so selected suppliers appear first.
                        if (!IsEnquiryStage && _orderStage != PurchaseOrderStage.NEW)
                        {
                            View.SortDescriptions.Add(new System.ComponentModel.SortDescription("IsSelectedSupplier", System.ComponentModel.ListSortDirection.Descending));
                        }
                    }

                    foreach (var item in Items)
                    {
                        // Rows whose incoterm id is not in the lookup keep their existing code and
                        // name.
                        if (IncoTermDetail != null && IncoTermDetail.Any(x => x.ItsId == item.ItsId))
                        {
                            item.IncoTermCode = IncoTermDetail.Where(x => x.ItsId == item.ItsId).Select(x => x.ItsCode).FirstOrDefault();
                            item.IncoTermName = IncoTermDetail.Where(x => x.ItsId == item.ItsId).Select(x => x.ItsName).FirstOrDefault();
                        }
                    }
                }
                if (Items != null && Items.Any() && _fetchBaseTotal)
                {
                    Items.ToList().ForEach(x =>
                    {


                        // The check runs only when both totals are present and positive. Each is
                        // rounded to two decimals, and the row is flagged when they differ by more
                        // than 0.05. For example, 100.00 against 100.04 is not flagged, while
                        // 100.00 against 100.06 is.
                        if (x.SupplierOrderLineTotalCost != null && x.BaseTotalCost != null && x.SupplierOrderLineTotalCost > 0 && x.BaseTotalCost > 0)
                        {
                            x.IsBaseTotalNotMatched = Math.Abs(Math.Round(Convert.ToDouble(x.BaseTotalCost), 2) - Math.Round(Convert.ToDouble(x.SupplierOrderLineTotalCost), 2)) > 0.05;
                        }
                    });
                }
                if (!string.IsNullOrWhiteSpace(SelectedSupplierId))
                {
                    // Matches on the row entity's SupplierOrderId; with no match the selection
                    // becomes null.
                    SelectedItem = this.Where(x => x.Entity.SupplierOrderId == SelectedSupplierId).FirstOrDefault();
                }
            }
            RaiseCommandChanges();

            // Not awaited, so Refresh completes before the document search finishes.
            GetDeocumentDetails(supplierIds);
        }

        /// <summary>
        /// Recomputes both preferred flags for the new selection and applies them to the context
        /// menu items bound to those commands, so a preferred row offers only Unmark and any other
        /// row offers only Mark when permitted. The base implementation runs afterwards.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            IsValidToMarkPreferred = SelectedItem != null && !SelectedItem.IsPreferred &&
                VMService.ModuleService.GetSecurityKey("Purchasing", "38BE90B0-D521-4DE4-BD94-844A458631B8").Permission == true;
            IsValidToUnmarkPreferred = SelectedItem != null && SelectedItem.IsPreferred &&
                VMService.ModuleService.GetSecurityKey("Purchasing", "F6578F96-0085-4F28-9AEE-3DE5E04AE657").Permission == true;

            // The menu may hold neither item when the permissions checked in InitialiseContextMenu
            // were denied, so each item is looked up and null-checked separately.
            if (ContextMenu != null && ContextMenu.Any(x => x.Command == MarkAsPreferredSupplierCommand
                                                  || x.Command == UnMarkAsPreferredSupplierCommand))
            {
                var markAsPreferredMenuItem = ContextMenu.Where(x => x.Command == MarkAsPreferredSupplierCommand).FirstOrDefault();
                if (markAsPreferredMenuItem != null)
                {
                    markAsPreferredMenuItem.IsVisible = IsValidToMarkPreferred;
                }
                var unMarkAsPreferredMenuItem = ContextMenu.Where(x => x.Command == UnMarkAsPreferredSupplierCommand).FirstOrDefault();
                if (unMarkAsPreferredMenuItem != null)
                {
                    unMarkAsPreferredMenuItem.IsVisible = IsValidToUnmarkPreferred;
                }
            }

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Also handed to each row view model in Refresh, so a change inside a row can refresh
        /// enablement of the collection's commands. Only commands already created are raised;
        /// NavigateToSupplierQuoteDocument has no predicate and is not listed.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_changeSupplierCurrencyCommand != null)
            {
                ChangeSupplierCurrencyCommand.RaiseCanExecuteChanged();
            }
            if (_enterQuoteCommand != null)
            {
                EnterQuoteCommand.RaiseCanExecuteChanged();
            }
            if (_viewQuoteCommand != null)
            {
                ViewQuoteCommand.RaiseCanExecuteChanged();
            }
            if (_quoteAuthorizeCommand != null)
            {
                QuoteAuthorizeCommand.RaiseCanExecuteChanged();
            }
            if (_detachSupplierCommand != null)
            {
                DetachSupplierCommand.RaiseCanExecuteChanged();
            }
            if (_issueRFQCommand != null)
            {
                IssueRFQCommand.RaiseCanExecuteChanged();
            }
            if (_declineQuoteCommand != null)
            {
                DeclineQuoteCommand.RaiseCanExecuteChanged();
            }
            if (_attachSupplierCommand != null)
            {
                _attachSupplierCommand.RaiseCanExecuteChanged();
            }
            if (_markAsTHCommand != null)
            {
                _markAsTHCommand.RaiseCanExecuteChanged();
            }
            if (_sendMemoCommand != null)
            {
                _sendMemoCommand.RaiseCanExecuteChanged();
            }
            if (_markAsTACommand != null)
            {
                _markAsTACommand.RaiseCanExecuteChanged();
            }
            if (_markAsPreferredSupplierCommand != null)
            {
                _markAsPreferredSupplierCommand.RaiseCanExecuteChanged();
            }
            if (_unMarkAsPreferredSupplierCommand != null)
            {
                _unMarkAsPreferredSupplierCommand.RaiseCanExecuteChanged();
            }
            if (_printQuoteCommand != null)
            {
                _printQuoteCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Each entry is added only when its permission key grants access, except View Quote and
        /// Print Quote, which are always present. The order of additions is the order the menu
        /// shows.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var contextMenu = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "e31b16af-77c4-4bbd-887b-500e7a1a02e9").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Attach Supplier", Command = AttachSupplierCommand, Icon = new ResourceIcon("SupplierAttachGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "7B202204-CCDF-46A4-B96F-A794CA6DB0D6").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Detach Supplier", Command = DetachSupplierCommand, Icon = new ResourceIcon("SupplierDetachGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "77F72D5A-E124-438A-9BCA-0B7C02AB6DB9").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Change Currency", Command = ChangeSupplierCurrencyCommand, Icon = new ResourceIcon("ChangeCurrencyGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "1b5d8e62-92c2-411a-bb5b-335e5b1f3fad").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Issue RFQ", Command = IssueRFQCommand, Icon = new ResourceIcon("IssueGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "1AA5C495-43A4-40FF-BDD6-F1D83B8AC873").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Quote", Command = EnterQuoteCommand, Icon = new ResourceIcon("CreateInvoiceGeometry") });
            }

            contextMenu.Add(new MenuItem() { Label = "View Quote", Command = ViewQuoteCommand, Icon = new ResourceIcon("ViewGeometry") });

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "1FF882D5-8A63-44B6-89B6-AC08709136D5").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Decline Quote", Command = DeclineQuoteCommand, Icon = new ResourceIcon("CloseGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "d5ad7449-3ecf-43bb-9657-addce93c38d1").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Authorise", Command = QuoteAuthorizeCommand, Icon = new ResourceIcon("AuthorisedGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "AEB21EF6-BB52-483A-9F70-A318094C7594").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Mark as TH", ToolTip = "Mark as awaiting technical details", Command = MarkAsTHCommand, Icon = new ResourceIcon("AwaitingTechnicalDetailsGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "EA651887-875A-4469-AFBF-A7760B8FDAB2").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Send Memo", Command = SendMemoCommand, Icon = new ResourceIcon("SendToOfficeGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "38BE90B0-D521-4DE4-BD94-844A458631B8").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Mark as Preferred", Command = MarkAsPreferredSupplierCommand, Icon = new ResourceIcon("MarkAsPreferredGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "F6578F96-0085-4F28-9AEE-3DE5E04AE657").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Unmark as Preferred", Command = UnMarkAsPreferredSupplierCommand, Icon = new ResourceIcon("UnmarkAsPreferredGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "170D7B48-9944-47E3-A8E0-E6F4CA1A869E").Permission == true)
            {
                contextMenu.Add(new MenuItem() { Label = "Mark as TA", ToolTip = "Mark as Tender Awaiting Authorisation", Command = MarkAsTACommand, Icon = new ResourceIcon("MarkAsTAGeometry") });
            }

            contextMenu.Add(new MenuItem() { Label = "Print Quote", Command = PrintQuoteCommand, Icon = new ResourceIcon("PrintGeometry") });

            return contextMenu;
        }

        /// <summary>
        /// Drops every cached command so a later property read creates a fresh one, and clears the
        /// incoterm list. It also detaches ReportCreated from the notification service, so queue
        /// responses no longer reach this instance, before handing over to the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _markAsPreferredSupplierCommand = null;
            _attachSupplierCommand = null;
            _unMarkAsPreferredSupplierCommand = null;
            _changeSupplierCurrencyCommand = null;
            _enterQuoteCommand = null;
            _quoteAuthorizeCommand = null;
            _detachSupplierCommand = null;
            _issueRFQCommand = null;
            _declineQuoteCommand = null;
            _markAsTHCommand = null;
            _sendMemoCommand = null;
            _markAsTACommand = null;
            _viewQuoteCommand = null;
            _printQuoteCommand = null;
            _navigateToSupplierQuoteDocument = null;
            if (_incoTermDetail != null)
            {
                _incoTermDetail.Clear();
                _incoTermDetail = null;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
