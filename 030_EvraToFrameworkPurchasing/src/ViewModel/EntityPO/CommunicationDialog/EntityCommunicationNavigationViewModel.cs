/*
 * Drives a dialog that sends or prints an order communication to a purchase order's authorised
 * supplier. It works in one of three modes chosen by the CommunicationEmailSource passed in:
 * issue, re-issue or status change. RefreshAsync reads the order keys from a parameter dictionary,
 * fetches supplier, notes and delivery details in parallel, then sets default checkbox states from
 * the results. Save validates, builds an EntityIssueOrderEmailRequest from the checkboxes, CC list
 * and selected cloud documents, submits it and keeps the returned id in _reportRequestId. A later
 * queue response carrying that id, raised by the notification service hooked in Initialise, clears
 * the busy state, closes the dialog and reports the outcome, while the Closed handler reports a
 * queued status change. Other views learn of results through MvvmLight Messenger messages, most of
 * them keyed by the parent navigation id.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CommunicationDialog
{
    #region Class: EntityCommunicationNavigationViewModel
    /// <summary>
    /// Dirty, busy, validation, cancellation-token and close helpers called here without
    /// qualification come from BaseNavigationViewModel.
    /// </summary>
    public class EntityCommunicationNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Order keys are copied from the RefreshAsync parameter dictionary; a later refresh whose
        /// dictionary omits a key leaves the earlier value in place.
        /// </summary>
        private String _accountingCompanyId;
        private String _orderNumber;
        private String _deliveryTypeId;
        /// <summary>
        /// Messenger token for refresh messages sent back to the opening view; ReIssueOrder appends
        /// a fixed suffix to it.
        /// </summary>
        private String _parentId;
        /// <summary>
        /// Id returned by the submit call; OnQueueResponseReceived acts only on responses whose
        /// ResponseId equals it.
        /// </summary>
        private String _reportRequestId;
        /// <summary>
        /// Chooses which submit method SendIssueOrderCommunication runs and how queue responses are
        /// reported; it keeps the enum's default value if the parameter never supplies one.
        /// </summary>
        private CommunicationEmailSource _communicationEmailSource;
        /// <summary>
        /// Order type key taken from the notes fetch and compared with the Service key to set
        /// IsServiceTypeOrder.
        /// </summary>
        private String _orderTypeId;
        /// <summary>
        /// Assigned only when the service returns non-empty notes, so an empty result keeps any
        /// earlier notes.
        /// </summary>
        private String _orderNotes;
        private bool _isValidEmail = true;
        /// <summary>
        /// Set when a status change is queued, or from a matching queue response's IsSuccess; the
        /// Closed handler reads it and resets it.
        /// </summary>
        private bool _isStatusUpdated;

        #endregion

        #region Public Variables

        /// <summary>
        /// Read-only; GetOrderNotes raises its change notification after each fetch.
        /// </summary>
        public String OrderNotes
        {
            get { return _orderNotes; }
        }

        private AuthorisedEntitySupplierViewModel _authorisedSupplier;
        public AuthorisedEntitySupplierViewModel AuthorisedSupplier
        {
            get { return _authorisedSupplier; }
            set { Set(() => AuthorisedSupplier, ref _authorisedSupplier, value); }
        }

        private EntityOrderDeliveryDetailsViewModel _currentOrderDelivery;
        public EntityOrderDeliveryDetailsViewModel CurrentOrderDelivery
        {
            get { return _currentOrderDelivery; }
            set { Set(() => CurrentOrderDelivery, ref _currentOrderDelivery, value); }
        }

        private EntityOrderDocumentCollectionViewModel _documentList;
        public EntityOrderDocumentCollectionViewModel DocumentList
        {
            get { return _documentList; }
            set { Set(() => DocumentList, ref _documentList, value); }
        }

        private bool _isPrint;
        /// <summary>
        /// Sent as IsFileDownload on every request; the setter marks the dialog dirty only when Set
        /// reports a real change, and an equal value does nothing.
        /// </summary>
        public bool IsPrint
        {
            get { return _isPrint; }
            set
            {
                if (Set(() => IsPrint, ref _isPrint, value))
                {
                    AddIsDirty();
                }
            }
        }

        private bool _isEmail;
        /// <summary>
        /// When true, each request also carries the cloud attachment ids, the agent flag and the CC
        /// list.
        /// </summary>
        public bool IsEmail
        {
            get { return _isEmail; }
            set
            {
                if (Set(() => IsEmail, ref _isEmail, value))
                {
                    AddIsDirty();
                    if (IsEmail)
                    {
                        _isValidEmail = !String.IsNullOrWhiteSpace(EnterEmailAddress) ? Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.Email)) : true;
                    }
                }
            }
        }

        private String _enterEmailAddress;
        /// <summary>
        /// Each real change re-runs Validate, so the EnterEmailAddress rule message follows the
        /// text as it is typed.
        /// </summary>
        public String EnterEmailAddress
        {
            get { return _enterEmailAddress; }
            set
            {
                if (Set(() => EnterEmailAddress, ref _enterEmailAddress, value))
                {
                    AddIsDirty();
                    _isValidEmail = !String.IsNullOrWhiteSpace(EnterEmailAddress) ? Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.Email)) : true;
                    Validate();
                }
            }
        }

        private ObservableCollection<String> _cCRecepientsList;
        /// <summary>
        /// Filled by OnEmailAddressChanged; the CollectionChanged handler hooked in Initialise
        /// marks the dialog dirty on every add or remove.
        /// </summary>
        public ObservableCollection<String> CCRecipientsList
        {
            get { return _cCRecepientsList; }
            set { Set(() => CCRecipientsList, ref _cCRecepientsList, value); }
        }

        private bool _isValidatingEmail;
        /// <summary>
        /// True only while OnEmailAddressChanged runs its Validate call.
        /// </summary>
        public bool IsValidatingEmail
        {
            get { return _isValidatingEmail; }
            set { Set(() => IsValidatingEmail, ref _isValidatingEmail, value); }
        }

        private bool _isAgentAvailable;
        /// <summary>
        /// Set by RefreshAsync from the delivery company's type.
        /// </summary>
        public bool IsAgentAvailable
        {
            get { return _isAgentAvailable; }
            set { Set(() => IsAgentAvailable, ref _isAgentAvailable, value); }
        }

        private Boolean _includeAgentEmail;
        /// <summary>
        /// Copied to IsIncludeAgentInEmail only in email mode; RefreshAsync resets it to false on
        /// every refresh.
        /// </summary>
        public Boolean IncludeAgentEmail
        {
            get { return _includeAgentEmail; }
            set
            {
                if (Set(() => IncludeAgentEmail, ref _includeAgentEmail, value))
                {
                    AddIsDirty();
                }
            }
        }

        private bool _isAdditionalInformation;
        /// <summary>
        /// Set by RefreshAsync when there are supplier notes, order notes or a service-type order.
        /// </summary>
        public bool IsAdditionalInformation
        {
            get { return _isAdditionalInformation; }
            set { Set(() => IsAdditionalInformation, ref _isAdditionalInformation, value); }
        }
        private bool _isIncludePrice = false;
        public bool IsIncludePrice
        {
            get { return _isIncludePrice; }
            set
            {
                if (Set(() => IsIncludePrice, ref _isIncludePrice, value))
                {
                    AddIsDirty();
                }
            }
        }
        /// <summary>
        /// True when the fetched order type equals the Service key.
        /// </summary>
        private bool _isServiceTypeOrder;
        public bool IsServiceTypeOrder
        {
            get { return _isServiceTypeOrder; }
            set { Set(() => IsServiceTypeOrder, ref _isServiceTypeOrder, value); }
        }

        private bool _includeSupplierOrderNotes;
        public bool IncludeSupplierOrderNotes
        {
            get { return _includeSupplierOrderNotes; }
            set
            {
                if (Set(() => IncludeSupplierOrderNotes, ref _includeSupplierOrderNotes, value))
                {
                    AddIsDirty();
                }
            }
        }

        private bool _includeOrderNotes;
        public bool IncludeOrderNotes
        {
            get { return _includeOrderNotes; }
            set
            {
                if (Set(() => IncludeOrderNotes, ref _includeOrderNotes, value))
                {
                    AddIsDirty();
                }
            }
        }

        private RelayCommand _onEmailAddressChangedCommand;
        /// <summary>
        /// Created on first read; Cleanup nulls the field, so a later read builds a new command.
        /// </summary>
        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged));
            }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Built without a can-execute predicate, so the command can always run and Save does its
        /// own validation.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the same text to the base class for both of its title arguments.
        /// </summary>
        public EntityCommunicationNavigationViewModel()
          : base("Send Communication", "Send Communication")
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// A null parameter or one that is not a string-to-object dictionary skips all loading;
        /// only RaiseCommandChanges runs.
        /// </summary>
        public override async Task RefreshAsync(Object parameter)
        {
            var parameterDictionary = parameter as Dictionary<String, Object>;
            if (parameterDictionary != null)
            {
                if (parameterDictionary.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = Convert.ToString(parameterDictionary["AccountingCompanyId"]);
                }

                if (parameterDictionary.ContainsKey("OrderNumber"))
                {
                    _orderNumber = Convert.ToString(parameterDictionary["OrderNumber"]);
                }

                if (parameterDictionary.ContainsKey("DeliverToCompanyTypeId"))
                {
                    _deliveryTypeId = Convert.ToString(parameterDictionary["DeliverToCompanyTypeId"]);
                }

                if (parameterDictionary.ContainsKey("ParentNavigationIdKey"))
                {
                    _parentId = Convert.ToString(parameterDictionary["ParentNavigationIdKey"]);
                }

                if (parameterDictionary.ContainsKey("CommunicationEmailSource"))
                {
                    // A direct cast, so the value must be a boxed CommunicationEmailSource or an
                    // InvalidCastException is thrown.
                    _communicationEmailSource = (CommunicationEmailSource)parameterDictionary["CommunicationEmailSource"];
                }

                // Cancels any earlier token; the new one is shared by the three fetches below.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // The three fetches run in parallel, and every flag set below reads their results,
                // so these steps must follow this await.
                await Task.WhenAll(GetAuthorisedSupplierDetail(cancelToken), GetOrderNotes(cancelToken), GetCurrentDeliveryDetails(cancelToken));

                //Attachment detail refresh
                if (DocumentList == null)
                {
                    // Created here when missing, for instance after Cleanup has set it to null.
                    DocumentList = new EntityOrderDocumentCollectionViewModel(NavigationContext);
                }
                DocumentList.SetDataForRefresh(_accountingCompanyId, _orderNumber);
                DocumentList.Refresh();

                //Force refresh at each refresh
                _includeAgentEmail = false;
                RaisePropertyChanged(() => IncludeAgentEmail);

                // Example: a fetched type key equal to the Service key gives true; a null or blank
                // _orderTypeId gives false.
                IsServiceTypeOrder = !string.IsNullOrWhiteSpace(_orderTypeId) && _orderTypeId == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Service);

                // Prices are included by default on every refresh.
                _isIncludePrice = true;
                RaisePropertyChanged(() => IsIncludePrice);

                // Example: order notes "Deliver to rear door" tick the box; null or whitespace
                // notes leave it clear.
                _includeOrderNotes = !String.IsNullOrWhiteSpace(_orderNotes);
                RaisePropertyChanged(() => IncludeOrderNotes);

                // Example: no supplier notes, order notes present and a non-service order give
                // true; no notes of either kind on a non-service order give false.
                IsAdditionalInformation = ((AuthorisedSupplier != null && !String.IsNullOrWhiteSpace(AuthorisedSupplier.Notes)) || !String.IsNullOrWhiteSpace(_orderNotes)) || IsServiceTypeOrder;

                // Its notification is raised a few lines below, together with IsEmail and IsPrint.
                _includeSupplierOrderNotes = false;

                // Email mode is the default only when the supplier company has a non-blank email;
                // a missing CompanyInfo or a blank email starts the dialog in print mode.
                _isEmail = AuthorisedSupplier != null && AuthorisedSupplier.CompanyInfo != null && !String.IsNullOrWhiteSpace(AuthorisedSupplier.CompanyInfo.Email);
                // Print mode is always the opposite of the starting email mode.
                IsPrint = !IsEmail;

                RaisePropertyChanged(() => IncludeSupplierOrderNotes);
                RaisePropertyChanged(() => IsEmail);
                RaisePropertyChanged(() => IsPrint);

                // The agent option is offered only when the delivery company's type equals the
                // Manager key; an empty delivery view model gives false.
                IsAgentAvailable = CurrentOrderDelivery != null && CurrentOrderDelivery.CompanyInfo != null && CurrentOrderDelivery.CompanyInfo.CompanyTypeId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Manager);

                // Cleanup removes this handler.
                Closed += CommunicationViewModel_Closed;
            }

            // Runs even when the parameter was not a dictionary.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Re-raises command changes whenever the dirty state flips so bound commands re-query.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();

            RaiseCommandChanges();
        }

        /// <summary>
        /// The dialog cannot close while any fetch or submit holds the busy state.
        /// </summary>
        public override Boolean CanClose()
        {
            return !IsBusy;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Sets up the CC list, the document list and the validation rule, then subscribes to the
        /// notification service for queue responses.
        /// </summary>
        protected override void Initialise()
        {
            CCRecipientsList = new ObservableCollection<String>();
            CCRecipientsList.CollectionChanged += CCRecipientsList_CollectionChanged;

            DocumentList = new EntityOrderDocumentCollectionViewModel(NavigationContext);

            AddValidationRules();

            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            // Every queue response raised by the service reaches this handler;
            // OnQueueResponseReceived filters them by request id.
            notificationService.OnQueueResponseReceived += OnQueueResponseReceived;
        }

        /// <summary>
        /// Any add, remove or clear of CC addresses marks the dialog dirty.
        /// </summary>
        private void CCRecipientsList_CollectionChanged(Object sender, NotifyCollectionChangedEventArgs eventArgument)
        {
            AddIsDirty();
        }

        /// <summary>
        /// Nothing is sent when any validation rule fails; otherwise the send task starts and Save
        /// returns without awaiting it.
        /// </summary>
        protected void Save()
        {
            if (Validate())
            {
                var task = SendIssueOrderCommunication();
            }
        }
        /// <summary>
        /// Chooses the submit method by _communicationEmailSource; any value other than
        /// ReIssueOrder or ChangeOrderStatus takes the IssueOrder path.
        /// </summary>
        private async Task SendIssueOrderCommunication()
        {
            ClearAllIsDirty();

            if (AuthorisedSupplier != null)
            {
                if (_communicationEmailSource == CommunicationEmailSource.ReIssueOrder)
                {
                    await ReIssueOrder();
                }
                else if (_communicationEmailSource == CommunicationEmailSource.ChangeOrderStatus)
                {
                    await ChangeOrderStatus();
                }
                else
                {
                    await IssueOrder();
                }
            }
            else
            {
                // Reached when no supplier view model is set, so no request is sent.
                VMService.DialogService.Alert("Supplier details not found");
            }

            CloseAfterSave();
        }

        /// <summary>
        /// Builds an issue request from the current checkboxes, submits it, and on a returned id
        /// posts a queue request and refreshes the parent view.
        /// </summary>
        private async Task IssueOrder()
        {
            var issueOrderEmailRequest = new EntityIssueOrderEmailRequest();

            issueOrderEmailRequest.AccountingCompanyId = _accountingCompanyId;
            issueOrderEmailRequest.OrderNumber = _orderNumber;
            issueOrderEmailRequest.IncludeOrderNotes = IncludeOrderNotes;
            issueOrderEmailRequest.IncludeSupplierOrderNotes = IncludeSupplierOrderNotes;
            issueOrderEmailRequest.DeliverToCompanyTypeId = _deliveryTypeId;
            issueOrderEmailRequest.CommunicationType = CommunicationEmailSource.IssueOrder;
            issueOrderEmailRequest.IsIncludePrice = IsIncludePrice;

            // Print mode asks the service for a downloadable file.
            issueOrderEmailRequest.IsFileDownload = IsPrint;

            if (IsEmail)
            {
                // Example: three selected documents, two of them in the cloud, give two ids; an
                // item whose Entity is null adds an empty string.
                issueOrderEmailRequest.AttachmentDocumentIds = new List<String>();

                if (DocumentList != null && DocumentList.SelectedItems != null && DocumentList.SelectedItems.Any(x => x.IsDocumentInCloud))
                {
                    issueOrderEmailRequest.AttachmentDocumentIds.AddRange(DocumentList.SelectedItems.Where(y => y.IsDocumentInCloud).Select(document => document != null && document.Entity != null ? document.Entity.TechnicalDocumentId : ""));
                }

                issueOrderEmailRequest.IsIncludeAgentInEmail = IncludeAgentEmail;

                // Starts empty; ToList then snapshots the addresses, so later edits to the dialog
                // list do not change the request.
                issueOrderEmailRequest.CcRecipients = new List<String>();
                if (CCRecipientsList != null && CCRecipientsList.Any())
                {
                    issueOrderEmailRequest.CcRecipients = CCRecipientsList.ToList();
                }
            }

            // Cancels any earlier request token before this submit.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                // Cancellation is swallowed here; the check below then decides the outcome from
                // the value _reportRequestId holds.
                _reportRequestId = await VMService.DataService.PurchasingDataserviceAPI.InitiateIssueEntityOrderEmailProcess(issueOrderEmailRequest, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (!String.IsNullOrWhiteSpace(_reportRequestId))
            {
                // Announces the queued request so a queue listener can track it until
                // OnQueueResponseReceived gets the matching response.
                SendRequestMessengerForIssueOrder(_reportRequestId);

                VMService.DialogService.AlertOnUI(MessageType.Information, String.Format("{0} request has been queued for processing.", "Issue order"));

                //Send Refresh message
                Messenger.Default.Send(new EntityChangedMessage<EntityPurchaseOrderIdentifier>(new EntityPurchaseOrderIdentifier() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Refresh, NavigationContext.ID), _parentId);

                CloseAfterSave();
            }
            else
            {
                // An empty or whitespace id is treated as a failed submission and the dialog stays
                // open.
                VMService.DialogService.AlertOnUI(MessageType.Exception, "Issue order request processing failed. Please re-issue order for processing.");
            }
        }

        /// <summary>
        /// Unlike IssueOrder, sets no CommunicationType or DeliverToCompanyTypeId, posts no queue
        /// request message, and sends its refresh to the parent token plus a suffix.
        /// </summary>
        private async Task ReIssueOrder()
        {
            EntityIssueOrderEmailRequest request = new EntityIssueOrderEmailRequest();

            request.AccountingCompanyId = _accountingCompanyId;
            request.OrderNumber = _orderNumber;
            request.IncludeOrderNotes = IncludeOrderNotes;
            request.IncludeSupplierOrderNotes = IncludeSupplierOrderNotes;

            request.IsIncludePrice = IsIncludePrice;

            request.IsFileDownload = IsPrint;

            if (IsEmail)
            {
                request.AttachmentDocumentIds = new List<String>();

                if (DocumentList != null && DocumentList.SelectedItems != null && DocumentList.SelectedItems.Any(x => x.IsDocumentInCloud))
                {
                    request.AttachmentDocumentIds.AddRange(DocumentList.SelectedItems.Where(x => x.IsDocumentInCloud).Select(document => document != null && document.Entity != null ? document.Entity.TechnicalDocumentId : ""));
                }

                request.IsIncludeAgentInEmail = IncludeAgentEmail;

                request.CcRecipients = new List<String>();

                if (CCRecipientsList != null && CCRecipientsList.Any())
                {
                    request.CcRecipients = CCRecipientsList.ToList();
                }
            }

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                // The returned id is still stored so a later queue response can be matched to this
                // re-issue.
                _reportRequestId = await VMService.DataService.PurchasingDataserviceAPI.ReIssueEntityOrder(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (!String.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Order re-issued successfully.");

                // Only recipients registered with the parent id plus "RefreshIssueOrderButton" as
                // token receive this refresh.
                Messenger.Default.Send(new EntityChangedMessage<EntityPurchaseOrderIdentifier>(new EntityPurchaseOrderIdentifier() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Refresh, NavigationContext.ID), _parentId + "RefreshIssueOrderButton");

                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Exception, "Issue order request processing failed. Please re-issue order for processing.");
            }
        }

        /// <summary>
        /// Matches IssueOrder except that the request type is ChangeOrderStatus and a successful
        /// submit sets _isStatusUpdated for the Closed handler.
        /// </summary>
        private async Task ChangeOrderStatus()
        {
            var issueOrderEmailRequest = new EntityIssueOrderEmailRequest();

            issueOrderEmailRequest.AccountingCompanyId = _accountingCompanyId;
            issueOrderEmailRequest.OrderNumber = _orderNumber;
            issueOrderEmailRequest.IncludeOrderNotes = IncludeOrderNotes;
            issueOrderEmailRequest.IncludeSupplierOrderNotes = IncludeSupplierOrderNotes;
            issueOrderEmailRequest.DeliverToCompanyTypeId = _deliveryTypeId;
            issueOrderEmailRequest.CommunicationType = CommunicationEmailSource.ChangeOrderStatus;
            issueOrderEmailRequest.IsIncludePrice = IsIncludePrice;

            issueOrderEmailRequest.IsFileDownload = IsPrint;

            if (IsEmail)
            {
                issueOrderEmailRequest.AttachmentDocumentIds = new List<String>();

                if (DocumentList != null && DocumentList.SelectedItems != null && DocumentList.SelectedItems.Any(x => x.IsDocumentInCloud))
                {
                    issueOrderEmailRequest.AttachmentDocumentIds.AddRange(DocumentList.SelectedItems.Where(y => y.IsDocumentInCloud).Select(document => document != null && document.Entity != null ? document.Entity.TechnicalDocumentId : ""));
                }

                issueOrderEmailRequest.IsIncludeAgentInEmail = IncludeAgentEmail;

                issueOrderEmailRequest.CcRecipients = new List<String>();
                if (CCRecipientsList != null && CCRecipientsList.Any())
                {
                    issueOrderEmailRequest.CcRecipients = CCRecipientsList.ToList();
                }
            }

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                _reportRequestId = await VMService.DataService.PurchasingDataserviceAPI.InitiateIssueEntityOrderEmailProcess(issueOrderEmailRequest, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (!String.IsNullOrWhiteSpace(_reportRequestId))
            {
                // Posts the same queue request message as IssueOrder for this id.
                SendRequestMessengerForIssueOrder(_reportRequestId);

                // Lets the Closed handler report the update once the dialog closes.
                _isStatusUpdated = true;

                // Only the queuing is reported here; the final outcome comes from the queue
                // response or the Closed handler.
                VMService.DialogService.AlertOnUI(MessageType.Information, String.Format("{0} request has been queued for processing.", "Change order status"));

                //Send Refresh message
                Messenger.Default.Send(new EntityChangedMessage<EntityPurchaseOrderIdentifier>(new EntityPurchaseOrderIdentifier() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Refresh, NavigationContext.ID), _parentId);

                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Exception, "Issue order request processing failed. Please re-issue order for processing.");
            }
        }

        /// <summary>
        /// Wraps the request id in a CustomQueueRequest and broadcasts it with no token, tagged
        /// with this dialog's navigation id.
        /// </summary>
        private void SendRequestMessengerForIssueOrder(String reportRequestId)
        {
            var message = new CustomQueueRequest();

            message.RequestId = reportRequestId;

            if (AuthorisedSupplier != null)
            {
                // Included only when a supplier is set; the IssueOrder branch of
                // OnQueueResponseReceived reads these same four keys.
                message.AdditionalInformation = new Dictionary<String, Object> {
                    {"AccountingCompanyId", _accountingCompanyId },
                    {"OrderNumber", _orderNumber },
                    {"IsEmail", IsEmail },
                    { "CommunicationEmailSource", _communicationEmailSource}
                };
            }

            // Asks for a refresh once processing completes; OnQueueResponseReceived checks
            // RefreshRequired before sending its preview refresh.
            message.RefreshRequired = true;

            //Notify the service with the message that the order is to be issued
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(message, ChangeTypes.New, NavigationContext.ID));
        }

        /// <summary>
        /// Handles completion of a queued request: it ends the busy state, closes the dialog and
        /// reports success or failure by mode.
        /// </summary>
        private void OnQueueResponseReceived(Object sender, CustomQueueResponse queueResponse)
        {
            if (queueResponse != null)
            {
                if (String.Equals(queueResponse.ResponseId, _reportRequestId))
                {
                    // Clears the busy state so CanClose allows the close that follows.
                    ClearIsBusy();

                    // A failed response clears the flag, so the Closed handler then shows no
                    // success message.
                    _isStatusUpdated = queueResponse.IsSuccess;

                    CloseAfterSave();

                    if (_communicationEmailSource == CommunicationEmailSource.ReIssueOrder)
                    {
                        if (queueResponse.IsSuccess)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, String.Format("The re-issue order for OrderNo: {0}, CoyId: {1} has been downloaded successfully.", _orderNumber, _accountingCompanyId));
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Exception, String.Format("The re-issue order for OrderNo: {0}, CoyId: {1} has failed.", _orderNumber, _accountingCompanyId));
                        }
                    }
                    else if (_communicationEmailSource == CommunicationEmailSource.ChangeOrderStatus)
                    {
                        // For a status change, a completion message appears only in print mode. In
                        // email mode no outcome is shown here, and the Closed handler reports
                        // success.
                        if (IsPrint)
                        {
                            if (queueResponse.IsSuccess)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, String.Format("The order status update for CoyId: {1}, OrderNo: {0} has been downloaded successfully.", _orderNumber, _accountingCompanyId));
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Exception, String.Format("The order status update for OrderNo: {0},CoyId: {1} has failed.", _orderNumber, _accountingCompanyId));
                            }
                        }
                    }
                    else if (_communicationEmailSource == CommunicationEmailSource.IssueOrder)
                    {
                        // These defaults stay in place when the response has no usable
                        // AdditionalInformation.
                        String accountingCompanyId = null;
                        String orderNumber = null;

                        Boolean isEmail = false;

                        CommunicationEmailSource? communicationSource = null;

                        if (queueResponse.AdditionalInformation != null)
                        {
                            // A payload that is not a string-to-object dictionary leaves
                            // communicationSource null, so the check below shows nothing.
                            var additionalInfo = queueResponse.AdditionalInformation as Dictionary<String, Object>;

                            if (additionalInfo != null)
                            {
                                // The indexer throws KeyNotFoundException if any of the four keys
                                // is missing, so the payload must carry all of them.
                                accountingCompanyId = Convert.ToString(additionalInfo["AccountingCompanyId"]);
                                orderNumber = Convert.ToString(additionalInfo["OrderNumber"]);

                                isEmail = Convert.ToBoolean(additionalInfo["IsEmail"]);

                                // Unboxing requires a boxed CommunicationEmailSource under this
                                // key.
                                communicationSource = (CommunicationEmailSource)additionalInfo["CommunicationEmailSource"];
                            }
                        }

                        // Only a payload tagged as an issue order gets an outcome message here.
                        if (communicationSource == CommunicationEmailSource.IssueOrder)
                        {
                            if (queueResponse.IsSuccess)
                            {
                                // A successful email issue shows nothing here, since IssueOrder
                                // already announced the queued request.
                                if (!isEmail)
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Information, String.Format("The issue order for OrderNo: {0},CoyId: {1} has been downloaded successfully.", orderNumber, accountingCompanyId));
                                }

                                // The preview refresh needs both keys and the RefreshRequired
                                // flag; it uses an empty token id when NavigationContext is null.
                                if (queueResponse.RefreshRequired && !String.IsNullOrWhiteSpace(accountingCompanyId) && !String.IsNullOrWhiteSpace(orderNumber))
                                {
                                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(new EntityOrderPreview() { AccountingCompanyId = accountingCompanyId, OrderNumber = orderNumber }, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));
                                }
                            }
                            else
                            {
                                // Email failures get a short message; print failures name the
                                // order and company.
                                if (isEmail)
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Exception, String.Format("Order not issued.", orderNumber, accountingCompanyId));
                                }
                                else
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Exception, String.Format("The issue order for OrderNo: {0},CoyId: {1} has failed.", orderNumber, accountingCompanyId));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears dirty flags on every document item, on the document list and on this view model.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (DocumentList != null)
            {
                DocumentList.ToList().ForEach(x => x.ClearIsDirty());
                DocumentList.ClearIsDirty();
            }
            ClearIsDirty();
        }

        /// <summary>
        /// Example: with a matching address typed in, the trimmed text is added to the CC list and
        /// the box is emptied; text that does not match stays in place with the rule's error shown.
        /// </summary>
        private void OnEmailAddressChanged()
        {
            // Raises IsValidatingEmail around Validate so bindings can see that the check is
            // running.
            IsValidatingEmail = true;
            Validate();
            IsValidatingEmail = false;

            RaiseCommandChanges();

            if (!String.IsNullOrWhiteSpace(EnterEmailAddress) && Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.Email)))
            {
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                // Clearing the box goes back through the setter, so the dialog is marked dirty and
                // validated once more.
                EnterEmailAddress = null;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Registers the single rule, keyed to EnterEmailAddress, that Validate runs; it returns a
        /// message on failure and null on success.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => EnterEmailAddress), () =>
            {
                // Example: in email mode, text that does not match the email pattern fails here
                // whatever the CC list holds.
                if (IsEmail && !String.IsNullOrWhiteSpace(EnterEmailAddress))
                {
                    if (!Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.Email)))
                    {
                        return "Entered email address is invalid.";
                    }
                }
                else if (IsEmail && AuthorisedSupplier != null && AuthorisedSupplier.CompanyInfo != null && String.IsNullOrWhiteSpace(AuthorisedSupplier.CompanyInfo.Email) && (CCRecipientsList == null || !CCRecipientsList.Any()))
                {
                    // Reached only in email mode with an empty entry box, when the supplier has
                    // company info but no email and the CC list is empty; a supplier without
                    // CompanyInfo passes.
                    return "Cc email is mandatory";
                }

                return null;
            }
            );
        }

        /// <summary>
        /// Always assigns a view model; an empty one is used when a key is missing, the fetch is
        /// cancelled or no detail comes back.
        /// </summary>
        private async Task GetCurrentDeliveryDetails(System.Threading.CancellationToken cancelToken)
        {
            EntityOrderDeliveryDetails orderDelivery = null;
            if (!String.IsNullOrWhiteSpace(_accountingCompanyId) && !String.IsNullOrWhiteSpace(_orderNumber))
            {
                // The busy mark is removed in finally, so it is released on success, cancellation
                // or error.
                AddIsBusy();
                try
                {
                    orderDelivery = await VMService.DataService.PurchasingDataserviceAPI.GetCurrentEntityOrderDeliveryDetail(new GetCurrentEntityOrderDeliveryDetailRequest() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (orderDelivery != null)
            {
                CurrentOrderDelivery = new EntityOrderDeliveryDetailsViewModel(orderDelivery, NavigationContext);
            }
            else
            {
                CurrentOrderDelivery = new EntityOrderDeliveryDetailsViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Loads the order notes and order type that RefreshAsync uses for its note and
        /// service-type defaults.
        /// </summary>
        private async System.Threading.Tasks.Task GetOrderNotes(System.Threading.CancellationToken cancelToken)
        {
            EntityOrderHeaderDetail orderHeader = null;

            if (!String.IsNullOrWhiteSpace(_accountingCompanyId) && !String.IsNullOrWhiteSpace(_orderNumber))
            {
                AddIsBusy();
                try
                {
                    orderHeader = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderNotes(new GetEntityOrderNotesRequest() { AccountingCompayId = _accountingCompanyId, OrderNumber = _orderNumber }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (orderHeader != null)
            {
                if (!String.IsNullOrWhiteSpace(orderHeader.OrderNotes))
                {
                    _orderNotes = orderHeader.OrderNotes;
                }

                // Assigned even when null, which makes IsServiceTypeOrder false.
                _orderTypeId = orderHeader.PatIdOrderType;
            }

            // Raised even when nothing was fetched.
            RaisePropertyChanged(() => OrderNotes);
        }

        /// <summary>
        /// Always assigns a supplier view model; an empty one is used when a key is missing, the
        /// fetch is cancelled or no supplier comes back.
        /// </summary>
        private async Task GetAuthorisedSupplierDetail(System.Threading.CancellationToken cancelToken)
        {
            AuthorisedEntitySupplier entity = null;
            if (!String.IsNullOrWhiteSpace(_accountingCompanyId) && !String.IsNullOrWhiteSpace(_orderNumber))
            {
                AddIsBusy();
                try
                {
                    entity = await VMService.DataService.PurchasingDataserviceAPI.GetAuthorisedEntitySupplier(new GetAuthorisedEntitySupplierRequest() { CoyId = _accountingCompanyId, OrderNo = _orderNumber }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (entity != null)
            {
                // Wraps the fetched supplier; its Notes and CompanyInfo feed the refresh defaults
                // and the Cc validation rule.
                AuthorisedSupplier = new AuthorisedEntitySupplierViewModel(entity, NavigationContext);
            }
            else
            {
                AuthorisedSupplier = new AuthorisedEntitySupplierViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Runs on every close of the dialog, including the closes that follow a save or a queue
        /// response.
        /// </summary>
        private void CommunicationViewModel_Closed(Object sender, EventArgs eventArgument)
        {
            // Clears dirty flags on every close so the next opening starts clean.
            ClearAllIsDirty();

            if (_communicationEmailSource == CommunicationEmailSource.ChangeOrderStatus && _isStatusUpdated)
            {
                // This success message runs on close in status-change mode only after the status
                // change was queued and no failure came back for it.
                _isStatusUpdated = false;
                VMService.DialogService.AlertOnUI(MessageType.Information, "Order status updated successfully.");

                //Send refresh message
                Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Refresh, _parentId));
            }
        }
        #endregion

        #region Cleanup Methods

        /// <summary>
        /// Unhooks the Closed handler and the CC list handler, cleans up and releases the child
        /// view models, drops both commands, then runs the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            Closed -= CommunicationViewModel_Closed;

            if (_authorisedSupplier != null)
            {
                _authorisedSupplier.Cleanup();
                _authorisedSupplier = null;
            }

            if (_currentOrderDelivery != null)
            {
                _currentOrderDelivery.Cleanup();
                _currentOrderDelivery = null;
            }

            if (_documentList != null)
            {
                _documentList.Cleanup();
                _documentList = null;
            }

            if (_cCRecepientsList != null)
            {
                // The handler is removed before Clear so clearing does not mark the dialog dirty.
                _cCRecepientsList.CollectionChanged -= CCRecipientsList_CollectionChanged;
                _cCRecepientsList.Clear();
                _cCRecepientsList = null;
            }

            // Dropping the commands lets their getters build fresh ones on the next read.
            _saveCommand = null;
            _onEmailAddressChangedCommand = null;

            // Runs after this class has released its own members.
            base.Cleanup();
        }

        #endregion

    }

    #endregion
}
