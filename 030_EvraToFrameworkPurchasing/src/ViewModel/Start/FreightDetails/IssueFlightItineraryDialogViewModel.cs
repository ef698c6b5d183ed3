/*
 * Issues a flight itinerary for one order's freight detail by email, by print, or both.
 * RefreshAsync takes the company, order, freight detail and vessel ids from a dictionary. It then
 * loads communication details, defaulting to email when any recipient address exists and to print
 * otherwise. Users add CC addresses through OnEmailAddressChangedCommand, which moves a valid
 * typed address into CCRecipientsList, while a validation rule on EnterEmailAddress guards the
 * input. Save validates and passes recipient lists to the delivery-details view model to send. For
 * print it requests a PDF report and broadcasts a queue request carrying the report request id.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Interactivity;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.FreightDetails
{
    public class IssueFlightItineraryDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Case-insensitive address pattern, anchored at the start by \A and at the end by \Z, so
        /// only text that is a whole address matches.
        /// </summary>
        private readonly Regex _emailRegex = new Regex(@"\A[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\Z", RegexOptions.IgnoreCase);
        /// <summary>
        /// Id returned by InitiateReportRequest; blank until a print is queued, and compared
        /// against queue responses.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// These identifiers are filled by RefreshAsync and reused in the communication request,
        /// the email parameters, the report parameters and the messages.
        /// </summary>
        public string _orderFreightDetailIdentifier;
        public string _accountCompanyIdentifier;
        public string _orderNumber;
        public string _vesselId;
        #endregion Fields

        #region Properties

        private bool _isEmail;
        private bool _isPrint;
        private ObservableCollection<string> _cCRecepientsList;
        private string _enterEmailAddress;
        private OrderCommunicationDetailViewModel _delieveryDetails;
        private bool _isVesselEmail;
        private bool _isSuperintendentEmail;
        private bool _isEmailAvailable;
        private bool _isValidEmail = true;
        private RelayCommand _saveCommand;
        private RelayCommand _onEmailAddressChangedCommand;

        public bool IsEmail
        {
            get { return _isEmail; }
            set
            {
                // Set returns true only on a real change, so dirty marking and command refresh run
                // only then; AddIsDirty is gated on IsDataLoaded so initial defaults do not mark
                // the dialog dirty.
                if (Set(() => IsEmail, ref _isEmail, value))
                {
                    if (IsDataLoaded) AddIsDirty();
                    if (IsEmail)
                    {
                        _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? _emailRegex.IsMatch(EnterEmailAddress) : true;
                    }
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsPrint
        {
            get { return _isPrint; }
            set
            {
                if (Set(() => IsPrint, ref _isPrint, value))
                {
                    if (IsDataLoaded) AddIsDirty();
                    RaiseCommandChanges();   
                }
            }
        }

        public ObservableCollection<string> CCRecipientsList
        {
            get { return _cCRecepientsList; }
            set { Set(() => CCRecipientsList, ref _cCRecepientsList, value); }
        }

        public string EnterEmailAddress
        {
            get { return _enterEmailAddress; }
            set
            {
                if (Set(() => EnterEmailAddress, ref _enterEmailAddress, value))
                {
                    // Clearing the box, as OnEmailAddressChanged does after moving an address into
                    // CC, never marks the dialog dirty; only non-blank text does.
                    if (IsDataLoaded && !string.IsNullOrWhiteSpace(EnterEmailAddress))
                        AddIsDirty();
                    _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? _emailRegex.IsMatch(EnterEmailAddress) : true;
                    // Re-runs the EnterEmailAddress rule so an error shows as the user types.
                    Validate();
                    RaiseCommandChanges();
                }
            }
        }

        public OrderCommunicationDetailViewModel DeliveryDetails
        {
            get { return _delieveryDetails; }
            set
            {
                if (Set(() => DeliveryDetails, ref _delieveryDetails, value))
                    RaiseCommandChanges();
            }
        }

        public bool IsVesselEmail
        {
            get { return _isVesselEmail; }
            set
            {
                Set(() => IsVesselEmail, ref _isVesselEmail, value);
            }
        }

        public bool IsSuperintendentEmail
        {
            get { return _isSuperintendentEmail; }
            set
            {
                Set(() => IsSuperintendentEmail, ref _isSuperintendentEmail, value);
            }
        }


        public bool IsEmailAvailable
        {
            get { return _isEmailAvailable; }
            set
            {
                Set(() => IsEmailAvailable, ref _isEmailAvailable, value);
            }
        }

        /// <summary>
        /// No CanExecute predicate is given, so the command stays enabled; Save itself calls
        /// Validate.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); } }

        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged));
            }
        }

        #endregion Properties

        #region Constructors

        public IssueFlightItineraryDialogViewModel()
            : base("Issue Flight Itinerary", "Issue Flight Itinerary", new ResourceIcon("IssueGeometry"))
        {
            // Subscribed before any address is added, so every CC add or remove refreshes
            // commands.
            CCRecipientsList = new ObservableCollection<string>();
            CCRecipientsList.CollectionChanged += CCRecipientsList_CollectionChanged;
            // Defaults to email with vessel and superintendent recipients; GetDeliveryDetailsAsyc
            // later switches these off when addresses are missing.
            IsEmail = true;
            IsVesselEmail = true;
            IsSuperintendentEmail = true;


            // Sample data for the XAML designer only; this block does not run at run time.
            if (IsInDesignMode)
            {
                DeliveryDetails = new OrderCommunicationDetailViewModel();
                DeliveryDetails.DeliveryDetail = new OrderDeliveryDetails();
                DeliveryDetails.SuperintendenEmailId = "superintendent@mail.example";
                DeliveryDetails.SuperintendentFirstName = "Alex";
                DeliveryDetails.SuperintendentLastName = "Morgan";
                DeliveryDetails.VesselRecipientName = "Vessel Master";
                DeliveryDetails.VesselEmailId = "vessel@mail.example";
                DeliveryDetails.DeliveryDetail.CompanyName = "Sample Marine Ltd";
                DeliveryDetails.DeliveryDetail.Address = "1, Harbour Tower";
                DeliveryDetails.DeliveryDetail.Town = "Singapore";
                DeliveryDetails.DeliveryDetail.State = "Singapore";
                DeliveryDetails.DeliveryDetail.PostalCode = "400078";
                DeliveryDetails.DeliveryDetail.Country = "Singapore";
                DeliveryDetails.DeliveryDetail.Telephone = "+00 0000000000";
                DeliveryDetails.DeliveryDetail.Fax = "+000 000000000";
                DeliveryDetails.DeliveryDetail.Email = "user@mail.example";
                IsEmail = true;
                EnterEmailAddress = "User@mail.example";
                CCRecipientsList.Add(EnterEmailAddress);
                IsVesselEmail = true;
                IsSuperintendentEmail = true;
            }
            // The rule closes over this instance, so it always reads the current IsEmail,
            // IsEmailAvailable and EnterEmailAddress.
            AddValidationRules();
        }

        /// <summary>
        /// Check the document generation response and close window.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="queueResponse">Queue response object</param>
        private void OnQueueResponseReceived(object sender, Common.Model.CustomQueueResponse queueResponse)
        {
            // Responses for other request ids are ignored; a matching one ends the busy state and
            // closes the dialog before alerting the success or failure text.
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                CloseAfterSave();
                if (queueResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("The issue flight itinerary for OrderNo:{0},CoyId: {1} has been downloaded successfully.", _orderNumber, _accountCompanyIdentifier));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("The issue flight itinerary for OrderNo:{0},CoyId: {1} hast failed.", _orderNumber, _accountCompanyIdentifier));
                }
            }
        }

        #endregion Constructors

        #region Public command delegate

        private void CCRecipientsList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Adds Email to the cc recepients
        /// </summary>
        private void OnEmailAddressChanged()
        {
            Validate();
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && _emailRegex.IsMatch(EnterEmailAddress.Trim()))
            {
                    CCRecipientsList.Add(EnterEmailAddress.Trim());
                    EnterEmailAddress = null;
            }
        }

        #endregion Public command delegate

        #region Private delegate methods

        /// <summary>
        /// Add validation rules for the entered email address
        /// </summary>
        private void AddValidationRules()
        {
            // A non-blank address that fails the regex is always invalid. A blank address is an
            // error only when emailing and no delivery, vessel or superintendent address exists,
            // which forces the user to supply a CC. In print-only mode the rule returns null.
            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => EnterEmailAddress), () =>
            {
                if (IsEmail && !string.IsNullOrWhiteSpace(EnterEmailAddress) && !_emailRegex.IsMatch(EnterEmailAddress))
                {
                    return "Entered email address is invalid.";
                }
                else if (IsEmail && !IsEmailAvailable && string.IsNullOrWhiteSpace(EnterEmailAddress))
                {
                    return "Cc email is mandatory";
                }

                return null;
            });
        }

        private async Task GetDeliveryDetailsAsyc()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var response = new OrderCommunicationDetail();
            try
            {
                var request = new GetOrderCommunicationDetailRequest { AccountingCompanyId = _accountCompanyIdentifier, OrderNumber = _orderNumber,VesselId = _vesselId };
                response = await VMService.DataService.PurchasingDataserviceAPI.GetOrderCommunicationDetail(request, token);
            }
            catch (OperationCanceledException)
            { }
            catch (Exception)
            {
                // Non-cancellation failures decrement the busy counter before rethrowing;
                // cancellation falls through to the null check.
                RemoveIsBusy();
                throw;
            }
            if (response != null)
            {
                DeliveryDetails = new OrderCommunicationDetailViewModel(response, NavigationContext);
                if (DeliveryDetails != null)
                {
                    // If both addresses are missing, one combined alert is shown; otherwise each
                    // missing address gets its own alert. In each case the matching recipient flag
                    // is cleared.
                    if (string.IsNullOrWhiteSpace(DeliveryDetails.VesselEmailId) && string.IsNullOrWhiteSpace(DeliveryDetails.SuperintendenEmailId))
                    {
                        VMService.DialogService.Alert("Vessel and Superintendent information not found.");
                        IsVesselEmail = false;
                        IsSuperintendentEmail = false;
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(DeliveryDetails.VesselEmailId))
                        {
                            VMService.DialogService.Alert("Vessel information not found.");
                            IsVesselEmail = false;
                        }
                        if (string.IsNullOrWhiteSpace(DeliveryDetails.SuperintendenEmailId))
                        {
                            VMService.DialogService.Alert("Superintendent information not found.");
                            IsSuperintendentEmail = false;
                        }
                    }
                }
                
                // Email is possible when the delivery email, the entity's superintendent email or
                // its vessel email is non-blank, and all three objects are non-null. For example,
                // only a vessel address gives true, so IsEmail turns on and IsPrint off; with no
                // addresses the dialog switches to print.
                IsEmailAvailable = DeliveryDetails != null && DeliveryDetails.DeliveryDetail != null && DeliveryDetails.Entity != null && ((!string.IsNullOrWhiteSpace(DeliveryDetails.DeliveryDetail.Email) || !string.IsNullOrWhiteSpace(DeliveryDetails.Entity.SuperintendenEmailId)) || !string.IsNullOrWhiteSpace(DeliveryDetails.Entity.VesselEmailId));
                IsEmail = IsEmailAvailable;
                IsPrint = !IsEmailAvailable;
                RaiseCommandChanges();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Execute command method
        /// </summary>
        private async void Save()
        {
            // A failed validation leaves the dialog open and sends nothing.
            if (Validate())
            {
                //Email
                if (IsEmail)
                {
                    AddIsBusy();                    
                    var parameters = new FlightItineraryEmailParameters();
                    parameters.AccountingCompanyId = _accountCompanyIdentifier;
                    parameters.OrderFreightDetailId = _orderFreightDetailIdentifier;                    
                    parameters.OrderNumber = _orderNumber;
                    List<string> recipient = new List<string>();
                    // Recipients are added in the order delivery email, vessel, superintendent,
                    // and blank entries are skipped.
                    if (!string.IsNullOrWhiteSpace(DeliveryDetails.DeliveryDetail.Email))
                    {
                        recipient.Add(DeliveryDetails.DeliveryDetail.Email);
                    }
                    if (!string.IsNullOrWhiteSpace(DeliveryDetails.VesselEmailId))
                    {
                        recipient.Add(DeliveryDetails.VesselEmailId);
                    }
                    if (!string.IsNullOrWhiteSpace(DeliveryDetails.SuperintendenEmailId))
                    {
                        recipient.Add(DeliveryDetails.SuperintendenEmailId);
                    }
                    
                    parameters.Recipients = recipient;
                    // CcRecipients is never null: it is an empty list without CC addresses,
                    // otherwise a ToList copy of the collection.
                    parameters.CcRecipients = new List<string>();
                    if (CCRecipientsList != null && CCRecipientsList.Any())
                    {
                        parameters.CcRecipients=  CCRecipientsList.ToList();
                    }
                    // Sending is delegated: the parameters are attached to DeliveryDetails before
                    // its Save runs.
                    DeliveryDetails.parameters = parameters;
                    await DeliveryDetails.Save();
                    RemoveIsBusy();
                }
                // When both options are on, email runs first and print second; the dirty state is
                // cleared and the dialog closes only after both.
                if (IsPrint)
                {
                    await PrintAsync();
                }
                ClearIsDirty();
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Print PDF
        /// </summary>
        private async Task PrintAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is looked up by the FlightItinerary key; a null result
                // shows an alert and queues nothing.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.FlightItinerary), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Every parameter whose name contains "@orderFlightDetailsID" gets the
                        // freight detail id as its single value.
                        if (reportParameter.ParameterName.Contains("@orderFlightDetailsID"))
                        {
                            reportParameter.ValueToSet = new List<object> { _orderFreightDetailIdentifier };
                        }

                    }
                    AddIsBusy();
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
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
                // The finally block also runs after cancellation or an exception. The outcome is
                // judged only by whether a request id is present: blank gives the error alert,
                // otherwise the queue message is sent and an information alert is shown.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    SendRequestMessenger();
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                }
            }
        }

        /// <summary>
        /// Sends the request messenger.
        /// </summary>
        private void SendRequestMessenger()
        {
            // The queue request carries the report id and the success and failure texts, so
            // whoever processes the report can show them and a download notice.
            var queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = _reportRequestId;
            queueRequest.ShowFileDownloadedMessage = true;
            queueRequest.SuccessMessage = string.Format("The issue flight itinerary for OrderNo:{0},CoyId: {1} has been downloaded successfully.", _orderNumber, _accountCompanyIdentifier);
            queueRequest.FailureMessage = string.Format("The issue flight itinerary for OrderNo:{0},CoyId: {1} hast failed.", _orderNumber, _accountCompanyIdentifier);

            // NavigationContext is read without a null check, so it must be set when a print is
            // queued.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.New, NavigationContext.ID));
        }

        #endregion Private delegate methods

        #region Overrided delegate methods

        /// <summary>
        /// Refreshes the specified parameter to filter data.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a dictionary leaves the identifiers from the previous call,
            // or null, and the details are still loaded.
            var input = parameter as Dictionary<string, object>;

            if (input != null)
            {
                _accountCompanyIdentifier = input["CoyId"].ToString();
                _orderNumber = input["OrderNumber"].ToString();
                _orderFreightDetailIdentifier = input["FreightDetailId"].ToString();
                _vesselId = input["VesselId"].ToString();
            }
            await GetDeliveryDetailsAsyc();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The null check avoids creating the lazy command just to raise its change event.
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Closing is blocked while any busy operation is pending.
            return !IsBusy;
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Releases the child view model, drops both commands, and unhooks and empties the CC
            // list; the instance is not meant for further use afterwards.
            if (DeliveryDetails != null)
            {
                DeliveryDetails.Cleanup();
                DeliveryDetails = null;
            }
            _saveCommand = null;
            _onEmailAddressChangedCommand = null;
            if (CCRecipientsList != null)
            {
                CCRecipientsList.CollectionChanged -= CCRecipientsList_CollectionChanged;
                CCRecipientsList.Clear();
                CCRecipientsList = null;
            }
            base.Cleanup();
        }
        #endregion Overrided delegate methods
    }
}
