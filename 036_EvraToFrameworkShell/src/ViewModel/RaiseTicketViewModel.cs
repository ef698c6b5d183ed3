/*
 * Lets a user compose and email a support ticket with To and Cc addresses, a description and up to
 * five attachments. The attachments can be seeded with a screenshot and a zip of the application's
 * error logs. The address commands check the typed text against a shared email regex, move
 * matching addresses into RecipientsList or CCRecipientsList, and clear the entry box. The
 * constructor starts an asynchronous fetch of the current user, and Send relies on that user to
 * build an HTML body with environment, user, role, endpoint and version details. Validation rules
 * are registered into the base ValidationRules only when needed, and are removed once satisfied or
 * when an entry is blanked.
 */
namespace EvraTo.Framework.Shell.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Configuration;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.DataServices;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using Ionic.Zip;
    using Microsoft.Practices.ServiceLocation;
    using System.IO;
    using EvraTo.DataServices.Shared.Contracts.Common;

    /// <summary>
    /// Ticket composer view model; its title and header are fixed by the base constructor call, and
    /// CanClose keeps it open while IsBusy is set.
    /// </summary>
    public class RaiseTicketViewModel : BaseNavigationViewModel
    {
        #region Fields

        private User _user;
        /// <summary>
        /// Screenshot path passed to the constructor; it is attached when not blank, and the file
        /// is deleted when the view closes.
        /// </summary>
        private string _captureScreenShotPath;
        private string _enterEmailAddress;
        private string _enterCcEmailAddress;

        private ObservableCollection<string> _cCRecepientsList;
        private ObservableCollection<string> _recepientsList;

        private string _recipient;
        private string _mailBody;
        private SpecialisedObservableCollection<FileViewModel> _attachments;
        private RelayCommand _onEmailAddressChangedCommand;
        private RelayCommand _onCcEmailAddressChangedCommand;
        private RelayCommand<FileViewModel> _removeAttachmentCommand;
        private RelayCommand _addAttachmentCommand;
        private RelayCommand _attachErrorLogsCommand;
        private RelayCommand _sendCommand;
        /// <summary>
        /// Temp-folder path of the zipped error logs; every AttachErrorLogs call reuses it, so a
        /// new zip overwrites the file and replaces the earlier attachment.
        /// </summary>
        private string _tempLogsFileName = "";
        /// <summary>
        /// Shared by the validation rules and the add-address handlers; only the end is anchored
        /// (\Z), and IgnoreCase lets upper-case letters match the a-z classes.
        /// </summary>
        private readonly Regex _emailRegex = new Regex(
            @"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\Z", RegexOptions.IgnoreCase);

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Email Address entered
        /// </summary>
        public string EnterEmailAddress
        {
            get
            {
                return _enterEmailAddress;
            }
            set
            {
                // Set returns true only when the value actually changed, so dirty marking and rule
                // removal run only on real edits.
                if (Set(() => EnterEmailAddress, ref _enterEmailAddress, value))
                {
                    AddIsDirty();
                    // Blanking the box drops the To rule so an emptied entry shows no error; the
                    // rule is registered again on the next commit or on Send.
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        RemoveValidation(ObservableObject.GetPropertyName(() => EnterEmailAddress));
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Cc Email Address entered
        /// </summary>
        public string EnterCcEmailAddress
        {
            get
            {
                return _enterCcEmailAddress;
            }
            set
            {
                // Set returns true only on a real change, so the dirty flag and rule removal below
                // follow actual edits.
                if (Set(() => EnterCcEmailAddress, ref _enterCcEmailAddress, value))
                {
                    AddIsDirty();
                    // Blanking the Cc box drops its rule; OnCcEmailAddressChanged or Send
                    // registers it again.
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        RemoveValidation(ObservableObject.GetPropertyName(() => EnterCcEmailAddress));
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Email Addresses to be copied on the mail
        /// </summary>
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

        /// <summary>
        /// Gets or sets the Email Addresses to whom the mail is to be sent
        /// </summary>
        public ObservableCollection<string> RecipientsList
        {
            get
            {
                return _recepientsList;
            }
            set
            {
                Set(() => RecipientsList, ref _recepientsList, value);
            }
        }

        /// <summary>
        /// Gets or sets the Recipient of the mail which the mail has to be sent
        /// </summary>
        public string Recipient
        {
            get
            {
                return _recipient;
            }
            set
            {
                Set(() => Recipient, ref _recipient, value);
            }
        }

        /// <summary>
        /// Gets or sets Body of the mail
        /// </summary>
        public string MailBody
        {
            get
            {
                return _mailBody;
            }
            set
            {
                Set(() => MailBody, ref _mailBody, value);
            }
        }

        /// <summary>
        /// Gets or sets the attachments for the mail
        /// </summary>
        public SpecialisedObservableCollection<FileViewModel> Attachments
        {
            get
            {
                return _attachments;
            }
            set
            {
                Set(() => Attachments, ref _attachments, value);
            }
        }

        /// <summary>
        /// Gets the command for handling Email Address value change
        /// </summary>
        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                // Each command is created on first get and cached; Cleanup nulls these fields, so
                // a later get builds a fresh command.
                return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged));
            }
        }

        /// <summary>
        /// Gets the command for handling Cc Email Address value change
        /// </summary>
        public RelayCommand OnCcEmailAddressChangedCommand
        {
            get
            {
                return _onCcEmailAddressChangedCommand ?? (_onCcEmailAddressChangedCommand = new RelayCommand(OnCcEmailAddressChanged));
            }
        }

        /// <summary>
        /// Gets the command for handling Attachment Removal
        /// </summary>
        public RelayCommand<FileViewModel> RemoveAttachmentCommand
        {
            get
            {
                return _removeAttachmentCommand ?? (_removeAttachmentCommand = new RelayCommand<FileViewModel>(RemoveAttachment));
            }
        }

        /// <summary>
        /// Gets the command for handling Attachment Addition
        /// </summary>
        public RelayCommand AddAttachmentCommand
        {
            get
            {
                return _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment));
            }
        }

        /// <summary>
        /// Gets the command for attaching the error logs
        /// </summary>
        public RelayCommand AttachErrorLogsCommand
        {
            get
            {
                return _attachErrorLogsCommand ?? (_attachErrorLogsCommand = new RelayCommand(AttachErrorLogs));
            }
        }

        /// <summary>
        /// Gets the command for sending the mail
        /// </summary>
        public RelayCommand SendCommand
        {
            get
            {
                return _sendCommand ?? (_sendCommand = new RelayCommand(Send));
            }
        }
        #endregion

        #region Constructor

        /// <summary> 
        /// Initializes a new instance of the <see cref="RaiseTicketViewModel" /> ViewModel
        /// </summary>
        /// <param name="captureScreenShot">The screen shot of screen whose ticket is to be raised</param>
        public RaiseTicketViewModel(string captureScreenShot)
            : base("Raise Ticket", "Raise Ticket", true, null)
        {
            // Collections are created first so the screenshot attachment and the bindings have
            // targets.
            this.Attachments = new SpecialisedObservableCollection<FileViewModel>();
            CCRecipientsList = new ObservableCollection<string>();
            RecipientsList = new ObservableCollection<string>();

            this._captureScreenShotPath = captureScreenShot;

            if (!string.IsNullOrWhiteSpace(_captureScreenShotPath))
            {
                this.Attachments.Add(new FileViewModel(_captureScreenShotPath));
            }

            // Hooks screenshot deletion to closing; Cleanup unhooks it.
            this.Closed += RaiseTicketViewModel_Closed;
            // GetCurrentUser is async void, so the constructor returns before _user is set; until
            // it is, GetMessageInstance returns null.
            GetCurrentUser();

            // Fixed name in the system temp folder, shared by every instance.
            _tempLogsFileName = Path.Combine(Path.GetTempPath(), "ShipsureLogs.zip");

            // Sample data shown only in the designer.
            if (IsInDesignMode)
            {
                Initialise();
                this.Attachments.Add(new FileViewModel("Test Att.pdf"));
                this.Attachments.Add(new FileViewModel("Test Att1.pdf"));
                this.MailBody = "Please attend the meeting scheduled at 2 PM this Friday";
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Keeps the view open while a send or the user fetch is running.
            return !IsBusy;
        }
        #endregion

        #region Methods

        private void OnEmailAddressChanged()
        {
            if (!string.IsNullOrWhiteSpace(this.EnterEmailAddress))
            {
                // Registers the To rule on first use so Validate can report format errors for the
                // typed text.
                AddToEmailValidationRules();
                // When validation succeeds the To rule is removed again; on failure it stays
                // registered so its message remains shown.
                if (Validate())
                {
                    RemoveValidation(ObservableObject.GetPropertyName(() => EnterEmailAddress));
                }

                // Only regex-matching text is moved to the list; anything else stays in the box
                // for correction.
                if (!string.IsNullOrWhiteSpace(this.EnterEmailAddress) && _emailRegex.IsMatch(this.EnterEmailAddress.Trim()))
                {
                    RecipientsList.Add(EnterEmailAddress.Trim());
                    // Setting null goes through the setter, which marks the form dirty and drops
                    // the To rule because the value is blank.
                    EnterEmailAddress = null;
                }
            }
        }

        /// <summary>
        /// Cc counterpart of OnEmailAddressChanged; matching addresses go into CCRecipientsList.
        /// </summary>
        private void OnCcEmailAddressChanged()
        {
            if (!string.IsNullOrWhiteSpace(this.EnterCcEmailAddress))
            {
                AddCcEmailValidationRules();
                if (Validate())
                {
                    RemoveValidation(ObservableObject.GetPropertyName(() => EnterCcEmailAddress));
                }

                if (!string.IsNullOrWhiteSpace(this.EnterCcEmailAddress) && _emailRegex.IsMatch(this.EnterCcEmailAddress.Trim()))
                {
                    CCRecipientsList.Add(EnterCcEmailAddress.Trim());
                    EnterCcEmailAddress = null;
                }
            }
        }

        /// <summary>
        /// Loads the signed-in user under the busy state, replacing any earlier cancellation token
        /// first. Cancellation is swallowed and leaves _user null; command states are refreshed
        /// either way.
        /// </summary>
        private async void GetCurrentUser()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CreateCurrentCancelationToken(); ;
            try
            {
                this._user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Registers the description rule once; the ContainsKey guard keeps repeated Send calls
        /// from adding the key twice. The rule returns an empty string when valid.
        /// </summary>
        private void AddBodyValidationRules()
        {
            if (!ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => MailBody)))
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => MailBody),
                    () =>
                    {
                        return !string.IsNullOrWhiteSpace(this.MailBody) ? string.Empty : "Description is mandatory.";
                    });
            }
        }

        /// <summary>
        /// To rule: a non-blank entry failing the regex gives the format error. Otherwise the rule
        /// fails when no address has been collected yet, so text typed but not committed does not
        /// count as a recipient. It returns null when valid.
        /// </summary>
        private void AddToEmailValidationRules()
        {
            if (!ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => EnterEmailAddress)))
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => EnterEmailAddress),
                    () =>
                    {
                        if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && !_emailRegex.IsMatch(EnterEmailAddress))
                        {
                            return "Enter valid email id.";
                        }

                        if (RecipientsList == null || !RecipientsList.Any())
                        {
                            return "Email Id is mandatory.";
                        }
                        return null;
                    });
            }
        }

        /// <summary>
        /// Cc rule checks format only; having no Cc address is allowed.
        /// </summary>
        private void AddCcEmailValidationRules()
        {
            if (!ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => EnterCcEmailAddress)))
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => EnterCcEmailAddress),
                    () =>
                    {
                        if (!string.IsNullOrWhiteSpace(EnterCcEmailAddress) && !_emailRegex.IsMatch(EnterCcEmailAddress))
                        {
                            return "Enter valid email id.";
                        }
                        return null;
                    });
            }
        }

        /// <summary>
        /// Removes a rule if one is registered under the name; absent names are ignored.
        /// </summary>
        private void RemoveValidation(string propertyName)
        {
            if (ValidationRules.ContainsKey(propertyName))
            {
                ValidationRules.Remove(propertyName);
            }
        }

        /// <summary>
        /// File.Exists returns false for a null or empty path, so a ticket without a screenshot
        /// deletes nothing.
        /// </summary>
        private void RaiseTicketViewModel_Closed(object sender, EventArgs e)
        {
            if (File.Exists(_captureScreenShotPath))
            {
                File.Delete(_captureScreenShotPath);
            }
        }

        /// <summary>
        /// Registers all three rules and validates before doing any work. A successful send shows
        /// an info alert and closes the view; a failed one shows an error and leaves the form open
        /// for another try.
        /// </summary>
        private async void Send()
        {
            AddCcEmailValidationRules();
            AddBodyValidationRules();
            AddToEmailValidationRules();
            if (Validate())
            {
                AddIsBusy();
                Message emailMessage = GetMessageInstance();

                // Task.Run keeps the mail service call off the UI thread; the busy state meanwhile
                // blocks closing through CanClose.
                bool m = await Task.Run(() => VMService.MailService.Send(emailMessage));
                RemoveIsBusy();

                if (m)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Email sent successfully!");
                    Close();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Email could not be sent!");
                }
            }
        }

        private void RemoveAttachment(FileViewModel selectedAttachment)
        {
            // Removing an item that is not in the collection leaves it unchanged.
            Attachments.Remove(selectedAttachment);
        }

        /// <summary>
        /// Builds the HTML ticket from the loaded user, the form fields and environment settings;
        /// returns null while _user is not loaded.
        /// </summary>
        private Message GetMessageInstance()
        {
            if (_user != null)
            {
                // The environment name from app settings is upper-cased and used in both the body
                // header and the subject.
                string ServerEnv = ConfigurationManager.AppSettings.Get("Environment");
                ServerEnv = ServerEnv.ToUpper();
                // Uses PrimaryRole when set, else the first role flagged IsPrimary, else null.
                string roleDescription = _user.PrimaryRole != null ? _user.PrimaryRole.RoleDescription : (_user.Roles != null && _user.Roles.Any(x => x.IsPrimary) ? _user.Roles.Where(x => x.IsPrimary).FirstOrDefault().RoleDescription : null);

                // Markup fragments for the HTML body; the message's BodyType is set to HTML below.
                const string breakLine = @"<br>";
                const string boldStart = @"<b>";
                const string boldEnd = @"</b>";

                var mailBody = new StringBuilder();
                mailBody.Append(boldStart);
                mailBody.Append("Environment -");
                mailBody.Append(ServerEnv);
                mailBody.Append(boldEnd);
                mailBody.Append(breakLine);
                mailBody.Append(boldStart);
                mailBody.Append("MailBody -");
                mailBody.Append(boldEnd);
                mailBody.Append(breakLine);
                // The user's description is appended as typed, between the header and the user
                // details.
                mailBody.Append(this.MailBody);
                mailBody.Append(breakLine);
                mailBody.Append(breakLine);
                mailBody.Append(boldStart);
                mailBody.Append("User Detail - ");
                mailBody.Append(boldEnd);
                mailBody.Append(breakLine);
                mailBody.Append("Name : ");
                mailBody.Append(_user.UserDisplayName);
                mailBody.Append(breakLine);
                mailBody.Append("User Id : ");
                mailBody.Append(_user.UserId);
                mailBody.Append(breakLine);
                mailBody.Append("Department - ");
                mailBody.Append(_user.DepartmentId);
                mailBody.Append(breakLine);
                mailBody.Append("Site - ");
                mailBody.Append(_user.SiteId);
                mailBody.Append(breakLine);
                mailBody.Append("Primary Role - ");
                mailBody.Append(roleDescription);
                mailBody.Append(breakLine);
                mailBody.Append("Roles - ");

                // Each role is followed by ", ", and the two Length decrements trim the trailing
                // pair; roles A and B give "A, B, " and then "A, B".
                foreach (var role in _user.Roles)
                {
                    mailBody.Append(role.RoleDescription);
                    mailBody.Append(", ");
                }
                mailBody.Length--;
                mailBody.Length--;
                mailBody.Append(breakLine);
                mailBody.Append(breakLine);
                mailBody.Append(boldStart);
                mailBody.Append("Application Detail - ");
                mailBody.Append(boldEnd);
                mailBody.Append(breakLine);

                string sharedService = "";
                string documentService = "";
                // The endpoint source depends on the auth mode: with a JWT token they come from
                // app settings, otherwise from named endpoints.
                if (UsesJwtToken)
                {
                    sharedService = EndPoints.GetAppSetting("SharedServiceEndpoint");
                    documentService = EndPoints.GetAppSetting("DocumentServiceEndpoint");
                }
                else
                {
                    sharedService = EndPoints.GetEndPointByName("Shared");
                    documentService = EndPoints.GetEndPointByName("Document");
                }

                mailBody.Append("Shared Service - ");
                mailBody.Append(sharedService);
                mailBody.Append(breakLine);
                mailBody.Append("Document Service - ");
                mailBody.Append(documentService);
                mailBody.Append(breakLine);
                mailBody.Append("Desktop Version - ");
                // The desktop version comes from the located module service; the database version
                // is left empty when GlobalSettings is null.
                mailBody.Append(ServiceLocator.Current.GetInstance<IModuleService>().DesktopVersion);
                mailBody.Append(breakLine);
                mailBody.Append("Database Version - ");
                mailBody.Append(VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.ReleaseVersion : "");

                var message = new Message();
                message.Body = mailBody.ToString();
                // Subject combines the environment, the user's display name and the local time in
                // the current culture's format.
                message.Subject = ServerEnv + " - Shipsure application ticket raised by - " + _user.UserDisplayName + " on " + DateTime.Now.ToString();
                message.BodyType = MessageBodyTypes.HTML;

                // Attachments are passed by file path.
                foreach (FileViewModel att in Attachments)
                {
                    message.Attachements.Add(att.FileName);
                }

                // Recipient, when set, and every collected To address go in the To field; the
                // collected Cc addresses go in the Cc field.
                if (!string.IsNullOrWhiteSpace(Recipient))
                {
                    message.ToRecipients.Add(Recipient);
                }
                // Both lists must still exist here; Cleanup sets them to null.
                message.ToRecipients.AddRange(RecipientsList);
                message.CCRecipients.AddRange(CCRecipientsList);
                return message;
            }
            return null;
        }

        private void AttachErrorLogs()
        {
            // The log zip counts as one attachment, so it is allowed only while fewer than five
            // files are attached; with four attached, it becomes the fifth.
            if (Attachments != null && Attachments.Count < 5)
            {
                CreateZip();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot attach more than 5 files.");
            }
        }

        /// <summary>
        /// Rebuilds the log zip. It deletes any old temp zip, ignoring delete errors, and gathers
        /// every file under the error-log folder and its subfolders. It then saves the new zip and
        /// swaps it into Attachments; zip or save failures are logged, not shown.
        /// </summary>
        private void CreateZip()
        {
            try
            {
                if (File.Exists(_tempLogsFileName))
                {
                    File.Delete(_tempLogsFileName);
                }
            }
            catch (Exception)
            {
            }
            var files = Directory.GetFiles(SharedFunctions.GetApplicationErrorLogPath(), "*.*", SearchOption.AllDirectories).ToList();
            try
            {
                using (ZipFile zip = new ZipFile())
                {
                    // An empty archive directory places every file at the root of the zip.
                    zip.AddFiles(files, @"");
                    zip.Save(_tempLogsFileName);
                }
                // Removing the earlier entry for the same path keeps only one log zip in the list.
                if (Attachments.Any(x => x.FileName.Equals(_tempLogsFileName)))
                {
                    var fileToBeChanged = Attachments.FirstOrDefault(x => x.FileName.Equals(_tempLogsFileName));
                    Attachments.Remove(fileToBeChanged);
                }
                Attachments.Add(new FileViewModel(_tempLogsFileName));
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error("Failed to attach log files.", ex.Message, ex, false, "");
            }
        }

        /// <summary>
        /// Opens a multi-select file dialog. When the user confirms, it checks the five-file limit,
        /// filters by size, and adds each valid file not already attached by exact path.
        /// </summary>
        private void AddAttachment()
        {
            const string filterString = "Text Files (.txt)|*.txt" + "|Pdf Files (*.pdf)|*.pdf" + "|bmp files (.bmp)|*.bmp" + "|png files (.png)|*.png" + "|CSV Files (.csv)|*.csv" +
                                        "|GIF Files (.gif)|*.gif" + "|JPEG Files (.jpeg)|*.jpeg" + "|JPG Files (.jpg)|*.jpg" + "|Excel Files (.xlsx)|*.xlsx" + "|Word Document Files (.docx)|*.docx" +
                                        "|Word Document Files (.doc)|*.doc" + "|Excel Files (.xls)|*.xls " + "|All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";
            FileDialogParameters dialogParameters = new FileDialogParameters(true) { Filter = filterString, Title = "Open", Multiselect = true };
            // 13 filter pairs split into 26 parts, and 26 / 2 = 13; FilterIndex is 1-based, so
            // this selects the last entry, "All Files".
            dialogParameters.FilterIndex = dialogParameters.Filter.Split(new char[] { '|' }).Length / 2;

            VMService.DialogService.OpenFileDialog(dialogParameters, (b, result) =>
            {
                if (b.HasValue && b.Value && result.FileNames != null && result.FileNames.Any())
                {
                    // The limit counts every selected file before size filtering and duplicate
                    // skipping: with three attached, picking three files is refused.
                    if (result.FileNames.Count() + Attachments.ItemsCount <= 5)
                    {
                        result.FileNames = AreFilesValid(result.FileNames);
                        foreach (var fileName in result.FileNames)
                        {
                            if (!Attachments.Any(att => att.FileName.Equals(fileName)))
                            {
                                Attachments.Add(new FileViewModel(fileName));
                            }
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot attach more than 5 files.");
                    }
                }
            });
        }

        /// <summary>
        /// Keeps files larger than 0 bytes and up to 1 MB, collecting one message line per rejected
        /// file and showing them all in a single alert. A file of 1,048,576 bytes gives exactly 1.0
        /// and is kept; 1,048,577 bytes is rejected.
        /// </summary>
        public string[] AreFilesValid(string[] files)
        {
            string errorMsg = "";
            List<string> validFilesList = new List<string>();
            foreach (string file in files)
            {
                bool isValid = true;
                FileInfo info = new FileInfo(file);
                // Dividing by 1024 × 1024 as a double gives the size in megabytes with fractions
                // kept.
                double MB = info.Length / (1024d * 1024d);
                if (MB > 1)
                {
                    errorMsg += string.Format("Sorry! Size of file {0} is greater than 1 MB.", file) + Environment.NewLine;
                    isValid = false;
                }
                else if (MB <= 0)
                {
                    errorMsg += string.Format("Sorry! Size of file {0} is 0 bytes.", file) + Environment.NewLine;
                    isValid = false;
                }
                if (isValid)
                {
                    validFilesList.Add(file);
                }
            }
            if (!string.IsNullOrWhiteSpace(errorMsg))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, errorMsg.Trim());
            }
            return validFilesList.ToArray();
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Attachment items are cleaned up before the collection is cleared and dropped. Closed
            // is unhooked below, so the screenshot is deleted only if the view closes before
            // Cleanup runs.
            if (this.Attachments != null)
            {
                this.Attachments.CleanupItems();
                this.Attachments.Clear();
                this.Attachments = null;
            }

            if (this._user != null)
            {
                this._user = null;
            }
            if (this.CCRecipientsList != null)
            {
                this.CCRecipientsList.Clear();
                this.CCRecipientsList = null;
            }
            if (this.RecipientsList != null)
            {
                this.RecipientsList.Clear();
                this.RecipientsList = null;
            }
            // Nulls the cached commands so the getters rebuild them if used again.
            this._addAttachmentCommand = null;
            this._onEmailAddressChangedCommand = null;
            this._onCcEmailAddressChangedCommand = null;
            this._attachErrorLogsCommand = null;
            this._removeAttachmentCommand = null;
            this._sendCommand = null;
            this.Closed -= RaiseTicketViewModel_Closed;
            base.Cleanup();
        }
        #endregion
    }
}
