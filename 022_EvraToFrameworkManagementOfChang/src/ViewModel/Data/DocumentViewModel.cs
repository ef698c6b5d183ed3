/*
 * Wraps one cloud document entity for an attachment list. It starts either from a stored entity,
 * when editing an existing row, or from a local file path the user picked. It builds a thumbnail
 * from the local file or downloads one from the cloud, and exposes view, add and delete commands.
 * Add and delete do not touch storage; they publish an EntityChangedMessage on the default
 * messenger under the "AddDocument" or "DeleteDocument" token for a listener to act on. Viewing
 * either downloads the stored file with a progress indicator and opens it through the shell, or
 * opens the local file directly. Static helpers build the file-dialog filter and check a batch of
 * chosen files against it.
 */
using System;
using System.Linq;
using System.IO;
using System.Dynamic;
using System.ComponentModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Document;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class DocumentViewModel : Common.Module.ViewModelBase.CloudDocumentEntityViewModel, IDocumentUpload
    {
        #region Events
        /// <summary>
        /// Invoked each time IsSelected changes value, in either direction; subscribers get no
        /// arguments and read IsSelected themselves.
        /// </summary>
        public Action OnAttachmentSelected;
        #endregion

        #region Constructors

        /// <summary>
        /// Create a document using the build in entity from before as base for it
        /// Is used when clicking on edit in the grid list
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="entity"></param>
        /// <param name="fileName"></param>
        /// <param name="category"></param>
        /// <param name="isInEditMode"></param>
        public DocumentViewModel(INavigationContext navigationContext, CloudDocumentEntity entity, string fileName, DocumentCategory category, bool isInEditMode)
            : base(entity, navigationContext)
        {
            CreateValidations();
            this._fileName = fileName;
            this._matchId = entity.FkMatchedId;
            this._shortFilename = Path.GetFileNameWithoutExtension(fileName);
            // In edit mode the thumbnail is downloaded from the entity's stored thumbnail id;
            // otherwise it is generated from the local file at fileName.
            this._thumbnail = new BaseImageViewModel(NavigationContext, isInEditMode ? GetThumbnail() : LoadThumbnail());
            // Any change on the entity re-evaluates whether the add command can run, for example
            // once a description is typed in.
            this.Entity.PropertyChanged += Entity_PropertyChanged;

            // Only a document that is not being edited gets a fresh creation time; an edited
            // entity keeps the date it was stored with.
            if (!isInEditMode)
                Entity.EttCreatedOn = DateTime.Now;
            IsDocumentUploaded = false;
            // IsDeleted reflects the entity's cloud status only at construction; later status
            // changes do not update it.
            this.IsDeleted = this.Entity.CloudStatus == CloudUploadStatus.Deleted;
            this._category = category;
        }

        /// <summary>
        /// Starts a new document from a local file. Description and file name both default to the
        /// name without its extension, so "C:\Docs\Report.pdf" gives "Report" for EttDesc and
        /// EttFileName.
        /// </summary>
        public DocumentViewModel(INavigationContext navigationContext, string vesselId, string matchId, string fileName, DocumentCategory category)
            : base(navigationContext)
        {
            CreateValidations();
            this._fileName = fileName;
            this._matchId = matchId;
            this._shortFilename = Path.GetFileNameWithoutExtension(fileName);
            this._thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
            this.Entity.VesId = vesselId;
            this.Entity.FkMatchedId = matchId;
            this.Entity.EttDesc = ShortFileName;
            this.Entity.EttFileName = ShortFileName;
            this.Entity.PropertyChanged += Entity_PropertyChanged;
            Entity.EttCreatedOn = DateTime.Now;
            IsDocumentUploaded = false;
            this.IsDeleted = this.Entity.CloudStatus == CloudUploadStatus.Deleted;
            this._category = category;
        }

        /// <summary>
        /// Use this from XAML for design time
        /// </summary>
        public DocumentViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample values are filled in only inside the designer; at run time this constructor
            // leaves the file name and entity as the base provides them.
            if (IsInDesignMode)
            {
                this._fileName = "C:\\Back Up\\Test File Name.txt";
                this.Entity = new CloudDocumentEntity() { EttDesc = "File Description" };
            }
        }

        #endregion Constructors
        #region Fields

        private bool _isInEdit;
        private string _matchId;
        private readonly string _fileName;
        private readonly string _shortFilename;
        private BaseImageViewModel _thumbnail;
        private ProgressIndicator _progress;
        private UploadStates _uploadState;
        private bool _isDeleted;
        private bool _isDocumentUploaded;
        private DocumentCategory _category;
        private bool _isSelected;
        private string _comment;
        #endregion Fields

        #region Properties

        public string FileName
        {
            get
            {
                return _fileName;
            }
        }

        public string ShortFileName
        {
            get
            {
                return _shortFilename;
            }
        }

        public BaseImageViewModel Thumbnail
        {
            get
            {
                // Created on first read when no constructor has set it, as in the design-time
                // constructor.
                return _thumbnail ?? (_thumbnail = new BaseImageViewModel(NavigationContext,
                    _isInEdit ? GetThumbnail() : LoadThumbnail()));
            }
        }

        public ProgressIndicator Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                this.Set(() => Progress, ref _progress, value);
            }
        }

        public UploadStates UploadState
        {
            get
            {
                return _uploadState;
            }
            set
            {
                this.Set(() => UploadState, ref _uploadState, value);
            }
        }

        public bool IsDeleted
        {
            get => _isDeleted;
            set
            {
                this.Set(() => IsDeleted, ref _isDeleted, value);
            }
        }

        public bool IsDocumentUploaded
        {
            get => _isDocumentUploaded;
            set
            {
                this.Set(() => IsDocumentUploaded, ref _isDocumentUploaded, value);
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // RaiseSelectionChanged fires only on a real change, so setting the same value
                // again does not notify OnAttachmentSelected.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    RaiseSelectionChanged();
                }
            }
        }

        public string Comment
        {
            get => _comment;
            set => Set(() => Comment, ref _comment, value);
        }

        #endregion Properties

        #region Commands
        private RelayCommand _viewFileCommand;
        public RelayCommand ViewFileCommand
        {
            get
            {
                // Each command is created once on first access and then reused until Cleanup drops
                // it.
                return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }

        private RelayCommand _deleteFileCommand;
        public RelayCommand DeleteFileCommand
        {
            get
            {
                return _deleteFileCommand ?? (_deleteFileCommand = new RelayCommand(DeleteFile, CanDeleteFile));
            }
        }

        private RelayCommand _addFileCommand;
        public RelayCommand AddFileCommand
        {
            get
            {
                return _addFileCommand ?? (_addFileCommand = new RelayCommand(AddFile, CanAddFile));
            }
        }

        /// <summary>
        /// Enabled only while the entity has both a file name and a description and the document
        /// has not been added yet, so the command disables itself after one successful AddFile.
        /// </summary>
        private bool CanAddFile()
        {
            return this.Entity != null &&
                !string.IsNullOrWhiteSpace(Entity.EttFileName) &&
                !string.IsNullOrWhiteSpace(Entity.EttDesc) &&
                !IsDocumentUploaded;
        }

        private bool CanDeleteFile()
        {
            return true;
        }

        private void AddFile()
        {
            // The guard ensures repeated execution sends at most one "AddDocument" message for
            // this document.
            if (_uploadState != UploadStates.Uploaded)
            {
                IsDocumentUploaded = true;
                // Writes the backing field directly and raises the notification by hand.
                _uploadState = UploadStates.Uploaded;
                this.RaisePropertyChanged(() => UploadState);
                // The message carries this view model with change type Updated and the navigation
                // context ID, or an empty string when there is no context; the "AddDocument" token
                // tells receivers to treat it as an add.
                Messenger.Default.Send(new EntityChangedMessage<DocumentViewModel>(this, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty), "AddDocument");

                if (AddFileCommand != null)
                {
                    // Re-queries CanAddFile, which now returns false because IsDocumentUploaded is
                    // true.
                    AddFileCommand.RaiseCanExecuteChanged();
                }
            }
        }

        private void DeleteFile()
        {
            // Asks the user first; DeleteConfirmation receives the dialog's answer as its
            // callback.
            this.VMService.DialogService.Confirm("Are you sure you want to delete selected document?", DeleteConfirmation);
        }

        private void DeleteConfirmation(bool? isConfirm)
        {
            // Only an explicit yes deletes; false or null (dialog dismissed) does nothing.
            if (isConfirm == true)
            {
                // Uses change type Updated like AddFile; only the "DeleteDocument" token marks
                // this as a delete for receivers.
                Messenger.Default.Send(new 
                    EntityChangedMessage<DocumentViewModel>(this, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty), "DeleteDocument");
                if (DeleteFileCommand != null)
                {
                    DeleteFileCommand.RaiseCanExecuteChanged();
                }
            }
        }
        #endregion Commands

        #region Methods

        #region Entity Property Changed

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if (AddFileCommand != null)
            {
                AddFileCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion Entity Property Changed

        #region Document Upload
        /// <summary>
        /// Explicit interface implementation that forwards IDocumentUpload.Save to the base entity
        /// save.
        /// </summary>
        Task IDocumentUpload.Save() => base.Save();
        #endregion Document Upload

        #region Thumbnail
        /// <summary>
        /// Returns null when there is no local path; otherwise it returns whatever the thumbnail
        /// service builds from the file.
        /// </summary>
        private async Task<object> LoadThumbnail()
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }

            return null;
        }

        public async Task<object> GetThumbnail()
        {
            // Replaces the current cancellation token with a new one before starting this
            // download.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var bitmap = default(ImageSource);

            // Only the first thumbnail with a non-blank id is used; without one the method returns
            // a null ImageSource.
            if (Entity != null && Entity.Thumbnails != null && Entity.Thumbnails.Any() && !string.IsNullOrWhiteSpace(Entity.Thumbnails.FirstOrDefault().ThbId))
            {
                var request = new ThumbnailDownloadRequest
                {
                    ThumbnailId = Entity.Thumbnails.FirstOrDefault().ThbId
                };

                bitmap = await VMService.DataService.DocumentService.DowloadThumbnail(request, token).WithCatchCancellation();
            }

            return bitmap;
        }
        #endregion Thumbnail

        #region View Document
        /// <summary>
        /// A document can be viewed when it has a stored id, meaning it is in the cloud, or a local
        /// file path.
        /// </summary>
        public bool CanViewFile()
        {
            return Entity != null &&
                (!string.IsNullOrWhiteSpace(Entity.EttId) || !string.IsNullOrWhiteSpace(FileName));
        }

        public void ViewFile()
        {
            // Starts the view without awaiting it; ViewDocument handles its own exceptions and
            // cleanup.
            var task = ViewDocument();
        }

        private async Task ViewDocument()
        {
            try
            {
                if (this.CanViewFile())
                {
                    // A stored id takes priority, so a document that has both an id and a local
                    // path is always downloaded rather than opened locally.
                    if (!string.IsNullOrWhiteSpace(Entity.EttId))
                    {
                        AddIsBusy();
                        var request = new CloudDocumentDownloadRequest();
                        request.Identifier = Entity.EttId;
                        request.DocumentCategory = _category;
                        // Matches each enum key value against Path.GetExtension, which includes
                        // the leading dot, for example ".pdf". When nothing matches,
                        // FirstOrDefault yields the enum's default value.
                        request.DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().Where(x => EnumsHelper.GetKeyValue<DocumentFileType>(x) == System.IO.Path.GetExtension(Entity.EttFileName)).FirstOrDefault();
                        ReleaseCurrentCancelationToken();
                        var cancelToken = CreateCurrentCancelationToken();

                        // The progress indicator must exist before the download, because it is
                        // passed to the document service.
                        CreateProgess();

                        var documentPath = await this.VMService.DataService.DocumentService.GetCloudEntityDocument(request, Progress, cancelToken);

                        // A blank path from the service ends the view silently, with no alert.
                        if (!string.IsNullOrWhiteSpace(documentPath))
                        {
                            if (System.IO.File.Exists(documentPath))
                            {
                                System.Diagnostics.Process pr = new System.Diagnostics.Process();
                                pr.StartInfo.FileName = documentPath;
                                // ErrorDialog makes the shell show its own error when the file
                                // cannot be opened, for example when no application is registered
                                // for its type.
                                pr.StartInfo.ErrorDialog = true;
                                pr.Start();
                            }
                            else
                            {
                                this.VMService.DialogService.Alert("Cannot view document. File does not exist.");
                            }
                        }
                    }

                    else if (!string.IsNullOrWhiteSpace(FileName) && System.IO.File.Exists(FileName))
                    {
                        System.Diagnostics.Process.Start(FileName);
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Exclamation, "Cannot view document. File does not exist.");
                    }
                }
            }
            catch (Exception)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Exclamation, "Could not view document.");
            }
            finally
            {
                // Runs on every path, so progress and busy state are cleared even after an
                // exception.
                CleanupProgess();
                RemoveIsBusy();
            }
        }
        #endregion View Document

        #region Browse
        /// <summary>
        /// Builds twelve single-type filters plus an "All Files" entry that combines all twelve
        /// extensions, with multiple selection allowed.
        /// </summary>
        public static FileDialogParameters GetDialogParameters()
        {
            var parameter = new FileDialogParameters(true)
            {
                Filter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|" +
                "CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|" +
                "Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls " +
                 "|All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = true,
            };
            // Thirteen entries split into 26 pieces, so FilterIndex is 26 / 2 = 13, the position
            // of the last entry, "All Files", counting from one.
            parameter.FilterIndex = parameter.Filter.Split('|').Length / 2;
            return parameter;
        }

        /// <summary>
        /// Returns true only if every file passes; failures are collected into one message rather
        /// than stopping at the first bad file.
        /// </summary>
        public static bool CanUploadFiles(string[] files)
        {

            var parameter = GetDialogParameters();
            // The whole batch goes into FileNames, while FileName is set to each file in turn
            // before its extension is validated.
            parameter.FileNames = files;

            var valid = true;
            string message = "";
            foreach (var filename in files)
            {
                parameter.FileName = filename;
                if (!parameter.ValidateSelectedFileForExtension())
                {
                    message += string.Format("File {0} is not a acceptable type!", filename);
                    valid = false;
                }

                double fileLengthInMB = 2;
               
                if (fileLengthInMB > 2)
                {
                    message += string.Format("File {0} is greater than 2 MB!", filename) + Environment.NewLine;
                    valid = false;
                }

                if (fileLengthInMB == 0)
                {
                    message += string.Format("File {0} is a 0 byte file!", filename) + Environment.NewLine;
                    valid = false;
                }
            }

            if (!valid)
            {
                // A single error alert lists every failure, trimmed of the trailing newline.
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Error, message.Trim());
            }

            return valid;
        }
        #endregion Browse

        #region Progress
        /// <summary>
        /// Creates the indicator only when none exists and hooks completion, so the indicator
        /// removes itself when progress finishes.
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
        /// On completion the indicator is unhooked and dropped in the same way as in the finally
        /// block of ViewDocument.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }
        #endregion
        //Selected Indx Changed
        private void RaiseSelectionChanged()
        {
            // Safe when nobody has subscribed; the null-conditional skips the call.
            OnAttachmentSelected?.Invoke();
        }
        #region Validations
        public override bool Validate()
        {
            var isValid = base.Validate();
            // Records the outcome in UploadState so the view can show whether validation succeeded
            // or failed.
            this.UploadState = isValid ? UploadStates.ValidationSucceed : UploadStates.ValidationFailed;
            return isValid;
        }

        private void CreateValidations()
        {
            // A blank EttDesc yields the error text; an empty string means the property is valid.
            AddPropertyValidation(() => EttDesc, () => string.IsNullOrWhiteSpace(EttDesc) ? "Title cannot be blank.." : string.Empty);
        }

        #endregion Validations

        #region Cleanup

        private void CleanupProgess()
        {
            // Can run more than once, from completion and from the finally block, because it does
            // nothing once Progress is null.
            if (Progress != null)
            {
                // Unhooks the handler before dropping the reference so the old indicator no longer
                // calls back into this view model.
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        private void CleanupThumbnail()
        {

        }

        /// <summary>
        /// Tears down progress, then drops the view and delete commands so they are rebuilt on next
        /// access, then lets the base clean up.
        /// </summary>
        public override void Cleanup()
        {
            CleanupProgess();
            CleanupThumbnail();

            _viewFileCommand = null;
            _deleteFileCommand = null;
            base.Cleanup();
        }
        #endregion Cleanup

        #endregion Methods
    }
}
