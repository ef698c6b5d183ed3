/*
 * Drives a dialog that sends a purchase order's freight order by email or by print, either as a
 * first issue or as a re-issue. RefreshAsync reads the company id, order number and issue flag
 * from a parameter dictionary. It loads the current user when issuing, then fetches the order and
 * its delivery details in parallel and lists the order's attachments. It picks email when the
 * order's company has an address and print otherwise. The email and print flags, the CC list and
 * the typed address feed CanSave, which gates SaveCommand. Saving sends one request to the
 * purchasing service; for print it first queues a report whose id is matched against
 * notification-service responses, which end the busy state, close the view and report the outcome.
 */
#region Namespace Import
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start;
using System.ComponentModel.DataAnnotations;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module;
using EvraTo.Contracts.DtoClasses;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using System.Collections.Specialized;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using GetReportDetailByOfficeRequest = EvraTo.Framework.Common.Model.ReportMaintainer.GetReportDetailByOfficeRequest;
#endregion Namespace Import

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReIssueFreightOrder
{
    /// <summary>
    /// View Model for Re-ISsue Freight Order
    /// </summary>
    class ReIssueFreightOrderViewModel : BaseNavigationViewModel
    {
        #region Private Declaration

        /// <summary>
        /// Id returned by InitiateReportRequest in the print path. OnQueueResponseReceived acts on
        /// a response only when its ResponseId equals this value, and ReIssueOrder treats a blank
        /// value as a failed report start.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Set with the order number from the "CoyId" and "OrderNumber" dictionary entries in
        /// RefreshAsync. These two values key every load, report parameter, service request and
        /// EntityChangedMessage in this class.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private OrderDeliveryDetailsViewModel _deliveryCompanyDetails;
        private PurchOrderDetails _purchaseOrder;
        private bool _includeOrderNotes;
        private bool _includeAgentEmail;
        private TechnicalDocumentCollectionViewModel _documentList;
        private bool _isAgentAvailable;
        /// <summary>
        /// Case-insensitive and anchored at the start by \A and at the end by \Z. IsMatch therefore
        /// succeeds only when the whole text forms an address.
        /// </summary>
        private readonly Regex _emailRegex = new Regex(@"\A[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\Z", RegexOptions.IgnoreCase);
        /// <summary>
        /// CC recipients for the email path. The constructor subscribes to CollectionChanged and
        /// Cleanup unsubscribes, so every add or remove marks the view dirty and re-evaluates
        /// SaveCommand.
        /// </summary>
        private ObservableCollection<string> _cCRecepientsList;
        private string _enterEmailAddress;
        private bool _isPrint;
        private bool _isEmail;
        /// <summary>
        /// Starts true so an empty address box does not block saving. It is recomputed when the
        /// typed address changes or email is switched on, and CanSave reads it directly.
        /// </summary>
        private bool _isValidEmail = true;
        /// <summary>
        /// GetPurchaseOrder writes this field directly, bypassing the setter, so the default chosen
        /// at load does not mark the view dirty.
        /// </summary>
        private bool _isIncludePrice = false;
        private SupplierOrderDetailViewModel _companyDetails;
        private bool _isServiceTypeOrder;
        /// <summary>
        /// Loaded only when _isIssueFO is true; its UserId becomes FromUserId on the issue request.
        /// </summary>
        private User _user;
        /// <summary>
        /// Taken from the "IsIssueFO" entry. True selects the first-issue path: load the user, call
        /// IssueFreightOrder and use "issue" wording. False selects ReissueFreightOrder and sets
        /// IsReissueOrder on email requests.
        /// </summary>
        private bool _isIssueFO;
        private RelayCommand _saveCommand;
        private RelayCommand _onEmailAddressChangedCommand;
        #endregion Private Declaration

        #region Public Properties

        /// <summary>
        /// Gets or sets Property DeliveryCompanyDetails
        /// </summary>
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

        public PurchOrderDetails PurchaseOrder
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
        /// Gets or sets if any order note is to be send with order
        /// </summary>
        public bool IncludeOrderNotes
        {
            get
            {
                return _includeOrderNotes;
            }
            set
            {
                // Set returns true only when the value actually changed, so re-assigning the same
                // value does not mark the view dirty.
                if (Set(() => IncludeOrderNotes, ref _includeOrderNotes, value))
                {
                    AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets if the agent email recipient should be included
        /// </summary>
        public bool IncludeAgentEmail
        {
            get
            {
                return _includeAgentEmail;
            }
            set
            {
                if (Set(() => IncludeAgentEmail, ref _includeAgentEmail, value))
                {
                    AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets list of order attachments
        /// </summary>
        public TechnicalDocumentCollectionViewModel DocumentList
        {
            get
            {
                return _documentList;
            }
            set
            {
                Set(() => DocumentList, ref _documentList, value);
            }
        }

        /// <summary>
        /// Gets or sets Property IsAgentAvailable
        /// </summary>
        public bool IsAgentAvailable
        {
            get
            {
                return _isAgentAvailable;
            }
            set
            {
                Set(() => IsAgentAvailable, ref _isAgentAvailable, value);
            }
        }

        /// <summary>
        /// Gets or sets Property CCRecipientsList
        /// </summary>
        public ObservableCollection<string> CCRecipientsList
        {
            get
            {
                return _cCRecepientsList;
            }
            set
            {
                if (Set(() => CCRecipientsList, ref _cCRecepientsList, value))
                {
                    AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets Property EnterEmailAddress
        /// </summary>
        public string EnterEmailAddress
        {
            get
            {
                return _enterEmailAddress;
            }
            set
            {
                {
                    if (Set(() => EnterEmailAddress, ref _enterEmailAddress, value))
                    {
                        AddIsDirty();

                        _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? _emailRegex.IsMatch(EnterEmailAddress) : true;
                        // Validate runs the rule from AddValidationRules so the field shows its
                        // error. RaiseCommandChanges then re-runs CanSave, which reads the
                        // _isValidEmail value just computed.
                        Validate();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets Property IsPrint
        /// </summary>
        public bool IsPrint
        {
            get
            {
                return _isPrint;
            }
            set
            {
                {
                    if (Set(() => IsPrint, ref _isPrint, value))
                    {
                        AddIsDirty();

                        RaiseCommandChanges();

                        // The agent option is offered only for delivery company type 2 with a
                        // non-blank email, with email chosen and print not. A null
                        // DeliveryCompanyDetails gives null == 2, which is false, so .Email is
                        // never reached. Example: turning IsPrint on always forces this to false.
                        IsAgentAvailable = (int?)DeliveryCompanyDetails?.CompanyType == 2 && !string.IsNullOrWhiteSpace(DeliveryCompanyDetails.Email) && IsEmail && !IsPrint;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets Property IsEmail
        /// </summary>
        public bool IsEmail
        {
            get
            {
                return _isEmail;
            }
            set
            {
                {
                    if (Set(() => IsEmail, ref _isEmail, value))
                    {
                        AddIsDirty();
                        // Address validity and agent availability are recomputed only when email
                        // is switched on; switching it off leaves IsAgentAvailable unchanged, and
                        // CanSave then depends on IsPrint.
                        if (IsEmail)
                        {
                            _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? _emailRegex.IsMatch(EnterEmailAddress) : true;
                            IsAgentAvailable = (int?)DeliveryCompanyDetails?.CompanyType == 2 && !string.IsNullOrWhiteSpace(DeliveryCompanyDetails.Email) && IsEmail && !IsPrint;
                        }

                        RaiseCommandChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Gets or sets Property CompanyDetails
        /// </summary>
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
        /// <summary>
        /// Gets or sets Property IsIncludePrice
        /// </summary>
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
        /// <summary>
        /// Gets or sets property IsServiceTypeOrder
        /// </summary>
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
        #endregion Public Properties


        #region Constructor
        /// <summary>
        /// Initiaizes a new instance of <see cref="ReIssueFreightOrderViewModel"/>
        /// </summary>
        public ReIssueFreightOrderViewModel() : base("Send Communication", "Send Communication", null)
        {
            // The list is built on the field rather than through the property so construction does
            // not call AddIsDirty. Later edits reach the view through the handler subscribed next.
            _cCRecepientsList = new ObservableCollection<string>();
            _cCRecepientsList.CollectionChanged += CCRecipientsList_CollectionChanged;

            RaisePropertyChanged(() => CCRecipientsList);
            // In the designer the view model loads itself from fixed parameters without awaiting
            // and turns the agent option on. At run time it instead registers the address
            // validation rule and listens for report queue responses.
            if (IsInDesignMode)
            {
                Initialise();
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("CoyId", "4209");
                parameters.Add("OrderNumber", "00048");

                Task refresh = RefreshAsync(parameters);

                IncludeAgentEmail = true;
            }   
            else
            {
                AddValidationRules();

                // Cleanup removes this same handler. Until then the notification service's event
                // holds a reference to this instance.
                ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += OnQueueResponseReceived;
            }
           // On close, the dirty state of this view model, its company details and its document
           // list is cleared.
           Closed += OnClosed;
        }
        #endregion Constructor    
        #region Command
        /// <summary>
        /// Gets Save Command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created once on first access. RelayCommand asks CanSave whenever
                // RaiseCanExecuteChanged is called, which RaiseCommandChanges does after each
                // relevant edit.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Gets Inserts Email Id in the list
        /// </summary>
        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                // Invoked from the view to move a valid typed address into the CC list.
                return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged));
            }
        }
        #endregion Command

        #region Public Methods
        /// <summary>
        /// Initaialises the ViewModel
        /// </summary>
        protected override void Initialise()
        {
            // The document list is created empty here and filled for the current order by
            // GetOrderAttachments during GetDetails.
            DocumentList = new TechnicalDocumentCollectionViewModel(NavigationContext);
        }

        /// <summary>
        /// Refreshes Asynchronoussly
        /// </summary>
        /// <param name="parameter">Parameter</param>
        /// <returns>Task</returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Other parameter types are ignored. A dictionary must hold "CoyId", "OrderNumber" and
            // a boolean "IsIssueFO"; a missing key throws KeyNotFoundException and a non-bool
            // value throws InvalidCastException.
            if (parameter is Dictionary<string, object> model)
            {
                _accountingCompanyId = model["CoyId"].ToString();
                _orderNumber = model["OrderNumber"].ToString();
                _isIssueFO = (bool)model["IsIssueFO"];

                // The user is loaded before the details so _user is ready for ReIssueOrder on the
                // issue path.
                if (_isIssueFO)
                {
                    await GetCurrentUser();
                }
                await GetDetails();

                IncludeAgentEmail = false;
                // Email is the default only when the loaded order's company has an email address;
                // otherwise print is. Example: CmpEmail "" gives IsEmail false and IsPrint true.
                IsEmail = PurchaseOrder != null && PurchaseOrder.Company != null && !string.IsNullOrWhiteSpace(PurchaseOrder.Company.CmpEmail);
                IsPrint = !IsEmail;

                // The setters raise notifications only on a change, so these calls refresh the
                // bindings even when the defaults equal the previous values.
                RaisePropertyChanged(() => IncludeAgentEmail);
                RaisePropertyChanged(() => IsEmail);
                RaisePropertyChanged(() => IsPrint);
                // Recomputed once both flags hold their final values. The IsEmail setter ran while
                // IsPrint still held its old value, and the IsPrint setter recomputes only if it
                // changed.
                IsAgentAvailable = (int?)DeliveryCompanyDetails?.CompanyType == 2 && !string.IsNullOrWhiteSpace(DeliveryCompanyDetails.Email) && IsEmail && !IsPrint;

                // A fresh company details view model replaces any earlier one on each refresh.
                CompanyDetails = new SupplierOrderDetailViewModel();
                // Adds a handler that clears only this view model's own dirty flag when the view
                // closes; Cleanup removes one such handler.
                Closed += CommunicationViewModel_Closed;

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Raises can execute change for Commands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // SaveCommand is refreshed here, and the base class then refreshes its own commands.
            SaveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether the view model can close.
        /// </summary>
        public override bool CanClose()
        {
            // Closing is blocked while busy, including the wait for a queued report's response in
            // the print path.
            return !IsBusy;
        }
        #endregion Public Methods
        #region Events Handler
        /// <summary>
        /// Clears the is dirty.
        /// </summary>
        private void CommunicationViewModel_Closed(object sender, EventArgs e)
        {
            ClearIsDirty();
        }
        #endregion Events Handler
        #region Private Methods
        /// <summary>
        /// Handles event raised when reports are generated
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="queueResponse">Instance of <see cref="CustomQueueResponse" /></param>
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            // Only the response to this instance's own report request is handled; responses for
            // other requests pass through untouched.
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                // Ends the busy state that the print branch of ReIssueOrder left set while waiting
                // for the report.
                RemoveIsBusy();
                CloseAfterSave();

                if (queueResponse.IsSuccess)
                {
                    if(_isIssueFO)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, $"The issue freight order for OrderNo: {PurchaseOrder.OrdOrderNo}, CoyId: {PurchaseOrder.CoyId} has been downloaded successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, $"The re-issue freight order for OrderNo: {PurchaseOrder.OrdOrderNo}, CoyId: {PurchaseOrder.CoyId} has been downloaded successfully.");
                    }
                }
                else
                {
                    if (_isIssueFO)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, $"The issue freight order for OrderNo: {PurchaseOrder.OrdOrderNo}, CoyId: {PurchaseOrder.CoyId} has failed.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, $"The re-issue freight order for OrderNo: {PurchaseOrder.OrdOrderNo}, CoyId: {PurchaseOrder.CoyId} has failed.");
                    }
                }
                // Print saves broadcast the order change only after the report response arrives.
                // Email saves broadcast from ReIssueOrder after the service call succeeds. The
                // message carries the navigation context id, or an empty string when there is no
                // context.
                if (IsPrint)
                {
                    Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber }, ChangeTypes.Save, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                }
            }
        }
        /// <summary>
        /// Recipient list collection change
        /// </summary>
        private void CCRecipientsList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Runs on every add, remove or clear, so CanSave picks up the presence or absence of
            // CC recipients.
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Calls Reissue Order
        /// </summary>
        private void Save()
        {
            // CanSave is checked again because Save can be reached without the command's own
            // check. ReIssueOrder is started without awaiting and reports its outcome through
            // dialogs.
            if (CanSave())
            {
                Task result = ReIssueOrder();
            }
        }

        /// <summary>
        /// Determines whether the order can be sent with the selected communication options.
        /// </summary>
        private bool CanSave()
        {
            // Print alone is enough once the order is loaded. Email needs at least one recipient,
            // either the company address or a CC entry, plus a valid typed address. Example: email
            // on, blank CmpEmail and an empty CC list gives false; adding one CC gives true while
            // the box is blank or valid.
            return PurchaseOrder != null && (IsPrint || (IsEmail && ((PurchaseOrder != null && PurchaseOrder.Company != null && !string.IsNullOrWhiteSpace(PurchaseOrder.Company.CmpEmail)) || (CCRecipientsList != null && CCRecipientsList.Any())) && _isValidEmail));
        }

        /// <summary>
        /// Called when Email Id in the email address box is changed
        /// </summary>
        private void OnEmailAddressChanged()
        {
            // Validation runs first so invalid text shows its error. Only text that matches after
            // trimming is moved into the CC list. Setting EnterEmailAddress to null then re-runs
            // the setter, which resets validity to true and re-evaluates the commands.
            Validate();
            RaiseCommandChanges();
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && _emailRegex.IsMatch(EnterEmailAddress.Trim()))
            {
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;
            }
        }

        /// <summary>
        /// Adds validation rules on control
        /// </summary>
        private void AddValidationRules()
        {
            // Keyed by the property name. Returning null means valid, and blank text is always
            // valid.
            ValidationRules.Add("EnterEmailAddress", () =>
            {
                if(!string.IsNullOrWhiteSpace(EnterEmailAddress) && !_emailRegex.IsMatch(EnterEmailAddress))
                {
                    return "Entered email address is invalid.";
                }
                return null;
            });
        }

        /// <summary>
        /// Loads data
        /// </summary>
        /// <returns>Task</returns>
        private async Task GetDetails()
        {
            // With either key blank nothing is loaded and PurchaseOrder stays as it was. The final
            // RaiseCanExecuteChanged still runs, so a null order keeps saving disabled.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                AddIsBusy();
                try
                {
                ReleaseCurrentCancelationToken();
                // Both loads receive the same token and are therefore cancelled together.
                var cancelToken = CreateCurrentCancelationToken();

                // The order and the delivery details load concurrently, and attachments are listed
                // only after both finish. The finally block removes the busy state even when a
                // load throws.
                await Task.WhenAll(GetPurchaseOrder(cancelToken), GetDeliveryDetails(cancelToken));

                GetOrderAttachments();
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            SaveCommand?.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Gets details of purchae order
        /// </summary>
        /// <param name="cancelToken">Cancellationtoken</param>
        /// <returns>Task</returns>
        private async Task GetPurchaseOrder(CancellationToken cancelToken)
        {
            var requets = new PurchOrderDetails
            {
                CoyId = _accountingCompanyId,
                OrdOrderNo = _orderNumber
            };

            try
            {
                // Cancellation is swallowed and leaves PurchaseOrder unchanged. Any other
                // exception passes through GetDetails's finally and out of RefreshAsync.
                this.PurchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderWithDetails(requets, cancelToken);
            }
            catch (OperationCanceledException)
            { } //do nothing

            // Service-type orders get IsServiceTypeOrder true and prices excluded; any other type,
            // or no order, includes prices. Example: OrdType Service makes _isIncludePrice false.
            IsServiceTypeOrder = this.PurchaseOrder != null && this.PurchaseOrder.OrdType == PurchaseOrderType.Service;
            _isIncludePrice = this.PurchaseOrder == null || this.PurchaseOrder.OrdType != PurchaseOrderType.Service;
            RaisePropertyChanged(() => IsIncludePrice);

            // Order notes are included by default only when the order has non-blank notes. The
            // field is written directly so the default does not mark the view dirty, and
            // RaisePropertyChanged updates the view.
            _includeOrderNotes = this.PurchaseOrder != null && !string.IsNullOrWhiteSpace(this.PurchaseOrder.OrdNotes);
            RaisePropertyChanged(() => IncludeOrderNotes);
        }

        /// <summary>
        /// Gets order attachemnts
        /// </summary>
        private void GetOrderAttachments()
        {
            if (DocumentList != null)
            {
                // Items from any earlier order are cleaned up before the list is pointed at the
                // current company and order and refreshed.
                DocumentList.CleanupItems();
            }
            DocumentList.SetDataForRefresh(_accountingCompanyId, _orderNumber);
            DocumentList.Refresh();
        }

        /// <summary>
        /// Gets delivery details
        /// </summary>
        /// <param name="cancelToken">INstance of <see cref="CancellationToken"/></param>
        /// <returns>Task</returns>
        private async Task GetDeliveryDetails(CancellationToken cancelToken)
        {
            OrderDeliveryDetails deliveryCompanyDetail = null;
            try
            {
                deliveryCompanyDetail = await VMService.DataService.PurchasingDataserviceAPI.GetCurrentOrderDeliveryDetail(new GetCurrentOrderDeliveryDetailRequest
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber
                }, cancelToken);
            }
            catch (OperationCanceledException)
            { } //do nothing
            // A null result or a cancelled call keeps the previous DeliveryCompanyDetails, which
            // is null on a first load, so IsAgentAvailable evaluates to false.
            if(deliveryCompanyDetail != null)
            {
                DeliveryCompanyDetails = new OrderDeliveryDetailsViewModel(deliveryCompanyDetail, NavigationContext);
            }            
        }

        /// <summary>
        /// Reissues Order
        /// </summary>
        private async Task ReIssueOrder()
        { 
            // One request is built for both channels. Attachment, agent, CC and re-issue fields
            // are filled only for email.
            var reIssueOrderRequest = new IssueFreightOrderRequest();
            reIssueOrderRequest.AccountingCompanyId = _accountingCompanyId;
            reIssueOrderRequest.OrderNumber = _orderNumber;
            reIssueOrderRequest.IncludeOrderNotes = IncludeOrderNotes;
            reIssueOrderRequest.IsEmailCommunicationSelected = IsEmail;
            if (IsEmail)
            {
                // Only selected documents stored in the cloud are sent, by identifier. Others are
                // dropped, and with none in the cloud AttachmentDocumentsId is left unset.
                if (DocumentList != null && DocumentList.SelectedItems != null && DocumentList.SelectedItems.OfType<SupportingDocumentViewModel>().Any(x => x.IsDocumentInCloud))
                {
                    reIssueOrderRequest.AttachmentDocumentsId = DocumentList.SelectedItems.OfType<SupportingDocumentViewModel>().Where(y => y.IsDocumentInCloud).Select(x => x.DocumentIdentifier).ToList();
                }
                reIssueOrderRequest.IncludeAgent = IncludeAgentEmail;

                // An empty list rather than null is sent when there are no CCs. Otherwise a
                // snapshot copy of the observable list is sent.
                reIssueOrderRequest.CcRecipients = new List<string>();

                if (CCRecipientsList != null && CCRecipientsList.Any())
                {
                    reIssueOrderRequest.CcRecipients = CCRecipientsList.ToList();
                }
                // Set only in the email branch, as the inverse of the issue flag.
                reIssueOrderRequest.IsReissueOrder = _isIssueFO ? false : true;
            }
            else if (IsPrint)
            {
                // The print branch queues a report; the busy state set here stays on until
                // OnQueueResponseReceived unless no request id is obtained.
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();

                    // The responsible office is looked up so its office-specific document report,
                    // if it names a file, can replace the default freight order letter's filename.
                    var request = new GetOfficeDetailByOrderRequest { VesselOfficeType = VesselOfficeType.Responsible, AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber };
                    var responsibleOffice = await VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByOrder(request, cancelToken);

                    ReportSetupDetail officeReport = null;
                    if (responsibleOffice != null && !string.IsNullOrWhiteSpace(responsibleOffice.CompanyId))
                    {
                        officeReport = await VMService.DataService.ReportMaintainerService.GetReportDetailByOffice(new GetReportDetailByOfficeRequest { OfficeId = responsibleOffice.CompanyId, ReportType = ReportType.Document }, cancelToken);
                    }

                    // The default report definition is found by the key of the freight order
                    // letter entry.
                    ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(GetKeyValue(ReportMaster.ReportMaster_FreightOrderLetter), cancelToken);

                    if(reportRequest != null)
                    {
                        if (officeReport != null && !string.IsNullOrWhiteSpace(officeReport.ReportFileName))
                        {
                            reportRequest.Filename = officeReport.ReportFileName;
                        }
                        // Parameters are matched by substring of their name, so any parameter
                        // whose name contains "@orderNumber" receives the order number. Each value
                        // is wrapped in a one-element list.
                        foreach (var reportParameter in reportRequest.ReportParameters)
                        {
                            if (reportParameter.ParameterName.Contains("IncludeOrderNotes"))
                            {
                                reportParameter.ValueToSet = new List<dynamic> { IncludeOrderNotes };
                            }
                            if (reportParameter.ParameterName.Contains("@accountingCompanyId"))
                            {
                                reportParameter.ValueToSet = new List<dynamic> { _accountingCompanyId };
                            }
                            if (reportParameter.ParameterName.Contains("@orderNumber"))
                            {
                                reportParameter.ValueToSet = new List<dynamic> { _orderNumber };
                            }
                        }
                        // Stored before any response can arrive, so OnQueueResponseReceived can
                        // recognise it.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found");
                    }
                }
                catch (OperationCanceledException)
                { } //do nothing
                finally
                {
                    // The finally block also runs on cancellation and when the report definition
                    // is missing. A blank id means nothing was queued, so busy is removed and the
                    // generic error shown; a missing definition therefore shows two errors.
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        RemoveIsBusy();
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                    }
                }
            }
            // The service call runs after either branch, print included. It uses
            // CancellationToken.None, so creating a new current token elsewhere does not cancel
            // it.
            AddIsBusy();
            var result = false;
            try
            {
               if(_isIssueFO)
                {
                    // The issue path wraps the request with the id of the user loaded in
                    // RefreshAsync.
                    var request = new IssueFreightOrderDetailRequest {
                        FreightOrderDetails = reIssueOrderRequest,
                        FromUserId = _user.UserId
                    };
                    result = await VMService.DataService.PurchasingDataserviceAPI.IssueFreightOrder(request, CancellationToken.None);
                }
                else
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.ReissueFreightOrder(reIssueOrderRequest, CancellationToken.None);
                }
            }
            catch (OperationCanceledException)
            { } //do nothing
            catch (Exception)
            {
                // result stays false and the failure is reported below.
            }

            RemoveIsBusy();

            // Result is false after cancellation, any exception, or a false return from the
            // service.
            if (!result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while sending freight order, please try again later.");
            }

            if (result)
            {
                // The dirty state of the whole tree is cleared before CloseAfterSave, so the close
                // does not see pending edits.
                ClearAllIsDirty();
                CloseAfterSave();
                if (_isIssueFO)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Freight order issued successfully.");

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Freight order re-issued successfully.");
                }
                
                // Only email saves broadcast here; print saves broadcast once the report response
                // arrives.
                if (IsEmail)
                {
                    Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber }, ChangeTypes.Save, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                }
            }
        }

        /// <summary>
        /// Clears any is dirty from context or auxillary view model
        /// </summary>
        private void OnClosed(object sender, EventArgs e)
        {
            // Clears the dirty state of the whole tree, not only this view model's own flag.
            ClearAllIsDirty();
        }

        /// <summary>
        /// Clears all is dirty on this viewmodel tree.
        /// </summary>
        private void ClearAllIsDirty()
        {
            // Clears this view model, the company details, every document item and then the
            // document list itself.
            ClearIsDirty();

            if (CompanyDetails != null)
            {
                CompanyDetails.ClearIsDirty();
            }

            if (DocumentList != null)
            {
                foreach (var item in DocumentList)
                {
                    item.ClearIsDirty();
                }

                DocumentList.ClearIsDirty();
            }
        }
        /// <summary>
        /// Gets current user information
        /// </summary>
        /// <returns>Task</returns>
        private async Task GetCurrentUser()
        {
            // The busy state covers only the user lookup; a cancelled lookup leaves _user null.
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            { } //do nothing
            RemoveIsBusy();
        }
        #endregion Private Methods

        #region Cleanup
        /// <summary>
        /// Overridden. Cleans up the instance.
        /// </summary>
        public override void Cleanup()
        {
            // Unsubscribes so the notification service no longer holds this instance or delivers
            // responses to it.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= OnQueueResponseReceived;

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_onEmailAddressChangedCommand != null)
            {
                _onEmailAddressChangedCommand = null;
            }
            if (_cCRecepientsList != null)
            {
                // The handler is detached before Clear so the reset does not call AddIsDirty or
                // RaiseCommandChanges.
                _cCRecepientsList.CollectionChanged -= CCRecipientsList_CollectionChanged;
                _cCRecepientsList.Clear();
                _cCRecepientsList = null;
            }
            if (PurchaseOrder != null)
            {
                PurchaseOrder = null;
            }
            if(_companyDetails != null)
            {
                // Child view models are cleaned up before their references are dropped.
                _companyDetails.Cleanup();
                _companyDetails = null;
            }
            if(_deliveryCompanyDetails != null)
            {
                _deliveryCompanyDetails.Cleanup();
                _deliveryCompanyDetails = null;
            }

            if(_documentList != null)
            {
                _documentList.Cleanup();
                _documentList = null;
            }
            // Removes one CommunicationViewModel_Closed subscription; the OnClosed handler added
            // in the constructor stays attached.
            Closed -= new EventHandler(this.CommunicationViewModel_Closed);


            if (_user != null)
            {
                _user = null;
            }

            // Base cleanup runs last, after all of this class's handlers and children are
            // released.
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
