/*
 * Wraps one cloud document entity as an attachment of a management-of-change record. It is built
 * either from a local file path picked for upload or around an entity that already exists. The
 * file-path constructor fills the entity fields from the path and starts loading a thumbnail.
 * ExecuteSave turns the entry into a MocDocumentDetailViewModel and, depending on the
 * attachment-tab flag, either sends it to a listener keyed by ParentId or saves it directly.
 * IsDocumentUploaded and UploadState are the shared state that block a second save and steer
 * ExecuteSave, while ViewFile opens either a downloaded cloud copy or the local file. The static
 * helpers build the file-open dialog settings and check candidate files before any entry is
 * created.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using DesignNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment
{
    [Obsolete]
    public class MOCDocumentAddEditViewModel : CloudDocumentEntityViewModel, IDocumentUpload
    {
        #region Members

        /// <summary>
        /// Chosen at construction: true sends ExecuteSave down the direct-save branch, false down
        /// the message branch. The existing-entity constructor leaves it false.
        /// </summary>
        private bool _isAttachmentTabModeEnable;
        private MOCDocumentCategory _documentCategory;
        /// <summary>
        /// Full path of the local file. Only the file-path and design-time constructors set it, so
        /// it stays null for an existing entity, which is why CanViewFile also accepts a cloud id.
        /// </summary>
        private readonly string _fileName;
        /// <summary>
        /// File name with folder and extension removed, e.g. a path ending in Plan.pdf gives Plan;
        /// it becomes the initial title and entity file name.
        /// </summary>
        private readonly string _shortFilename;
        private BaseImageViewModel _thumbnail;
        /// <summary>
        /// Non-null only while a cloud download in ViewDocument is running; CreateProgess creates
        /// it and CleanupProgess clears it.
        /// </summary>
        private ProgressIndicator _progress;
        /// <summary>
        /// Uploaded for existing entities and after a message-branch save, Completed after a direct
        /// save. ExecuteSave does nothing further once it is Completed.
        /// </summary>
        private UploadStates _uploadState;
        private bool _isDeleted;
        /// <summary>
        /// Once true, CanSave returns false, so an entry is saved at most once.
        /// </summary>
        private bool _isDocumentUploaded;
        /// <summary>
        /// Appended to the messenger token "AddDocument", so only the listener registered for the
        /// same parent receives the added document.
        /// </summary>
        private string _parentId;
        private RelayCommand _viewFileCommand;

        #endregion Members

        #region Properties

        public string FileName
        {
            get { return _fileName; }
        }

        public string ShortFileName
        {
            get { return _shortFilename; }
        }

        /// <summary>
        ///     Gets the Thumbnail property part of the view model.
        /// </summary>
        public BaseImageViewModel Thumbnail
        {
            get { return _thumbnail; }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        /// <summary>
        ///     The overall state of the file being uploaded, during the uploading process.
        /// </summary>
        public UploadStates UploadState
        {
            get { return _uploadState; }
            set { Set(() => UploadState, ref _uploadState, value); }
        }

        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                // Set returns true only when the value actually changed, so assigning the same
                // value again does not flag the entry dirty.
                var result = Set(() => IsDeleted, ref _isDeleted, value);
                if (result)
                    AddConditionalIsDirty();
            }
        }

        public bool IsDocumentUploaded
        {
            get { return _isDocumentUploaded; }
            set { Set(() => IsDocumentUploaded, ref _isDocumentUploaded, value); }
        }

        public string ParentId
        {
            get { return _parentId; }
            set { Set(() => ParentId, ref _parentId, value); }
        }

        public RelayCommand ViewFileCommand
        {
            get
            {
                // Created on first access and cached; Cleanup drops it, so a later access builds a
                // new one.
                return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }
        #endregion Properties

        #region Construction

        /// <summary>
        /// Wraps an entity that already exists; no file path or thumbnail is set, so viewing
        /// depends on the entity's cloud id.
        /// </summary>
        public MOCDocumentAddEditViewModel(INavigationContext context, CloudDocumentEntity entity, bool isStartMarkingDirty = true) :
            base(entity, context, isStartMarkingDirty)
        {
            // Written to the field rather than the property, so no change notification is raised
            // during construction.
            _uploadState = UploadStates.Uploaded;
            PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// Builds a new entry from a local file path plus the vessel, record and parent ids and the
        /// category supplied by the attachment dialog.
        /// </summary>
        public MOCDocumentAddEditViewModel(INavigationContext context, string vesselId, string modId, string parentId, string fileName, MOCDocumentCategory documentCategory, bool isAttachmentTabModeEnable) :
            base(context, true)
        {
            ParentId = parentId;
            _isAttachmentTabModeEnable = isAttachmentTabModeEnable;
            _documentCategory = documentCategory;
            _fileName = fileName;
            _shortFilename = Path.GetFileNameWithoutExtension(fileName);
            // _fileName must already be assigned because LoadThumbnail reads FileName; the
            // returned task is passed to BaseImageViewModel without being awaited here.
            _thumbnail = new BaseImageViewModel(this.NavigationContext, LoadThumbnail());

            VesId = vesselId;
            // FkMatchedId holds the record id, which ExecuteSave later copies to the detail's
            // ModId.
            FkMatchedId = modId;
            // Title and file name both start as the short name; the title is what
            // AddValidationRules checks and what becomes the detail's Title.
            EttDesc = ShortFileName;
            EttFileName = ShortFileName;
            EttCreatedOn = DateTime.Now;
            IsDocumentUploaded = false;
            // Only a deleted status changes the value from its default false, and so only that
            // case reaches AddConditionalIsDirty.
            IsDeleted = Entity.CloudStatus == CloudUploadStatus.Deleted;
            // Subscribed after all the assignments above, so those initial changes do not pass
            // through OnPropertyChanged.
            PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        ///     Initializes a new instance of the MOCDocumentAddEditViewModel class.
        /// </summary>
        public MOCDocumentAddEditViewModel() :
            base(DesignNavigationContext.DesignContext())
        {
            // Fills sample values only in a designer; at run time this constructor leaves the
            // entry empty.
            if (IsInDesignMode)
            {
                _fileName = @"C:\Back Up\Test File Name.txt";
                Entity = new CloudDocumentEntity
                {
                    EttFileName = "Test File Name.txt",
                    EttDesc = "File Title",
                    EttCreatedOn = DateTime.Now
                };
                _thumbnail = new BaseImageViewModel(this.NavigationContext, LoadThumbnail());
                IsDocumentUploaded = true;
                _uploadState = UploadStates.Completed;
                RaisePropertyChanged(() => UploadState);
            }
        }

        #endregion Construction

        /// <summary>
        /// Every property change re-evaluates the commands, so ViewFileCommand and the base
        /// commands follow the current state.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        public void AddValidationRules()
        {
            // A null, empty or whitespace-only EttDesc yields the error text; any other title
            // passes.
            AddPropertyValidation(() => EttDesc, () => string.IsNullOrWhiteSpace(EttDesc) ? "Document title is mandatory" : null);
        }

        /// <summary>
        /// Raise commands changes.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            // The getter creates the command when needed, so there is always a command to refresh
            // before the base commands are refreshed.
            if (ViewFileCommand != null)
                ViewFileCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private async Task<object> LoadThumbnail()
        {
            // With no path, as for an existing entity, the result is null and the thumbnail
            // service is not called.
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }
            return null;
        }

        /// <summary>
        /// Checks whether the document can be viewed.
        /// </summary>
        public bool CanViewFile()
        {
            // True when there is an entity and either a cloud id to download or a local path to
            // open.
            return Entity != null && (!string.IsNullOrWhiteSpace(Entity.EttId) || !string.IsNullOrWhiteSpace(FileName));
        }

        public void ViewFile()
        {
            // The returned task is not awaited, so the command returns at the first await inside
            // ViewDocument.
            ViewDocument();
        }

        private async Task ViewDocument()
        {
            if (CanViewFile())
            {
                string documentPath = null;
                // A cloud id takes precedence: an entry with both an id and a local path is
                // downloaded rather than opened from disk.
                if (!string.IsNullOrWhiteSpace(EttId))
                {
                    AddIsBusy();

                    // Path.GetExtension keeps the dot (Report.pdf gives .pdf), so the file type
                    // chosen is the one whose key value equals that dotted extension. With no
                    // match, FirstOrDefault gives the enum's default value.
                    var request = new CloudDocumentDownloadRequest()
                    {
                        DocumentCategory = DocumentCategory.Document_MOCAttachments,
                        Identifier = EttId,
                        DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => x.GetKeyValue() == Path.GetExtension(EttFileName)).FirstOrDefault()
                    };
                    // Cancel any current events.
                    ReleaseCurrentCancelationToken();
                    // Releasing the previous token first means a second view request cancels a
                    // download still in progress before starting its own.
                    var cancelToken = CreateCurrentCancelationToken();
                    CreateProgess();
                    try
                    {
                        // A cancelled download is swallowed and leaves documentPath null, so
                        // nothing is opened and no alert is shown.
                        documentPath = await VMService.DataService.DocumentService.GetCloudEntityDocument(request, Progress, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                        // Do nothing
                    }
                    finally
                    {
                        // Runs after success, failure or cancel. If ProgressComplete already
                        // cleared the indicator, this call finds Progress null and does nothing.
                        CleanupProgess();
                        RemoveIsBusy();
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(FileName))
                        documentPath = FileName;
                }
                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (File.Exists(documentPath))
                    {
                        // Hands the path to the shell, which opens it with the program associated
                        // with its extension.
                        Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot view document. File does not exist.");
                    }
                }
            }
        }


        /// <summary>
        /// Builds the settings for the multi-select open dialog: one filter entry per accepted type
        /// plus a final combined entry.
        /// </summary>
        public static FileDialogParameters GetDialogParameters()
        {
            var param = new FileDialogParameters(true)
            {
                Filter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|"
                          + "CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|"
                          + "Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |"
                          + "All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = true,
            };
            // The filter has 13 label/pattern pairs, i.e. 26 parts, so 26 / 2 = 13 selects the
            // last, combined entry, because FilterIndex counts from 1.
            param.FilterIndex = param.Filter.Split('|').Length / 2; // set to *all files* filter
            return param;
        }

        /// <summary>
        /// Checks every file and collects every problem instead of stopping at the first, then
        /// shows them all in one warning. Returns true only if no file failed.
        /// </summary>
        public static bool CanUploadFiles(string[] files)
        {
            var parameters = GetDialogParameters();
            parameters.FileNames = files;
            var result = true;
            var strMessage = "";
            foreach (var file in files)
            {
                parameters.FileName = file;
                if (!parameters.ValidateSelectedFileForExtension())
                {
                    strMessage += string.Format("File {0} is not a acceptable type!", file) + System.Environment.NewLine;
                    result = false;
                }
                // Bytes to MiB: 3,145,728 bytes gives 3.0 and is rejected, while exactly 2,097,152
                // bytes gives 2.0 and passes.
                var size = new FileInfo(file).Length / 1048576.0;
                if (size > 2)
                {
                    strMessage += string.Format("File {0} is greater than 2 MB!", file) + System.Environment.NewLine;
                    result = false;
                }
                else if (size <= 0)
                {
                    strMessage += string.Format("File {0} is a 0 byte file!", file) + System.Environment.NewLine;
                    result = false;
                }
            }
            if (!result)
            {
                // The method is static, so the dialog service comes from the service locator
                // instead of VMService.
                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Warning, strMessage.Trim());
            }
            return result;
        }

        private void CreateProgess()
        {
            // Reuses an existing indicator; ProgressComplete clears it once the download reports
            // completion.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        #region Overrides of BaseEntityWrapper<CloudDocumentEntity>

        /// <summary>
        /// Can save.
        /// </summary>
        /// <returns></returns>
        public override bool CanSave()
        {
            // Blocks a second save once the entry has been handed on or uploaded.
            return base.CanSave() && !IsDocumentUploaded;
        }

        protected override async Task<UpdateResponse<CloudDocumentEntity>> ExecuteSave(CloudDocumentEntity entity, CancellationToken token)
        {
            //In add mode from the Start>Create
            if (!_isAttachmentTabModeEnable && !(_uploadState == UploadStates.Completed))
            {
                // CreatedOn drops seconds and fractions, e.g. 14:37:52.6 becomes 14:37:00.
                DateTime currentDate = DateTime.Now;
                MocDocumentDetailViewModel mocDetail = new MocDocumentDetailViewModel(new MocDocumentDetail
                {
                    CreatedOn = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, currentDate.Hour, currentDate.Minute, 0),
                    Title = EttDesc,
                    DocumentCategory = _documentCategory,
                    FilePath = FileName,
                    ModId = FkMatchedId
                }, NavigationContext);
                // Flags are set before sending so the entry cannot be saved again. UploadState
                // becomes Uploaded, not Completed, so this branch's condition would still match.
                IsDocumentUploaded = true;
                UploadState = UploadStates.Uploaded;
                Messenger.Default.Send(new EntityChangedMessage<MocDocumentDetailViewModel>(mocDetail,
                                                                    ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty), "AddDocument" + ParentId);
                return null;
            }
            else if (_isAttachmentTabModeEnable && !(_uploadState == UploadStates.Completed))
            {
                // Direct-save branch (attachment-tab mode on): the detail saves itself, and no
                // creation time is set here.
                MocDocumentDetailViewModel mocDetail = new MocDocumentDetailViewModel(new MocDocumentDetail
                {
                    Title = EttDesc,
                    DocumentCategory = _documentCategory,
                    FilePath = FileName,
                    ModId = FkMatchedId
                }, NavigationContext);

                await mocDetail.Save();
                // Success is judged by the detail receiving an MdtId. Without one the flags stay
                // unset and the method falls through to return null, so the entry can be saved
                // again.
                if (mocDetail != null && !string.IsNullOrWhiteSpace(mocDetail.MdtId))
                {
                    mocDetail.Cleanup();
                    IsDocumentUploaded = true;
                    // Completed makes both branches skip on any later call.
                    UploadState = UploadStates.Completed;
                    return new UpdateResponse<CloudDocumentEntity>() { Result = entity };
                }
            }
            return null;
        }

        protected override string GetSuccessCreateMessage(CloudDocumentEntity entity)
        {
            // The wording follows the mode: "uploaded" for a direct save, "added" for the message
            // branch.
            return _isAttachmentTabModeEnable ? "Document uploaded successfully." : "Document added successfully";
        }

        private void CleanupProgess()
        {
            // Marshalled onto the application dispatcher, so the Progress change notification is
            // raised on the UI thread whichever thread reports completion or runs the finally
            // block.
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (Progress != null)
                {
                    // Unhooking before nulling stops the handler from keeping this instance
                    // referenced and from firing again.
                    Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    Progress = null;
                }
            });
        }

        private void CleanupThumbnail()
        {
            if (Thumbnail != null)
            {
                Thumbnail.Cleanup();
                _thumbnail = null;
            }
        }

        #endregion Overrides of BaseEntityWrapper<CloudDocumentEntity>

        #region Overrides of ViewModelBase

        /// <summary>
        /// Callback called when the instance is cleaning itself up.
        /// </summary>
        public override void Cleanup()
        {
            // Unsubscribed first so the property changes made during cleanup do not raise command
            // changes again.
            PropertyChanged -= OnPropertyChanged;
            CleanupProgess();
            CleanupThumbnail();
            _viewFileCommand = null;

            base.Cleanup();

        }

        #endregion Overrides of ViewModelBase

        #region IDocumentUpload

       /// <summary>
       /// Explicit interface implementation that routes IDocumentUpload.Save to the inherited Save.
       /// </summary>
       Task IDocumentUpload.Save()
        {
            return Save();
        }

       #endregion
    }
}
