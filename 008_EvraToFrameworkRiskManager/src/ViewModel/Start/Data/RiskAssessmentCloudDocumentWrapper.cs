/*
 * Wraps one cloud document attached to a risk assessment. It either shows an existing document,
 * built from a search result, or holds a local file that is waiting to be uploaded. For an upload,
 * the constructor takes the file path and ids, the title is validated, and SaveFile fetches the
 * allowed-extension details and calls the upload service. On success or failure it updates
 * UploadState, shows an alert, and on success sends an EntityChangedMessage so listening
 * collections reload. The static helpers build the file-dialog filter and screen candidate files
 * by extension and size before any wrapper is created.
 */
namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.DocumentAPI;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using RelayCommand = GalaSoft.MvvmLight.Command.RelayCommand;

    public class RiskAssessmentCloudDocumentWrapper : CloudDocumentSearchResponseViewModel, IDocumentUpload
    {
        /// <summary>
        /// Invoked once after a successful upload, before the change message is sent. It stays
        /// unset unless a caller assigns it.
        /// </summary>
        public Action SaveExecuted;
        private readonly string _fileName;
        /// <summary>
        /// Filled by GetAllowedExtension on every save attempt. It is read only to find the entry
        /// matching the file's extension.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        public string FileName
        {
            get { return _fileName; }
        }

        private readonly string _shortFilename;
        public string ShortFileName => _shortFilename;

        private BaseImageViewModel _thumbnail;

        public BaseImageViewModel Thumbnail => _thumbnail;

        private ProgressIndicator _progress;

        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        private UploadStates _uploadState;

        public UploadStates UploadState
        {
            get => _uploadState;
            set => Set(() => UploadState, ref _uploadState, value);
        }

        /// <summary>
        /// Gates SaveExecute, which uploads only while this is Add. A successful upload moves it to
        /// Update, so a second save does nothing.
        /// </summary>
        private ChangeTypes _changeType;

        private string _documentTitle;

        public string DocumentTitle
        {
            get => _documentTitle;
            // Set returns true only when the value actually changes. Only a real edit marks the
            // wrapper dirty and re-evaluates whether Save can run.
            set
            {
                if (Set(() => DocumentTitle, ref _documentTitle, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// The null check uses the property, and the property creates the command if it does not
        /// exist yet. The check is therefore always true by the time it runs.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (this.SaveFileCommand != null)
            {
                SaveFileCommand.RaiseCanExecuteChanged();
            }
        }

        private void AddValidationRules()
        {
            // A null, empty or whitespace-only title yields the message. Any other title yields an
            // empty string, which counts as valid.
            AddPropertyValidation(() => DocumentTitle, () => string.IsNullOrWhiteSpace(DocumentTitle) ? "Title can not be blank."  : String.Empty);
        }

        /// <summary>
        /// Used only by the upload constructor. An existing document has no local FileName, so no
        /// thumbnail is requested and null is returned.
        /// </summary>
        private async Task<object> LoadThumbnail()
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }

            return null;
        }

        private RelayCommand _viewFileCommand;

        public RelayCommand ViewFileCommand
        {
            get
            {
                return _viewFileCommand ??
                       (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }

        private RelayCommand _saveFileCommand;

        public RelayCommand SaveFileCommand
        {
            get
            {
                return _saveFileCommand ??
                       (_saveFileCommand = new RelayCommand(SaveFile, CanSaveFile));
            }
        }

        private RelayCommand _closeCommand;

        public RelayCommand CloseCommand
        {
            get
            {
                return _closeCommand ??
                       (_closeCommand = new RelayCommand(Close));
            }
        }

        /// <summary>
        /// Does nothing when the wrapper has no navigation context, for example the design-time
        /// instance.
        /// </summary>
        private void Close()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                NavigationContext.Close();
            }
        }

        public bool CanViewFile()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.CloudDocumentIdentifier);
        }

        /// <summary>
        /// The check is repeated inside the method because the collection view model calls it
        /// directly, not only through ViewFileCommand.
        /// </summary>
        public async void ViewFile()
        {
            if (CanViewFile())
            {
                await base.ViewFile();
            }
        }

        /// <summary>
        /// True only for a wrapper created from a local file that has not been uploaded yet. Once
        /// UploadState becomes Complete or Fail, saving stays disabled.
        /// </summary>
        private bool CanSaveFile()
        {
            return !string.IsNullOrWhiteSpace(FileName) && UploadState == UploadStates.None;
        }

        /// <summary>
        /// Validate runs the title rule added in the upload constructor. A blank title stops the
        /// save here.
        /// </summary>
        private void SaveFile()
        {
            if (Validate() && CanSaveFile())
            {
                SaveExecute();
            }
        }

        private async void SaveExecute()
        {
            if (_changeType == ChangeTypes.Add)
            {
                // The same token covers both the extension lookup and the upload, so cancelling it
                // stops either step.
                var token = CreateCurrentCancelationToken();
                // This must finish first, because the extension detail passed to the upload is
                // chosen from the list it loads.
                await GetAllowedExtension(token); 
                Entity.DocumentDescription = DocumentTitle;
                CreateProgess();
                AddIsBusy();
                bool result = false;
                try
                {
                    CloudEntityExtensionDetail extDetail = null;
                    // FileInfo.Extension keeps the leading dot, so "Report.PDF" becomes ".pdf". A
                    // detail entry therefore matches only if its DetExtension lowercases to
                    // exactly ".pdf". With no match, or no list, extDetail stays null and null is
                    // passed to the upload.
                    if (_cloudEntityExtensionDetails != null&&_cloudEntityExtensionDetails.Any(x => x.DetExtension!=null && x.DetExtension.ToLower()==new FileInfo(_fileName).Extension.ToLower() ))
                    { 
                        extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(_fileName).Extension.ToLower());
                    }
                    string friendlyFileName = Path.GetFileName(_fileName);
                    var cloudFileRequest = new CloudFileRequestNew
                        { VesselId = Entity.VesselId, EtxId = "GLAS00000036", FriendlyFileName = friendlyFileName };
                    // The title is trimmed only for the upload call. Entity.DocumentDescription
                    // itself keeps any surrounding spaces.
                    var response = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(cloudFileRequest, Entity.MatchedId, _fileName, Entity.DocumentDescription.Trim(), true, extDetail, token);
                    // A null response counts as failure in the same way as OperationSuccess being
                    // false.
                    result = response != null && response.OperationSuccess;
                }
                catch (OperationCanceledException)
                {
                    
                }
                finally
                {
                    // This runs whether the upload succeeded, failed or was cancelled, so the
                    // progress indicator and busy marker are always released.
                    CleanupProgess();
                    RemoveIsBusy();

                    if (SaveFileCommand != null)
                    {
                        SaveFileCommand.RaiseCanExecuteChanged();
                    }
                }

                // A cancelled upload leaves result false, so it falls through to the Fail state
                // and the error alert.
                if (result)
                {
                    UploadState = UploadStates.Complete;

                    if (SaveExecuted != null)
                    {
                        SaveExecuted();
                    }

                    _changeType = ChangeTypes.Update;

                    VMService.DialogService.AlertOnUI(MessageType.Success,
                        "Document saved successfully.");

                    // The message carries a new empty wrapper and the change type, which is now
                    // Update, tagged with the navigation ID or an empty string when there is no
                    // context. Listeners such as the document collection react by reloading.
                    Messenger.Default.Send(new EntityChangedMessage<RiskAssessmentCloudDocumentWrapper>(
                        new RiskAssessmentCloudDocumentWrapper(), _changeType,
                        NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    UploadState = UploadStates.Fail;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save document.");
                }
            }
        }

        /// <summary>
        /// On cancellation the previous list is kept, which is null on the first attempt. The busy
        /// marker is always removed.
        /// </summary>
        private async Task GetAllowedExtension(CancellationToken token)
        {
            AddIsBusy();
            try
            { 
                // Both calls in this class use the same fixed literal identifier, here and in the
                // upload request.
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000036",  null,token);
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public bool CanDeleteFile()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.CloudDocumentIdentifier);
        }

        /// <summary>
        /// Deletion happens only from the confirmation callback, so this method returns before
        /// anything is deleted.
        /// </summary>
        public void DeleteFile()
        {
            if (CanDeleteFile())
            {
                DialogParameters dialogPatameters;
                dialogPatameters = new DialogParameters()
                {
                    Content = "Are you sure you want to delete this attachment ?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = new Action<bool?>(value =>
                    {
                        // Yes gives true. No and closing the dialog give false or null, and both
                        // skip the delete.
                        if (value == true)
                        {
                            ExecuteDelete();
                        }
                    })
                };

                VMService.DialogService.Confirm(dialogPatameters);
            }
        }

        /// <summary>
        /// async void, so any exception other than cancellation escapes to the synchronization
        /// context. Cancellation is swallowed and shows no alert.
        /// </summary>
        private async void ExecuteDelete()
        {
            try
            {
                var token = CreateCurrentCancelationToken();
                var result = await base.ExecuteDelete(Entity, token);

                if (result != null && result.OperationSuccess)
                {
                    // The Delete change type goes out with the message, and the collection
                    // refreshes on any message of this type.
                    _changeType = ChangeTypes.Delete;

                    Messenger.Default.Send(new EntityChangedMessage<RiskAssessmentCloudDocumentWrapper>(
                        new RiskAssessmentCloudDocumentWrapper(), _changeType,
                        NavigationContext != null ? NavigationContext.ID : string.Empty));

                    VMService.DialogService.AlertOnUI(MessageType.Success, "Document deleted successfully.");
                }
                else
                {
                    // Failure uses Alert rather than AlertOnUI, unlike the success path above.
                    VMService.DialogService.Alert("Could not delete document.");
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        #region IDocumentUpload

        /// <summary>
        /// Explicit interface implementation: callers holding IDocumentUpload reach the base Save
        /// without it appearing on the class surface.
        /// </summary>
        Task IDocumentUpload.Save()
        {
            return base.Save();
        }

        #endregion

        /// <summary>
        /// Multiselect allows several files in one pick. CanUploadFiles reuses these same
        /// parameters to check extensions.
        /// </summary>
        public static FileDialogParameters GetDialogParameters()
        {
            var parameters = new FileDialogParameters(true)
            {
                Filter =
                    "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = true
            };

            // The filter has 13 description/pattern pairs, which split into 26 parts, giving 13.
            // That is the position of the final "All Files" pair counted from one.
            parameters.FilterIndex = parameters.Filter.Split('|').Length / 2;

            return parameters;
        }

        /// <summary>
        /// Returns only the names that pass both checks. All problems are collected into one error
        /// alert, shown once after the loop.
        /// </summary>
        public static List<string> CanUploadFiles(string[] fileNames)
        {
            FileDialogParameters parameters = GetDialogParameters();
            parameters.FileNames = fileNames;

            var errorMessage = string.Empty;
            List<string> result = new List<string>();


            foreach (var fileName in fileNames)
            {
                bool isValid = true;
                parameters.FileName = fileName;
                // A name without an extension fails here. The size check below is then skipped for
                // it, so it gets only the type message.
                if (string.IsNullOrEmpty(Path.GetExtension(parameters.FileName)) ||
                    !parameters.ValidateSelectedFileForExtension())
                {
                    errorMessage += $"File {fileName} is not a acceptable type!";
                    isValid = false;
                }

                if (!string.IsNullOrEmpty(Path.GetExtension(parameters.FileName)))
                {
                    // Bytes divided by 1,048,576. A 3,145,728-byte file gives 3.0 and is rejected,
                    // while exactly 2,097,152 bytes gives 2.0 and passes.
                    var fileSize = new FileInfo(fileName).Length / (double)(1024 * 1024);
                    if (fileSize > 2)
                    {
                        errorMessage += $"File {fileName} is greater than 2 MB!";
                        isValid = false;
                    }
                    else if (fileSize <= 0)
                    {
                        // Only an empty file can reach this branch, because a file length is never
                        // negative.
                        errorMessage += $"File {fileName} is a 0 byte file!";
                        isValid = false;
                    }
                }

                if (isValid)
                {
                    result.Add(fileName);
                }
            }

            // The messages are concatenated without separators, and nothing is shown when every
            // file passed.
            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Error,
                    errorMessage);
            }

            return result;
        }

        /// <summary>
        /// Wraps an existing document from a search result. It keeps no local file name, so
        /// CanSaveFile is false and only view and delete apply.
        /// </summary>
        public RiskAssessmentCloudDocumentWrapper(INavigationContext navigationContext,
            CloudDocumentSearchResponseViewModel entity)
            : base(entity.Entity, navigationContext)
        {
        }

        /// <summary>
        /// Prepares a local file for upload. The file name without its extension becomes the
        /// initial description and title.
        /// </summary>
        public RiskAssessmentCloudDocumentWrapper(INavigationContext NavigationContext, string coyId, string fileName,
            string matchingId, string vesselId)
            : base(NavigationContext)
        {
            _fileName = fileName;

            _thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
            _shortFilename = Path.GetFileNameWithoutExtension(fileName);
            CoyId = coyId;
            MatchedId = matchingId;
            VesselId = vesselId;
            DocumentDescription = _shortFilename;
            // Writing the field directly skips the setter, so the starting title does not mark the
            // wrapper dirty. The change notification is then raised by hand.
            _documentTitle = _shortFilename;
            RaisePropertyChanged(()=>DocumentTitle);
            AddValidationRules();
        }
        
        /// <summary>
        /// The parameterless form uses the design navigation context. It supplies sample data only
        /// in design mode and is also used as the empty payload of change messages.
        /// </summary>
        public RiskAssessmentCloudDocumentWrapper() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Entity = new CloudDocumentSearchResponse(){DocumentDescription = "Test Title"};
            }
        }

        /// <summary>
        /// Creates an indicator only if none exists, so repeated calls do not stack event
        /// subscriptions.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }

        protected override void OnEntityChanged()
        {
            base.OnEntityChanged();
        }

        /// <summary>
        /// Can run twice, from the ProgressComplete handler and from the save's finally block. The
        /// null check makes the second call a no-op.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        private void CleanupThumbnail()
        {
            if (Thumbnail != null)
            {
                Thumbnail.Cleanup();
                _thumbnail = null;
            }
        }

        /// <summary>
        /// Releases the progress indicator and thumbnail, drops the cached extension list and
        /// commands, and then lets the base class clean up last.
        /// </summary>
        public override void Cleanup()
        {
            CleanupProgess();
            CleanupThumbnail();

            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            if (_viewFileCommand != null)
            {
                _viewFileCommand = null;
            }

            if (_saveFileCommand != null)
            {
                _saveFileCommand = null;
            }

            base.Cleanup();
        }
    }
}
