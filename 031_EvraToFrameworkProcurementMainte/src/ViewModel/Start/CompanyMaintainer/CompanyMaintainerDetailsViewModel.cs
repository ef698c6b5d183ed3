/*
 * Drives a tab for viewing and editing one company's details and its logo. Refresh stores the
 * company id, reads the edit permission and starts RefreshAsync without awaiting it. RefreshAsync
 * loads the country lookup and the company record together, fetches the logo when IsLogoAvailable
 * is set, maps the stored preferred communication onto the selection and then calls
 * SetStartMarkDirty. Picking a logo file only stores the path and a preview; Save sends the entity
 * first, adopts any new company id, uploads that file, then sends a "RefreshCompanyMaintainer"
 * message. _companyId, _logoFilePath and _isAddMode are shared by these flows, and
 * RaiseCommandChanges re-evaluates the Save and Remove Logo commands after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.ProcurementMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// The string type argument matches the company id that Refresh receives and stores in
    /// _companyId.
    /// </summary>
    public class CompanyMaintainerDetailsViewModel : TabItemViewModel<string>
    {
        /// <summary>
        /// The company id
        /// </summary>
        private string _companyId;

        /// <summary>
        /// The logo file path
        /// </summary>
        private string _logoFilePath;

        /// <summary>
        /// The _uploaded
        /// </summary>
        private bool _uploaded;

        /// <summary>
        /// The country list
        /// </summary>
        private List<Lookup> _countryList;

        /// <summary>
        /// The can edit company details
        /// </summary>
        private bool _canEditCompanyDetails;

        /// <summary>
        /// The _preferred communication list
        /// </summary>
        private List<PreferredCommunication> _preferredCommunicationList;

        /// <summary>
        /// The selected preferred communication
        /// </summary>
        private PreferredCommunication? _selectedPreferredCommunication;

        /// <summary>
        /// The _company details
        /// </summary>
        private CompanyMainViewModel _companyDetails;

        /// <summary>
        /// The image path
        /// </summary>
        private string _imagePath;

        /// <summary>
        /// The company logo
        /// </summary>
        private ImageSource _companyLogo;

        /// <summary>
        /// The _progress
        /// </summary>
        private ProgressIndicator _progress;

        /// <summary>
        /// The _is logo available
        /// </summary>
        private bool _isLogoAvailable;

        /// <summary>
        /// The is add mode
        /// </summary>
        private bool _isAddMode = true;

        /// <summary>
        /// The save command
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// The cancel command
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// The upload logo command
        /// </summary>
        private RelayCommand _uploadLogoCommand;

        /// <summary>
        /// The remove logo command
        /// </summary>
        private RelayCommand _removeLogoCommand;

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerDetailsViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaintainerDetailsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "DETAILS", true)
        {
            // Fills the list with every PreferredCommunication value; RefreshAsync later replaces
            // it with Email and Fax only.
            PreferredCommunicationList = Enum.GetValues(typeof(PreferredCommunication)).Cast<PreferredCommunication>().ToList();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerDetailsViewModel" /> class.
        /// </summary>
        public CompanyMaintainerDetailsViewModel()
            : base(Default.NavigationContext.DesignContext(), "Details", false)
        {
            // Sample data is built only for the designer; at runtime this constructor just
            // attaches the PropertyChanged handler below.
            if (IsInDesignMode)
            {
                // The single country's Identifier "IND" matches the sample CntId below, so the
                // designer can show a selected country.
                CountryList = new List<Lookup>
                {
                    new Lookup { Description = "India", Identifier = "IND" }
                };
                PreferredCommunicationList = Enum.GetValues(typeof(PreferredCommunication)).Cast<PreferredCommunication>().ToList();
                // CompanyDetails is still null at this point, so
                // OnSelectedPreferredCommunicationChanged returns without writing anything.
                SelectedPreferredCommunication = PreferredCommunication.Email;
                CompanyDetails = new CompanyMainViewModel(Default.NavigationContext.DesignContext(), false)
                    {
                        CmpName = "Example Crew Services Pvt. Ltd",
                        CmpAddr = "1 Sample Street\r\nA1A 1A1 Sample Town",
                        CmpTown = "Quebec",
                        CmpPostCode = "400078",
                        CntId = "IND",                                           
                        CmpFax = "+1 555 010 0199",
                        CmpEmail = "contact@company.example",
                        CmpState = "Nova Scotia",
                        CmpMobile = "+1 555 010 0100",
                        CmpWww = "www.company.example",
                        CmpPreferredCom = "1",
                        CmpTitle = "Example",
                        CmpTaxnumber="123 456 78988",
                        CmpImonumber="100 Number"
                    };
            }

            // The handler re-evaluates command availability whenever CompanyDetails is replaced;
            // this constructor attaches it for both designer and runtime use.
            PropertyChanged += CompanyMaintainerDetailsViewModel_PropertyChanged;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the country list.
        /// </summary>
        /// <value>The country list.</value>
        public List<Lookup> CountryList
        {
            get { return _countryList; }
            // MvvmLight's Set raises PropertyChanged only when the new value differs from the
            // stored one.
            set { Set(() => CountryList, ref _countryList, value); }
        }

        public bool CanEditCompanyDetails
        {
            get { return _canEditCompanyDetails; }
            // Written on every Refresh from the module security key, so permission changes take
            // effect on the next reload.
            set { Set(() => CanEditCompanyDetails, ref _canEditCompanyDetails, value); }
        }

        /// <summary>
        /// Gets the company communication list.
        /// </summary>
        /// <value></value>
        public List<PreferredCommunication> PreferredCommunicationList
        {
            get { return _preferredCommunicationList; }
            set { Set(() => PreferredCommunicationList, ref _preferredCommunicationList, value); }
        }

        /// <summary>
        /// Gets or sets the selected preferred communication.
        /// </summary>
        /// <value>
        /// The selected preferred communication.
        /// </value>
        public PreferredCommunication? SelectedPreferredCommunication
        {
            get { return _selectedPreferredCommunication; }
            set
            {
                // Set skips the notification for an unchanged value, but the call below still
                // runs, so reassigning the same value rewrites IsFaxRequired and CmpPreferredCom.
                Set(() => SelectedPreferredCommunication, ref _selectedPreferredCommunication, value);
                OnSelectedPreferredCommunicationChanged();
            }
        }

        /// <summary>
        /// Gets or sets the general details.
        /// </summary>
        /// <value></value>
        public CompanyMainViewModel CompanyDetails
        {
            get { return _companyDetails; }
            // Replacing the instance raises "CompanyDetails", which the handler in this class
            // turns into RaiseCommandChanges.
            set { Set(() => CompanyDetails, ref _companyDetails, value); }
        }

        /// <summary>
        /// Gets or sets the is add mode.
        /// </summary>
        /// <value><c>true</c> if this instance is add mode; otherwise, <c>false</c>.</value>
        public bool IsAddMode
        {
            get
            {
                return _isAddMode;
            }
            set
            {
                // Save and GetCompanyMaintainerLogo write _isAddMode directly, so their changes
                // raise no notification.
                Set(() => IsAddMode, ref _isAddMode, value);
            }
        }

        /// <summary>
        /// Gets or sets the image path.
        /// </summary>
        /// <value>The image path.</value>
        public string ImagePath
        {
            get { return _imagePath; }
            set { Set(() => ImagePath, ref _imagePath, value); }
        }

        /// <summary>
        /// Gets the company logo.
        /// </summary>
        /// <value>The company logo.</value>
        public ImageSource CompanyLogo
        {
            get { return _companyLogo; }
            // Uses the Set overload that takes the property name as a string; RemoveLogoCommand's
            // CanExecute depends on this value being non-null.
            set { Set(ref _companyLogo, value, "CompanyLogo"); }
        }

        /// <summary>
        /// Gets or sets the progress bar.
        /// </summary>
        /// <value>The progress bar.</value>
        public ProgressIndicator ProgressBar
        {
            get { return _progress; }

            // No change notification is raised; the indicator exists only while SaveLogo runs an
            // upload.
            set { _progress = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is logo available.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is logo available; otherwise, <c>false</c>.
        /// </value>
        public bool IsLogoAvailable
        {
            get { return _isLogoAvailable; }
            // RefreshAsync fetches the logo from the document service only when this is true.
            set { Set(() => IsLogoAvailable, ref _isLogoAvailable, value); }
        }
        #endregion
        
        #region Commands
        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            // Created lazily; the async lambda means Execute returns before the save finishes, and
            // CanSave is re-read whenever RaiseCommandChanges runs.
            get
            { return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave)); }
        }

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        /// <value>The cancel command.</value>
        public RelayCommand CancelCommand
        {
            // Created lazily on first read; Cleanup nulls it so a later read builds a new command.
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        /// <summary>
        /// Gets the upload logo command.
        /// </summary>
        /// <value>
        /// The upload logo command.
        /// </value>
        public RelayCommand UploadLogoCommand
        {
            // CanUpload always returns true, so this command is never disabled and
            // RaiseCommandChanges does not touch it.
            get
            { return _uploadLogoCommand ?? (_uploadLogoCommand = new RelayCommand(IconUpload, CanUpload)); }

        }

        /// <summary>
        /// Gets the remove logo command.
        /// </summary>
        /// <value>The remove logo command.</value>
        public RelayCommand RemoveLogoCommand
        {
            // Enabled only while a logo image is shown, per CanRemoveLogo.
            get { return _removeLogoCommand ?? (_removeLogoCommand = new RelayCommand(RemoveCompanyLogo, CanRemoveLogo)); }
        }
        #endregion

        private void CompanyMaintainerDetailsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs eventArg)
        {
            string propName = eventArg.PropertyName;

            // Only replacement of the whole CompanyDetails object is handled here; edits inside it
            // are caught by CompanyDetailsOnPropertyChanged.
            if (propName.Equals("CompanyDetails"))
            {
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Called when [selected company communication changed].
        /// </summary>
        private void OnSelectedPreferredCommunicationChanged()
        {
            // With no company loaded the selection is kept but nothing is written.
            if (CompanyDetails != null)
            {
                // Only Fax sets IsFaxRequired; null and every other value fall to the Email
                // branch, so clearing the selection stores the Email description.
                if (SelectedPreferredCommunication != null && (SelectedPreferredCommunication.Value == PreferredCommunication.Fax))
                {
                    CompanyDetails.IsFaxRequired = SelectedPreferredCommunication.Value == PreferredCommunication.Fax;
                    // Stores the enum's description text, not its name, in CmpPreferredCom.
                    CompanyDetails.CmpPreferredCom = EnumsHelper.GetDescription(PreferredCommunication.Fax);
                }
                else
                {
                    CompanyDetails.IsFaxRequired = false;
                    CompanyDetails.CmpPreferredCom = EnumsHelper.GetDescription(PreferredCommunication.Email);
                }
            }
        }

        /// <summary>
        /// Gets the company data async.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetCompanyDataAsyc(CancellationToken token)
        {
            // A blank id means a new company, which gets an empty CompanyMainViewModel instead of
            // a server call.
            if (!string.IsNullOrWhiteSpace(_companyId))
            {
                CompanyMain result = null;

                try
                {
                    // A cancelled request is swallowed and leaves result null.
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyDetailsById(_companyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                
                // When the call yields nothing, the previous CompanyDetails stays in place.
                if (result != null)
                {
                    CompanyDetails = new CompanyMainViewModel(result, NavigationContext, false);
                }
            }
            else
            {
                CompanyDetails = new CompanyMainViewModel(NavigationContext, false);
            }
        }

        /// <summary>
        /// Gets the dialog system data async.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetDialogSystemDataAsync(CancellationToken token)
        {
            // Countries load only once per instance; later refreshes reuse the list until Cleanup
            // nulls it.
            if (CountryList == null)
            {
                List<Lookup> result = null;

                try
                {
                    // Empty filters and false are passed straight to the lookup call; a cancelled
                    // call leaves CountryList unchanged.
                    result = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(String.Empty, String.Empty, false, token);
                }
                catch (OperationCanceledException)
                {
                }
                if (result != null)
                {
                    CountryList = result;
                }
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Commands are null until their property is first read, so only those already created
            // are re-evaluated.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_removeLogoCommand != null)
            {
                _removeLogoCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        private void Cancel()
        {
            // Only CompanyDetails.IsDirty decides whether to ask; otherwise the reload happens at
            // once.
            if (CompanyDetails != null && CompanyDetails.IsDirty)
            {
                var parameters = new DialogParameters
                {
                    Content = "Do you want to abandon your unsaved changes?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // Only an explicit true goes on to discard the changes. Any other dialog
                        // result, including null, stops here.
                        if (!Equals(value, true))
                            return;

                        // Dropping the picked path means a later save will not upload the
                        // abandoned file.
                        _logoFilePath = null;
                        NavigationContext.ClearIsDirty();
                        // Reloads the same company, or a blank one when _companyId is empty.
                        Refresh(_companyId);
                    }
                };

                // The discard runs in the Closed callback above, not when Confirm returns.
                VMService.DialogService.Confirm(parameters);
            }
            else
            {
                // Same reset as the confirmed branch: forget the picked file, clear dirtiness,
                // reload.
                _logoFilePath = null;
                NavigationContext.ClearIsDirty();
                Refresh(_companyId);
            }
        }

        #region Save

        /// <summary>
        /// Determines whether this instance can save the specified parameter.
        /// </summary>
        /// <returns><c>true</c> if this instance can save the specified parameter; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // Enabled when the loaded entity has unsaved edits, or when the navigation context
            // reports itself dirty.
            return (
                ((CompanyDetails != null) && (CompanyDetails.Entity != null) && CompanyDetails.IsDirty)
                || ((NavigationContext != null) && NavigationContext.IsDirty)
                );
            
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private async Task Save()
        {
            // Validate calls CompanyDetails.Validate, so CompanyDetails must be set; when it
            // fails, Save does nothing and shows no alert from here.
            if (Validate())
            {
                // Replaces the current cancellation token with a fresh one used only by this save
                // request.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();

                // Stays null if the request is cancelled, which leads to the "save failed" alert
                // below.
                UpdateResponse<CompanyMain> result = null;
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyDetails(CompanyDetails.Entity, token);                
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // The busy marker is removed in finally, so it is released even when the call
                    // throws.
                    RemoveIsBusy();
                }

                if (result != null)
                {
                    // A new id is taken only when none was set; for a new company with an empty
                    // _companyId and a returned CmpId, the logo upload and change message below
                    // use the returned id.
                    if ((result.Result != null) && !string.IsNullOrWhiteSpace(result.Result.CmpId) && string.IsNullOrWhiteSpace(_companyId))
                    {
                        _companyId = result.Result.CmpId;
                    }

                    // Any shown logo triggers SaveLogo, but it uploads only when a file was
                    // picked, so a logo loaded from the server is not sent again.
                    if (CompanyLogo != null)
                    {
                        await SaveLogo();
                    }

                    if(CompanyDetails != null)
                    {
                        // After a removed logo is saved, add mode returns, so the next upload
                        // skips the override confirmation.
                        if (CompanyDetails.IsDeleteLogo)
                        {
                            IsLogoAvailable = false;
                            _isAddMode = true;
                        }
                    }
                    
                    // The success alert follows even if SaveLogo failed; that failure has its own
                    // alert.
                    VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} saved successfully", "Company Details"));
                    NavigationContext.ClearIsDirty();
                    ClearIsDirty();
                    // Carries the company id and the navigation context ID, or an empty string
                    // when there is no context, to listeners of "RefreshCompanyMaintainer".
                    Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Modified, (NavigationContext != null) ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
                }
                else
                {
                    // Reached when the save was cancelled or returned no response.
                    VMService.DialogService.AlertOnUI(MessageType.Failure, string.Format("{0} save failed", "Company Details"));
                }
            }
        }
        #endregion
        /// <summary>
        /// Attached in RefreshAsync to each loaded CompanyDetails, so any field edit re-evaluates
        /// Save and Remove Logo.
        /// </summary>
        private void CompanyDetailsOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can upload.
        /// </summary>
        /// <returns><c>true</c> if this instance can upload; otherwise, <c>false</c>.</returns>
        private bool CanUpload()
        {
            return true;
        }

        /// <summary>
        /// The icon upload
        /// </summary>
        private void IconUpload()
        {
            // In add mode the file dialog opens directly; once a logo was fetched, the user first
            // confirms overriding it.
            if (_isAddMode)
            {
                BrowseAndUpload();
            }
            else
            {
                var parameters = new DialogParameters
                {
                    Content = "Please insert logo only if you wish to override the default logo used in reporting. Are you sure you want to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // Only an explicit true opens the file dialog; any other result does
                        // nothing.
                        if (Equals(value, true))
                        {
                            BrowseAndUpload();
                        }
                    }
                };

                VMService.DialogService.Confirm(parameters);
            }

        }

        /// <summary>
        /// Browses the and upload.
        /// </summary>
        private void BrowseAndUpload()
        {
            // The filter offers jpg, jpeg, png and gif; the extension check below also accepts
            // bmp.
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog
            {
                Title = "Select a picture.",
                Filter = "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png" 
            };

            // Any result other than Cancel goes on to check the chosen file.
            if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                if (fileDialog.FileName != null)
                {
                    // SaveLogo later uploads from this stored path.
                    _logoFilePath = fileDialog.FileName;
                    string[] extArray = { "*.jpg", "*.jpeg", "*.png", "*.gif", "*.bmp" };
                    string fileExtension = Path.GetExtension(fileDialog.FileName);

                    // The extension gets a "*" prefix to match the patterns: ".PNG" becomes
                    // "*.PNG" and matches "*.png" ignoring case, while a file with no extension
                    // gives "*" and is rejected.
                    if (extArray.Any(s => s.Equals("*" + fileExtension, StringComparison.OrdinalIgnoreCase)))
                    {
                        long fileLength = new FileInfo(fileDialog.FileName).Length;
                        // 51200 bytes is 50 × 1024, the 50 KB in the message: a 51,200-byte file
                        // passes, a 51,201-byte file is rejected.
                        if (fileLength > 51200L)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Failure, "Maximum logo size allowed is 50 KB.");
                        }
                        else if (fileLength == 0)
                        {
                            // An empty file is rejected before any attempt to decode it.
                            VMService.DialogService.AlertOnUI(MessageType.Failure, "Logo file size has to be greater than zero byte.");
                        }
                        else if (Path.GetFileName(fileDialog.FileName).Length > 30)
                        {
                            // The limit counts the name with its extension, so a 31-character name
                            // such as a 27-character stem plus ".png" is rejected.
                            VMService.DialogService.AlertOnUI(MessageType.Failure, "Maximum logo file name length (with file extension) allowed is 30.");
                        }
                        else
                        {
                            // SafeFileName holds only the file name, without its folder.
                            ImagePath = fileDialog.SafeFileName;
                            try
                            {
                                // Only NotSupportedException is handled here; it clears the
                                // preview and reports the decoder's message.
                                CompanyLogo = new BitmapImage(new Uri(fileDialog.FileName));
                            }
                            catch (NotSupportedException ex)
                            {
                                CompanyLogo = null;
                                VMService.DialogService.AlertOnUI(MessageType.Failure, string.Format("File cannot be opened. {0}.", ex.Message));
                                // Returning here skips AddIsDirty and RaiseCommandChanges.
                                return;
                            }

                            // Marks the tab as changed once the new image has loaded.
                            AddIsDirty();
                            _uploaded = true;
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "Invalid file selected.");
                    }
                }

                // Runs after every non-cancelled dialog, including rejected files.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Determines whether this instance can remove logo.
        /// </summary>
        /// <returns><c>true</c> if this instance can remove logo; otherwise, <c>false</c>.</returns>
        private bool CanRemoveLogo()
        {
            // True for a logo loaded from the server as well as one just picked.
            return CompanyLogo != null;
        }

        /// <summary>
        /// Removes the company logo.
        /// </summary>
        private void RemoveCompanyLogo()
        {
            var parameters = new DialogParameters
            {
                Content = "If you remove company logo, default logo will be used in reporting. Are you sure you want to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    if (Equals(value, true))
                    {
                        // Clears the preview and the pending path, so Save will not upload
                        // anything.
                        CompanyLogo = null;
                        _logoFilePath = null;
                        _uploaded = false;
                        if (CompanyDetails != null)
                        {
                            // The flag stays on CompanyDetails; Save reads it to return to add
                            // mode after saving.
                            CompanyDetails.IsDeleteLogo = true;
                        }
                        RaiseCommandChanges();
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// Gets the company maintainer logo.
        /// </summary>
        /// <returns>Task Result.</returns>
        private async Task GetCompanyMaintainerLogo()
        {
            // A new company has no id and so no stored logo to fetch.
            if (!string.IsNullOrWhiteSpace(_companyId))
            {
                ReleaseCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // The token is created inline and not kept in a local; a cancelled fetch
                    // leaves CompanyLogo as it was.
                    CompanyLogo = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCompanyMaintainerLogo(_companyId, CreateCurrentCancelationToken());
                }
                catch(OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (CompanyLogo != null)
                {
                   // An existing logo switches off add mode, so IconUpload asks for confirmation
                   // before replacing it.
                   _isAddMode = false;
                }
            }
        }
        /// <summary>
        /// Creates the progess.
        /// </summary>
        private void CreateProgess()
        {
           // Created only when none exists; the ProgressComplete handler disposes of it through
           // CleanupProgess.
           if (ProgressBar == null)
            {
                ProgressBar = new ProgressIndicator();
               ProgressBar.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

             /// <summary>
        /// Progresses the indicator on progress complete.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            // Completion of the upload's progress detaches and drops the indicator.
            CleanupProgess();
        }

        /// <summary>
        /// Cleanups the progess.
        /// </summary>
        private void CleanupProgess()
        {
            if (ProgressBar != null)
            {
               // Detaching before nulling stops the dropped indicator from calling back; the null
               // check makes repeated calls harmless.
               ProgressBar.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                ProgressBar = null;
            }
        }

        /// <summary>
        /// Uploads the selected logo.
        /// </summary>
        private async Task SaveLogo()
        {
            // Nothing is uploaded unless a file was picked since the last reload or removal.
            if (!string.IsNullOrWhiteSpace(_logoFilePath))
            {
                // The file is checked again because it may have been moved or deleted between
                // picking and saving.
                if (File.Exists(_logoFilePath))
                {                   
                        // Gives the upload its own fresh cancellation token.
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        CreateProgess();
                        try
                        {
                            await VMService.DataService.DocumentService.UploadCompanyMaintainerLogo(_companyId, _logoFilePath, Path.GetFileName(_logoFilePath), ProgressBar, token);
                            // Cleared only after a successful upload.
                            _uploaded = false;
                        }
                        catch (OperationCanceledException) { }
                        catch (Exception)
                        {
                            // Failures other than cancellation are reported but not rethrown, so
                            // Save still finishes and shows its success alert.
                            VMService.DialogService.AlertOnUI(MessageType.Failure, "Failed to upload logo.");
                        }
                        // Runs after success, cancellation or failure, because every exception is
                        // caught above.
                        CleanupProgess();  
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Invalid file selected.");
                }
            }
        }

        private async Task RefreshAsync(string parameter)
        {
            // Busy is set before the token is replaced so the UI shows loading for the entire data
            // fetch.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Both loads share the token and each swallows cancellation, so WhenAll finishes
            // normally even when they are cancelled.
            await Task.WhenAll(GetDialogSystemDataAsync(token), GetCompanyDataAsyc(token));
            // Busy is released here; the logo fetch below adds and removes its own busy marker.
            RemoveIsBusy();
            if (IsLogoAvailable)
            {
                await GetCompanyMaintainerLogo();
            }

            // Narrows the choices to Email and Fax.
            PreferredCommunicationList = new List<PreferredCommunication>
            {
                PreferredCommunication.Email,
                PreferredCommunication.Fax
            };

            if (CompanyDetails != null)
            {
                // When no value's key matches CmpPreferredCom, FirstOrDefault yields the enum's
                // default value rather than null; the setter then rewrites IsFaxRequired and
                // CmpPreferredCom before SetStartMarkDirty is called below.
                SelectedPreferredCommunication = PreferredCommunicationList.FirstOrDefault(x => x.GetKeyValue() == CompanyDetails.CmpPreferredCom);
                // Attached on each refresh to the instance just loaded.
                CompanyDetails.PropertyChanged += CompanyDetailsOnPropertyChanged;
            }

            if (CompanyDetails != null)
            {
                // Called after the selection write above.
                CompanyDetails.SetStartMarkDirty();
            }
            // Re-evaluates Save and Remove Logo against the freshly loaded state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the internal for the company.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(string parameter)
        {
            // Stored first because RefreshAsync, Save and the logo calls read the id from this
            // field; empty or whitespace means a new company.
            _companyId = parameter;

            // Permission is read again from the module security key on every refresh.
            CanEditCompanyDetails = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "7C891ABA-8E0C-4888-B02A-E25DF5F1BE95").Permission;
            // The task is not awaited, so Refresh returns while loading continues.
            var runner = RefreshAsync(parameter);
        }

        /// <summary>
        /// Called when [selected].
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid, <c>false</c> otherwise.</returns>
        public override bool Validate()
        {
            // Delegates entirely to the loaded CompanyDetails, which must be non-null.
            return CompanyDetails.Validate();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyLogo != null)
            {
                _companyLogo = null;
            }

            // Lists are cleared and dropped; a later refresh reloads the countries because
            // CountryList is null again.
            if (_countryList != null)
            {
                _countryList.Clear();
                _countryList = null;
            }

            if (_preferredCommunicationList != null)
            {
                _preferredCommunicationList.Clear();
                _preferredCommunicationList = null;
            }

            if (_companyDetails != null)
            {
                // The company view model gets its own Cleanup before the reference is dropped.
                _companyDetails.Cleanup();
                _companyDetails = null;
            }

            if (_companyLogo != null)
            {
                _companyLogo = null;
            }

            // Detaches the progress handler if an upload indicator still exists.
            CleanupProgess();
            // Nulling the commands makes their properties build new ones if they are read after
            // Cleanup.
            _saveCommand = null;
            _cancelCommand = null;
            _uploadLogoCommand = null;
            _removeLogoCommand = null;
            base.Cleanup();
        }
    }
}
