/*
 * Drives a dialog that issues a warehouse purchase order, either as an email to the supplier or as
 * a downloaded file. RefreshAsync reads its keys and options from a parameter dictionary, loads
 * supplier, delivery and order details concurrently, and then sets default choices for price,
 * notes and email versus print. The user adds Cc addresses through OnEmailAddressChangedCommand,
 * and a validation rule checks the typed address and the Cc list. SaveCommand validates, builds an
 * IssueOrderEmailRequest, starts a queued process and publishes the returned id, which
 * OnQueueResponseReceived later matches to report the outcome. Initialise must run before use
 * because it creates the Cc list, the document collection and the rules, and Cleanup later
 * detaches the handlers and child view models.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WarehouseIssueOrder
{
    public class WareCommunicationIssueOrderViewModel : BaseNavigationViewModel
    {
        private bool _isValidEmail = true;
        /// <summary>
        /// Warehouse receipt values passed in through the refresh parameter. IssueOrder copies them
        /// into each new request; when this is null those request fields stay at their defaults.
        /// </summary>
        private IssueOrderEmailRequest _issueOrderEmailRequest;
        private TechnicalDocumentCollectionViewModel _documentsList;
        /// <summary>
        /// Id returned by InitiateIssueOrderEmailProcess. OnQueueResponseReceived uses it to pick
        /// out the response for this dialog, and a blank value means the process was not started.
        /// </summary>
        private string _reportRequestId;
        private SupplierOrderInfoDetailViewModel _supplier;
        private bool _isIncludePrice = false;
        private CompanyTypeEnum _companyTypeValue;
        private PurchOrderDetailsViewModel _purchaseOrder;
        private bool _includeOrderNotes;
        private bool _includeSupplierOrderNotes;
        private ObservableCollection<string> _cCRecepientsList;
        private string _enterEmailAddress;
        private bool _isPrint;
        private bool _isEmail;
        private bool _isAdditionalInformation;
        private CommunicationEmailSource _communicationEmailSource;
        private int? _creditDays;
        /// <summary>
        /// When true, closing this dialog also closes the parent navigation context (see
        /// CommunicationViewModel_Closed).
        /// </summary>
        private bool _isParentClosed;
        private SupplierOrderDetailViewModel _companyDetails;
        private bool _isServiceTypeOrder;
        private bool _isValidatingEmail;
        private OrderDeliveryDetailsViewModel _deliveryCompanyDetails;
        /// <summary>
        /// Together with _orderNumber, this is the key for all three detail loads, the document
        /// refresh and the change messages sent after saving.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private RelayCommand _saveCommand;
        private RelayCommand _onEmailAddressChangedCommand;

        public TechnicalDocumentCollectionViewModel DocumentsList
        {
            get
            {
                return _documentsList;
            }
            set
            {
                Set(() => DocumentsList, ref _documentsList, value);
            }
        }
        public SupplierOrderInfoDetailViewModel Supplier
        {
            get
            {
                return _supplier;
            }
            set
            {
                Set(() => Supplier, ref _supplier, value);
            }
        }

        public CompanyTypeEnum CompanyTypeValue
        {
            get
            {
                return _companyTypeValue;
            }
            set
            {
                Set(() => CompanyTypeValue, ref _companyTypeValue, value);
            }
        }

        public PurchOrderDetailsViewModel PurchaseOrder
        {
            get
            {
                return _purchaseOrder;
            }
            set
            {
                Set(() => PurchaseOrder, ref _purchaseOrder, value);
            }
        }

        /// <summary>
        /// A user change marks the view dirty. RefreshAsync writes the backing field directly and
        /// raises the change itself, so the default values it sets do not count as edits.
        /// </summary>
        public bool IncludeOrderNotes
        {
            get
            {
                return _includeOrderNotes;
            }
            set
            {
                if (Set(() => IncludeOrderNotes, ref _includeOrderNotes, value))
                {
                    AddIsDirty();
                }
            }
        }

        public bool IncludeSupplierOrderNotes
        {
            get
            {
                return _includeSupplierOrderNotes;
            }
            set
            {
                if (Set(() => IncludeSupplierOrderNotes, ref _includeSupplierOrderNotes, value))
                {
                    AddIsDirty();
                }
            }
        }
        public ObservableCollection<string> CCRecipientsList
        {
            get
            {
                return _cCRecepientsList;
            }
            set
            {
                Set(() => CCRecipientsList, ref _cCRecepientsList, value);
            }
        }
        public string EnterEmailAddress
        {
            get
            {
                return _enterEmailAddress;
            }
            set
            {
                if (Set(() => EnterEmailAddress, ref _enterEmailAddress, value))
                {
                    AddIsDirty();
                    _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailValidation)) : true;
                    // Rerunning the rules makes the address error appear or clear while the user
                    // types.
                    Validate();
                }
            }
        }
        public bool IsPrint
        {
            get
            {
                return _isPrint;
            }
            set
            {
                if (Set(() => IsPrint, ref _isPrint, value))
                {
                    AddIsDirty();
                }
            }
        }
        public bool IsEmail
        {
            get
            {
                return _isEmail;
            }
            set
            {
                if (Set(() => IsEmail, ref _isEmail, value))
                {
                    AddIsDirty();
                    // The address only matters in email mode, so it is rechecked when the user
                    // switches to email.
                    if (IsEmail)
                    {
                        _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailValidation)) : true;
                    }
                }
            }
        }
        public bool IsAdditionalInformation
        {
            get
            {
                return _isAdditionalInformation;
            }
            set
            {
                Set(() => IsAdditionalInformation, ref _isAdditionalInformation, value);
            }
        }
        public int? CreditDays
        {
            get
            {
                return _creditDays;
            }
            set
            {
                Set(() => CreditDays, ref _creditDays, value);
            }

        }
        public SupplierOrderDetailViewModel CompanyDetails
        {
            get
            {
                return _companyDetails;
            }
            set
            {
                Set(() => CompanyDetails, ref _companyDetails, value);
            }
        }

        public bool IsIncludePrice
        {
            get
            {
                return _isIncludePrice;
            }

            set
            {
                if (Set(() => IsIncludePrice, ref _isIncludePrice, value))
                {
                    AddIsDirty();
                }
            }
        }
        public bool IsServiceTypeOrder
        {
            get
            {
                return _isServiceTypeOrder;
            }

            set
            {
                Set(() => IsServiceTypeOrder, ref _isServiceTypeOrder, value);
            }
        }
        public bool IsValidatingEmail
        {
            get
            {
                return _isValidatingEmail;
            }

            set
            {
                Set(() => IsValidatingEmail, ref _isValidatingEmail, value);
            }
        }
        public OrderDeliveryDetailsViewModel DeliveryCompanyDetails
        {
            get
            {
                return _deliveryCompanyDetails;
            }
            set
            {
                Set(() => DeliveryCompanyDetails, ref _deliveryCompanyDetails, value);
            }
        }

        public RelayCommand SaveCommand
        {
            // Both commands are created on first access. Cleanup drops them, so a later access
            // builds new ones.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
        }
        public RelayCommand OnEmailAddressChangedCommand
        {
            get { return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged)); }
        }
        public WareCommunicationIssueOrderViewModel() : base("Send Communication", "Send Communication")
        {

        }

        /// <summary>
        /// The parameter must be a Dictionary with the keys CoyId, OrderNumber,
        /// SelectedCompanyType, CommunicationEmailSource, IsParentClosed and
        /// IssueOrderEmailRequest. A missing key throws KeyNotFoundException and a wrong value type
        /// throws InvalidCastException. Any other parameter skips everything except
        /// RaiseCommandChanges.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var dictionary = parameter as Dictionary<string, object>;
            if (dictionary != null)
            {
                // This is paired with RemoveIsBusy in the finally block, so the busy state is
                // cleared even when a load throws.
                AddIsBusy();
                try
                {
                _accountingCompanyId = dictionary["CoyId"].ToString();
                _orderNumber = dictionary["OrderNumber"].ToString();
                this.CompanyTypeValue = (CompanyTypeEnum)dictionary["SelectedCompanyType"];
                _communicationEmailSource = (CommunicationEmailSource)(dictionary["CommunicationEmailSource"]);
                _isParentClosed = (bool)dictionary["IsParentClosed"];
                _issueOrderEmailRequest = (IssueOrderEmailRequest)dictionary["IssueOrderEmailRequest"];
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
                {
                    // All three loads share one token, created after the current one is released.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    // The loads run concurrently. Each one swallows OperationCanceledException and
                    // leaves its property untouched when the service returns null, so the code
                    // below must cope with a null Supplier or PurchaseOrder.
                    await Task.WhenAll(GetSupplierDetail(cancelToken), GetDeliveryDetails(cancelToken), GetPurchaseOrderDetails(cancelToken));
                    if (this.DocumentsList != null)
                    {
                        // The documents are refreshed only after the loads have finished, using
                        // the same company and order keys.
                        this.DocumentsList.SetDataForRefresh(_accountingCompanyId, _orderNumber);
                        this.DocumentsList.Refresh();
                    }
                    cancelToken = default(CancellationToken);
                }
                IsServiceTypeOrder = PurchaseOrder != null && PurchaseOrder.OrdType == PurchaseOrderType.Service ? true : false;
                // Price is included by default whenever an order loaded. The field is written
                // directly and the change raised by hand so that AddIsDirty is not called.
                _isIncludePrice = PurchaseOrder != null ? true : false;
                this.RaisePropertyChanged(() => IsIncludePrice);
                _includeOrderNotes = (PurchaseOrder != null && !string.IsNullOrWhiteSpace(PurchaseOrder.OrdNotes));
                this.RaisePropertyChanged(() => IncludeOrderNotes);
                // The additional-information section shows when the supplier has comments, the
                // order has notes, or the order is a service order. For example, empty RspComments
                // with OrdNotes "Deliver by noon" gives true.
                IsAdditionalInformation = ((Supplier != null && !string.IsNullOrWhiteSpace(Supplier.RspComments)) || (PurchaseOrder != null && !string.IsNullOrWhiteSpace(PurchaseOrder.OrdNotes))) || IsServiceTypeOrder;
                _includeSupplierOrderNotes = false;
                // Email is the default when the supplier company has an email address, and print
                // is set to the opposite. After a refresh exactly one of the two is on.
                _isEmail = (Supplier != null && Supplier.Company != null && !string.IsNullOrWhiteSpace(Supplier.Company.CmpEmail)) ? true : false;
                _isPrint = !IsEmail;
                this.RaisePropertyChanged(() => IncludeSupplierOrderNotes);
                this.RaisePropertyChanged(() => IsEmail);
                this.RaisePropertyChanged(() => IsPrint);
                this.CompanyDetails = new SupplierOrderDetailViewModel();
                // Removed again in Cleanup.
                this.Closed += CommunicationViewModel_Closed;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Runs even when the parameter was not a dictionary, so the command states are always
            // re-evaluated.
            RaiseCommandChanges();
        }
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // Keeps the command enabled states in step with each change to the dirty state.
            this.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // The dialog cannot close while IsBusy is set, for example during the detail loads or
            // while the initiate call is awaited.
            return !IsBusy;
        }
        protected override void Initialise()
        {
            // The Cc list's CollectionChanged handler marks the view dirty on every add, remove or
            // clear.
            CCRecipientsList = new ObservableCollection<string>();
            CCRecipientsList.CollectionChanged += CCRecipientsList_CollectionChanged;
            DocumentsList = new TechnicalDocumentCollectionViewModel(NavigationContext);
            AddValidationRules();
            // Queue responses arrive through the notification service resolved from the service
            // locator and are filtered in OnQueueResponseReceived.
            Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += OnQueueResponseReceived;
        }
        private void CommunicationViewModel_Closed(object sender, EventArgs eventArgument)
        {
            // Dirty flags on this view and its children are cleared before any parent close.
            ClearAllIsDirty();
            if (_isParentClosed)
            {
                this.NavigationContext.ParentNavigationContext.Close();
            }
        }
        /// <summary>
        /// Builds the request from the stored keys. After a cancellation purchaseOrder stays null,
        /// and PurchaseOrder keeps whatever value it already had.
        /// </summary>
        private async Task GetPurchaseOrderDetails(CancellationToken cancelToken)
        {
            PurchOrderDetails purchaseOrder = null;
            var req = new PurchOrderDetails()
            {
                CoyId = _accountingCompanyId,
                OrdOrderNo = this._orderNumber
            };
            try
            {
                purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            if (purchaseOrder != null)
            {
                if (!string.IsNullOrWhiteSpace(purchaseOrder.OrdNotes))
                {
                    // Each run of four pilcrow characters in the notes becomes four spaces before
                    // the notes are wrapped for display.
                    purchaseOrder.OrdNotes = purchaseOrder.OrdNotes.Replace($"¶¶¶¶", "    ");
                }

                PurchaseOrder = new PurchOrderDetailsViewModel(purchaseOrder, NavigationContext);
            }
        }
        /// <summary>
        /// Follows the same pattern as the order load: a cancellation or a null result leaves
        /// DeliveryCompanyDetails unchanged.
        /// </summary>
        private async Task GetDeliveryDetails(CancellationToken cancelToken)
        {
            DataServices.Shared.Contracts.Purchasing.OrderDeliveryDetails deliveryCompanyDetail = null;
            try
            {
                deliveryCompanyDetail = await VMService.DataService.PurchasingDataserviceAPI.GetCurrentOrderDeliveryDetail(new GetCurrentOrderDeliveryDetailRequest() { AccountingCompanyId = this._accountingCompanyId, OrderNumber = this._orderNumber }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            if (deliveryCompanyDetail != null)
            {
                DeliveryCompanyDetails = new OrderDeliveryDetailsViewModel(deliveryCompanyDetail, NavigationContext);
            }
        }
        private async Task GetSupplierDetail(CancellationToken token)
        {
            SupplierOrderInfoDetail supplierOrder = null;
            var request = new SupplierOrderInfoDetail() { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber };
            try
            {
                // Gets the authorised supplier for the order. On cancellation the result stays
                // null, and neither CreditDays nor Supplier is set.
                supplierOrder = await VMService.DataService.PurchasingDataserviceAPI.GetAuthorisedSupplierByOrder(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            if (supplierOrder != null)
            {
                // Takes the credit days from the first payment record only. Payments [30, 60] give
                // 30; a null Company or an empty or null payment list gives null.
                CreditDays = supplierOrder?.Company?.CompanyPayments != null && supplierOrder.Company.CompanyPayments.Any() ? supplierOrder.Company.CompanyPayments.FirstOrDefault().CopCreditDays : (int?)null;
                Supplier = new SupplierOrderInfoDetailViewModel(supplierOrder, NavigationContext);
            }
        }
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            // Responses for other requests are ignored. On a match, the busy state is removed and
            // the dialog closed before any alert is shown.
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, this._reportRequestId))
            {
                RemoveIsBusy();
                CloseAfterSave();
                string coyId = null;
                string orderNumber = null;
                bool isEmail = false;
                CommunicationEmailSource? emailSource = null;
                if (queueResponse.AdditionalInformation != null)
                {
                    // Reads back the dictionary that SendRequestMessengerForIssueOrder attached.
                    // If it is present, all four keys must exist.
                    var responseInfo = queueResponse.AdditionalInformation as Dictionary<string, object>;
                    if (responseInfo != null)
                    {
                        coyId = responseInfo["CoyId"].ToString();
                        orderNumber = responseInfo["OrderNumber"].ToString();
                        isEmail = (bool)responseInfo["IsEmail"];
                        emailSource = new CommunicationEmailSource?((CommunicationEmailSource)responseInfo["CommunicationEmailSource"]);
                    }
                }
                // Only purchase-order-detail responses produce alerts. A response without
                // additional information leaves emailSource null and shows nothing, though the
                // dialog is still closed.
                if (emailSource != null && emailSource == CommunicationEmailSource.PurchaseOrderDetail)
                {
                    if (queueResponse.IsSuccess)
                    {
                        // A successful email needs no message. A successful download is announced
                        // with its order and company.
                        if (!isEmail)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Info, $"The issue order for OrderNo: {orderNumber},CoyId: {coyId} has been downloaded successfully.");
                        }
                        // Open order previews are told to reload only when the response asks for
                        // it and both keys came back.
                        if (queueResponse.RefreshRequired && !string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNumber))
                        {
                            Messenger.Default.Send<EntityChangedMessage<OrderPreview>>(new EntityChangedMessage<OrderPreview>(new OrderPreview { AccountingCompanyId = coyId, OrderNumber = orderNumber }, ChangeTypes.Update, (this.NavigationContext != null) ? this.NavigationContext.ID : string.Empty));
                        }
                    }
                    else
                    {
                        // The failure text depends on whether the order was being emailed or
                        // downloaded.
                        if (isEmail)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, $"Order not issued.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, $"The issue order for OrderNo: {orderNumber},CoyId: {coyId} has failed.");
                        }
                    }
                }
            }
        }
        private void CCRecipientsList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgument)
        {
            AddIsDirty();
        }

        private void AddValidationRules()
        {
            // In email mode the rule reports an error for non-blank typed text that fails the
            // pattern. It also requires at least one Cc when the supplier company has no email;
            // with IsEmail true, blank CmpEmail and an empty list, it returns the Cc error even if
            // the box is empty. A null Supplier or Company skips that second check. Returning null
            // means valid.
            ValidationRules.Add(GetPropertyName(() => EnterEmailAddress), () =>
            {
                if (IsEmail && !string.IsNullOrWhiteSpace(EnterEmailAddress) && !Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailValidation)))
                {
                    return "Entered email address is invalid.";
                }
                else if (IsEmail && Supplier != null && Supplier.Company != null && string.IsNullOrWhiteSpace(Supplier.Company.CmpEmail) && (CCRecipientsList == null || !CCRecipientsList.Any()))
                {
                    return "Cc email is mandatory";
                }
                return null;
            });
        }
        private void OnEmailAddressChanged()
        {
            // IsValidatingEmail is raised only for the duration of Validate.
            IsValidatingEmail = true;
            Validate();
            IsValidatingEmail = false;
            RaiseCommandChanges();
            // Only a trimmed address that matches the pattern is moved into the Cc list. Clearing
            // the box afterwards goes through the setter, which marks the view dirty and validates
            // again with blank text.
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailValidation)))
            {
                this.CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;
            }
        }
        protected void Save()
        {
            // The send task is started but not awaited, so Save returns before the request has
            // been queued.
            if (Validate())
            {
                var t = this.SendIssueOrderCommunication();
            }
        }
        private async Task IssueOrder()
        {
            IssueOrderEmailRequest issueOrderEmailRequest = new IssueOrderEmailRequest();
            // The keys come from the loaded Supplier, which SendIssueOrderCommunication has
            // checked is non-null.
            issueOrderEmailRequest.AccountingCompanyId = Supplier.CoyId;
            issueOrderEmailRequest.OrderNumber = Supplier.OrdOrderNo;
            // Print mode asks the service for a file download instead of an email.
            issueOrderEmailRequest.IsFileDownload = IsPrint;
            if (_issueOrderEmailRequest != null)
            {
                issueOrderEmailRequest.IsWarehouseReceipt = _issueOrderEmailRequest.IsWarehouseReceipt;
                issueOrderEmailRequest.OrderCBM = _issueOrderEmailRequest.OrderCBM;
                issueOrderEmailRequest.ReceivedDate = _issueOrderEmailRequest.ReceivedDate;
                issueOrderEmailRequest.OrderWeight = _issueOrderEmailRequest.OrderWeight;
                issueOrderEmailRequest.OrderPieces = _issueOrderEmailRequest.OrderPieces;
                issueOrderEmailRequest.WarehouseId = _issueOrderEmailRequest.WarehouseId;
                issueOrderEmailRequest.DeliveryType = _issueOrderEmailRequest.DeliveryType;
            }
            // Attachments and Cc recipients are set only in email mode; in print mode both stay
            // unset.
            if (IsEmail)
            {
                issueOrderEmailRequest.AttachmentDocumentIds = new List<string>();
                if (DocumentsList != null && DocumentsList.SelectedItems != null && DocumentsList.SelectedItems.Any(x => x.IsDocumentInCloud))
                {
                    // Only selected documents stored in the cloud are attached. A selected item
                    // with no entity contributes an empty string as its id.
                    issueOrderEmailRequest.AttachmentDocumentIds.AddRange(DocumentsList.SelectedItems.Where(y => y.IsDocumentInCloud).Select(document => (document != null && document.Entity != null) ? document.Entity.DocumentIdentifier : string.Empty));
                }
                issueOrderEmailRequest.CcRecipients = new List<string>();
                if (CCRecipientsList != null && CCRecipientsList.Any())
                {
                    issueOrderEmailRequest.CcRecipients = CCRecipientsList.ToList();
                }
            }
            issueOrderEmailRequest.IncludeOrderNotes = IncludeOrderNotes;
            issueOrderEmailRequest.IncludeSupplierOrderNotes = IncludeSupplierOrderNotes;
            issueOrderEmailRequest.DeliverToCompanyType = CompanyTypeValue;
            issueOrderEmailRequest.CommunicationType = CommunicationEmailSource.PurchaseOrderDetail;
            issueOrderEmailRequest.IsIncludePrice = IsIncludePrice;
            // The busy state covers only the initiate call, which the finally block always ends.
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                this._reportRequestId = await VMService.DataService.PurchasingDataserviceAPI.InitiateIssueOrderEmailProcess(issueOrderEmailRequest, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A non-blank id means the request was queued. It is announced to queue listeners,
            // then an info alert is shown; otherwise the failure alert asks the user to re-issue.
            if (!string.IsNullOrWhiteSpace(this._reportRequestId))
            {
                this.SendRequestMessengerForIssueOrder(this._reportRequestId);
            }
            if (!string.IsNullOrWhiteSpace(this._reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Issue order request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Issue order request processing failed. Please re-issue order for processing.");
            }
        }

        /// <summary>
        /// Publishes the queued request as an Add change tagged with this navigation context's id.
        /// The extra dictionary carries the keys, the email flag and the source that
        /// OnQueueResponseReceived reads back when the response arrives.
        /// </summary>
        private void SendRequestMessengerForIssueOrder(string reportRequestId)
        {
            var request = new CustomQueueRequest();

            request.RequestId = reportRequestId;
            if (this.Supplier != null)
            {
                request.AdditionalInformation = new Dictionary<string, object>() { { "CoyId", this.Supplier.CoyId }, { "OrderNumber", this.Supplier.OrdOrderNo }, { "IsEmail", IsEmail }, { "CommunicationEmailSource", CommunicationEmailSource.PurchaseOrderDetail } };
            }
            request.RefreshRequired = true;
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, this.NavigationContext.ID));
        }
        private async Task SendIssueOrderCommunication()
        {
            // Dirty state is cleared first, so the close at the end does not treat the dialog as
            // having unsaved edits.
            this.ClearAllIsDirty();
            if (this.Supplier != null)
            {
                await this.IssueOrder();
            }
            else
            {
                VMService.DialogService.Alert("Supplier details not found");
            }
            // These update messages go out whether or not the order was issued. They use the
            // stored keys and an empty id when there is no navigation context.
            Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity { CoyId = this._accountingCompanyId, OrdOrderNo = this._orderNumber }, ChangeTypes.Update, (this.NavigationContext != null) ? this.NavigationContext.ID : string.Empty));
            Messenger.Default.Send<EntityChangedMessage<OrderPreview>>(new EntityChangedMessage<OrderPreview>(new OrderPreview { AccountingCompanyId = this._accountingCompanyId, OrderNumber = this._orderNumber }, ChangeTypes.Update, (this.NavigationContext != null) ? this.NavigationContext.ID : string.Empty));
            CloseAfterSave();
        }
        private void ClearAllIsDirty()
        {
            // Clears the company details, then each document, then the document collection, and
            // finally this view.
            if (this.CompanyDetails != null)
            {
                this.CompanyDetails.ClearIsDirty();
            }
            if (this.DocumentsList != null)
            {
                this.DocumentsList.ToList().ForEach(x => x.ClearIsDirty());
                this.DocumentsList.ClearIsDirty();
            }
            ClearIsDirty();
        }

        public override void Cleanup()
        {
            // Each child view model is cleaned up before its field is dropped.
            if (this._supplier != null)
            {
                this._supplier.Cleanup();
                this._supplier = null;
            }

            if (this._saveCommand != null)
            {
                this._saveCommand = null;
            }
            if (this._onEmailAddressChangedCommand != null)
            {
                this._onEmailAddressChangedCommand = null;
            }
            if (this._cCRecepientsList != null)
            {
                // The handler is detached before Clear so that emptying the list does not mark the
                // view dirty.
                this._cCRecepientsList.CollectionChanged -= CCRecipientsList_CollectionChanged;
                this._cCRecepientsList.Clear();
                this._cCRecepientsList = null;
            }
            if (this._purchaseOrder != null)
            {
                this._purchaseOrder.Cleanup();
                this._purchaseOrder = null;
            }
            if (this._companyDetails != null)
            {
                this._companyDetails.Cleanup();
                this._companyDetails = null;
            }
            if (this._documentsList != null)
            {
                this._documentsList.Cleanup();
                this._documentsList = null;
            }
            if (this._deliveryCompanyDetails != null)
            {
                this._deliveryCompanyDetails.Cleanup();
                this._deliveryCompanyDetails = null;
            }
            this.Closed -= CommunicationViewModel_Closed;
            // The base cleanup runs last, after this class has released its own children and
            // handlers.
            base.Cleanup();
        }
    }
}
