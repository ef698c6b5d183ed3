/*
 * Backs a list of supplier orders attached to one entity purchase order and exposes the supplier
 * actions as commands. Those actions are attach, detach, change currency, RFQ, quote entry,
 * viewing, declining, authorising, preferred marking, TA marking and memos. The constructor copies
 * the order's company, number, stage, status and order type from the preview model. Refresh then
 * loads the suppliers, sets the enquiry and preferred flags and reads the user's and the company's
 * authorisation limits, and every CanXxx predicate reads that shared state. Actions that change
 * data on the server broadcast an EntityChangedMessage through the MvvmLight Messenger with the
 * order identifiers and the navigation context ID. The other actions navigate to dialogs or views
 * through the purchasing navigation service. Cleanup must run to detach the notification-service
 * handler that the constructor attaches.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier
{
    /// <summary>
    /// Each row is an EntitySupplierOrderDetailViewModel built from one supplier order returned by
    /// the purchasing data service; the base collection supplies the selection, the busy counter,
    /// cancellation tokens and the context menu.
    /// </summary>
    public class EntitySupplierOrderCollectionViewModel : BaseEntityCollection<EntitySupplierOrderDetailViewModel>
    {
        #region Private Objects

        /// <summary>
        /// Order stage key copied from the preview's EosId; it is compared with
        /// EntityPurchaseOrderStage keys to gate enquiry actions and memo sending and to choose how
        /// Refresh orders the list.
        /// </summary>
        private string _orderStage;

        /// <summary>
        /// Order status key copied from PsoId; besides gating actions, it is compared with freshly
        /// returned status values to decide whether a whole-order or a header-only change message
        /// is sent.
        /// </summary>
        private string _orderStatus;

        /// <summary>
        /// Status display name, passed on unchanged only when the view-quote navigation is opened.
        /// </summary>
        private string _orderStatusName;

        /// <summary>
        /// Together with _orderNumber this identifies the order in every service call and message;
        /// Refresh loads nothing while either is null or whitespace.
        /// </summary>
        private string _accountingCompanyId;

        private string _orderNumber;

        /// <summary>
        /// Forwarded to the supplier list request as FetchSupplierOrderLineTotalCost, and also
        /// switches on the base-total mismatch check in Refresh.
        /// </summary>
        private bool _fetchBaseTotal;

        /// <summary>
        /// ReportCreated reacts only to a queue response whose ResponseId equals this value.
        /// </summary>
        private string _printRequestId;

        /// <summary>
        /// Highest authorisation level the user holds for the POEntityAuthCharterer workflow,
        /// loaded at the end of Refresh; a value of zero or less disables the authorise command.
        /// </summary>
        private int _maxAuthLevel;

        /// <summary>
        /// Company limits AceInvoiceLimit1 to AceInvoiceLimit5 used by the authorise check and the
        /// memo routing; while null, CanQuoteAuthorize returns false.
        /// </summary>
        private AcccompanyextraInfoResponse _coyAuthInfo;

        /// <summary>
        /// Stores company authorisation limit for use in the create memo command
        /// </summary>
        private int _maxCoyAuthLimit;

        /// <summary>
        /// Order type key copied from the preview and handed on to the RFQ and quote-authorisation
        /// navigations.
        /// </summary>
        private string _patIdOrderType;

        #endregion


        #region Public Properties

        /// <summary>
        /// Computed from _orderStage on every read, so it raises no property change of its own.
        /// </summary>
        public bool IsEnquiryStage => _orderStage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Enquiry);

        private bool _isActionValidForEnquiry;
        /// <summary>
        /// Set in Refresh to true only for the Enquiry stage when the status is neither Cancelled
        /// nor Enquiry; most command predicates require it, so it stays false until the first
        /// Refresh.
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
        /// Seeded in Refresh from one permission key, then recomputed on every selection change
        /// with a different key plus the selected row's IsPreferred, and pushed to the menu item's
        /// visibility.
        /// </summary>
        public bool IsValidToMarkPreferred
        {
            get { return _isValidToMarkPreferred; }
            set
            {
                Set(() => IsValidToMarkPreferred, ref _isValidToMarkPreferred, value);
            }
        }

        private bool _isValidToUnmarkPreferred;
        /// <summary>
        /// Reset to false on each Refresh and set again only when a preferred row is selected.
        /// </summary>
        public bool IsValidToUnmarkPreferred
        {
            get { return _isValidToUnmarkPreferred; }
            set
            {
                Set(() => IsValidToUnmarkPreferred, ref _isValidToUnmarkPreferred, value);
            }
        }

        private string _selectedSupplierId;
        /// <summary>
        /// After Refresh reloads the rows, the row whose SupplierOrderId equals this value is
        /// selected; if no row matches, SelectedItem becomes null.
        /// </summary>
        public string SelectedSupplierId
        {
            get { return _selectedSupplierId; }
            set
            {
                Set(() => SelectedSupplierId, ref _selectedSupplierId, value);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is built on first access and cached in its backing field;
        /// RaiseCommandChanges only notifies commands that have already been built.
        /// </summary>
        public RelayCommand ViewQuoteCommand
        {
            get { return _viewQuoteCommand ?? (_viewQuoteCommand = new RelayCommand(ViewQuote, CanViewQuote)); }
        }

        public RelayCommand DetachSupplierCommand
        {
            get { return _detachSupplierCommand ?? (_detachSupplierCommand = new RelayCommand(DetachSupplier, CanDetachSupplier)); }
        }

        public RelayCommand AttachSupplierCommand
        {
            get { return _attachSupplierCommand ?? (_attachSupplierCommand = new RelayCommand(AttachSupplier, CanAttachSupplier)); }
        }

        public RelayCommand ChangeSupplierCurrencyCommand
        {
            get { return _changeSupplierCurrencyCommand ?? (_changeSupplierCurrencyCommand = new RelayCommand(ChangeSupplierCurrency, CanChangeSupplierCurrency)); }
        }

        public RelayCommand MarkAsTACommand
        {
            get { return _markAsTACommand ?? (_markAsTACommand = new RelayCommand(MarkAsTA, CanMarkAsTA)); }
        }

        public RelayCommand MarkAsPreferredSupplierCommand
        {
            get { return _markAsPreferredSupplierCommand ?? (_markAsPreferredSupplierCommand = new RelayCommand(MarkAsPreferredSupplier, CanMarkAsPreferredSupplier)); }
        }
        public RelayCommand UnMarkAsPreferredSupplierCommand
        {
            get { return _unMarkAsPreferredSupplierCommand ?? (_unMarkAsPreferredSupplierCommand = new RelayCommand(UnMarkAsPreferredSupplier, CanUnMarkAsPreferredSupplier)); }
        }

        public RelayCommand DeclineQuoteCommand
        {
            get { return _declineQuoteCommand ?? (_declineQuoteCommand = new RelayCommand(DeclineQuote, CanDeclineQuote)); }
        }
        public RelayCommand EnterQuoteCommand
        {
            get { return _enterQuoteCommand ?? (_enterQuoteCommand = new RelayCommand(EnterQuote, CanEnterQuote)); }
        }

        public RelayCommand QuoteAuthorizeCommand
        {
            get { return _quoteAuthorizeCommand ?? (_quoteAuthorizeCommand = new RelayCommand(QuoteAuthorize, CanQuoteAuthorize)); }
        }

        public RelayCommand IssueRFQCommand
        {
            get { return _issueRFQCommand ?? (_issueRFQCommand = new RelayCommand(IssueRFQ, CanIssueRFQ)); }
        }

        public RelayCommand SendMemoCommand
        {
            get { return _sendMemoCommand ?? (_sendMemoCommand = new RelayCommand(SendMemo, CanSendMemo)); }
        }

        public RelayCommand CreateMemoCommand
        {
            get { return _createMemoCommand ?? (_createMemoCommand = new RelayCommand(CreateMemo, CanCreateMemo)); }
        }

        #endregion

        #region Commands Fields

        private RelayCommand _viewQuoteCommand;
        private RelayCommand _detachSupplierCommand;
        private RelayCommand _attachSupplierCommand;
        private RelayCommand _changeSupplierCurrencyCommand;
        private RelayCommand _markAsTACommand;
        private RelayCommand _markAsPreferredSupplierCommand;
        private RelayCommand _unMarkAsPreferredSupplierCommand;
        private RelayCommand _declineQuoteCommand;
        private RelayCommand _enterQuoteCommand;
        private RelayCommand _quoteAuthorizeCommand;
        private RelayCommand _issueRFQCommand;
        private RelayCommand _sendMemoCommand;
        private RelayCommand _createMemoCommand;


        #endregion

        #region Constructor

        /// <summary>
        /// With a null orderDetail every identifier stays null and Refresh skips loading, leaving
        /// an empty list. The queue handler attached here holds this instance until Cleanup
        /// detaches it.
        /// </summary>
        public EntitySupplierOrderCollectionViewModel(INavigationContext navigationContext,
            EntityOrderPreviewViewModel orderDetail, bool fetchBaseTotal) : base(navigationContext)
        {
            _fetchBaseTotal = fetchBaseTotal;
            if (orderDetail != null)
            {
                _accountingCompanyId = orderDetail.AccountingCompanyId;
                _orderNumber = orderDetail.OrderNumber;
                _orderStage = orderDetail.EosId;
                _orderStatus = orderDetail.PsoId;
                _orderStatusName = orderDetail.PsoName;
                _patIdOrderType = orderDetail.PatIdOrderType;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        /// <summary>
        /// All three checks must pass: a response must arrive, its id must match the pending print
        /// request, and the file must be on disk before it is opened with Process.Start and the
        /// success alert is shown.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null
         && reportGenerationMessage.ResponseId == _printRequestId
         && File.Exists(reportGenerationMessage.FilePath))
            {
                Process.Start(reportGenerationMessage.FilePath);
                VMService.DialogService.AlertOnUI(MessageType.Info, "Supplier quote printed successfully.");
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Method to Mark as TA
        /// </summary>
        private void MarkAsTA()
        {
            // The predicate is checked again because Execute can be called without the UI
            // consulting CanExecute first.
            if (CanMarkAsTA())
            {
                VMService.DialogService.Confirm("Are you sure you want to mark selected supplier as TA?", ConfirmMarkAsTA);
            }
        }

        /// <summary>
        /// A null result from the confirm dialog counts as a refusal, the same as false.
        /// </summary>
        private void ConfirmMarkAsTA(bool? confirm)
        {
            if (confirm == true)
            {
                MarkAsTAAsync();
            }
        }

        private async Task MarkAsTAAsync()
        {
            // The busy counter stays raised across the whole call so that CanMarkAsTA and the
            // other IsBusy-gated predicates return false until RemoveIsBusy runs below. A new
            // current token is created after the previous one is released.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            UpdateResponse<EntityOrderPreview> supplierResponse = null;
            try
            {
                // The supplier order id is read from the selected row's underlying Entity rather
                // than from the row wrapper.
                supplierResponse = await VMService.DataService.PurchasingDataserviceAPI.EntitySupplierStatusChangedToTA(SelectedItem.Entity.SupplierOrderId, cancelToken);
            }
            catch (OperationCanceledException) { }

            // A null response means the call was cancelled; nothing is shown, but the busy counter
            // is still lowered.
            if (supplierResponse != null)
            {
                if (supplierResponse.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Supplier mark as TA successfully.");
                    // If the returned order status differs from the stored one, for example a move
                    // from an enquiry status to a TA status, the whole order preview is announced
                    // as updated; otherwise only the order header is announced.
                    if (supplierResponse.Result != null && (supplierResponse.Result.PsoId != _orderStatus))
                    {
                        Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(new EntityOrderPreview { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }
                    else
                    {
                        Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Method to check if Mark As TA supplier command can Execute
        /// </summary>
        private bool CanMarkAsTA()
        {
            // Enabled only for exactly one selected supplier whose status is
            // QuoteWaitingAuthorization, while the order is valid for enquiry actions and nothing
            // is busy.
            return !IsBusy && IsActionValidForEnquiry && SelectedItemCount == 1 && SelectedItem != null 
                && SelectedItem.SupplierOrderStatusId != null 
                && SelectedItem.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.QuoteWaitingAuthorization);
        }

        /// <summary>
        /// Requires one selected supplier in TenderAwaitingAuthorization that is not already
        /// preferred, plus the mark-preferred permission key; unlike most predicates it does not
        /// check IsBusy.
        /// </summary>
        private bool CanMarkAsPreferredSupplier()
        {
            return IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1
                && SelectedItem != null && SelectedItem.SupplierOrderStatusId != null
                && SelectedItem.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingAuthorization)
                && !SelectedItem.IsPreferred && VMService.ModuleService.GetSecurityKey("Purchasing",
                "0B43D1CE-54A2-4068-AA89-2C6BCC11E1BD").Permission;
        }

        /// <summary>
        /// Both branches end in the same reason dialog, whose callback performs the update; the
        /// extra Yes/No step appears only when a different row is already preferred, because that
        /// mark will be replaced.
        /// </summary>
        private void MarkAsPreferredSupplier()
        {
            if (this.Any(x => x.SupplierOrderId != SelectedItem.SupplierOrderId && x.IsPreferred))
            {
                var parameters = new DialogParameters
                {
                    Content = "Are you sure you want to mark selected supplier as preferred ?\n Other preferred supplier will be unmarked.",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // The dialog passes back an object, so Equals(value, true) treats null or
                        // false as a refusal.
                        if (Equals(value, true))
                        {
                            VMService.ModuleNavigationService.Purchasing
                            .NavigateEntityAddReasonNavigationView(NavigationContext,
                            "Mark as preferred", OnMarkAsPreferredSupplierOrder);
                        }
                    }
                };
                VMService.DialogService.Confirm(parameters);
            }
            else
            {
                VMService.ModuleNavigationService.Purchasing
                        .NavigateEntityAddReasonNavigationView(NavigationContext,
                        "Mark as preferred", OnMarkAsPreferredSupplierOrder);
            }
        }

        /// <summary>
        /// Needs exactly one selected supplier that is already preferred, the unmark permission key
        /// and the enquiry flag; there is no status condition.
        /// </summary>
        private bool CanUnMarkAsPreferredSupplier()
        {
            return IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1 && SelectedItem != null
                && SelectedItem.IsPreferred && VMService.ModuleService.GetSecurityKey("Purchasing",
                "426F4FF9-2555-419A-80CF-34EE7F497337").Permission;
        }

        /// <summary>
        /// Unmarking asks for no reason, so an empty string is sent as the reason.
        /// </summary>
        private void UnMarkAsPreferredSupplier()
        {
            var parameters = new DialogParameters
            {
                Content = "Are you sure you want to unmark preferred supplier ?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    if (Equals(value, true))
                    {
                        UpdateSupplierOrderPreferredStatus(false, string.Empty);
                    }
                }
            };
            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// Receives the text entered in the reason dialog and forwards it as the preferred reason.
        /// </summary>
        private void OnMarkAsPreferredSupplierOrder(string reason)
        {
            UpdateSupplierOrderPreferredStatus(true, reason);
        }

        /// <summary>
        /// Mark and unmark share one request shape; MarkAsPreferred selects the direction. The
        /// request is built from the selected row before any await, but the messages below read
        /// SelectedItem again after the call.
        /// </summary>
        private async Task UpdateSupplierOrderPreferredStatus(bool markAsPreferred, string preferredReason)
        {
            if (SelectedItem != null)
            {
                var request = new ChangeEntSupOrderPreferredStatusRequest()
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
                    result = await VMService.DataService.PurchasingDataserviceAPI.UpdateEntitySupOrderPreferredStatus(request, token);
                }
                catch (OperationCanceledException) { }
                // The busy counter is lowered before any alert so that commands can re-enable
                // while the message is shown.
                RemoveIsBusy();

                // A null result (cancelled call) shows nothing; false shows an error alert; true
                // shows a success alert and asks listeners to reload the order preview.
                if (result != null)
                {
                    if (markAsPreferred)
                    {
                        if (result == true)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Info, "Supplier has been marked as preferred.");
                            Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(
                                new EntityOrderPreview() { AccountingCompanyId = SelectedItem.AccountingCompanyId, OrderNumber = SelectedItem.OrderNumber }, 
                                ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to mark supplier as preferred.");
                        }
                    }
                    else
                    {
                        if (result == true)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Info, "Preferred supplier successfully unmarked.");
                            Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(
                                new EntityOrderPreview() { AccountingCompanyId = SelectedItem.AccountingCompanyId, OrderNumber = SelectedItem.OrderNumber },
                                ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to unmark preferred supplier.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Allowed for one selected supplier with any non-null status except QuotesDeclined.
        /// </summary>
        private bool CanDeclineQuote()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1 && SelectedItem != null
                && SelectedItem.SupplierOrderStatusId != null && SelectedItem.SupplierOrderStatusId 
                                        != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.QuotesDeclined);
        }

        private void DeclineQuote()
        {
            if (CanDeclineQuote())
            {
                VMService.ModuleNavigationService.Purchasing.NavigateDeclineEnitytSupplierQuoteDialogView(NavigationContext, SelectedItem.Entity.SupplierOrderId);
            }
        }

        /// <summary>
        /// Unlike most actions, RFQ issuing accepts several selected suppliers at once.
        /// </summary>
        private bool CanIssueRFQ()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount > 0;
        }

        private void IssueRFQ()
        {
            if (CanIssueRFQ())
            {
                // Every selected row contributes its SupplierOrderId, so the RFQ view receives the
                // full multi-selection.
                var supplierOrderIds = SelectedItems.Select(x => x.SupplierOrderId).ToList();
                if (supplierOrderIds != null & supplierOrderIds.Any())
                {
                    // The RFQ view reads these named keys; ParentNavigationIdKey carries this view
                    // model's ID so that the opened view can refer back to this list.
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("AccountingCompanyId",_accountingCompanyId);
                    parameters.Add("OrderNumber",_orderNumber);
                    parameters.Add("ParentNavigationIdKey",ID);
                    parameters.Add("SupplierOrderIds",supplierOrderIds);
                    parameters.Add("SupplierOrderStatusId",_orderStatus);
                    parameters.Add("PatIdOrderType",_patIdOrderType);
                    VMService.ModuleNavigationService.Purchasing.NavigateIssueEntityRfq(NavigationContext, parameters);
                }
            }
        }

        /// <summary>
        /// Viewing a quote needs only a single selection and no busy state, so it works at any
        /// stage and status.
        /// </summary>
        private bool CanViewQuote()
        {
            return !IsBusy && SelectedItems != null && SelectedItemCount == 1;
        }

        private void ViewQuote()
        {
            if (CanViewQuote())
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateViewEntitySupplierQuote(SelectedItem.Entity.SupplierOrderId, _orderStatus, _orderStatusName);
            }
        }

        /// <summary>
        /// Same stage and status test as IsActionValidForEnquiry, but evaluated live and without
        /// any selection or busy requirement; it is public, unlike the other predicates.
        /// </summary>
        public bool CanAttachSupplier()
        {
            return _orderStage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Enquiry) && _orderStatus != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled)
                && _orderStatus != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Enquiry);
        }

        /// <summary>
        /// Only order-level identifiers and the status are passed; no selected supplier is
        /// involved.
        /// </summary>
        private void AttachSupplier()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingEntityAttachSupplier(NavigationContext, _accountingCompanyId, _orderNumber, _orderStatus);
            
        }

        private void DetachSupplier()
        {
            // If any selected supplier has submitted a quote, the whole detach is refused rather
            // than detaching the remaining suppliers.
            if ((SelectedItems != null) && (SelectedItems.Any(x => x.IsQuoteSubmitted)))
            {
                VMService.DialogService.Alert("One or more supplier(s) has submitted the quote, cannot detach supplier(s).");
            }
            else
            {
                VMService.DialogService.Confirm("Are you sure you want to detach selected supplier?", ConfirmDetachSupplier);
            }
        }

        /// <summary>
        /// On confirmation, detaches every selected supplier, then re-reads the order to learn
        /// whether the detach moved the order to a new status.
        /// </summary>
        private async void ConfirmDetachSupplier(bool? confirm)
        {
            if (confirm == true)
            {
                List<string> supplierOrderIds = new List<string>();
                supplierOrderIds.AddRange(SelectedItems.Select(x => x.SupplierOrderId).ToList());
                // The detach call runs on the existing current token; a fresh token is created
                // only for the follow-up order read.
                var cancelToken = GetCurrentCancellationToken();
                bool detachResult = false;
               
                detachResult = await DetachSupplierAsync(supplierOrderIds, cancelToken);

                if (detachResult)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Supplier detached successfully.");

                    // For a Closed order the re-read and the status comparison are skipped, and
                    // only the header message is sent.
                    if (!string.Equals(_orderStatus, EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Closed)))
                    {
                        ReleaseCurrentCancelationToken();
                        var cancelationToken = CreateCurrentCancelationToken();
                        EntityOrderPreview orderDetail = await GetOrderDetailsAsync(cancelationToken);

                        // A null detail (cancelled read) or an unchanged status sends no preview
                        // message.
                        if(orderDetail != null && orderDetail.PsoId != _orderStatus)
                        {
                            Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(new EntityOrderPreview { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, 
                                ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }
                    }
                    // After any successful detach the order header is always announced as updated,
                    // whether or not the preview message was sent.
                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail> (new EntityOrderHeaderDetail { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
            }
        }

        /// <summary>
        /// Returns null when the read is cancelled; other exceptions reach the caller.
        /// </summary>
        private async Task<EntityOrderPreview> GetOrderDetailsAsync(CancellationToken cancelationToken)
        {
            EntityOrderPreview orderDetail = null;

            try
            {
                orderDetail = await VMService.DataService.PurchasingDataserviceAPI
                    .GetEntityOrderByAccountingIdAndOrderNumber(
                        new GetEntityOrderByAccountingIdAndOrderNumberRequest() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber },
                        cancelationToken);
            }
            catch (OperationCanceledException) { }
            return orderDetail;
        }

        /// <summary>
        /// Returns false when the call is cancelled. The finally block lowers the busy counter even
        /// if the service call throws something other than a cancellation.
        /// </summary>
        private async Task<bool> DetachSupplierAsync(List<string> supplierOrderIds, CancellationToken token)
        {
            bool detachResult = false;
            AddIsBusy();

            try
            {
                detachResult = await VMService.DataService.PurchasingDataserviceAPI.DetachEntitySupplierOrder(supplierOrderIds, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return detachResult;
        }

        /// <summary>
        /// Several suppliers can be detached together, so any non-empty selection qualifies.
        /// </summary>
        private bool CanDetachSupplier()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount > 0;
        }

        /// <summary>
        /// Currency can be changed for only one supplier at a time.
        /// </summary>
        private bool CanChangeSupplierCurrency()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1;
        }

        private void ChangeSupplierCurrency()
        {
            if (CanChangeSupplierCurrency())
            {
                // If the status is TenderAwaitingAuthorization, QuoteWaitingAuthorization or
                // Quoted, a quote already has prices, so the user must confirm that unit prices
                // will need checking.
                var supplierOrderStatus = SelectedItem.Entity.SupplierOrderStatusId;
                if (supplierOrderStatus == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingAuthorization) || supplierOrderStatus == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.QuoteWaitingAuthorization) || supplierOrderStatus == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Quoted))
                {
                    VMService.DialogService.Confirm("Quote has already been entered. Are you sure you want to change currency? Please check all unit prices are correct for the new currency.", ChangeCurrency);
                }
                else
                {
                    // With no quote entered yet, the confirmation is skipped by passing true
                    // straight to the same handler.
                    ChangeCurrency(true);
                }
            }
        }

        private void ChangeCurrency(bool? confirm)
        {
            if (confirm == true)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingEntityChangeCurrency(NavigationContext, SelectedItem.Entity.SupplierOrderId);
            }
        }

        /// <summary>
        /// Checks the same permission key that decides whether the Quote menu item exists, so it
        /// holds even if the command is bound somewhere else.
        /// </summary>
        private bool CanEnterQuote()
        {
            return !IsBusy && IsActionValidForEnquiry && SelectedItems != null && SelectedItemCount == 1 &&
                VMService.ModuleService.GetSecurityKey("Purchasing", "9B730FE3-1868-49DB-818A-E2784FBD8136").Permission;
        }

        private void EnterQuote()
        {
            if (CanEnterQuote())
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateEntityEnterSupplierQuote(SelectedItem.Entity.SupplierOrderId, _orderStatus);
            }
        }

        /// <summary>
        /// Levels 1 to 5 are each checked against their own company limit. A level passes when its
        /// limit is set and non-zero and the selected supplier's TotalCostUSD is within it, or when
        /// that level is the company's highest configured level, which then has no ceiling.
        /// </summary>
        private bool CanQuoteAuthorize()
        {
            if (IsBusy || !IsActionValidForEnquiry || SelectedItems == null || SelectedItemCount != 1 || _maxAuthLevel <= 0 || _coyAuthInfo == null || SelectedItem == null)
                return false;

            // Example: level 1, limit 5000 and cost 4000 gives true; cost 7000 gives true only
            // when _maxCoyAuthLimit is 1, that is, when no higher limit is configured.
            if (_maxAuthLevel == 1 && (_coyAuthInfo.AceInvoiceLimit1 != null && _coyAuthInfo.AceInvoiceLimit1 != 0 && (SelectedItem.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit1 || _maxCoyAuthLimit == 1)))
                return true;
            if (_maxAuthLevel == 2 && (_coyAuthInfo.AceInvoiceLimit2 != null && _coyAuthInfo.AceInvoiceLimit2 != 0 && (SelectedItem.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit2 || _maxCoyAuthLimit == 2)))
                return true;
            if (_maxAuthLevel == 3 && (_coyAuthInfo.AceInvoiceLimit3 != null && _coyAuthInfo.AceInvoiceLimit3 != 0 && (SelectedItem.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit3 || _maxCoyAuthLimit == 3)))
                return true;
            if (_maxAuthLevel == 4 && (_coyAuthInfo.AceInvoiceLimit4 != null && _coyAuthInfo.AceInvoiceLimit4 != 0 && (SelectedItem.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit4 || _maxCoyAuthLimit == 4)))
                return true;
            if (_maxAuthLevel == 5 && (_coyAuthInfo.AceInvoiceLimit5 != null && _coyAuthInfo.AceInvoiceLimit5 != 0 && (SelectedItem.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit5 || _maxCoyAuthLimit == 5)))
                return true;

            return false;
        }

        /// <summary>
        /// Runs two calls in order; if the first is cancelled, the company info keeps its previous
        /// value and the fallback level below is computed from that.
        /// </summary>
        private async Task GetUserAuthorisationInfoAsync(CancellationToken token)
        {
            try
            {
                _maxAuthLevel = await VMService.DataService.SSSharedAPI.GetMaxAuthLevelOfUserByWorkFlow(new GetMaxAuthLevelOfUserByWorkRequest
                { Module = ModuleEnum.Purchasing, Functionality = WorkFlowFunctionalityEnum.POEntityAuthCharterer },token );

                _coyAuthInfo = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAuthorisationDetails(_accountingCompanyId, token);
             
            }
            catch (OperationCanceledException) { }
            if (_coyAuthInfo != null)
            {
                // Records the highest level whose limit is set and non-zero, checking from 5 down;
                // for example, limits 1 to 3 set with 4 and 5 null gives 3, and no limits gives 0.
                _maxCoyAuthLimit = ((_coyAuthInfo.AceInvoiceLimit5 != null && _coyAuthInfo.AceInvoiceLimit5 != 0) ? 5 : ((_coyAuthInfo.AceInvoiceLimit4 != null && _coyAuthInfo.AceInvoiceLimit4 != 0) ? 4 : ((_coyAuthInfo.AceInvoiceLimit3 != null && _coyAuthInfo.AceInvoiceLimit3 != 0) ? 3 : ((_coyAuthInfo.AceInvoiceLimit2 != null && _coyAuthInfo.AceInvoiceLimit2 != 0) ? 2 : ((_coyAuthInfo.AceInvoiceLimit1 != null && _coyAuthInfo.AceInvoiceLimit1 != 0) ? 1 : 0)))));
            }
        }

        /// <summary>
        /// Both the order status and the selected supplier's status must be
        /// TenderAwaitingAuthorization or QuoteWaitingAuthorization; the order-level check comes
        /// first, so its alert takes priority.
        /// </summary>
        private void QuoteAuthorize()
        {
            if (_orderStatus == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingAuthorization) ||
                _orderStatus == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.QuoteWaitingAuthorization))
            {
                if (SelectedItem.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingAuthorization) ||
                    SelectedItem.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.QuoteWaitingAuthorization))
                {
                    VMService.ModuleNavigationService.Purchasing.NavigateEntityQuoteAuthorizationWizard(NavigationContext, _accountingCompanyId, _orderNumber, SelectedItem.SupplierOrderId, _patIdOrderType);
                }
                else
                {
                    VMService.DialogService.Alert($"Order {_accountingCompanyId} - {_orderNumber} cannot be authorised yet because the supplier order status should be 'Tender Awaiting Authorisation' or 'Tender Awaiting Review'.");
                }
            }
            else
            {
                VMService.DialogService.Alert($"Order {_accountingCompanyId} - {_orderNumber} cannot be authorised yet because the order status should be 'Tender Awaiting Authorisation' or 'Tender Awaiting Review'.");
            }
        }

        /// <summary>
        /// True in two cases. One: exactly one selected supplier whose order is authorised, while
        /// the stage is ApprovedRequisition or Tender. Two: any non-empty selection while the stage
        /// is Requested or Enquiry, whatever the authorisation state. Otherwise false.
        /// </summary>
        private bool CanSendMemo()
        {
            bool res = (SelectedItems != null && SelectedItemCount == 1 && SelectedItem != null //for suppliersorderstatus and isorderauthorize. 
                        && (_orderStage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.ApprovedRequisition) || _orderStage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Tender)) //for order status in nav service.
                        && (SelectedItem.IsOrderAuthorised == true)) || (SelectedItems != null && SelectedItemCount > 0 && //for all status, order is not authorised yet.
                        (_orderStage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Requested) || _orderStage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Enquiry)));

            return res;
        }

        /// <summary>
        /// Every selected supplier order id is passed to the memo view, matching the multi-select
        /// case of CanSendMemo.
        /// </summary>
        private void SendMemo()
        {
            if (SelectedItems != null)
            {
                var supplierOrderIds = SelectedItems.Select(x => x.SupplierOrderId).ToList();
                VMService.ModuleNavigationService.Purchasing.PurchasingSendMemoToEntitySupplier(NavigationContext, _accountingCompanyId, _orderNumber, supplierOrderIds);
            }
        }

        /// <summary>
        /// Builds a Request Authorisation memo for the selected supplier, choosing the addressee
        /// role from the company limit band that contains the supplier's TotalCostUSD, then opens
        /// the memo view only if a selected supplier is in TenderAwaitingAuthorization or Quoted.
        /// </summary>
        private void CreateMemo()
        {
            // The first matching band wins. Cost above zero and up to limit 1 gives the Level5
            // role; limit 1 to limit 2 gives Level4, and so on down to Level1 for limit 5. A cost
            // above the highest configured limit uses that top band. Example: limits 1000, 5000,
            // 20000 with cost 3000 gives Level4; cost 25000 gives Level3. Cost 0 matches no band,
            // so SelectedMemoTo is null.
            CreateEntityMemoNavigationParameter createMemoNavigationParameter = new CreateEntityMemoNavigationParameter()
            {
                Title = "Request Authorisation",
                AccountingCompanyId = _accountingCompanyId,
                OrderNo = _orderNumber,
                SupplierOrderId = SelectedItem?.SupplierOrderId,
                Selectedcategory = EnumsHelper.GetKeyValue(EntityOrderMemoType.RequestAuthorisation),

                SelectedMemoTo = (_coyAuthInfo.AceInvoiceLimit1 != null && _coyAuthInfo.AceInvoiceLimit1 != 0 && ((SelectedItem.TotalCostUSD > 0 && SelectedItem.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit1) || (SelectedItem.TotalCostUSD > _coyAuthInfo.AceInvoiceLimit1 && _maxCoyAuthLimit == 1))) ? EnumsHelper.GetKeyValue(UserSecurityRole.UserPurchasingAuthLevel5PoSupplier) :
                                    ((_coyAuthInfo.AceInvoiceLimit2 != null && _coyAuthInfo.AceInvoiceLimit2 != 0 && ((SelectedItem.TotalCostUSD > _coyAuthInfo.AceInvoiceLimit1 && SelectedItem.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit2) || (SelectedItem.TotalCostUSD > _coyAuthInfo.AceInvoiceLimit2 && _maxCoyAuthLimit == 2))) ? EnumsHelper.GetKeyValue(UserSecurityRole.UserPurchasingAuthLevel4PoSupplier) :
                                    ((_coyAuthInfo.AceInvoiceLimit3 != null && _coyAuthInfo.AceInvoiceLimit3 != 0 && ((SelectedItem.TotalCostUSD > _coyAuthInfo.AceInvoiceLimit2 && SelectedItem.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit3) || (SelectedItem.TotalCostUSD > _coyAuthInfo.AceInvoiceLimit3 && _maxCoyAuthLimit == 3))) ? EnumsHelper.GetKeyValue(UserSecurityRole.UserPurchasingAuthLevel3PoSupplier) :
                                    ((_coyAuthInfo.AceInvoiceLimit4 != null && _coyAuthInfo.AceInvoiceLimit4 != 0 && ((SelectedItem.TotalCostUSD > _coyAuthInfo.AceInvoiceLimit3 && SelectedItem.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit4) || (SelectedItem.TotalCostUSD > _coyAuthInfo.AceInvoiceLimit4 && _maxCoyAuthLimit == 4))) ? EnumsHelper.GetKeyValue(UserSecurityRole.UserPurchasingAuthLevel2PoSupplier) :
                                    ((_coyAuthInfo.AceInvoiceLimit5 != null && _coyAuthInfo.AceInvoiceLimit5 != 0 && ((SelectedItem.TotalCostUSD > _coyAuthInfo.AceInvoiceLimit4 && SelectedItem.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit5) || (SelectedItem.TotalCostUSD > _coyAuthInfo.AceInvoiceLimit5 && _maxCoyAuthLimit == 5))) ? EnumsHelper.GetKeyValue(UserSecurityRole.UserPurchasingAuthLevel1PoSupplier) : null))))
            };
            if (SelectedItems != null)
            {
                // Any one qualifying row in the selection is enough, although the memo parameter
                // carries only SelectedItem's id.
                if (SelectedItems.Any(x => x.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingAuthorization) ||
                                        x.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Quoted)))
                {
                    VMService.ModuleNavigationService.Common.NavigateCreateEntityMemo(NavigationContext, createMemoNavigationParameter);
                }
                else
                {
                    VMService.DialogService.Alert($"Cannot Request Authorisation for selected supplier as status is other than TA or TH");
                }

            }
        }
        /// <summary>
        /// One selected supplier at an enquiry-valid order; the status check happens in CreateMemo
        /// itself so the user gets an explanatory alert.
        /// </summary>
        private bool CanCreateMemo()
        {
            return !IsBusy && SelectedItems != null && SelectedItemCount == 1 && IsActionValidForEnquiry;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Flags are set before the rows load so the predicates are consistent once
        /// RaiseCommandChanges runs at the end; the authorisation info is loaded after the rows
        /// because the authorise check reads the selected row's cost.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            IsActionValidForEnquiry = _orderStage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Enquiry) &&
                _orderStatus != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled) &&
                _orderStatus != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Enquiry);
            // Uses a different permission key from the one OnSelectedItemChanged uses; the next
            // selection change replaces this value.
            IsValidToMarkPreferred = VMService.ModuleService.GetSecurityKey("Purchasing",
                "38BE90B0-D521-4DE4-BD94-844A458631B8").Permission;
            IsValidToUnmarkPreferred = false;
            // Without both identifiers, no rows, limits or authorisation levels are loaded, but
            // selection restore and command refresh still run.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                var supplierList = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderSupplierList(
                                new EntitySupplierOrderRequest()
                                {
                                    OrderNumber = _orderNumber,
                                    AccountingCompanyId = _accountingCompanyId,
                                    FetchSupplierOrderLineTotalCost = _fetchBaseTotal
                                }, token);

                if (supplierList != null)
                {
                    // In the Tender stage, suppliers whose status is Selected are placed first,
                    // then the rest; Concat keeps the service order inside each group.
                    if(_orderStage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Tender))
                    {                        
                        AddRange(supplierList.Where(x => x.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Selected))
                            .Concat(supplierList.Where(x => x.SupplierOrderStatusId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Selected)))
                            .Select(x => new EntitySupplierOrderDetailViewModel(x, NavigationContext)).ToList());
                    }
                    else
                    {
                        AddRange(supplierList.Select(x => new EntitySupplierOrderDetailViewModel(x, NavigationContext)).ToList());
                        // Stages other than Enquiry and Requested sort the view by
                        // IsSelectedSupplier descending, so selected suppliers appear first
                        // through the view rather than through the item order.
                        if (!IsEnquiryStage && _orderStage != EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Requested))
                        {
                            View.SortDescriptions.Add(new SortDescription("IsSelectedSupplier", ListSortDirection.Descending));
                        }
                    }
                }
                // Runs only when base totals were requested; rows where either total is null or
                // not positive keep their existing flag.
                if(Items != null && Items.Any() && _fetchBaseTotal)
                {
                    Items.ToList().ForEach(x =>
                    {
                       if(x.SupplierOrderLineTotalCost != null && x.BaseTotalCost != null && x.SupplierOrderLineTotalCost > 0 && x.BaseTotalCost > 0)
                        {
                            // Both totals are rounded to 2 decimals and flagged only when they
                            // differ by more than 0.05; for example, 100.004 against 100.06 rounds
                            // to 100.00 and 100.06, a gap of 0.06, so the row is flagged.
                            x.IsBaseTotalNotMatched = Math.Abs(Math.Round(Convert.ToDouble(x.BaseTotalCost), 2) - Math.Round(Convert.ToDouble(x.SupplierOrderLineTotalCost), 2)) > 0.05;
                        } 
                    });
                }
                // Uses the same token as the list load, so a cancelled refresh can also stop the
                // limit lookup.
                await GetUserAuthorisationInfoAsync(token);
            }
            // Restores a requested selection by supplier order id after reload; this runs even
            // when no rows were loaded.
            if (!string.IsNullOrWhiteSpace(SelectedSupplierId))
            {
                SelectedItem = this.Where(x => x.Entity.SupplierOrderId == SelectedSupplierId).FirstOrDefault();
            }
            // Predicates such as CanQuoteAuthorize depend on state loaded above, so command states
            // are re-evaluated only after it is all in place.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Recomputes both preferred flags for the new row and mirrors them onto the menu items'
        /// IsVisible, so only the applicable preferred action is shown. The base call comes last,
        /// after the flags are set.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            IsValidToMarkPreferred = SelectedItem != null && !SelectedItem.IsPreferred && VMService.ModuleService.GetSecurityKey("Purchasing",
                "0B43D1CE-54A2-4068-AA89-2C6BCC11E1BD").Permission;

            IsValidToUnmarkPreferred = SelectedItem != null && SelectedItem.IsPreferred && VMService.ModuleService.GetSecurityKey("Purchasing",
                "426F4FF9-2555-419A-80CF-34EE7F497337").Permission;

            // Menu items are matched by command reference, which works because each command
            // property returns its cached instance.
            if (ContextMenu != null && ContextMenu.Any(x => x.Command == MarkAsPreferredSupplierCommand || x.Command == UnMarkAsPreferredSupplierCommand))
            {
                var markAsPreferredMenuItem = ContextMenu.Where(x => x.Command == MarkAsPreferredSupplierCommand).FirstOrDefault();
                if (markAsPreferredMenuItem != null)
                    markAsPreferredMenuItem.IsVisible = IsValidToMarkPreferred;
                var unmarkAsPreferredMenuItem = ContextMenu.Where(x => x.Command == UnMarkAsPreferredSupplierCommand).FirstOrDefault();
                if (unmarkAsPreferredMenuItem != null)
                    unmarkAsPreferredMenuItem.IsVisible = IsValidToUnmarkPreferred;
            }
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Each field is tested before notifying so that a command never used by the UI is not
        /// built just to raise its event; the base commands are notified last.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_viewQuoteCommand != null)
            {
                ViewQuoteCommand.RaiseCanExecuteChanged();
            }

            if (_detachSupplierCommand != null)
            {
                DetachSupplierCommand.RaiseCanExecuteChanged();
            }

            if (_attachSupplierCommand != null)
            {
                AttachSupplierCommand.RaiseCanExecuteChanged();
            }

            if (_changeSupplierCurrencyCommand != null)
            {
                ChangeSupplierCurrencyCommand.RaiseCanExecuteChanged();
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

            if (_declineQuoteCommand != null)
            {
                _declineQuoteCommand.RaiseCanExecuteChanged();
            }
            if (_enterQuoteCommand != null)
            {
                EnterQuoteCommand.RaiseCanExecuteChanged();
            }
            if (_quoteAuthorizeCommand != null)
            {
                _quoteAuthorizeCommand.RaiseCanExecuteChanged();
            }

            if (_issueRFQCommand != null)
            {
                _issueRFQCommand.RaiseCanExecuteChanged();
            }

            if (_sendMemoCommand != null)
            {
                _sendMemoCommand.RaiseCanExecuteChanged();
            }

            if (_createMemoCommand != null)
            {
                _createMemoCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each menu item except View Quote is added only when its permission key grants access, in
        /// a fixed order; View Quote is always present. Permission only decides whether an item
        /// exists, and each command's predicate decides whether it is enabled.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var contextMenu = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "24608485-ADE9-43AF-B111-DD55AB6849ED").Permission)
            {
                //Add attach supplier
                contextMenu.Add(new MenuItem
                {
                    Label = "Attach Supplier",
                    Command = AttachSupplierCommand,
                    Icon = new ResourceIcon("SupplierAttachGeometry")
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "EDF96476-311C-450F-9429-F4EA5C4584B0").Permission)
            {
                //Add detach supplier
                contextMenu.Add(new MenuItem
                {
                    Label = "Detach Supplier",
                    Command = DetachSupplierCommand,
                    Icon = new ResourceIcon("SupplierDetachGeometry")
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "92874C57-7D03-44B3-8095-9C61E4161D49").Permission)
            {
                //Add ChangeSuplierCurrency
                contextMenu.Add(new MenuItem
                {
                    Label = "Change Currency",
                    Command = ChangeSupplierCurrencyCommand,
                    Icon = new ResourceIcon("ChangeCurrencyGeometry")
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "C2C4911B-A8E8-4144-989B-A6EAEA679866").Permission)
            {
                //Add IssueRFQ
                contextMenu.Add(new MenuItem
                {
                    Label = "Issue RFQ",
                    Command = IssueRFQCommand,
                    Icon = new ResourceIcon("IssueGeometry")
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing",
                "9B730FE3-1868-49DB-818A-E2784FBD8136").Permission)
            {
                //Add EnterSupplierQuote
                contextMenu.Add(new MenuItem
                {
                    Label = "Quote",
                    Command = EnterQuoteCommand,
                    Icon = new ResourceIcon("CreateInvoiceGeometry")
                });
            }

            //Add ViewSupplierQuote
            contextMenu.Add(new MenuItem
            {
                Label = "View Quote",
                Command = ViewQuoteCommand,
                Icon = new ResourceIcon("ViewGeometry")
            });
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "F9960A94-8CC7-41DF-8F88-51F574750C07").Permission)
            {
                // Add Decline Quote
                contextMenu.Add(new MenuItem
                {
                    Label = "Decline Quote",
                    ToolTip = "Decline Quote",
                    Command = DeclineQuoteCommand,
                    Icon = new ResourceIcon("CloseGeometry")
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing",
                "EAED09D4-F479-4CBC-9A05-AF0449F2F0FB").Permission)
            {
                // Add quote authorize
                contextMenu.Add(new MenuItem
                {
                    Label = "Approve",
                    Command = QuoteAuthorizeCommand,
                    Icon = new ResourceIcon("AuthorisedGeometry")
                });
            }
            // The item is created whenever the permission is held; OnSelectedItemChanged later
            // hides it when the selected row is already preferred.
            if (VMService.ModuleService.GetSecurityKey("Purchasing",
                "0B43D1CE-54A2-4068-AA89-2C6BCC11E1BD").Permission)
            {
                //Add Mark As Preferred
                contextMenu.Add(new MenuItem
                {
                    Label = "Mark as Preferred",
                    Command = MarkAsPreferredSupplierCommand,
                    Icon = new ResourceIcon("MarkAsPreferredGeometry")
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing",
                "1651446D-631D-4E90-BB1A-FEBCA9D247AD").Permission)
            {
                //Add SendMemo
                contextMenu.Add(new MenuItem
                {
                    Label = "Send Memo",
                    Command = SendMemoCommand,
                    Icon = new ResourceIcon("SendToOfficeGeometry")
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing",
                "426F4FF9-2555-419A-80CF-34EE7F497337").Permission)
            {
                //Add Unmark As Preferred
                contextMenu.Add(new MenuItem
                {
                    Label = "Unmark as Preferred",
                    Command = UnMarkAsPreferredSupplierCommand,
                    Icon = new ResourceIcon("UnmarkAsPreferredGeometry")
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing",
                 "6F5D4912-9A4B-49EB-B409-68FB848B53FD").Permission)
            {
                //Add Mark As TA
                contextMenu.Add(new MenuItem
                {
                    Label = "Mark as TA",
                    ToolTip = "Mark as Tender Awaiting Authorisation",
                    Command = MarkAsTACommand,
                    Icon = new ResourceIcon("MarkAsTAGeometry")
                });
            }
            // Request Approval is gated by the same permission key as Send Memo, so the two items
            // always appear or disappear together.
            if (VMService.ModuleService.GetSecurityKey("Purchasing",
                "1651446D-631D-4E90-BB1A-FEBCA9D247AD").Permission)
            {
                contextMenu.Add(new MenuItem()
                {
                    Label = "Request Approval",
                    Command = CreateMemoCommand,
                    Icon = new ResourceIcon("PlusGeometry")
                });
            }

            return contextMenu;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Detaching the queue handler releases this instance from the notification service.
        /// Clearing the command fields means any later access through a command property builds a
        /// new command.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            _viewQuoteCommand = null;
            _detachSupplierCommand = null;
            _attachSupplierCommand = null;
            _changeSupplierCurrencyCommand = null;
            _markAsPreferredSupplierCommand = null;
            _unMarkAsPreferredSupplierCommand = null;
            _markAsTACommand = null;
            _declineQuoteCommand = null;
            _enterQuoteCommand = null;
            _quoteAuthorizeCommand = null;
            _issueRFQCommand = null;
            _sendMemoCommand = null;
            _createMemoCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
