/*
 * Drives a dialog that composes a policy email for a crew member, fills it from a loaded template,
 * and then sends it. RefreshAsync reads a parameter dictionary into fields, chooses and loads one
 * of three email templates, and replaces the template's placeholders to set Subject and HtmlBody.
 * The crew address is validated and kept as the single entry of CachedEmailList. CC and BCC
 * addresses are typed into entry properties and moved into their lists by the add commands. Send
 * validates, then either saves a resend through the crewing data service or broadcasts the
 * composed email in an EntityChangedMessage, and closes. Template choice, placeholder values and
 * the objects built for sending all read the fields set by ExtractParameters, so RefreshAsync must
 * run before Send.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;
using System.Text;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class AssignmentEmailDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Case-insensitive address pattern anchored at both ends: a local part of allowed
        /// characters with optional dot-separated segments, an '@', then one or more domain labels,
        /// each ending in a dot, before a final label; labels cannot start or end with a hyphen.
        /// </summary>
        readonly Regex _emailRegex = new Regex(@"\A[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\Z", RegexOptions.IgnoreCase);

        private string _crewId;
        private String _crewName;
        /// <summary>
        /// True only while Send is validating, so the crew address rule reports a blank address
        /// only on send; while typing, an empty address passes.
        /// </summary>
        private bool _isCalledBySave;
        private string _parentId;
        /// <summary>
        /// Stays null until a template load succeeds; if the load is cancelled,
        /// ExtractEmailTemplate leaves Subject and HtmlBody untouched.
        /// </summary>
        private EmailTemplateDetail _emailTemplate;
        private DateTime? _dueDate;
        private string _accessCode;
        private string _policyAssignmentId;
        /// <summary>
        /// Nullable flag; only an explicit true routes Send to SaveAsync, while null or false takes
        /// the message path.
        /// </summary>
        private Boolean? _isPolicyResend;
        private bool _isPolicyEmailSendUsingSendGrid;
        private string _policyAssignmentEmailUrl;
        private bool _isAllPolicyAgreed;
        private List<CrewPolicyDetailViewModel> _agreedPolicyList;
        /// <summary>
        /// Set in GetEmailTemplate and copied into every email object built by GetEmailObject.
        /// </summary>
        private EmailTemplate? _selectedTemplate;

        /// <summary>
        /// Hold addresses already accepted by the add commands; the CcEmailAddress and
        /// BccEmailAddress strings are only the text being typed.
        /// </summary>
        private ObservableCollection<string> _ccRecepientsList;
        private ObservableCollection<string> _bccRecepientsList;
        /// <summary>
        /// Holds at most one trimmed crew address, rebuilt by SetCrewEmailAddress; it is the only
        /// source of the email's main recipients.
        /// </summary>
        private ObservableCollection<string> _cachedEmailList;

        private string _crewEmailAddress;
        private string _ccEmailAddress;
        private string _bccEmailAddress;
        private string _subject;
        private string _htmlBody;

        private RelayCommand _crewEmailAddedCommand;
        private RelayCommand _ccEmailAddedCommand;
        private RelayCommand _bccEmailAddedCommand;
        private RelayCommand _sendCommand;
        private RelayCommand _cancelCommand;
        #endregion

        #region Public Properties

        public ObservableCollection<string> CcRecipientsList
        {
            get { return _ccRecepientsList; }
            set { Set(() => CcRecipientsList, ref _ccRecepientsList, value); }
        }

        public ObservableCollection<string> BccRecipientsList
        {
            get { return _bccRecepientsList; }
            set { Set(() => BccRecipientsList, ref _bccRecepientsList, value); }
        }

        public ObservableCollection<string> CachedEmailList
        {
            get { return _cachedEmailList; }
            set { Set(() => CachedEmailList, ref _cachedEmailList, value); }
        }

        public string CrewEmailAddress
        {
            get { return _crewEmailAddress; }
            set
            {
                // Set returns true only when the value actually changed, so reassigning the same
                // text neither marks the dialog dirty nor re-queries commands.
                if (Set(() => CrewEmailAddress, ref _crewEmailAddress, value))
                {
                    OnCrewEmailAddressChanged();
                }
            }
        }

        public string CcEmailAddress
        {
            get { return _ccEmailAddress; }
            set
            {
                if (Set(() => CcEmailAddress, ref _ccEmailAddress, value))
                {
                    OnCcEmailAddressChanged();
                }
            }
        }

        public string BccEmailAddress
        {
            get { return _bccEmailAddress; }
            set
            {
                if (Set(() => BccEmailAddress, ref _bccEmailAddress, value))
                {
                    OnBccEmailAddressChanged();
                }
            }
        }

        public string Subject
        {
            get { return _subject; }
            set
            {
                if (Set(() => Subject, ref _subject, value))
                {
                    OnSubjectChanged();
                }
            }
        }

        public string HtmlBody
        {
            get { return _htmlBody; }
            set { Set(() => HtmlBody, ref _htmlBody, value); }
        }

        /// <summary>
        /// Read-only; the value comes from the parameters, and the change notification is raised by
        /// hand wherever the backing field is written.
        /// </summary>
        public string AccessCode
        {
            get
            {
                return _accessCode;
            }
        }

        #endregion

        #region Command

        public RelayCommand CrewEmailAddedCommand
        {
            get
            {
                // Commands are created lazily on first read and cached; Cleanup nulls the fields,
                // so a later read builds a new instance.
                return _crewEmailAddedCommand
                    ?? (_crewEmailAddedCommand = new RelayCommand(SetCrewEmailAddress));
            }
        }

        public RelayCommand CcEmailAddedCommand
        {
            get
            {
                return _ccEmailAddedCommand
                    ?? (_ccEmailAddedCommand = new RelayCommand(SetCcmailAddress));
            }
        }

        public RelayCommand BccEmailAddedCommand
        {
            get
            {
                return _bccEmailAddedCommand
                    ?? (_bccEmailAddedCommand = new RelayCommand(SetBccEmailAddress));
            }
        }

        public RelayCommand SendCommand
        {
            get
            {
                return _sendCommand
                    ?? (_sendCommand = new RelayCommand(Send));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(Close));
            }
        }

        #endregion

        public AssignmentEmailDialogViewModel()
            : base("Send Email", "Send Email dialog", null)
        {
            // Rules are registered before any property is assigned, so design-mode values below
            // are checked by the same rules as user input.
            CreateValidations();
            if (IsInDesignMode)
            {
                CrewEmailAddress = "crew.member@mail.example";
                CcEmailAddress = "manager@mail.example";
                CcRecipientsList = new ObservableCollection<string> { CcEmailAddress };
                BccEmailAddress = "office@mail.example";
                BccRecipientsList = new ObservableCollection<string> { BccEmailAddress };
                Subject = "e-Signing of Contract";
                HtmlBody = "Hello,Please sign the contract";
                // AccessCode has no setter, so the field is written directly and the notification
                // is raised explicitly.
                _accessCode = "5xg2ah";
                RaisePropertyChanged(() => AccessCode);
            }
        }

        /// <summary>
        /// Collections must exist before ExtractParameters calls SetCrewEmailAddress, which clears
        /// CachedEmailList without a null check.
        /// </summary>
        protected override void Initialise()
        {
            CachedEmailList = new ObservableCollection<string>();
            CcRecipientsList = new ObservableCollection<string>();
            BccRecipientsList = new ObservableCollection<string>();
            base.Initialise();
        }

        #region Base Implementation

        public override async Task RefreshAsync(object parameter)
        {
            // Order matters: template choice reads _isAllPolicyAgreed and _policyAssignmentId from
            // the parameters, and placeholder filling needs both the loaded template and the
            // extracted values.
            ExtractParameters(parameter);
            await GetEmailTemplate();
            ExtractEmailTemplate();
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // Called after every address or subject change so the bound send button re-queries
            // whether it can execute.
            if (SendCommand != null)
            {
                SendCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The method extracts passed parameters in the view
        /// from intialization process to further caluclations.
        /// </summary>
        /// <param name="parameter">parameter value.</param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, and fields keep their previous values.
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    // Read with the indexer rather than ContainsKey, so a dictionary without
                    // "ParentId" throws; a null value becomes an empty string through
                    // Convert.ToString.
                    _parentId = Convert.ToString(parameters["ParentId"]);
                    if (parameters.ContainsKey("Crew"))
                    {
                        _crewName = (parameters["Crew"] as String);
                    }
                    if (parameters.ContainsKey("CrewEmailId"))
                    {
                        CrewEmailAddress = (parameters["CrewEmailId"] as String);
                        // Moving the passed address into CachedEmailList right away means the
                        // email has a recipient without the user pressing the add command.
                        SetCrewEmailAddress();
                    }
                    if (parameters.ContainsKey("ManagerEmailId"))
                    {
                        CcEmailAddress = (parameters["ManagerEmailId"] as String);
                    }
                    if (parameters.ContainsKey("CrewId"))
                    {
                        _crewId = parameters["CrewId"] as String;
                    }
                    if (parameters.ContainsKey("DueDate"))
                    {
                        // The 'as' conversion yields null for a value of another type, and
                        // ##DUEDATE## is then left in the body.
                        _dueDate = parameters["DueDate"] as DateTime?;
                    }
                    if (parameters.ContainsKey("AccessCode"))
                    {
                        _accessCode = parameters["AccessCode"] as String;
                        RaisePropertyChanged(() => AccessCode);
                    }
                    if (parameters.ContainsKey("PolicyAssignmentId"))
                    {
                        _policyAssignmentId = parameters["PolicyAssignmentId"] as string;
                    }
                    if (parameters.ContainsKey("IsPolicyResend"))
                    {
                        _isPolicyResend = parameters["IsPolicyResend"] as Boolean?;
                    }
                    if (parameters.ContainsKey("PolicyAssignmentEmailUrl"))
                    {
                        _policyAssignmentEmailUrl = parameters["PolicyAssignmentEmailUrl"] as string;
                    }
                    if (parameters.ContainsKey("IsPolicyEmailSendUsingSendGrid"))
                    {
                        // Unlike the 'as' conversions above, these direct casts throw if the value
                        // is null or not a bool.
                        _isPolicyEmailSendUsingSendGrid = (bool)parameters["IsPolicyEmailSendUsingSendGrid"];
                    }
                    if (parameters.ContainsKey("IsAllPolicyAgreed"))
                    {
                        _isAllPolicyAgreed = (bool)parameters["IsAllPolicyAgreed"];
                    }
                    if (parameters.ContainsKey("AgreedPolicyList"))
                    {
                        _agreedPolicyList = (List<CrewPolicyDetailViewModel>)parameters["AgreedPolicyList"];
                    }
                }
            }
        }

        /// <summary>
        /// Fills the placeholders of the loaded email template.
        /// </summary>
        private void ExtractEmailTemplate()
        {
            // Each placeholder is replaced only if it appears; ##DUEDATE## stays verbatim without
            // a due date, and ##COMPLETEDPOLICYLIST## stays when no agreed list was passed. A null
            // crew name, URL or access code replaces its token with nothing.
            if (_emailTemplate != null)
            {
                string body = _emailTemplate.EmailBody;
                if (!string.IsNullOrWhiteSpace(body))
                {
                    if (body.Contains("##CREWNAME##"))
                    {
                        body = body.Replace("##CREWNAME##", _crewName);
                    }
                    if (body.Contains("##DUEDATE##") && _dueDate.HasValue)
                    {
                        // Two-digit day, full month name and four-digit year, formatted with the
                        // current culture.
                        body = body.Replace("##DUEDATE##", _dueDate.Value.ToString("dd MMMM yyyy"));
                    }
                    if (body.Contains("##URL##"))
                    {
                        body = body.Replace("##URL##", _policyAssignmentEmailUrl);
                    }
                    if (body.Contains("##ACCESSCODE##"))
                    {
                        body = body.Replace("##ACCESSCODE##", _accessCode);
                    }
                    if (body.Contains("##COMPLETEDPOLICYLIST##"))
                    {
                        if (_agreedPolicyList != null)
                        {
                            // Builds one header row, then one row per agreed policy; with two
                            // policies the table has three rows. A policy without PolicyAgreedOn
                            // passes null to AppendFormat, which leaves its date cell blank.
                            StringBuilder sbHtmlCompletedPolicyTable = new StringBuilder();
                            sbHtmlCompletedPolicyTable.AppendFormat("<table border='1'><tr><th align='center'>Policy</th><th align='center' width='140'>Date Submitted</th></tr>");
                            foreach (var crewPolicyDetail in _agreedPolicyList)
                            {
                                sbHtmlCompletedPolicyTable.AppendFormat("<tr><td> {0}</td><td align='center'> {1}</td></tr>",
                                    crewPolicyDetail.PolicyHeaderName, crewPolicyDetail.PolicyAgreedOn != null ?
                                    crewPolicyDetail.PolicyAgreedOn.Value.ToString(Constants.ApplicationDateFormat) : null);
                            }
                            sbHtmlCompletedPolicyTable.AppendFormat("</table>");
                            body = body.Replace("##COMPLETEDPOLICYLIST##", sbHtmlCompletedPolicyTable.ToString());
                        }
                    }

                    // HtmlBody is assigned only when the template body is non-blank, so an empty
                    // template keeps whatever the user or design data set.
                    HtmlBody = body;
                }

                // Only ##CREWNAME## is substituted in the subject.
                string subject = _emailTemplate.EmailSubject;
                if (!string.IsNullOrWhiteSpace(subject))
                {
                    if (subject.Contains("##CREWNAME##"))
                    {
                        subject = subject.Replace("##CREWNAME##", _crewName);
                    }
                    Subject = subject;
                }
            }
        }

        /// <summary>
        /// Gets email template.
        /// </summary>
        private async Task GetEmailTemplate()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();
            // An all-agreed induction takes precedence over the assignment id; otherwise a blank
            // id selects PolicyAssignment and any other value selects PolicyAssignmentReminder.
            _selectedTemplate = _isAllPolicyAgreed ? EmailTemplate.InductionCompleted : (string.IsNullOrWhiteSpace(_policyAssignmentId) ? EmailTemplate.PolicyAssignment : EmailTemplate.PolicyAssignmentReminder);
            var templateId = _selectedTemplate.GetValueOrDefault().GetKeyValue();
            try
            {
                // A cancelled load is swallowed and leaves _emailTemplate as it was; other
                // exceptions propagate to RefreshAsync after the finally block.
                _emailTemplate = await VMService.DataService.SSSharedAPI.GetEmailTemplateById(templateId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // In finally so the busy count added above is released on success, cancellation or
                // failure.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Called when subject changes.
        /// </summary>
        private void OnSubjectChanged()
        {
            // All four change handlers do the same work: mark the dialog dirty and refresh the
            // send command state.
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called when cc email address changes.
        /// </summary>
        private void OnCcEmailAddressChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called when bcc email address changes.
        /// </summary>
        private void OnBccEmailAddressChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called when crew email address changes.
        /// </summary>
        private void OnCrewEmailAddressChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Sets the crew email address.
        /// </summary>
        private void SetCrewEmailAddress()
        {
            // Cleared first so the list holds only the latest address; a failed validation, a
            // blank value or a pattern mismatch leaves it empty, and the email then has no main
            // recipients.
            CachedEmailList.Clear();
            if (Validate() && !string.IsNullOrWhiteSpace(CrewEmailAddress))
            {
                // Trimmed before matching, whereas the property rule tests the untrimmed text.
                string email = CrewEmailAddress.Trim();
                if (_emailRegex.IsMatch(email))
                {
                    CachedEmailList.Add(email);
                }
            }
        }

        /// <summary>
        /// Create validations for the control
        /// </summary>
        private void CreateValidations()
        {
            // ContainsKey guards keep each rule from being registered twice under the same
            // property name.
            if (!ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CrewEmailAddress)))
            {
                AddPropertyValidation(() => CrewEmailAddress, () =>
                {
                    // Uses IsNullOrEmpty, so a whitespace-only crew address is not treated as
                    // blank; instead it fails the pattern and reports an invalid address.
                    if (string.IsNullOrEmpty(CrewEmailAddress) && _isCalledBySave)
                    {
                        return "Email Address field cannot be blank";
                    }
                    else if (!string.IsNullOrEmpty(CrewEmailAddress) && !_emailRegex.IsMatch(CrewEmailAddress))
                    {
                        return "Entered email address is invalid.";
                    }
                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CcEmailAddress)))
            {
                AddPropertyValidation(() => CcEmailAddress, () =>
                {
                    if (!string.IsNullOrWhiteSpace(CcEmailAddress) && !_emailRegex.IsMatch(CcEmailAddress))
                    {
                        return "Entered email address is invalid.";
                    }
                    return null;
                });
            }
            if (!ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => BccEmailAddress)))
            {
                AddPropertyValidation(() => BccEmailAddress, () =>
                {
                    if (!string.IsNullOrWhiteSpace(BccEmailAddress) && !_emailRegex.IsMatch(BccEmailAddress))
                    {
                        return "Entered email address is invalid.";
                    }
                    return null;
                });
            }
        }

        /// <summary>
        /// Sends this email.
        /// </summary>
        private void Send()
        {
            // Set before Validate so a blank crew address is rejected; it is reset only inside the
            // success branch, so after a failed attempt later edits also report a blank address.
            _isCalledBySave = true;

            if (Validate())
            {
                // After a successful validation the three address rules are removed, so these
                // properties are no longer checked afterwards.
                ValidationRules.Remove(nameof(CrewEmailAddress));
                ValidationRules.Remove(nameof(CcEmailAddress));
                ValidationRules.Remove(nameof(BccEmailAddress));

                if (_isPolicyResend != null && _isPolicyResend.Value)
                {
                    // SaveAsync is started without awaiting; it closes the dialog itself only when
                    // the save succeeds.
                    var task = SaveAsync();
                }
                else
                {
                    // Carries the crew id and the composed email as a Modified change tagged with
                    // the parent id, then closes without saving here.
                    Messenger.Default.Send(new EntityChangedMessage<PolicyAssignmentMessenger>(new PolicyAssignmentMessenger(_crewId, GetEmailObject()), ChangeTypes.Modified, _parentId));
                    CloseAfterSave();
                }
                _isCalledBySave = false;
            }
        }

        /// <summary>
        /// Gets the email object.
        /// </summary>
        /// <returns></returns>
        private ShipSureEmail GetEmailObject()
        {
            // Recipients is always a list, possibly empty, while CcRecipients and BccRecipients
            // are null when their lists are empty.
            return new ShipSureEmail
            {
                BodyType = EmailBodyType.Html,
                Recipients = GetEmailRecepients(),
                CcRecipients = GetCcRecepients(),
                BccRecipients = GetBccRecepients(),
                Subject = Subject,
                EmailBody = HtmlBody,
                EmailTemplate = _selectedTemplate.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Sets the cc email address.
        /// </summary>
        private void SetCcmailAddress()
        {
            // The address must pass its own rule, be non-blank, match once trimmed, and not
            // already be present. Contains uses ordinal string equality, so the same address in a
            // different case is added again. A rejected entry stays in the text box.
            if (IsValidPropertyGroup(new List<string>() { nameof(CcEmailAddress) }) && !string.IsNullOrWhiteSpace(CcEmailAddress))
            {
                string email = CcEmailAddress.Trim();
                if (_emailRegex.IsMatch(email) && !CcRecipientsList.Contains(email))
                {
                    CcRecipientsList.Add(email);
                    // Clearing the entry goes through the setter, so the dialog is marked dirty
                    // and commands refresh.
                    CcEmailAddress = null;
                }
            }
        }

        /// <summary>
        /// Sets the bcc email address.
        /// </summary>
        private void SetBccEmailAddress()
        {
            if (IsValidPropertyGroup(new List<string>() { nameof(BccEmailAddress) }) && !string.IsNullOrWhiteSpace(BccEmailAddress))
            {
                string email = BccEmailAddress.Trim();
                if (_emailRegex.IsMatch(email) && !BccRecipientsList.Contains(email))
                {
                    BccRecipientsList.Add(email);
                    BccEmailAddress = null;
                }
            }
        }

        /// <summary>
        /// Gets the email recepients.
        /// </summary>
        /// <returns></returns>
        private List<string> GetEmailRecepients()
        {
            List<string> recepients = new List<string>();
            if (_cachedEmailList != null && _cachedEmailList.Any())
            {
                // Copies into a new list so the email object does not share the observable
                // collection.
                _cachedEmailList.ToList().ForEach(emailId => recepients.Add(emailId));
            }
            return recepients;
        }

        /// <summary>
        /// Gets the bcc recepients.
        /// </summary>
        /// <returns></returns>
        private List<string> GetBccRecepients()
        {
            // Null rather than an empty list when nothing was added.
            return BccRecipientsList != null && BccRecipientsList.Any() ? BccRecipientsList.ToList() : null;
        }

        /// <summary>
        /// Gets the cc recepients.
        /// </summary>
        /// <returns></returns>
        private List<string> GetCcRecepients()
        {
            return CcRecipientsList != null && CcRecipientsList.Any() ? CcRecipientsList.ToList() : null;
        }

        /// <summary>
        /// Saves the policy assignment and resends its email.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            // Stays false when the crew id is blank or the save is cancelled, which leads to the
            // failure alert below.
            bool result = false;
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.SavePolicyHeaders(GetPolicyAssignmentForSave(), GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, (object)"Assigned policies send successfully.");
                // Unlike the non-resend path, this message is an Added change and carries no email
                // object.
                Messenger.Default.Send(new EntityChangedMessage<PolicyAssignmentMessenger>(new PolicyAssignmentMessenger(_crewId), ChangeTypes.Added, _parentId));
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, (object)"Assigned policies send failed.");
            }
        }

        /// <summary>
        ///  Gets the CrewPolicyAssignment object for update the status of crew policy.
        /// </summary>
        /// <returns></returns>
        private CrewPolicyAssignment GetPolicyAssignmentForSave()
        {
            // PrimaryEmailAddress uses the untrimmed backing field, while the recipient lists hold
            // trimmed addresses; a missing due date becomes DateTime's default value.
            return new CrewPolicyAssignment
            {
                CrewId = _crewId,
                PolicyAssignmentId = _policyAssignmentId,
                IsEmailSent = true,
                IsResendMail = true,
                PrimaryEmailAddress = _crewEmailAddress,
                ShipSureEmail = GetEmailObject(),
                AccessCode = _accessCode,
                PolicyDueDate = _dueDate.GetValueOrDefault()
            };
        }

        #endregion

        #region Dispose Pattern

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // CachedEmailList is nulled through its property and raises a change notification,
            // while the CC and BCC fields are nulled directly without one.
            if (CachedEmailList != null)
            {
                CachedEmailList.Clear();
                CachedEmailList = null;
            }

            if (_ccRecepientsList != null)
            {
                _ccRecepientsList.Clear();
                _ccRecepientsList = null;
            }

            if (_bccRecepientsList != null)
            {
                _bccRecepientsList.Clear();
                _bccRecepientsList = null;
            }

            // Nulled commands are recreated lazily by their getters if the view reads them again.
            _emailTemplate = null;
            _crewEmailAddedCommand = null;
            _ccEmailAddedCommand = null;
            _bccEmailAddedCommand = null;
            _sendCommand = null;
            _cancelCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
