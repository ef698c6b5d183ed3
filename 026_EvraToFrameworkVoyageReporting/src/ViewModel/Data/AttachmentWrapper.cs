/*
 * View model for one document attached to a vessel. It either wraps a local file chosen for upload
 * or wraps an existing cloud document search result, and it exposes title, thumbnail, progress and
 * upload state for binding. The view, save, delete and close commands act on that state. Save and
 * delete report through the dialog service and broadcast an EntityChangedMessage tagged with the
 * navigation context ID. Static helpers build the file-open dialog parameters and screen chosen
 * files by extension and size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Microsoft.Practices.ServiceLocation;

using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    [Obsolete]
    public class AttachmentWrapper : CloudDocumentSearchResponseViewModel, IDocumentUpload
    {
        #region Fields

        /// <summary>
        /// Invoked after a save succeeds, before the success alert and the change message are sent.
        /// </summary>
        public Action SaveExecuted;
        private readonly string _fileName;
        private readonly string _shortFilename;
        private BaseImageViewModel _thumbnail;
        private ProgressIndicator _progress;
        private UploadStates _uploadState;
        /// <summary>
        /// Stays None until a save succeeds (Saved) or a delete succeeds (Deleted). SaveExecute
        /// runs only while it is still None.
        /// </summary>
        private ChangeTypes _changeType = ChangeTypes.None;
        private string _documentTitle;
        private RelayCommand _viewFileCommand;
        private RelayCommand _saveFileCommand;
        private RelayCommand _closeCommand;
        #endregion

        #region Constructor
        #region AttachmentWrapper
        /// <summary>
        /// Wraps an existing search result. No file name is set, so CanSaveFile is false for this
        /// instance, and no validation rules are added.
        /// </summary>
        public AttachmentWrapper(INavigationContext navigationContext, CloudDocumentSearchResponseViewModel entity)
            : base(entity.Entity, navigationContext)
        {
        }
        #endregion
        #region AttachmentWrapper
        public AttachmentWrapper(INavigationContext NavigationContext, string vesselId, string fileName)
            : base(NavigationContext)
        {
            // Must be assigned before LoadThumbnail is called, because LoadThumbnail reads
            // FileName before its first await to decide whether to fetch a thumbnail.
            _fileName = fileName;
            _thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
            _shortFilename = Path.GetFileNameWithoutExtension(fileName);
            base.VesselId = vesselId;
            // The file name without its extension seeds both the description and the editable
            // title. For example, "report.pdf" gives "report".
            base.DocumentDescription = _shortFilename;
            _documentTitle = _shortFilename;
            base.RaisePropertyChanged(() => DocumentTitle);
            AddValidationRules();
        }
        #endregion
        #region AttachmentWrapper
        /// <summary>
        /// Design-time constructor that relies on the design navigation context and sets no file or
        /// entity.
        /// </summary>
        public AttachmentWrapper()
            : base(NavigationContext.DesignContext())
        {
        }
        #endregion
        #endregion

        #region Properties
        #region FileName
        public string FileName
        {
            get { return _fileName; }
        }
        #endregion
        #region ShortFileName
        public string ShortFileName
        {
            get { return _shortFilename; }
        }
        #endregion
        #region Thumbnail
        public BaseImageViewModel Thumbnail
        {
            get { return _thumbnail; }
        }
        #endregion
        #region Progress
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }
        #endregion
        #region UploadState
        public UploadStates UploadState
        {
            get { return _uploadState; }
            set { Set(() => UploadState, ref _uploadState, value); }
        }
        #endregion
        #region DocumentTitle
        public string DocumentTitle
        {
            get { return _documentTitle; }
            set
            {
                // Set returns true only when the value actually changed. Only then is the wrapper
                // marked dirty and the save command's availability re-queried.
                if (Set(() => DocumentTitle, ref _documentTitle, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        #endregion
        #region ViewFileCommand
        public RelayCommand ViewFileCommand
        {
            get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile)); }
        }
        #endregion
        #region SaveFileCommand
        public RelayCommand SaveFileCommand
        {
            get { return _saveFileCommand ?? (_saveFileCommand = new RelayCommand(SaveFile, CanSaveFile)); }
        }
        #endregion
        #region CloseCommand
        public RelayCommand CloseCommand
        {
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close)); }
        }
        #endregion
        #endregion

        #region Methods
        #region RaiseCommandChanges
        /// <summary>
        /// Reading SaveFileCommand creates the command if it does not exist yet, so listeners are
        /// told to re-check CanSaveFile.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (SaveFileCommand != null)
                SaveFileCommand.RaiseCanExecuteChanged();
        }
        #endregion
        #region AddValidationRules
        private void AddValidationRules()
        {
            // An empty string means the title is valid. Null, empty or whitespace-only titles
            // yield the error message and make Validate fail in SaveFile.
            AddPropertyValidation(() => DocumentTitle, () => (string.IsNullOrWhiteSpace(DocumentTitle) ? "Title cannot be blank.." : string.Empty));
        }
        #endregion
        #region LoadThumbnail
        private async Task<object> LoadThumbnail()
        {
            // Without a file name, such as in the search-result constructor, the thumbnail source
            // resolves to null instead of calling the thumbnail service.
            if (!string.IsNullOrWhiteSpace(FileName))
                return (await VMService.ThumbnailService.GetThumbnailFromFile(FileName));
            else
                return null;
        }
        #endregion
        #region Close
        private void Close()
        {
            if (NavigationContext != null)
            {
                // Dirty state is cleared before closing, so the context is not left marked as
                // having unsaved changes.
                NavigationContext.ClearIsDirty();
                NavigationContext.Close();
            }
        }
        #endregion
        #region ViewFile
        public bool CanViewFile()
        {
            // Viewing needs a cloud document identifier, which only a wrapped search result
            // carries. A freshly picked local file cannot be viewed.
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.CloudDocumentIdentifier);
        }

        public async void ViewFile()
        {
            if (CanViewFile())
            {
                await base.ViewFile();
            }
        }
        #endregion
        #region SaveFile
        private bool CanSaveFile()
        {
            // UploadState is set to CompleteSuccessful or CompleteError at the end of every save
            // attempt and is not reset anywhere here. After one attempt, this returns false.
            return !string.IsNullOrWhiteSpace(FileName) && UploadState == UploadStates.None;
        }

        private void SaveFile()
        {

            // Validation runs first, so a blank title surfaces its message even when the save
            // would be refused anyway.
            if (Validate() && CanSaveFile())
            {
                SaveExecute();
            }
        }

        private async void SaveExecute()
        {
            if (_changeType == ChangeTypes.None)
            {
                var token = CreateCurrentCancelationToken();
                // The edited title is copied onto the entity's description before any progress or
                // busy state is shown.
                Entity.DocumentDescription = this.DocumentTitle;
                CreateProgess();
                AddIsBusy();
                bool result = false;
                try
                {
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // The finally block runs before the result is checked. Progress is removed,
                    // busy is cleared and the command is re-queried whether the attempt finished
                    // or was cancelled.
                    CleanupProgess();
                    RemoveIsBusy();
                    SaveFileCommand.RaiseCanExecuteChanged();
                }

                // Success changes the upload state, fires SaveExecuted, records Saved and
                // announces the change. Failure only records CompleteError and shows an error
                // alert.
                if (result)
                {
                    UploadState = UploadStates.CompleteSuccessful;
                    if (SaveExecuted != null) SaveExecuted();
                    _changeType = ChangeTypes.Saved;
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Document saved successfully.");
                    Messenger.Default.Send(new EntityChangedMessage<AttachmentWrapper>(new AttachmentWrapper(), _changeType, NavigationContext == null ? string.Empty : NavigationContext.ID));
                }
                else
                {
                    UploadState = UploadStates.CompleteError;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save document.");
                }
            }
        }
        #endregion

        #region DeleteFile
        #region CanDeleteFile
        public bool CanDeleteFile()
        {
            // Deleting needs a cloud document identifier, the same rule that CanViewFile applies.
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.CloudDocumentIdentifier);
        }
        #endregion
        #region DeleteFile
        public void DeleteFile()
        {
            if (CanDeleteFile())
            {
                var parms = new DialogParameters
                {
                    Content = "Are you sure you want to delete this attachment?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // value is compared with true, so only an explicit Yes deletes. A false or
                        // null dialog result does nothing.
                        if (value == true) ExecuteDelete();
                    }
                };
                VMService.DialogService.Confirm(parms);
            }
        }
        #endregion
        #region ExecuteDelete
        private async void ExecuteDelete()
        {
            try
            {
                var token = CreateCurrentCancelationToken();
                var result = await ExecuteDelete(Entity, token);
                // A null result is treated the same as a failed operation and shows the error
                // alert.
                if (result!=null && result.OperationSuccess)
                {
                    _changeType = ChangeTypes.Deleted;
                    Messenger.Default.Send(new EntityChangedMessage<AttachmentWrapper>(new AttachmentWrapper(), _changeType, NavigationContext == null ? string.Empty : NavigationContext.ID));
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Document deleted successfully.");
                }
                else
                {
                    VMService.DialogService.Alert("Could not delete document.");
                }
            }
            catch (OperationCanceledException)
            {

            }
        }
        #endregion
        #endregion

        #region GetDialogParameters
        public static FileDialogParameters GetDialogParameters()
        {
            var parms = new FileDialogParameters(true)
            {
                Filter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png", Title = "Open", Multiselect = true
            };
            // The filter has 13 description/pattern pairs, so it splits into 26 segments on '|'
            // and 26/2 = 13. This is the position of the last pair, All Files, when positions
            // count from one.
            parms.FilterIndex = parms.Filter.Split('|').Length/2;
            return parms;
        }

        /// <summary>
        /// Returns the subset of fileNames that pass both checks. All rejection reasons are joined
        /// into one error alert shown after the loop.
        /// </summary>
        public static List<string> CanUploadFiles(string[] fileNames)
        {
            var canUploadParameters = GetDialogParameters();
            canUploadParameters.FileNames = fileNames;
            var message = string.Empty;

            List<string> validFileNames=new List<string>();
            foreach (string fileNameVar in fileNames)
            {
                var isValidFile = true;
                // The shared parameters object is reused for each name, so the extension validator
                // sees only the current file.
                canUploadParameters.FileName = fileNameVar;
                var fileExt = Path.GetExtension(canUploadParameters.FileName);
                // A file with no extension, or with one the dialog filter does not accept, is
                // rejected. Such a file can still get a size message as well.
                if (string.IsNullOrEmpty(fileExt) || !FileDialogParametersExtensions.ValidateSelectedFileForExtension(canUploadParameters))
                {
                    message += string.Format("File {0} is not a acceptable type!", fileNameVar);
                    isValidFile = false;
                }
                // The size check is skipped when there is no extension, so FileInfo is never built
                // for extensionless names.
                if (!string.IsNullOrEmpty(fileExt))
                {
                    // Bytes are converted to megabytes by dividing by 1,048,576. For example,
                    // 3,145,728 bytes gives 3.0, which is over the limit. Exactly 2,097,152 bytes
                    // gives 2.0 and passes, because the comparison is strictly greater.
                    var fileSizeInMegaBytes = (new FileInfo(fileNameVar).Length) / (1024.0 * 1024.0);
                    const int MAX_FILE_SIZE = 2;
                    if (fileSizeInMegaBytes > MAX_FILE_SIZE)
                    {
                        message += string.Format("File {0} is greater than 2 MB!", fileNameVar);
                        isValidFile = false;
                    }
                    else if (fileSizeInMegaBytes <= 0)
                    {
                        // A size of zero reaches this branch, because 0 / 1,048,576 = 0 is not
                        // above the limit but is <= 0.
                        message += string.Format("File {0} is a 0 byte file!", fileNameVar);
                        isValidFile = false;
                    }
                }

                if (isValidFile)
                    validFileNames.Add(fileNameVar);
            }

            if (!string.IsNullOrWhiteSpace(message))
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Error, message);

            return validFileNames;
        }
        #endregion

        #region Progress
        /// <summary>
        /// Only one indicator exists at a time. A second call while one is active keeps the
        /// existing indicator.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Either the indicator's own completion event or the finally block in SaveExecute tears it
        /// down. Whichever comes second finds Progress null and does nothing.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                // Unsubscribing before dropping the reference means the released indicator no
                // longer calls back into this wrapper.
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            CleanupProgess();
            if (_viewFileCommand != null) _viewFileCommand = null;
        }
        #endregion
        #endregion

        #region IDocumentUpload

        /// <summary>
        /// Interface callers get the base class Save directly. This bypasses title validation, the
        /// CanSaveFile checks and the progress and alert handling in SaveFile.
        /// </summary>
        Task IDocumentUpload.Save()
        {
            return base.Save();
        }
        #endregion
    }
}
