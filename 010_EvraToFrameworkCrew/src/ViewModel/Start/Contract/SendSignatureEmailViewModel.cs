/*
 * Prepares an electronic signature request for a crew contract through the HelloSign client and
 * records it with the crewing data service. RefreshAsync reads ids, addresses and the Spire
 * document from a parameter dictionary, fetches the template's signature positions when a template
 * id is given, and fills the subject and body from a stored email template. Email rules are added
 * on demand and removed after a passing check. Send converts the document to PDF, adds signers and
 * any positioned fields, submits the request, and on success saves one detail per returned
 * signature before closing.
 */
using GalaSoft.MvvmLight.Command;
using SD.LLBLGen.Pro.QuerySpec;
using Spire.Doc;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewViewModels;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.DtoClasses;
using Spire.Doc.Documents;
using System.Linq;
using Spire.Pdf;
using System.Runtime.CompilerServices;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using HelloSign;
using System.Net;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Crew;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EmailTemplateDetail = EvraTo.Contracts.Custom.Common.EmailTemplateDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class SendSignatureEmailViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region Member variables
        /// <summary>
        /// Contract and crew ids arrive as strings through RefreshAsync and are copied into the
        /// request metadata only when a contract id is present.
        /// </summary>
        string _contractId;
        string _crewId;
        /// <summary>
        /// Supplied by the caller, and Send saves it as a PDF for the upload. When it is null, an
        /// empty byte array is attached instead.
        /// </summary>
        private Document _document = null;
        /// <summary>
        /// True only while Send runs, which makes the email rules report blank addresses as errors.
        /// The add commands leave it false, so they check only the format of non-blank text.
        /// </summary>
        private bool _isCalledBySave;

        private string _crewName;

        #region Set bookmark template
        /// <summary>
        /// The template id triggers the fetch of signature positions, and the service and contract
        /// type ids go only into the request metadata.
        /// </summary>
        private string _contractTemplateId;
        private string _serviceId;
        private string _contractTypeId;
        #endregion

        #region hello sign

        /// <summary>
        /// Read from app settings when the instance is created. The UseHellosignLiveMode setting
        /// must exist and parse as a boolean, or construction throws.
        /// </summary>
        string _helloSignAPIKey = ConfigurationManager.AppSettings["HelloSignAPIKey"];
        string _helloSignClientId = ConfigurationManager.AppSettings["HelloSignClientId"];
        /// <summary>
        /// When false, requests go out in test mode and are sent together with the client id.
        /// </summary>
        bool _useHellosignLiveMode = Convert.ToBoolean(ConfigurationManager.AppSettings["UseHellosignLiveMode"].ToString());
        #endregion

        #endregion

        #region Public Properties

        /// <summary>
        /// Holds distinct, trimmed addresses that matched the regex when they were added with the
        /// crew or manager add command. The collection is created in Initialise and emptied in
        /// Cleanup.
        /// </summary>
        ObservableCollection<string> _cachedEmailList;
        public ObservableCollection<string> CachedEmailList
        {
            get { return _cachedEmailList; }
            set { Set(nameof(CachedEmailList), ref _cachedEmailList, value); }
        }

        string _crewEmailAddress;
        public string CrewEmailAddress
        {
            get { return _crewEmailAddress; }
            // Clearing the field drops its rule, so an empty box shows no error until the rule is
            // added again. Any edit marks the navigation context dirty if it is not dirty yet, and
            // re-evaluates the send command.
            set
            {
                Set(nameof(CrewEmailAddress), ref _crewEmailAddress, value);

                if (string.IsNullOrWhiteSpace(value))
                {
                    ValidationRules.Remove("CrewEmailAddress");
                }
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    NavigationContext.AddIsDirty(NavigationContext.ID);
                }

                RaiseCommandChanges();
            }
        }

        string _managerEmailAddress;
        public string ManagerEmailAddress
        {
            get { return _managerEmailAddress; }
            set
            {
                Set(nameof(ManagerEmailAddress), ref _managerEmailAddress, value);

                // Follows the same rule removal and dirty marking as CrewEmailAddress, using the
                // manager rule key.
                if (string.IsNullOrWhiteSpace(value))
                {
                    ValidationRules.Remove("ManagerEmailAddress");
                }
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    NavigationContext.AddIsDirty(NavigationContext.ID);
                }

                RaiseCommandChanges();
            }
        }


        string _subject;
        public string Subject
        {
            get { return _subject; }
            set
            {
                Set(nameof(Subject), ref _subject, value);
                // The subject has no validation rule, and edits only mark the context dirty and
                // refresh command state.
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    NavigationContext.AddIsDirty(NavigationContext.ID);
                }

                RaiseCommandChanges();
            }
        }

        string _htmlBody;
        public string HtmlBody
        {
            get { return _htmlBody; }
            set { Set(nameof(HtmlBody), ref _htmlBody, value); }
        }

        CrewContractTemplateMain _crewContractTemplateData;
        public CrewContractTemplateMain CrewContractTemplateData
        {
            get { return _crewContractTemplateData; }
            set { Set(nameof(CrewContractTemplateData), ref _crewContractTemplateData, value); }
        }
        #endregion

        #region Commands

        readonly Regex _emailRegex = new Regex("^([\\w\\.\\-]+)@([\\w\\-\\.]+)([.]+[(\\w)]{2,3})", RegexOptions.IgnoreCase);
        RelayCommand _crewEmailAddedCommand;
        public RelayCommand CrewEmailAddedCommand
        {
            get { return _crewEmailAddedCommand ?? (_crewEmailAddedCommand = new RelayCommand(SetCrewEmailAddress)); }
        }

        RelayCommand _managerEmailAddedCommand;
        public RelayCommand ManagerEmailAddedCommand
        {
            get { return _managerEmailAddedCommand ?? (_managerEmailAddedCommand = new RelayCommand(SetManagerEmailAddress)); }
        }

        RelayCommand _sendCommand;
        public RelayCommand SendCommand
        {
            // CanSend returns true, so the button stays enabled and all checks happen inside Send.
            get { return _sendCommand ?? (_sendCommand = new RelayCommand(Send, CanSend)); }
        }

        RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(this.Close)); }
        }

        #endregion

        #region Contructors
        public SendSignatureEmailViewModel()
            : base("Request Signature")
        {
            if (IsInDesignMode)
            {
                CrewEmailAddress = "crew.member@mail.example";
                ManagerEmailAddress = "manager@mail.example";
                Subject = "e-Signing of Contract";
                HtmlBody = "Hello,Please sign the contract";
            }
        }
        #endregion

        #region Intialize
        protected override void Initialise()
        {
            CachedEmailList = new ObservableCollection<string>();
            base.Initialise();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // The cast runs before the null check. A null parameter casts to null and skips all
            // the reads, while an object that is not a dictionary throws here.
            Dictionary<string, object> parameters = (Dictionary<string, object>)parameter;

            if (parameter != null)
            {

                // Each key is optional. A missing key keeps the earlier value, and a value of
                // another type becomes null through the as cast.
                if (parameters.ContainsKey("Crew"))
                {
                    _crewName = parameters["Crew"] as string;
                }

                if (parameters.ContainsKey("CrewEmailId"))
                {
                    // Assigning through the property marks the context dirty, but those flags are
                    // cleared near the end of this method.
                    CrewEmailAddress = parameters["CrewEmailId"] as string;
                }

                if (parameters.ContainsKey("ManagerEmailId"))
                {
                    ManagerEmailAddress = parameters["ManagerEmailId"] as string;
                }

                if (parameters.ContainsKey("ContractId"))
                {
                    _contractId = parameters["ContractId"] as string;
                }

                if (parameters.ContainsKey("CrewId"))
                {
                    _crewId = parameters["CrewId"] as string;
                }

                if (parameters.ContainsKey("Document"))
                {
                    _document = parameters["Document"] as Document;
                }

                #region Get coordinates for signature
                // Only a template id starts the position fetch. Without one,
                // CrewContractTemplateData keeps its earlier value, and Send attaches the file
                // with both signers and no positioned fields.
                if (parameters.ContainsKey("ContractTemplateId"))
                {
                    _contractTemplateId = parameters["ContractTemplateId"] as string;
                    await GetSignatureCoordinates();
                }

                if (parameters.ContainsKey("ServiceId"))
                {
                    _serviceId = parameters["ServiceId"] as string;
                }
                if (parameters.ContainsKey("ContractTypeId"))
                {
                    _contractTypeId = parameters["ContractTypeId"] as string;
                }

                #endregion
            }

            EmailTemplateDetail emailTemplateDetail = null;

            // Replaces the cancellation token with a fresh one for the email template request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {

                // If the request is cancelled, emailTemplateDetail stays null, and the subject and
                // body keep their earlier values.
                emailTemplateDetail = await VMService.DataService.SSSharedAPI.GetEmailTemplateById(EmailTemplate.ContractEmailTemplate.GetCachedKey(), token);
            }
            catch (OperationCanceledException)
            {
                // ignore it here
            }

            RemoveIsBusy();

            if (emailTemplateDetail != null)
            {
                var htmlBody = emailTemplateDetail.EmailBody;
                if (!string.IsNullOrWhiteSpace(htmlBody))
                {
                    // Puts the crew name in place of "__crewName". Without a "Crew" parameter
                    // _crewName is null, and String.Replace with null simply removes the
                    // placeholder.
                    if (htmlBody.Contains("__crewName"))
                    {
                        htmlBody = htmlBody.Replace("__crewName", _crewName);
                    }

                    HtmlBody = htmlBody;
                }

                // The subject is taken from the template whether or not a body was present, and
                // may be null.
                Subject = emailTemplateDetail.EmailSubject;
            }

            // Clears the dirty flags raised by the setters above only when a parent context
            // exists, so that loaded values are not treated as user edits.
            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Makes the send button re-query CanSend whenever an email field or the subject changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SendCommand != null)
                SendCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        private void SetCrewEmailAddress()
        {
            // Rules are added on demand. A passing Validate removes the crew rule again, and a
            // failing one leaves it in place for later checks.
            AddEmailValidations();

            if (Validate())
            {
                ValidationRules.Remove("CrewEmailAddress");
            }

            if (!string.IsNullOrWhiteSpace(CrewEmailAddress))
            {
                var emailAddress = CrewEmailAddress.Trim();
                if (_emailRegex.IsMatch(emailAddress))
                {
                    if (!CachedEmailList.Contains(emailAddress))
                    {
                        CachedEmailList.Add(emailAddress);
                    }
                }
            }
        }

        /// <summary>
        /// Each rule returns null when valid and a message otherwise. A blank value is an error
        /// only while _isCalledBySave is true, and a non-blank value that fails the regex is always
        /// an error. The ContainsKey checks stop repeated calls from adding a second rule under the
        /// same key.
        /// </summary>
        private void AddEmailValidations()
        {
            if (!ValidationRules.ContainsKey("CrewEmailAddress"))
            {
                ValidationRules.Add("CrewEmailAddress", () =>
                {
                    if (string.IsNullOrEmpty(CrewEmailAddress) && _isCalledBySave)
                        return "Email Address field cannot be blank";

                    else if (!string.IsNullOrEmpty(CrewEmailAddress) && !_emailRegex.IsMatch(CrewEmailAddress))
                        return "Entered email address is invalid.";

                    return null;
                });
            }

            if (!ValidationRules.ContainsKey("ManagerEmailAddress"))
            {
                ValidationRules.Add("ManagerEmailAddress", () =>
                {
                    if (string.IsNullOrEmpty(ManagerEmailAddress) && _isCalledBySave)
                        return "Email Address field cannot be blank";

                    else if (!string.IsNullOrEmpty(ManagerEmailAddress) && !_emailRegex.IsMatch(ManagerEmailAddress))
                        return "Entered email address is invalid.";

                    return null;
                });
            }
        }

        private async void Send()
        {
            // Set before the rules are added so that blank addresses fail, and reset after the
            // send ends or validation fails.
            _isCalledBySave = true;
            AddEmailValidations();
            if (Validate())
            {
                // The rules are removed after a passing check, so later edits go unchecked until
                // the next add or send.
                ValidationRules.Remove("ManagerEmailAddress");
                ValidationRules.Remove("CrewEmailAddress");
                await SendSignatureRequest();
            }
            _isCalledBySave = false;
        }

        private async Task GetSignatureCoordinates()
        {
            CrewContractTemplateMain data = null;
            AddIsBusy();
            try
            {
                // Uses the token that is current at call time. A cancelled or null result leaves
                // the previous template data in place.
                data = await VMService.DataService.CrewingDataserviceAPI.GetContractTemplateDetailsById(_contractTemplateId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // ignore it here

            }
            RemoveIsBusy();
            if (data != null)
            {
                CrewContractTemplateData = data;
            }
        }

        private bool CanSend()
        {
            return true;
        }

        private void SetManagerEmailAddress()
        {
            // Mirrors SetCrewEmailAddress for the manager field and shares the same address cache.
            AddEmailValidations();

            if (Validate())
            {
                ValidationRules.Remove("ManagerEmailAddress");
            }

            if (!string.IsNullOrWhiteSpace(ManagerEmailAddress))
            {
                var emailAddress = ManagerEmailAddress.Trim();
                if (_emailRegex.IsMatch(emailAddress))
                {
                    if (!CachedEmailList.Contains(emailAddress))
                    {
                        CachedEmailList.Add(emailAddress);
                    }
                }
            }
        }

        private async Task SendSignatureRequest()
        {
            try
            {
                AddIsBusy();
                // Releases the current token before the upload, and the later service call creates
                // a fresh one.
                ReleaseCurrentCancelationToken();

                HelloSign.SignatureRequest response = null;

                // The PDF conversion and the blocking HelloSign calls run on a worker thread, and
                // response is read only after the await returns.
                await Task.Run(() =>
               {
                   #region Code to make hello sign request
                   List<FormField> ff = new List<FormField>();

                   SignatureRequest data = new SignatureRequest();
                   data.Title = "Crew Contract e-Signature";
                   data.Subject = Subject;
                   // Test mode is on whenever live mode is off.
                   data.TestMode = _useHellosignLiveMode == true ? false : true;
                   data.AllowDecline = true;

                   // Metadata is filled only when a contract id exists. The returned ContractId
                   // entry decides later whether anything is saved.
                   if (_contractId != null)
                   {
                       if (data.Metadata != null)
                       {
                           data.Metadata.Add("ContractId", _contractId);
                           data.Metadata.Add("CrewId", _crewId);
                           data.Metadata.Add("ServiceId", _serviceId);
                           data.Metadata.Add("ContractTypeId", _contractTypeId);
                       }
                   }

                   // Without a document the stream stays empty, so zero bytes are read and
                   // attached.
                   Stream file = new MemoryStream();
                   if (_document != null)
                   {
                       // Rewinds the stream so the reader below starts at the first byte of the
                       // saved PDF.
                       _document.SaveToStream(file, Spire.Doc.FileFormat.PDF);
                       file.Position = 0;
                   }

                   byte[] data_ = new BinaryReader(file).ReadBytes(Convert.ToInt32(file.Length));

                   bool signer1Created = false;
                   bool signer2Created = false;
                   // Numbers api_id across all fields: the first field gets "sign1", the second
                   // "sign2", and so on.
                   int signatureCount = 1;

                   // Positioned fields are used only for templates that use dynamic positions and
                   // have at least one signature map. A dynamic template with no maps adds neither
                   // signers nor a file.
                   if (CrewContractTemplateData != null && CrewContractTemplateData.UsesDynamicSignaturePosition)
                   {
                       if (CrewContractTemplateData.CrewContractTemplateSignatureMaps != null && CrewContractTemplateData.CrewContractTemplateSignatureMaps.Any())
                       {
                           var signatureMaps = CrewContractTemplateData.CrewContractTemplateSignatureMaps
                                               .Select(x => new CrewContractTemplateSignatureMapViewModel(x, NavigationContext, false))
                                               .ToList();

                           // Sorting by SignerType, and adding each signer on its first field,
                           // adds the signers in signer type order.
                           signatureMaps = signatureMaps.OrderBy(x => x.SignerType).ToList();

                           //get all form fields.
                           foreach (var field in signatureMaps)
                           {
                               // Size and position come from the map view model's HelloSign values
                               // cast to int, which truncates fractions. For example, 120.7
                               // becomes 120.
                               ff.Add(new FormField
                               {
                                   // api_id is a helper you can put for yourself and use it later
                                   // for example: find the right form field inside the request results
                                   page = field.Page,
                                   width = (int)field.HelloSignWidth,
                                   height = (int)field.HelloSignHeight,
                                   x = (int)field.HelloSignX,
                                   y = (int)field.HelloSignY,
                                   type = "signature",
                                   required = true,
                                   signer = field.SignerType,
                                   api_id = "sign" + signatureCount++.ToString()
                               });

                               // SignerType 0 maps to the crew address and 1 to the manager
                               // address. Any other value adds a field but no signer.
                               if (field.SignerType == 0 && signer1Created == false)
                               {
                                   // you need to add all signers 
                                   data.AddSigner(this.CrewEmailAddress, "Signer 1");
                                   signer1Created = true;
                               }

                               if (field.SignerType == 1 && signer2Created == false)
                               {
                                   // you need to add all signers 
                                   data.AddSigner(this.ManagerEmailAddress, "Signer 2");
                                   signer2Created = true;
                               }
                           }
                           // The file name ends in the twelve-digit timestamp from
                           // GetCurrentTimeStamp, and all collected fields are attached to this
                           // one file.
                           data.AddFile(data_, "Contract_Template" + this.GetCurrentTimeStamp() + ".pdf").WithFields(ff.ToArray());
                       }
                   }
                   else
                   {
                       // Without positioned fields both signers are always added, crew first, and
                       // HelloSign places no fields given here.
                       data.AddSigner(this.CrewEmailAddress, "Signer 1");
                       data.AddSigner(this.ManagerEmailAddress, "Signer 2");
                       data.AddFile(data_, "Contract_Template" + this.GetCurrentTimeStamp() + ".pdf");
                   }

                   Client client = new Client(_helloSignAPIKey);

                   // Saves the process-wide protocol setting, switches it to TLS 1.2 or 1.1 for
                   // the call, and restores it afterwards.
                   System.Net.SecurityProtocolType security = ServicePointManager.SecurityProtocol;

                   ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;

                   // Live mode sends without the client id, and test mode passes
                   // _helloSignClientId.
                   if (_useHellosignLiveMode == true)
                   {
                       response = client.SendSignatureRequest(data);
                   }
                   else
                   {
                       response = client.SendSignatureRequest(data, _helloSignClientId);
                   }

                   ServicePointManager.SecurityProtocol = security;

                   #endregion
               });

                RemoveIsBusy();
                // A null response, or one without ContractId metadata, skips saving and falls
                // through to the final close with no message.
                if (response != null)
                {
                    if (response.Metadata.ContainsKey("ContractId"))
                    {
                        AddIsBusy();
                        try
                        {
                            // Puts the signing link in place of "__signingURL" in the local body.
                            // The service request below carries a null EmailMessage.
                            HtmlBody = InsertSigningURLToMessage(HtmlBody, response.SigningUrl);
                        }
                        catch (ArgumentNullException)
                        {
                            // ignore it here
                        }
                        catch (FormatException)
                        {
                            // ignore it here
                        }

                        RemoveIsBusy();

                        List<EvraTo.Contracts.Custom.Crew.CrewContractSignatureDetail> crewContractSignatureDetailList = new List<EvraTo.Contracts.Custom.Crew.CrewContractSignatureDetail>();
                        string contractId = response.Metadata["ContractId"];
                        // Signer types are numbered from 1 in the order of response.Signatures, so
                        // two signatures get 1 and 2. Form fields use a SignerType that starts at
                        // 0.
                        int signerType = 1;
                        foreach (var sigMap in response.Signatures)
                        {
                            crewContractSignatureDetailList.Add(new Contracts.Custom.Crew.CrewContractSignatureDetail()
                            {
                                ContractId = contractId,
                                ContractStatusId = CrewContractStatus.SendForSignature.GetCachedKey(),
                                DocumentRequestId = response.SignatureRequestId,
                                SignerType = signerType++,
                                SignatureRequestId = sigMap.SignatureId,
                                SigningUrl = response.SigningUrl,
                                IsSigned = false,

                            });
                        }

                        bool serviceResponse = false;
                        AddIsBusy();
                        try
                        {
                            // A cancelled call leaves serviceResponse false, which leads to the
                            // warning below.
                            serviceResponse = await this.VMService.DataService.CrewingDataserviceAPI.SendContractSignatureRequest(new SendContractSignatureRequest
                            {
                                EmailMessage = null,
                                CrewContractSignatureDetails = crewContractSignatureDetailList
                            }, CreateCurrentCancelationToken());
                        }
                        catch (OperationCanceledException)
                        {

                        }
                        RemoveIsBusy();

                        // On success the dirty flags are cleared, the view closes, a null
                        // SelectionMessage tagged with this context's id is broadcast, and a
                        // confirmation is shown. The return skips the final close.
                        if (serviceResponse)
                        {
                            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                            {
                                NavigationContext.ClearIsDirty();
                                NavigationContext.ParentNavigationContext.ClearIsDirty();
                            }

                            CloseAfterSave();
                            Messenger.Default.Send(new SelectionMessage<CrewContractSignatureDetail>(null, NavigationContext != null ? NavigationContext.ID : string.Empty, null));
                            VMService.DialogService.AlertOnUI(MessageType.Confirm, "Signature request sent successfully.");
                            return;
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Could not sent signature request.");
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while building, uploading or saving ends here, and the view still
                // closes after the warning.
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Could not sent signature request.");

            }
            CloseAfterSave();
        }

        /// <summary>
        /// Returns the template unchanged when it is null or has no placeholder. Otherwise each
        /// "__signingURL" becomes an anchor; for example, "Click __signingURL" becomes "Click &lt;a
        /// href='…'&gt;Review and Sign&lt;/a&gt;".
        /// </summary>
        private string InsertSigningURLToMessage(string messageTemplate, string signingURL)
        {
            if (messageTemplate != null && messageTemplate.Contains("__signingURL"))
            {
                var urlAnchor = string.Format("<a href='{0}'>Review and Sign</a>", signingURL);
                messageTemplate = messageTemplate.Replace("__signingURL", urlAnchor);
            }

            return messageTemplate;
        }

        /// <summary>
        /// Gives local time to the second as twelve digits: two each for year, month, day, hour,
        /// minute and second.
        /// </summary>
        private string GetCurrentTimeStamp()
        {
            return DateTime.Now.ToString("yyMMddHHmmss");
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Empties and drops the email cache, then releases the template data, the document and the
        /// command instances.
        /// </summary>
        public override void Cleanup()
        {
            if (CachedEmailList != null)
            {
                CachedEmailList.Clear();
                CachedEmailList = null;
            }

            if (CrewContractTemplateData != null)
            {
                CrewContractTemplateData = null;
            }

            _document = null;
            _crewEmailAddedCommand = null;
            _managerEmailAddedCommand = null;
            _sendCommand = null;
            _cancelCommand = null;
        }
        #endregion
    }
}
