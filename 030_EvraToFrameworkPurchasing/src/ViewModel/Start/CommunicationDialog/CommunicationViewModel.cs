/*
 * Drives a dialog that sends an order communication to the supplier. The communication is an
 * issue, a re-issue or an order status update, sent by email or produced as a printed PDF report.
 * RefreshAsync reads the caller's parameter dictionary and loads supplier, delivery and
 * purchase-order details in parallel. It then derives the default option flags and loads the
 * supplier's purchase contacts. Save validates the Cc rules and dispatches on the communication
 * source to IssueOrder, ReIssueOrder or ChangeOrderStatus, each of which builds a request from the
 * flags, selected cloud documents, Cc list and selected contacts. Returned request ids are kept in
 * _reportRequestId so OnQueueResponseReceived can match queue responses, and the Closed handler
 * sends the status-update alert, closes the parent when asked and calls the caller's callback.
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
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.ReportMaintainer;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CommunicationDialog
{
    #region Class : CommunicationViewModel

    public class CommunicationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Callback taken from the "Action" key in RefreshAsync. It is invoked as the last step of
        /// the Closed handler and nulled in Cleanup, so it runs at most once per subscription
        /// chain.
        /// </summary>
        private Action _onCommunicationClose;
        private TechnicalDocumentCollectionViewModel _documentsList;
        private ProgressIndicator _progress;
        /// <summary>
        /// Id returned by the issue-order or report request. OnQueueResponseReceived ignores every
        /// queue response whose ResponseId differs from this value.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Result of the last email-pattern check, written by the EnterEmailAddress and IsEmail
        /// setters; a blank address counts as valid.
        /// </summary>
        private bool _isValidEmail = true;
        private SupplierOrderInfoDetailViewModel _supplier;
        private CompanyTypeEnum _companyTypeValue;
        private PurchOrderDetailsViewModel _purchaseOrder;
        private bool _includeOrderNotes;
        private bool _includeSupplierOrderNotes;
        private bool _isIncludePrice = false;
        private ObservableCollection<string> _cCRecepientsList;
        private string _enterEmailAddress;
        private bool _isPrint;
        private bool _isEmail;
        private bool _isAdditionalInformation;
        /// <summary>
        /// Chooses the send path in SendIssueOrderCommunication and which alerts
        /// OnQueueResponseReceived and the Closed handler show: ReIssueOrder, OrderStatusUpdate, or
        /// anything else treated as an issue order.
        /// </summary>
        private CommunicationEmailSource _communicationEmailSource;
        private int? _creditDays;
        /// <summary>
        /// When true, the Closed handler also closes the parent navigation context, so this dialog
        /// can end the screen that opened it.
        /// </summary>
        private bool _isParentClosed;
        /// <summary>
        /// Set by ChangeOrderStatus for email or UpdateStatusUploadDocument for print. It is read
        /// and reset by the Closed handler, which only then shows the status-update success alert
        /// and refresh messages.
        /// </summary>
        private bool _isStatusUpdated;
        private SupplierOrderDetailViewModel _companyDetails;
        private bool _isServiceTypeOrder;
        private bool _isValidatingEmail;
        private OrderDeliveryDetailsViewModel _deliveryCompanyDetails;
        private bool _isAgentAvailable;
        private bool _includeAgentEmail;
        /// <summary>
        /// Loaded from the "CoyId" key together with _orderNumber. These two keys drive the three
        /// detail loads, the document refresh and the refresh messages, while the send requests
        /// take their ids from Supplier instead.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private RelayCommand _saveCommand;
        private RelayCommand _onEmailAddressChangedCommand;
        /// <summary>
        /// Purchase-department contacts of the supplier company, filled by
        /// GetCompanyContactsByCmpId; the selected entries become PurchasingContacts on email
        /// requests.
        /// </summary>
        private SpecialisedObservableCollection<CompanyContactsResponseViewModel> _companyContactsList;
        /// <summary>
        /// Whether the email option is offered. It is true when the supplier company has an email,
        /// or when any loaded purchase contact has one.
        /// </summary>
        private bool _isEmailRadioVisible;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Gets or sets documents List
        /// </summary>
        public TechnicalDocumentCollectionViewModel DocumentsList
        {
            get { return _documentsList; }
            set { Set(() => DocumentsList, ref _documentsList, value); }
        }

        /// <summary>
        /// Gets or sets Progress
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        /// <summary>
        /// Gets or sets the supplier
        /// </summary>
        public SupplierOrderInfoDetailViewModel Supplier
        {
            get { return _supplier; }
            set { Set(() => Supplier, ref _supplier, value); }
        }

        /// <summary>
        /// Gets or sets Company Type Value
        /// </summary>
        public CompanyTypeEnum CompanyTypeValue
        {
            get { return _companyTypeValue; }
            set { Set(() => CompanyTypeValue, ref _companyTypeValue, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsIncludePrice
        /// </summary>
        public bool IsIncludePrice
        {
            get { return _isIncludePrice; }
            set
            {
                // MvvmLight Set returns true only when the value actually changed, so assigning
                // the same value does not mark the dialog dirty; the other option setters follow
                // the same pattern.
                if (Set(() => IsIncludePrice, ref _isIncludePrice, value))
                {
                    AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the purchase order
        /// </summary>
        public PurchOrderDetailsViewModel PurchaseOrder
        {
            get { return _purchaseOrder; }
            set { Set(() => PurchaseOrder, ref _purchaseOrder, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IncludeOrderNotes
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

        /// <summary>
        /// Gets or sets a value indicating whether IncludeSupplierOrderNotes
        /// </summary>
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

        /// <summary>
        /// Gets or sets the CCRecipientsList
        /// </summary>
        public ObservableCollection<string> CCRecipientsList
        {
            get { return _cCRecepientsList; }
            set { Set(() => CCRecipientsList, ref _cCRecepientsList, value); }
        }

        /// <summary>
        /// Gets or sets EnterEmailAddress
        /// </summary>
        public string EnterEmailAddress
        {
            get { return _enterEmailAddress; }
            set
            {
                if (Set(() => EnterEmailAddress, ref _enterEmailAddress, value))
                {
                    AddIsDirty();
                    // An empty or whitespace entry is treated as valid because nothing is being
                    // added yet; otherwise the trimmed text must match the email pattern from
                    // EnumsHelper.
                    _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? (Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailRegex))) : true;
                    // Validate runs the rule registered in AddValidationRules, so the error text
                    // updates while the user types.
                    Validate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsPrint
        /// </summary>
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

        /// <summary>
        /// Gets or sets a value indicating whether IsEmail
        /// </summary>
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
                    // The check is redone only when switching to email. Switching to print leaves
                    // _isValidEmail at its earlier value, and the validation rule ignores the
                    // address while IsEmail is false.
                    if (IsEmail)
                    {
                        _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? (Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailRegex))) : true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsAdditionalInformation
        /// </summary>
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

        /// <summary>
        /// Gets or sets order's credit days
        /// </summary>
        public int? CreditDays
        {
            get { return _creditDays; }
            set { Set(() => CreditDays, ref _creditDays, value); }
        }

        /// <summary>
        /// Gets or sets company details
        /// </summary>
        public SupplierOrderDetailViewModel CompanyDetails
        {
            get { return _companyDetails; }
            set { Set(() => CompanyDetails, ref _companyDetails, value); }
        }

        /// <summary>
        /// Gets or sets the value indicating whether IsServiceTypeOrder 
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

        /// <summary>
        /// Gets or sets a value indicating whether IsValidatingEmail
        /// </summary>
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

        /// <summary>
        /// Gets or sets Delivery Comapany details
        /// </summary>
        public OrderDeliveryDetailsViewModel DeliveryCompanyDetails
        {
            get { return _deliveryCompanyDetails; }
            set { Set(() => DeliveryCompanyDetails, ref _deliveryCompanyDetails, value); }
        }

        /// <summary>
        /// Gets or sets value indicating whether IsAgentAvailable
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
        /// Gets or sets value indicating whether IncludeAgentEmail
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
        /// Gets or sets the list of purchase contacts
        /// </summary>
        public SpecialisedObservableCollection<CompanyContactsResponseViewModel> CompanyContactsList
        {
            get { return _companyContactsList; }
            set { Set(() => CompanyContactsList, ref _companyContactsList, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsEmailRadioVisible
        /// </summary>
        public bool IsEmailRadioVisible
        {
            get
            {
                return _isEmailRadioVisible;
            }

            set
            {
                Set(() => IsEmailRadioVisible, ref _isEmailRadioVisible, value);
            }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationViewModel"/> class
        /// </summary>
        public CommunicationViewModel()
            : base("Send Communication", "Send Communication")
        {
            // Sample data is built only for the designer; at run time the constructor does nothing
            // beyond the base call, and the collections are created in Initialise.
            if (IsInDesignMode)
            {
                SupplierOrderEntity detail = new SupplierOrderEntity()
                {
                    Company = new CompanyEntity() { CmpName = "Supplier", CmpEmail = "test@supplier.example" },
                    RspComments = "Test Notes",
                    CoyId = "4209",
                    OrdOrderNo = "00048",
                    RspId = "GLAS01882544"
                };

                // The design-time sample sets flags through the property setters, so each one also
                // goes through AddIsDirty.
                if (PurchaseOrder == null)
                {
                    PurchaseOrder = new PurchOrderDetailsViewModel();
                }

                PurchaseOrder.OrdNotes = "Test order notes for design time data";
                IncludeOrderNotes = true;
                IncludeSupplierOrderNotes = true;
                IsEmail = true;
                IsPrint = false;
                IsServiceTypeOrder = true;
                IsIncludePrice = true;
                IsAgentAvailable = true;

                Dictionary<string, object> parameter = new Dictionary<string, object>
                {
                    { "SelectedSupplier", detail }, { "SelectedCompanyType", CompanyTypeEnum.DeliverTo }, { "CommunicationEmailSource", CommunicationEmailSource.ReIssueOrder }, { "IsParentClosed", false }
                };

                // Passes the sample dictionary through the same Refresh path used at run time, so
                // the designer shows the derived flags.
                Refresh(parameter);
            }
        }

        #endregion Constructor

        #region Commands

        /// <summary>
        /// Gets SaveCommand
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first binding and cached; Cleanup drops the cached instance so
                // a new one would be built on next access.
                return _saveCommand
                  ?? (_saveCommand = new RelayCommand(() => Save()));
            }
        }

        /// <summary>
        /// Gets OnEmailAddressChangedCommand
        /// </summary>
        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                // Bound to the address entry's commit action, it runs OnEmailAddressChanged, which
                // moves a valid address into the Cc list.
                return _onEmailAddressChangedCommand
                  ?? (_onEmailAddressChangedCommand = new RelayCommand(() => OnEmailAddressChanged()));
            }
        }
        #endregion Commands

        #region Override Methods

        /// <summary>
        /// Refreshes the view model
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Returns the await task</returns>
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a string-to-object dictionary skips all loading and only
            // re-raises command state.
            if (parameter is Dictionary<string, object> dicParam)
            {
                AddIsBusy();
                // The caller must supply all six keys. Indexing a missing key throws
                // KeyNotFoundException, calling ToString on a null value throws, and the casts
                // throw if a value has another type.
                _accountingCompanyId = dicParam["CoyId"].ToString();
                _orderNumber = dicParam["OrderNumber"].ToString();
                CompanyTypeValue = (CompanyTypeEnum)dicParam["SelectedCompanyType"];
                _communicationEmailSource = (CommunicationEmailSource)dicParam["CommunicationEmailSource"];
                _isParentClosed = (bool)dicParam["IsParentClosed"];
                _onCommunicationClose = (Action)dicParam["Action"];

                // Details are loaded only when both ids are non-blank. Otherwise the flags below
                // are derived from whatever Supplier, PurchaseOrder and DeliveryCompanyDetails
                // already hold.
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
                {
                    // Add cancellation support to all async methods
                    ReleaseCurrentCancelationToken();
                    // One fresh token is shared by the three parallel loads; the previous token is
                    // released first through the base class.
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    // The three loads run concurrently and write different properties. Each one
                    // treats cancellation as a null result and then leaves its property unchanged.
                    await Task.WhenAll(GetSupplierDetail(cancelToken), GetDeliveryDetails(cancelToken), GetPurchaseOrderDetails(cancelToken));

                    // Documents are refreshed after the loads with the same company and order
                    // keys, so the attachment list matches the order being sent.
                    if (DocumentsList != null)
                    {
                        DocumentsList.SetDataForRefresh(_accountingCompanyId, _orderNumber);
                        DocumentsList.Refresh();
                    }
                }

                // The defaults are written to backing fields and announced with
                // RaisePropertyChanged. Going through the setters would call AddIsDirty and mark a
                // freshly opened dialog as changed.
                _includeAgentEmail = false;
                RaisePropertyChanged(() => IncludeAgentEmail);
                // The service-type option applies only to ProvisionStore orders; with no purchase
                // order it is false.
                IsServiceTypeOrder = PurchaseOrder != null && PurchaseOrder.OrdType == PurchaseOrderType.ProvisionStore;
                // Price is included by default whenever a purchase order was loaded.
                _isIncludePrice = PurchaseOrder != null;
                RaisePropertyChanged(() => IsIncludePrice);
                // Order notes are pre-selected only when the order actually has notes.
                _includeOrderNotes = PurchaseOrder != null && !string.IsNullOrWhiteSpace(PurchaseOrder.OrdNotes);
                RaisePropertyChanged(() => IncludeOrderNotes);
                // The additional-information section shows when there are supplier comments or
                // order notes, or when the order is service-type. Example: blank comments, blank
                // notes and a ProvisionStore order give true.
                IsAdditionalInformation = ((Supplier != null && !string.IsNullOrWhiteSpace(Supplier.RspComments)) || (PurchaseOrder != null && !string.IsNullOrWhiteSpace(PurchaseOrder.OrdNotes)) || IsServiceTypeOrder);
                _includeSupplierOrderNotes = false;
                // Email is the default only when the supplier company has an email address.
                // Example: a blank CmpEmail gives _isEmail false, hides the email option and sets
                // _isPrint true.
                _isEmail = Supplier != null && Supplier.Entity != null && Supplier.Entity.Company != null && !string.IsNullOrWhiteSpace(Supplier.Entity.Company.CmpEmail);
                IsEmailRadioVisible = _isEmail;
                // Print is always the opposite of email at this point, so exactly one mode is
                // selected.
                _isPrint = !IsEmail;
                RaisePropertyChanged(() => IncludeSupplierOrderNotes);
                RaisePropertyChanged(() => IsEmail);
                RaisePropertyChanged(() => IsPrint);
                // The agent option requires a delivery company of type Agent that has an email
                // address, and requires email mode. Since print is the opposite of email here, the
                // IsPrint check adds nothing further.
                IsAgentAvailable = DeliveryCompanyDetails != null && DeliveryCompanyDetails.CompanyType == CompanyTypeEnum.Agent && !string.IsNullOrWhiteSpace(DeliveryCompanyDetails.Email) && IsEmail && !IsPrint;
                CompanyDetails = new SupplierOrderDetailViewModel();
                // The handler is removed again in Cleanup.
                Closed += CommunicationViewModel_Closed;
                // Contacts load last because GetCompanyContactsByCmpId can switch the default from
                // print to email when a contact has an address.
                if (Supplier != null && Supplier.Entity != null && Supplier.Entity.Company != null && !string.IsNullOrWhiteSpace(Supplier.Entity.Company.CmpId))
                {
                    await GetCompanyContactsByCmpId(Supplier.Entity.Company.CmpId);
                }

                RemoveIsBusy();
            }

            // Command state is re-raised on both branches, including when the parameter is not a
            // dictionary.
            RaiseCommandChanges();
        }
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // Dirty state can affect whether commands are enabled, so the commands are re-queried
            // on each change.
            RaiseCommandChanges();
        }
        public override bool CanClose()
        {
            // Closing is refused while any request holds the busy counter, so the dialog stays
            // open until sends and loads finish.
            return !IsBusy;
        }
        #endregion

        #region Virtual/Protected Methods

        /// <summary>
        /// Initialise all the required services for the view and other items
        /// </summary>
        protected override void Initialise()
        {
            // Every add or remove in the Cc list marks the dialog dirty through
            // CCRecipientsList_CollectionChanged.
            CCRecipientsList = new ObservableCollection<string>();
            CCRecipientsList.CollectionChanged += CCRecipientsList_CollectionChanged;
            DocumentsList = new TechnicalDocumentCollectionViewModel(NavigationContext);
            // The address rule needs CCRecipientsList and Supplier, and reads them each time it is
            // evaluated.
            AddValidationRules();

            //Register for queue response received event, so that we can navigate to the downloaded response url
            INotificationService notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            // Every queue response from the notification service reaches OnQueueResponseReceived,
            // which filters on _reportRequestId.
            notificationService.OnQueueResponseReceived += OnQueueResponseReceived;
        }

        /// <summary>
        /// Creates the progess bar for the export operation
        /// </summary>
        private void CreateProgess()
        {
            // Creates the indicator only once. Its completion handler calls CleanupProgess, which
            // unhooks the handler and sets Progress back to null, so the next call builds a new
            // one.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Executed when export progess bar is complete.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="eventArgs">The event arguments</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            //Remove any event registrations
            CleanupProgess();
        }

        /// <summary>
        /// To fetch the received response 
        /// </summary>
        /// <returns>Returns nothing</returns>
        private async Task GetPurchaseOrderDetails(CancellationToken cancelToken)
        {
            // Stays null when the call is cancelled, in which case PurchaseOrder keeps its
            // previous value.
            PurchOrderDetails purchaseOrder = null;
            PurchOrderDetails req = new PurchOrderDetails()
            {
                CoyId = _accountingCompanyId,
                OrdOrderNo = _orderNumber
            };

            try
            {
                purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (purchaseOrder != null)
            {
                if (!string.IsNullOrWhiteSpace(purchaseOrder.OrdNotes))
                {
                    // Each run of the four-character marker in the notes is replaced by four
                    // spaces before the view model wraps the order.
                    purchaseOrder.OrdNotes = purchaseOrder.OrdNotes.Replace("¶¶¶¶", "    ");
                }

                PurchaseOrder = new PurchOrderDetailsViewModel(purchaseOrder, NavigationContext);
            }
        }

        /// <summary>
        /// Get current delivery detail from the database
        /// </summary>
        /// <returns>Returns the await task</returns>
        private async Task GetDeliveryDetails(CancellationToken cancelToken)
        {
            // Stays null on cancellation; DeliveryCompanyDetails is then left as it was, which
            // affects the IsAgentAvailable check in RefreshAsync.
            OrderDeliveryDetails deliveryCompanyDetail = null;
            try
            {
                deliveryCompanyDetail = await VMService.DataService.PurchasingDataserviceAPI.GetCurrentOrderDeliveryDetail(new GetCurrentOrderDeliveryDetailRequest { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (deliveryCompanyDetail != null)
            {
                DeliveryCompanyDetails = new OrderDeliveryDetailsViewModel(deliveryCompanyDetail, NavigationContext);
            }
        }

        /// <summary>
        /// To fetch the received response 
        /// </summary>
        /// <returns>Returns the await task</returns>
        private async Task GetSupplierDetail(CancellationToken token)
        {
            SupplierOrderInfoDetail supplierOrder = null;
            SupplierOrderInfoDetail request = new SupplierOrderInfoDetail()
            {
                CoyId = _accountingCompanyId,
                OrdOrderNo = _orderNumber,
            };

            try
            {
                supplierOrder = await VMService.DataService.PurchasingDataserviceAPI.GetAuthorisedSupplierByOrder(request, token);
            }
            catch (OperationCanceledException) { }

            if (supplierOrder != null)
            {
                // Credit days come from the first payment record of the supplier's company, or
                // null when there is none. Example: payment records with 30 and 60 days give 30.
                CreditDays = supplierOrder?.Company?.CompanyPayments?.Any() == true ? supplierOrder?.Company?.CompanyPayments?.FirstOrDefault().CopCreditDays : null;
                Supplier = new SupplierOrderInfoDetailViewModel(supplierOrder, NavigationContext);
            }
        }

        /// <summary>
        /// Occurs when queue response is received.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="queueResponse">The queue response for which the event has been intercepted.</param>
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            // Responses for other requests are ignored. A match clears busy and closes the dialog
            // before any alert is shown.
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                // Task has been completed.
                RemoveIsBusy();
                CloseAfterSave();
                // For re-issue and status update, the alert names the order from PurchaseOrder; if
                // no purchase order was loaded, no alert is shown.
                if (_communicationEmailSource == CommunicationEmailSource.ReIssueOrder)
                {
                    if (PurchaseOrder != null)
                    {
                        if (queueResponse.IsSuccess)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, $"The re-issue order for OrderNo: {PurchaseOrder.OrdOrderNo}, CoyId: {PurchaseOrder.CoyId} has been downloaded successfully.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, $"The re-issue order for OrderNo: {PurchaseOrder.OrdOrderNo}, CoyId: {PurchaseOrder.CoyId} has failed.");
                        }
                    }
                }
                else if (_communicationEmailSource == CommunicationEmailSource.OrderStatusUpdate)
                {
                    if (PurchaseOrder != null)
                    {
                        if (queueResponse.IsSuccess)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, $"The order status update for OrderNo: {PurchaseOrder.OrdOrderNo},CoyId: {PurchaseOrder.CoyId} has been downloaded successfully.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, $"The order status update for OrderNo: {PurchaseOrder.OrdOrderNo},CoyId: {PurchaseOrder.CoyId} has failed.");
                        }
                    }
                }
                else
                {
                    // Other sources read the four keys that SendRequestMessengerForIssueOrder puts
                    // on the queue request. Without a dictionary, the source stays null and no
                    // alert or refresh follows.
                    string coyId = null;
                    string orderNo = null;
                    bool isEmail = false;
                    CommunicationEmailSource? sourceOfIssueOrder = null;
                    if (queueResponse.AdditionalInformation != null)
                    {
                        if (queueResponse.AdditionalInformation is Dictionary<string, object> receiveData)
                        {
                            coyId = receiveData["CoyId"].ToString();
                            orderNo = receiveData["OrderNumber"].ToString();
                            isEmail = (bool)receiveData["IsEmail"];
                            sourceOfIssueOrder = (CommunicationEmailSource)receiveData["CommunicationEmailSource"];
                        }
                    }

                    if (sourceOfIssueOrder != null && sourceOfIssueOrder == CommunicationEmailSource.IssueOrder)
                    {
                        if (queueResponse.IsSuccess)
                        {
                            // An emailed issue already got a "queued" alert in IssueOrder, so
                            // success only alerts for a download.
                            if (!isEmail)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Success, $"The issue order for OrderNo: {orderNo},CoyId: {coyId} has been downloaded successfully.");
                            }

                            // The order preview is refreshed only when the response asks for it
                            // and both ids came back. The message is scoped to this navigation
                            // context's id.
                            if (queueResponse.RefreshRequired && !string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNo))
                            {
                                Messenger.Default.Send<EntityChangedMessage<OrderPreview>>(new EntityChangedMessage<OrderPreview>(new OrderPreview() { AccountingCompanyId = coyId, OrderNumber = orderNo }, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));
                            }
                        }
                        else
                        {
                            // An email failure gets a short alert; a download failure names the
                            // order.
                            if (isEmail)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "Order not issued.");
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, $"The issue order for OrderNo: {orderNo},CoyId: {coyId} has failed.");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Occurs when the recipients collection has been changed
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="eventArgument">The event argument</param>
        private void CCRecipientsList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgument)
        {
            // Any change to the Cc list, including the clear in Cleanup, counts as an edit.
            AddIsDirty();
        }

        /// <summary>
        /// Save the email address
        /// </summary>
        protected void Save()
        {
            // The send is started without awaiting it. When Validate reports an error, such as an
            // invalid address or a missing mandatory Cc, nothing is sent.
            if (Validate())
            {
                _ = SendIssueOrderCommunication();
            }
        }

        /// <summary>
        /// Occurs when the email address has been changed
        /// </summary>
        private void OnEmailAddressChanged()
        {
            // IsValidatingEmail is true only while Validate runs, which lets bindings react to the
            // explicit check.
            IsValidatingEmail = true;
            Validate();
            IsValidatingEmail = false;

            RaiseCommandChanges();
            // A valid trimmed address is moved into the Cc list. Clearing EnterEmailAddress goes
            // through its setter, which marks dirty and re-validates, and the blank value passes.
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && (Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailRegex))))
            {
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;
            }
        }

        #endregion Virtual/Protected Methods

        #region Private Methods

        /// <summary>
        /// Adds the validation rules for the email address
        /// </summary>
        private void AddValidationRules()
        {
            //Add the validation rules for the respective proeprty
            ValidationRules.Add(ObservableObject.GetPropertyName(() => EnterEmailAddress), () =>
            {
                // The rules are checked in order and both apply only in email mode. A non-blank
                // address that fails the pattern is reported first.
                if (IsEmail && !string.IsNullOrWhiteSpace(EnterEmailAddress) && !(Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailRegex))))
                {
                    return "Entered email address is invalid.";
                }
                else if (IsEmail && Supplier != null && Supplier.Entity != null && Supplier.Entity.Company != null && string.IsNullOrWhiteSpace(Supplier.Entity.Company.CmpEmail) && (CCRecipientsList == null || !CCRecipientsList.Any()))
                {
                    return "Cc email is mandatory";
                }
                else
                {
                    return null;
                }
            });
        }

        /// <summary>
        /// Occurs when the communication view model has been closed
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="eventArgument">The event argument</param>
        private void CommunicationViewModel_Closed(object sender, EventArgs eventArgument)
        {
            // Dirty tracking on this model, the company details and the documents is cleared
            // before the close-time messages.
            ClearAllIsDirty();
            // For a status update the success alert and the refresh messages are sent on close,
            // only once the update was queued or its document uploaded.
            if (_communicationEmailSource == CommunicationEmailSource.OrderStatusUpdate && _isStatusUpdated)
            {
                // The flag is reset first, so a later Closed event does not repeat the alert and
                // refresh messages.
                _isStatusUpdated = false;
                VMService.DialogService.AlertOnUI(MessageType.Success, "Order status updated successfully.");
                Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber }, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));
                Messenger.Default.Send<EntityChangedMessage<OrderPreview>>(new EntityChangedMessage<OrderPreview>(new OrderPreview() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }

            // This relies on ParentNavigationContext being set whenever the caller passes
            // IsParentClosed true.
            if (_isParentClosed)
            {
                // Close the parent
                NavigationContext.ParentNavigationContext.Close();
            }

            // The caller's callback runs after any parent close.
            if (_onCommunicationClose != null)
            {
                _onCommunicationClose();
            }
        }

        /// <summary>
        /// To send the communication
        /// </summary>
        /// <returns>Returns nothing</returns>
        private async Task SendIssueOrderCommunication()
        {
            // Dirty state is cleared before sending, so the dialog is no longer treated as edited
            // once the send starts.
            ClearAllIsDirty();
            // Each send path reads ids from Supplier, so a missing supplier only shows an alert.
            if (Supplier != null)
            {
                if (_communicationEmailSource == CommunicationEmailSource.ReIssueOrder)
                {
                    await ReIssueOrder();
                }
                else if (_communicationEmailSource == CommunicationEmailSource.OrderStatusUpdate)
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
                VMService.DialogService.Alert("Supplier details not found");
            }

            // These refresh messages are sent whether or not a send happened, once the chosen path
            // has finished. CloseAfterSave then runs, and for a queued issue the matching queue
            // response later calls it again.
            Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber }, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));
            Messenger.Default.Send<EntityChangedMessage<OrderPreview>>(new EntityChangedMessage<OrderPreview>(new OrderPreview() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));
            CloseAfterSave();
        }

        /// <summary>
        /// To send the communication
        /// </summary>
        /// <returns>Returns nothing</returns>
        private async Task IssueOrder()
        {
            IssueOrderEmailRequest issueOrderEmailRequest = new IssueOrderEmailRequest();
            // The request takes its ids from the loaded supplier record, not from the dialog
            // parameters.
            issueOrderEmailRequest.AccountingCompanyId = Supplier.CoyId;
            issueOrderEmailRequest.OrderNumber = Supplier.OrdOrderNo;
            if (IsEmail)
            {
                // Only selected documents stored in the cloud are attached. A selected item
                // without an Entity contributes an empty string. Example: three selected
                // documents, two in the cloud, give two ids.
                issueOrderEmailRequest.AttachmentDocumentIds = new List<string>();
                if (DocumentsList != null && DocumentsList.SelectedItems != null && DocumentsList.SelectedItems.Any(x => x.IsDocumentInCloud))
                {
                    issueOrderEmailRequest.AttachmentDocumentIds.AddRange(DocumentsList.SelectedItems.Where(y => y.IsDocumentInCloud).Select(document => document != null && document.Entity != null ? document.Entity.DocumentIdentifier : ""));
                }

                issueOrderEmailRequest.IsIncludeAgentInEmail = IncludeAgentEmail;
                issueOrderEmailRequest.CcRecipients = new List<string>();
                if (CCRecipientsList != null && CCRecipientsList.Any())
                {
                    // The empty list is replaced by a copy of the Cc entries, so later edits to
                    // the dialog's list do not change the request.
                    issueOrderEmailRequest.CcRecipients = CCRecipientsList.ToList();
                }

                // PurchasingContacts stays unset when no contact is selected.
                if (CompanyContactsList != null && CompanyContactsList.Any() && CompanyContactsList.Any(x => x.IsSelected))
                {
                    issueOrderEmailRequest.PurchasingContacts = CompanyContactsList.Where(x => x.IsSelected).Select(y => y.Email).ToList();
                }
            }
            else if (IsPrint)
            {
                // In print mode the server is asked to produce a file for download instead of
                // sending mail.
                issueOrderEmailRequest.IsFileDownload = true;
            }

            issueOrderEmailRequest.IncludeOrderNotes = IncludeOrderNotes;
            issueOrderEmailRequest.IncludeSupplierOrderNotes = IncludeSupplierOrderNotes;
            issueOrderEmailRequest.DeliverToCompanyType = CompanyTypeValue;
            issueOrderEmailRequest.CommunicationType = CommunicationEmailSource.IssueOrder;
            // The flags are copied for both modes, so notes and price settings apply to the email
            // and to the download.
            issueOrderEmailRequest.IsIncludePrice = IsIncludePrice;
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // On cancellation _reportRequestId keeps its earlier value, and busy is released
                // in finally in every case.
                _reportRequestId = await VMService.DataService.PurchasingDataserviceAPI.InitiateIssueOrderEmailProcess(issueOrderEmailRequest, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Create the download request, only if it's not null, If it's null, leave it!
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                SendRequestMessengerForIssueOrder(_reportRequestId);
            }

            // Email mode reports whether the request was queued. Both messages use the Success
            // type, and the failure text asks for a re-issue.
            if (IsEmail)
            {
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Issue order request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Issue order request processing failed. Please re-issue order for processing.");
                }
            }
            else if (IsPrint)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Order issued successfully.");
            }
        }

        /// <summary>
        /// Send the messenger request for the issue order
        /// </summary>
        /// <param name="reportRequestId">The report request Id</param>
        private void SendRequestMessengerForIssueOrder(string reportRequestId)
        {
            // Posts a CustomQueueRequest through the MvvmLight Messenger as an Add change scoped
            // to this navigation context's id. Unlike the refresh messages, NavigationContext is
            // not null-checked here.
            CustomQueueRequest navigationRequest = new CustomQueueRequest();
            navigationRequest.RequestId = reportRequestId;
            if (Supplier != null)
            {
                // These four keys are the ones OnQueueResponseReceived reads back to decide on
                // alerts and the order preview refresh.
                navigationRequest.AdditionalInformation = new Dictionary<string, object>() { { "CoyId", Supplier.CoyId }, { "OrderNumber", Supplier.OrdOrderNo }, { "IsEmail", IsEmail }, { "CommunicationEmailSource", CommunicationEmailSource.IssueOrder } };
            }

            // RefreshRequired is set so a successful response can trigger the order preview
            // refresh in OnQueueResponseReceived.
            navigationRequest.RefreshRequired = true;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(navigationRequest, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// To send the communication
        /// </summary>
        /// <returns>Returns nothing</returns>
        private async Task ChangeOrderStatus()
        {
            // Builds the same request type as IssueOrder but marks it OrderStatusUpdate, filling
            // the notes and price options before choosing the mode.
            IssueOrderEmailRequest issueOrderEmailRequest = new IssueOrderEmailRequest();
            issueOrderEmailRequest.AccountingCompanyId = Supplier.CoyId;
            issueOrderEmailRequest.OrderNumber = Supplier.OrdOrderNo;
            issueOrderEmailRequest.IncludeOrderNotes = IncludeOrderNotes;
            issueOrderEmailRequest.IncludeSupplierOrderNotes = IncludeSupplierOrderNotes;
            issueOrderEmailRequest.DeliverToCompanyType = CompanyTypeValue;
            issueOrderEmailRequest.CommunicationType = CommunicationEmailSource.OrderStatusUpdate;
            issueOrderEmailRequest.IsIncludePrice = IsIncludePrice;
            // In email mode the attachments, agent flag, Cc copy and selected contacts are filled
            // exactly as in IssueOrder.
            if (IsEmail)
            {
                issueOrderEmailRequest.AttachmentDocumentIds = new List<string>();
                if (DocumentsList != null && DocumentsList.SelectedItems != null && DocumentsList.SelectedItems.Any(x => x.IsDocumentInCloud))
                {
                    issueOrderEmailRequest.AttachmentDocumentIds.AddRange(DocumentsList.SelectedItems.Where(y => y.IsDocumentInCloud).Select(document => document != null && document.Entity != null ? document.Entity.DocumentIdentifier : ""));
                }

                issueOrderEmailRequest.IsIncludeAgentInEmail = IncludeAgentEmail;
                issueOrderEmailRequest.CcRecipients = new List<string>();
                if (CCRecipientsList != null && CCRecipientsList.Any())
                {
                    issueOrderEmailRequest.CcRecipients = CCRecipientsList.ToList();
                }

                if (CompanyContactsList != null && CompanyContactsList.Any() && CompanyContactsList.Any(x => x.IsSelected))
                {
                    issueOrderEmailRequest.PurchasingContacts = CompanyContactsList.Where(x => x.IsSelected).Select(y => y.Email).ToList();
                }

                // Busy is set before the token swap and released after the call, including after a
                // cancellation.
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // For a status update sent by email, the returned request id only tells the
                    // Closed handler that the update was queued. No queue response is matched.
                    _isStatusUpdated = !string.IsNullOrWhiteSpace(await VMService.DataService.PurchasingDataserviceAPI.InitiateIssueOrderEmailProcess(issueOrderEmailRequest, cancelToken));
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
            }
            else if (IsPrint)
            {
                // In print mode the status-update PDF is produced through the report service, and
                // the document upload follows.
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // The responsible office for the order chooses which office-specific report
                    // layout is used.
                    GetOfficeDetailByOrderRequest request = new GetOfficeDetailByOrderRequest
                    {
                        VesselOfficeType = VesselOfficeType.Responsible,
                        AccountingCompanyId = Supplier.CoyId,
                        OrderNumber = Supplier.OrdOrderNo
                    };
                    CompanyDetails responsibleOffice = await VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByOrder(request, cancelToken);

                    ReportSetupDetail officeReport = null;
                    // An office report is looked up when the office has an id or the supplier has
                    // a company id; OfficeId may then be null.
                    if ((responsibleOffice != null && !string.IsNullOrWhiteSpace(responsibleOffice.CompanyId)) || !string.IsNullOrWhiteSpace(Supplier.CoyId))
                    {
                        officeReport = await VMService.DataService.ReportMaintainerService.GetReportDetailByOfficeV2(new GetReportDetailByOfficeCoyRequest { OfficeId = responsibleOffice?.CompanyId, ReportType = ReportType.Shipsure_Report, CoyId = Supplier.CoyId }, cancelToken);
                    }

                    // The standard purchase-order-issue report is the base. An office report file
                    // name, when present, replaces its Filename, and output is forced to PDF.
                    var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.PurchaseOrderIssue.GetKeyValue(), cancelToken);
                    if (reportRequest != null)
                    {
                        if (officeReport != null && !string.IsNullOrWhiteSpace(officeReport.ReportFileName))
                        {
                            reportRequest.Filename = officeReport.ReportFileName;
                        }
                        reportRequest.ReportFormat = ReportExportTypes.PDF;
                        // Parameters are matched by substring, so one name can match several
                        // checks, and the later assignment wins. User name and email are always
                        // sent blank.
                        foreach (EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter item in reportRequest.ReportParameters)
                        {
                            if (item.ParameterName.Contains("@accountingCompanyId"))
                            {
                                item.ValueToSet = new List<object> { Supplier.CoyId };
                            }
                            if (item.ParameterName.Contains("@orderNumber"))
                            {
                                item.ValueToSet = new List<object> { Supplier.OrdOrderNo };
                            }
                            if (item.ParameterName.Contains("IncludeOrderNotes"))
                            {
                                item.ValueToSet = new List<object> { IncludeOrderNotes };
                            }
                            if (item.ParameterName.Contains("IncludeSupplierNotes"))
                            {
                                item.ValueToSet = new List<object> { IncludeSupplierOrderNotes };
                            }
                            if (item.ParameterName.Contains("DisplayPrice"))
                            {
                                item.ValueToSet = new List<object> { IsIncludePrice };
                            }
                            if (item.ParameterName.Contains("UserName"))
                            {
                                item.ValueToSet = new List<object> { string.Empty };
                            }
                            if (item.ParameterName.Contains("UserEmail"))
                            {
                                item.ValueToSet = new List<object> { string.Empty };
                            }
                        }

                        // The returned id is what the finally block checks; a null report request
                        // leaves it unchanged.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found");
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();

                    // The error alert depends only on _reportRequestId being blank, covering
                    // cancellation, a missing report and an empty id.
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                    }
                }

                // The upload runs after the report step with the same token, whatever the report
                // outcome, and it sets _isStatusUpdated for the Closed handler.
                await UpdateStatusUploadDocument(cancelToken);
            }
        }

        /// <summary>
        /// Updates the status of the upload document.
        /// </summary>
        /// <param name="cancelToken">The cancel token for cancling the process.</param>
        private async Task UpdateStatusUploadDocument(CancellationToken cancelToken)
        {
            // Skipped when the supplier or its ids are missing; _isStatusUpdated then keeps its
            // earlier value.
            if (Supplier != null && !string.IsNullOrWhiteSpace(Supplier.CoyId) && !string.IsNullOrWhiteSpace(Supplier.OrdOrderNo))
            {
                bool isUpload = false;
                IssueOrderEmailRequest issueOrderEmailRequest = new IssueOrderEmailRequest
                {
                    AccountingCompanyId = Supplier.CoyId,
                    OrderNumber = Supplier.OrdOrderNo,
                    IncludeOrderNotes = IncludeOrderNotes,
                    IncludeSupplierOrderNotes = IncludeSupplierOrderNotes,
                    IsIncludePrice = IsIncludePrice
                };

                AddIsBusy();
                try
                {
                    // The upload result tells the Closed handler whether the status was updated.
                    isUpload = await VMService.DataService.PurchasingDataserviceAPI.UploadIssueOrderDocument(issueOrderEmailRequest, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Cancellation leaves isUpload false, so the Closed handler shows no status alert.
                _isStatusUpdated = isUpload;
            }
        }

        /// <summary>
        /// To send the communication
        /// </summary>
        /// <returns>Returns nothing</returns>
        private async Task ReIssueOrder()
        {
            // IsEmailCommunication tells the server which mode was chosen, because this request is
            // sent for both email and print.
            ReIssueOrderRequest reIssueOrderRequest = new ReIssueOrderRequest();
            reIssueOrderRequest.AccountingCompanyId = Supplier.CoyId;
            reIssueOrderRequest.OrderNumber = Supplier.OrdOrderNo;
            reIssueOrderRequest.IncludeOrderNotes = IncludeOrderNotes;
            reIssueOrderRequest.IncludeSupplierOrderNotes = IncludeSupplierOrderNotes;
            reIssueOrderRequest.IsIncludePrice = IsIncludePrice;
            reIssueOrderRequest.IsEmailCommunication = IsEmail;
            // The email extras are the same as in IssueOrder: cloud attachments, agent flag, a
            // copy of the Cc list and the selected contacts.
            if (IsEmail)
            {
                reIssueOrderRequest.AttachmentDocumentIds = new List<string>();
                if (DocumentsList != null && DocumentsList.SelectedItems != null && DocumentsList.SelectedItems.Any(x => x.IsDocumentInCloud))
                {
                    reIssueOrderRequest.AttachmentDocumentIds.AddRange(DocumentsList.SelectedItems.Where(x => x.IsDocumentInCloud).Select(document => document != null && document.Entity != null ? document.Entity.DocumentIdentifier : ""));
                }

                reIssueOrderRequest.IsIncludeAgentInEmail = IncludeAgentEmail;
                reIssueOrderRequest.CcRecipients = new List<string>();
                if (CCRecipientsList != null && CCRecipientsList.Any())
                {
                    reIssueOrderRequest.CcRecipients = CCRecipientsList.ToList();
                }

                if (CompanyContactsList != null && CompanyContactsList.Any() && CompanyContactsList.Any(x => x.IsSelected))
                {
                    reIssueOrderRequest.PurchasingContacts = CompanyContactsList.Where(x => x.IsSelected).Select(y => y.Email).ToList();
                }
            }

            else if (IsPrint)
            {
                // Print mode first requests the PDF report, using the same office lookup and
                // parameter filling as ChangeOrderStatus, and then sends the re-issue request
                // below.
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    GetOfficeDetailByCoyIdAndOrderNoRequest request = new GetOfficeDetailByCoyIdAndOrderNoRequest
                    {
                        VesselOfficeType = VesselOfficeType.Responsible,
                        AccountingCompanyId = Supplier.CoyId,
                        OrderNumber = Supplier.OrdOrderNo
                    };
                    
                    CompanyDetails responsibleOffice = await VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByCoyIdAndOrderNo(request, cancelToken);

                    ReportSetupDetail officeReport = null;
                    if ((responsibleOffice != null && !string.IsNullOrWhiteSpace(responsibleOffice.CompanyId)) || !string.IsNullOrWhiteSpace(Supplier.CoyId))
                    {
                        officeReport = await VMService.DataService.ReportMaintainerService.GetReportDetailByOfficeV2(new GetReportDetailByOfficeCoyRequest { OfficeId = responsibleOffice?.CompanyId, ReportType = ReportType.Shipsure_Report, CoyId = Supplier.CoyId }, cancelToken);
                    }

                    var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.PurchaseOrderIssue.GetKeyValue(), cancelToken);
                    if (reportRequest != null)
                    {
                        if (officeReport != null && !string.IsNullOrWhiteSpace(officeReport.ReportFileName))
                        {
                            reportRequest.Filename = officeReport.ReportFileName;
                        }

                        reportRequest.ReportFormat = ReportExportTypes.PDF;
                        foreach (EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter item in reportRequest.ReportParameters)
                        {
                            if (item.ParameterName.Contains("@accountingCompanyId"))
                            {
                                item.ValueToSet = new List<object> { Supplier.CoyId };
                            }
                            if (item.ParameterName.Contains("@orderNumber"))
                            {
                                item.ValueToSet = new List<object> { Supplier.OrdOrderNo };
                            }
                            if (item.ParameterName.Contains("IncludeOrderNotes"))
                            {
                                item.ValueToSet = new List<object> { IncludeOrderNotes };
                            }
                            if (item.ParameterName.Contains("IncludeSupplierNotes"))
                            {
                                item.ValueToSet = new List<object> { IncludeSupplierOrderNotes };
                            }
                            if (item.ParameterName.Contains("DisplayPrice"))
                            {
                                item.ValueToSet = new List<object> { IsIncludePrice };
                            }
                            if (item.ParameterName.Contains("UserName"))
                            {
                                item.ValueToSet = new List<object> { string.Empty };
                            }
                            if (item.ParameterName.Contains("UserEmail"))
                            {
                                item.ValueToSet = new List<object> { string.Empty };
                            }
                        }

                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found");
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // A blank id after the report step means failure, including after
                    // cancellation; otherwise the print is reported as queued.
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        RemoveIsBusy();
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    }
                }
            }

            // The re-issue call runs in both modes after the optional report step. It uses
            // CancellationToken.None, so releasing the dialog's token does not stop it.
            bool result = false;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.ReIssueOrder(reIssueOrderRequest, CancellationToken.None);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // On success, the alert is shown and the purchase-order entity is refreshed, in
            // addition to the refresh messages SendIssueOrderCommunication sends afterwards.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Order re-issued successfully.");
                Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber }, ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
        }

        /// <summary>
        /// Clears all the dirty tracking for the supplier order and documents
        /// </summary>
        private void ClearAllIsDirty()
        {
            // Children are cleared before this model, each guarded for null, so the dialog is left
            // with no dirty state.
            if (CompanyDetails != null)
            {
                CompanyDetails.ClearIsDirty();
            }

            if (DocumentsList != null)
            {
                // Each document item is cleared before the collection itself.
                DocumentsList.ToList().ForEach(x => x.ClearIsDirty());
                DocumentsList.ClearIsDirty();
            }

            this.ClearIsDirty();
        }

        /// <summary>
        /// Gets the company contact list for the company 
        /// </summary>
        /// <param name="cmpId">The company ID</param>
        /// <returns>Returns the await task</returns>
        private async Task GetCompanyContactsByCmpId(string cmpId)
        {
            List<CompanyContactsResponse> response = null;
            // Only contacts of the Purchase department and the generic contact type are requested
            // for the single company id.
            CompanyContactsRequest contactsRequest = new CompanyContactsRequest
            {
                CmpIds = new List<string> { cmpId },
                DeptIds = new List<string> { Departments.Purchase.GetKeyValue() },
                AccountTypeId = CMPContactType.GenericContact.GetKeyValue()
            };

            AddIsBusy();
            try
            {
                // The request takes no cancellation token; a cancellation exception is still
                // absorbed and leaves the response null.
                response = await VMService.DataService.ShipsureMaintainerService.GetCompanyContactsByCmpId(contactsRequest);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty response leaves the defaults from RefreshAsync untouched.
            if (response != null && response.Any())
            {
                // Email becomes available when any contact has an address, and stays available if
                // it already was. Example: no supplier CmpEmail and one contact with an address
                // give email visible, IsEmail true, IsPrint false.
                IsEmailRadioVisible = (response != null && response.Any(x => !string.IsNullOrWhiteSpace(x.Email))) || IsEmailRadioVisible;
                // These go through the setters, so a changed mode marks the dialog dirty.
                IsPrint = !IsEmailRadioVisible;
                IsEmail = IsEmailRadioVisible;
                if (CompanyContactsList == null)
                {
                    CompanyContactsList = new SpecialisedObservableCollection<CompanyContactsResponseViewModel>();
                }

                foreach (CompanyContactsResponse item in response)
                {
                    // Each contact starts unselected, and its selection changes call
                    // OnCompanyPropertyChange to update the count.
                    var viewModel = new CompanyContactsResponseViewModel(item, NavigationContext)
                    {
                        ApplySelectionChanged = OnCompanyPropertyChange,
                        IsSelected = false
                    };
                    // The Entity is replaced by a copy that holds only the company id and email.
                    viewModel.Entity = new CompanyContactsResponse() { CmpId = item.CmpId, Email = item.Email };
                    CompanyContactsList.Add(viewModel);
                }
            }
        }

        /// <summary>
        /// Checks the selection of company contacs account
        /// </summary>
        /// <param name="obj">The object</param>
        private void OnCompanyPropertyChange(object obj)
        {
            if (CompanyContactsList != null)
            {
                // Keeps the list's selected count in step with the items. Example: two of five
                // contacts ticked give 2, none ticked gives 0.
                CompanyContactsList.SelectedItemCount = CompanyContactsList != null && CompanyContactsList.Any(x => x.IsSelected) ? CompanyContactsList.Count(x => x.IsSelected) : 0;
            }
        }

        /// <summary>
        /// To remove all the event register etc for Progress bar
        /// </summary>
        private void CleanupProgess()
        {
            // Runs synchronously on the UI dispatcher because Progress is a bound property and the
            // completion event may arrive on another thread.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                if (Progress != null)
                {
                    Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    Progress = null;
                }
            }));
        }

        #endregion Private Methods

        #region Cleanup

        /// <summary>
        /// The cleanup method for the supplier communication
        /// </summary>
        public override void Cleanup()
        {
            // Child view models are cleaned up before their references are dropped. Handlers are
            // detached and the base cleanup runs last.
            if (Supplier != null)
            {
                Supplier.Cleanup();
                Supplier = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_onEmailAddressChangedCommand != null)
            {
                _onEmailAddressChangedCommand = null;
            }

            if (CCRecipientsList != null)
            {
                // The handler is removed before Clear, so clearing the list does not mark the
                // dialog dirty.
                CCRecipientsList.CollectionChanged -= CCRecipientsList_CollectionChanged;
                CCRecipientsList.Clear();
                CCRecipientsList = null;
            }

            if (PurchaseOrder != null)
            {
                PurchaseOrder.Cleanup();
                PurchaseOrder = null;
            }

            if (CompanyDetails != null)
            {
                CompanyDetails.Cleanup();
                CompanyDetails = null;
            }

            if (DocumentsList != null)
            {
                DocumentsList.Cleanup();
                DocumentsList = null;
            }

            if (DeliveryCompanyDetails != null)
            {
                DeliveryCompanyDetails.Cleanup();
                DeliveryCompanyDetails = null;
            }

            if (_companyContactsList != null)
            {
                _companyContactsList.Cleanup();
                _companyContactsList = null;
            }

            // This removes one subscription of the Closed handler that RefreshAsync adds.
            this.Closed -= CommunicationViewModel_Closed;
            _onCommunicationClose = null;

            CleanupProgess();
            base.Cleanup();
        }

        #endregion Cleanup
    }

    #endregion Class : CommunicationViewModel
}
