using System;
using System.Linq;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics;
using System.Windows;

using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment
{
    /// <summary>
    /// ViewModel for saving and viewing documents to audit a generated report
    /// </summary>
    [Obsolete]
    public class VoyageReportingDocumentAddEditViewModel : CloudDocumentEntityViewModel, EvraTo.Framework.Common.Model.IDocumentUpload
    {
        #region Variables

        /// <summary>
        /// bool value
        /// </summary>
        private bool _isAttachmentTabModeEnable;

        /// <summary>
        /// The document category
        /// </summary>
        private MOCDocumentCategory _documentCategory;

        /// <summary>
        /// The file name that was orginally created.
        /// </summary>
        private readonly string _fileName;
        /// <summary>
        /// The name without the extension.
        /// </summary>
        private readonly string _shortFilename;
        
        /// <summary>
        /// Thumbnail image of the file being uploaded.
        /// </summary>
        private BaseImageViewModel _thumbnail;

        /// <summary>
        /// The progress indicator
        /// </summary>
        private ProgressIndicator _progress;
        /// <summary>
        /// The state of document upload
        /// </summary>
        private UploadStates _uploadState;
        /// <summary>
        /// True if document was deleted
        /// </summary>
        private bool _isDeleted;

        /// <summary>
        /// True if document was uploaded
        /// </summary>
        private bool _isDocumentUploaded;
        /// <summary>
        /// The parent ID of the audit issue (revision)
        /// </summary>
        private string _parentId;

        /// <summary>
        /// The view file command.
        /// </summary>
        private RelayCommand _viewFileCommand;

        #endregion Variables

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VoyageReportingDocumentAddEditViewModel" /> class. Supports loading an existing
        /// instance of the CloudDocumentEntity.
        /// 
        /// NOTE: Use this method to load an existing cloud document (e.g. within edit dialogue).
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="entity">The entity.</param>
        /// <param name="isStartMarkingDirty"></param>
        public VoyageReportingDocumentAddEditViewModel(INavigationContext context, CloudDocumentEntity entity, bool isStartMarkingDirty=true) : base(entity, context, isStartMarkingDirty)
        {
            _uploadState = UploadStates.ReadyToUpload;
            // The view model listens to its own property changes so that command availability is
            // re-evaluated. The handler is removed in Cleanup.
            PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoyageReportingDocumentAddEditViewModel" /> class. Uploads a file and populates
        /// the metadata. Then upon successful save, can be attached to a record (e.g. incident report).
        /// 
        /// NOTE: Use this method to create a new cloud document (e.g. within create dialogue).
        /// </summary>
        /// <Param name="context">The navigation context for sending messages.</Param>
        /// <Param name="vesselId">Id of the vessel attached to the audit (revison) issue.</Param>
        /// <Param name="modId">Id of the parent audit (work request id)</Param>
        /// <Param name="parentId">Id of the parent audit issue (revison id)</Param>
        /// <Param name="fileName">Name of the file.</Param>
         /// <Param name="documentCategory">Category of the document.</Param>
        /// <Param name="isAttachmentTabModeEnable">if set to <c>true</c> [is attachment tab mode enable].</Param>
        public VoyageReportingDocumentAddEditViewModel(INavigationContext context, string vesselId, string modId, string parentId, string fileName, MOCDocumentCategory documentCategory, bool isAttachmentTabModeEnable)
            : base (context, true)
        {
            ParentId = parentId;
            _isAttachmentTabModeEnable = isAttachmentTabModeEnable;
            _documentCategory = documentCategory;
            _fileName = fileName;
            // Only the extension is removed, so "C:\Docs\Report.pdf" gives "Report". The title and
            // stored file name both default to this value.
            _shortFilename = Path.GetFileNameWithoutExtension(fileName);
            _thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
            VesId = vesselId;
            FkMatchedId = modId;
            EttDesc = ShortFileName;
            EttFileName = ShortFileName;
            EttCreatedOn = DateTime.Now;
            IsDocumentUploaded = false;
            // This goes through the property setter so that a cancelled cloud status also feeds
            // the conditional dirty tracking.
            IsDeleted = (Entity.CloudStatus == CloudUploadStatus.Canceled);
            // The subscription is added last, so the assignments above do not trigger command
            // refreshes during construction.
            PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoyageReportingDocumentAddEditViewModel" /> class. Provides design time context for binding.
        /// </summary>
        public VoyageReportingDocumentAddEditViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // The sample data is created only in the designer, where there is no real navigation
            // context or file.
            if (IsInDesignMode)
            {
                _fileName = @"C:\Back Up\Test File Name.txt";

                Entity = new CloudDocumentEntity
                {
                    EttFileName = "Test File Name.txt",
                    EttDesc = "File Title",
                    EttCreatedOn = DateTime.Now
                };

                _thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
                IsDocumentUploaded  = true;
                // The field is set and the change raised by hand here, rather than through the
                // UploadState setter.
                _uploadState = UploadStates.FailedToSave;
                RaisePropertyChanged(() => UploadState);
            }
        }


        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the name of the file to be saved locally AND in the cloud.
        /// </summary>
        /// <value>The content of the Entity.EttFileName is set the when file is saved.</value>
        public string FileName
        {
            get
            {
                return _fileName;
            }
        }

        /// <summary>
        /// Gets the name of the short file.
        /// </summary>
        /// <value>The name of the short file.</value>
        public string ShortFileName
        {
            get
            {
                return _shortFilename;
            }
        }

        /// <summary>
        /// Thumbnail image of the file being opened.
        /// </summary>
        /// <value>The thumbnail.</value>
        public BaseImageViewModel Thumbnail 
        {
            get
            {
                return _thumbnail;
            }
        }

        /// <summary>
        /// Gets or sets the progress indicator.
        /// </summary>
        /// <value>The progress.</value>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        /// <summary>
        /// The upload state
        /// </summary>
        /// <value>The state of the upload.</value>
        public UploadStates UploadState
        {
            get { return _uploadState; }
            set
            {
                Set(() => UploadState, ref _uploadState, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value><c>true</c> if this instance is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                if (Set(() => IsDeleted, ref _isDeleted, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is document uploaded.
        /// </summary>
        /// <value><c>true</c> if this instance is document uploaded; otherwise, <c>false</c>.</value>
        public bool IsDocumentUploaded
        {
            get { return _isDocumentUploaded; }
            set
            {
                Set(() => IsDocumentUploaded, ref _isDocumentUploaded, value);
            }
        }

        /// <summary>
        /// Gets or sets the parent id of the document reference.
        /// </summary>
        /// <value>The parent id.</value>
        public string ParentId
        {
            get { return _parentId; }
            set
            {
                Set(() => ParentId, ref _parentId, value);
            }
        }

        /// <summary>
        /// Gets the view file command.
        /// </summary>
        /// <value>The view file command.</value>
        public RelayCommand ViewFileCommand
        {
            get
            {
                // The command is created on first access, so the check in RaiseCommandChanges also
                // creates it if it does not exist yet.
                return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        public void AddValidationRules()
        {
            AddPropertyValidation(() => EttDesc, () =>
            {
                // A title made only of whitespace counts as missing.
                return string.IsNullOrWhiteSpace(EttDesc) ? "Document title is mandatory" : null;
            });
        }

        /// <summary>
        /// Handles the RaiseCommandChanges event of the CloudDocumentEntityViewModel control.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (ViewFileCommand != null)
            {
                ViewFileCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region  Thumbnail Image

        /// <summary>
        /// Loads the thumbnail.
        /// </summary>
        /// <returns>Bitmap image used for the thumbnail</returns>
        private async Task<object> LoadThumbnail()
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }
            return null;
        }

        #endregion Thumbnail Image

        #region File Viewing

        /// <summary>
        /// Determines whether this instance [can view file] the specified file path.
        /// </summary>
        public bool CanViewFile()
        {
            // A file can be viewed when it has a cloud identifier or a local path, and an entity
            // is always required.
            return Entity != null && (!string.IsNullOrWhiteSpace(Entity.EttId) || !string.IsNullOrWhiteSpace(FileName));
        }

        /// <summary>
        /// Views the file.
        /// </summary>       
        public void ViewFile()
        {
            // The task is discarded so the command returns at once while the document opens
            // asynchronously.
            var ignore = ViewDocument();
        }

        /// <summary>
        /// Views the file.
        /// </summary>
        private async Task ViewDocument()
        {
            if (CanViewFile())
            {
                string documentPath = null;

                // A cloud identifier takes precedence over the local file path.
                if (!string.IsNullOrWhiteSpace(EttId))
                {
                    AddIsBusy();

                    var request = new CloudDocumentDownloadRequest
                    {
                        DocumentCategory = DocumentCategory.MOC,
                        Identifier = EttId,
                        DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => x.GetKeyValue() == Path.GetExtension(EttFileName)).FirstOrDefault()
                    };
                    // Cancel any currently running upload.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();

                    CreateProgess();

                    try
                    {
                    }
                    catch (OperationCanceledException) { /* do not care */ }
                    finally
                    {
                        CleanupProgess();
                        RemoveIsBusy();
                    }
                }
                else if (!string.IsNullOrWhiteSpace(FileName))
                {
                    documentPath = FileName;
                }

                // Attempt to view/open the file to for the user
                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    // The file is opened with the application that Windows associates with its
                    // extension.
                    if (File.Exists(documentPath))
                    {
                        Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot view document. File does not exist.");
                    }
                }
            }
        }

        #endregion File Viewing

        #region Document Upload

        /// <summary>Gets the parameters use with file dialog like functions.</summary>
        /// <returns>File dialog parameters with specific doc types and multiple selection</returns>
        public static FileDialogParameters GetDialogParameters()
        {
            var parameters = new FileDialogParameters(true)
            {
                Filter = "Text Files (.txt)|*.txt" +
                            "|Pdf Files (*.pdf)|*.pdf" +
                            "|bmp files (.bmp)|*.bmp" +
                            "|png files (.png)|*.png" +
			                "|CSV Files (.csv)|*.csv" +
                            "|GIF Files (.gif)|*.gif" +
                            "|JPEG Files (.jpeg)|*.jpeg" +
                            "|JPG Files (.jpg)|*.jpg" +
                            "|Excel Files (.xlsx)|*.xlsx" +
                            "|Word Document Files (.docx)|*.docx" +
                            "|Word Document Files (.doc)|*.doc" +
                            "|Excel Files (.xls)|*.xls " +
                            "|All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = true,
            };
            // Filter splits into label and pattern pairs, so half the segment count selects the
            // last entry. Thirteen entries give 26 segments and index 13, the "All Files" entry,
            // so the dialog opens showing every allowed type at once.
            parameters.FilterIndex = parameters.Filter.Split('|').Length / 2;
            return parameters;
        }

        /// <summary>Side effect function to determine if all these files can be uploaded.</summary>
        /// <param name="files">The files.</param>
        /// <returns><c>true</c> if parameters for file types and file size are met; otherwise <c>false</c></returns>
        public static bool CanUploadFiles(string[] files)
        {
            var dialogParameters = GetDialogParameters();
            // FileNames is set to the whole selection before the loop, while FileName is switched
            // to each file in turn for the extension check.
            dialogParameters.FileNames = files;

            bool success = true;
            string message = "";
            // Every file is checked and all problems are gathered into one message, so the user
            // sees each rejected file in a single alert. One bad file fails the whole batch.
            foreach (var file in files)
            {
                dialogParameters.FileName = file;
                if (!dialogParameters.ValidateSelectedFileForExtension())
                {
                    message = message + (string.Format("File {0} is not a acceptable type!", file)) + Environment.NewLine;
                    success = false;
                }
                // Bytes are converted to MB with 1 MB = 1,048,576 bytes. For example, 3,145,728
                // bytes gives 3.0 and is rejected, while exactly 2,097,152 bytes gives 2.0 and
                // passes, because only values above 2 fail.
                double fileSize = new FileInfo(file).Length / (1024.0 * 1024.0);
                if (fileSize > 2)
                {
                    message = message + (string.Format("File {0} is greater than 2 MB!", file)) + Environment.NewLine;
                    success = false;
                }
                else if (fileSize <= 0)
                {
                    message = message + (string.Format("File {0} is a 0 byte file!", file)) + Environment.NewLine;
                    success = false;
                }
            }

            // The warning is shown only when at least one file failed. Trim drops the trailing
            // newline left by the last message line.
            if (!success)
            {
                ServiceLocator.Current.GetInstance<IViewModelService>()
                    .DialogService.AlertOnUI(MessageType.Warning, message.Trim());
            }

            return success;
        }

        #endregion Document Upload

        #region Document Save

        /// <summary>
        /// Initializes the progress value that can be displayed on the UI.
        /// </summary>
        private void CreateProgess()
        {
            // The progress indicator is created once and reused while it exists, so the completion
            // handler is never attached twice.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Cleans the progress in thread safe manner.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Determines whether this instance [can save] the specified record.
        /// </summary>
        /// <returns><c>true</c> if this instance [can save] the specified record; otherwise, <c>false</c>.</returns>
        public override bool CanSave()
        {
            // Once the document has been handed over or uploaded, saving is disabled on top of the
            // base rules.
            return base.CanSave() && !IsDocumentUploaded;
        }

        /// <summary>
        /// Executes the save.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="token">The token.</param>
        /// <returns>Task</returns>
        protected override async Task<UpdateResponse<CloudDocumentEntity>> ExecuteSave(CloudDocumentEntity entity, CancellationToken token)
        {
            // Outside attachment-tab mode nothing is saved here. A document detail is built and
            // handed to whoever listens on "AddDocument" plus ParentId. Once UploadState is
            // FailedToSave, both branches are skipped and null is returned.
            if (!_isAttachmentTabModeEnable && UploadState != UploadStates.FailedToSave)
            {
                var currentDate = DateTime.Now;
 
                var mocDetail = new MocDocumentDetailViewModel(new Contracts.Custom.ManagementOfChange.MocDocumentDetail()
                {
                    CreatedOn = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, currentDate.Hour, currentDate.Minute, 0),
                    Title = EttDesc,
                    DocumentCategory = _documentCategory,
                    FilePath = FileName,
                    ModId = FkMatchedId
                }, NavigationContext);

                // Setting IsDocumentUploaded makes CanSave return false, and UploadState stops
                // this branch from running again. Together they keep the same document from being
                // announced twice.
                IsDocumentUploaded = true;
                UploadState = UploadStates.FailedToSave;

                // The token has to match the one the receiving view model registered with,
                // including the same ParentId, or the message is not delivered. When there is no
                // navigation context, an empty ID is sent.
                Messenger.Default.Send(new EntityChangedMessage<MocDocumentDetailViewModel>(mocDetail,
                    ChangeTypes.ADDED,
                    NavigationContext != null ? NavigationContext.ID : string.Empty), "AddDocument" + ParentId);
            }
            else if (_isAttachmentTabModeEnable && UploadState != UploadStates.FailedToSave)
            {
                var mocDetail = new MocDocumentDetailViewModel(new Contracts.Custom.ManagementOfChange.MocDocumentDetail()
                {
                    Title = EttDesc,
                    DocumentCategory = _documentCategory,
                    FilePath = FileName,
                    ModId = FkMatchedId
                }, NavigationContext);

                // In attachment-tab mode the detail is saved directly. A response is returned only
                // when the save produced an MdtId; otherwise the method returns null.
                await mocDetail.Save();

                if (mocDetail != null && !string.IsNullOrWhiteSpace(mocDetail.MdtId))
                {
                    mocDetail.Cleanup();

                    return new UpdateResponse<CloudDocumentEntity>() { Result = entity };
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the success create message.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>System.String.</returns>
        protected override string GetSuccessCreateMessage(CloudDocumentEntity entity)
        {
            if(_isAttachmentTabModeEnable)
            {
                return "Document uploaded successfully.";
            }
            else
            {
                return "Document added successfully";
            }
        }

        /// <summary>
        /// Cleans the progress in thread safe manner.
        /// </summary>
        private void CleanupProgess()
        {
            // Progress is bound to the UI and can be cleared from the completion event, so the
            // work is marshalled to the dispatcher thread.
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (Progress != null)
                {
                    Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    Progress = null;
                }
            });
        }

        /// <summary>
        /// Cleanups the thumbnail.
        /// </summary>
        private void CleanupThumbnail()
        {
            if (Thumbnail != null)
            {
                Thumbnail.Cleanup();
                // The field is cleared directly because Thumbnail has no setter.
                _thumbnail = null;
            }
        }
        #endregion Document Save

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The handler is detached first so that later cleanup steps do not trigger command
            // refreshes.
            PropertyChanged -= OnPropertyChanged;
            CleanupProgess();
            CleanupThumbnail();
            // If the command is read after cleanup, a new one is created.
            _viewFileCommand = null;
            base.Cleanup();
        }

        #endregion Methods
    }
}
