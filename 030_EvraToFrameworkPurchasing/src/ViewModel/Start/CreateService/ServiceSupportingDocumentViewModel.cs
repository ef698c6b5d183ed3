/*
 * Wraps one supporting document of a service, either a new local file picked for upload or a
 * stored document being edited. It exposes the title, category, thumbnail, upload state and a
 * transfer-to-office toggle. Both working constructors run SetVesselProfile, which derives the
 * toggle and the DatRequiredToSync default from the vessel or office view and the profile status.
 * ExecuteSave makes no service call; it marks the document uploaded and sends a messenger message
 * keyed by the parent id, while a confirmed delete is sent on a fixed token. Static helpers build
 * the file dialog filter and screen chosen files by count, type and size.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine.Document;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

    public class ServiceSupportingDocumentViewModel : TechnicalDocumentEntityDetailViewModel, IDocumentUpload
    {
        /// <summary>
        /// Prefix for the messenger tokens that ExecuteSave sends on.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Full local path, set only by the new-file constructor, so it is null for stored
        /// documents.
        /// </summary>
        private readonly string _fileName;

        private string _documentTitle;

        private readonly string _shortFilename;

        private BaseImageViewModel _thumbnail;

        private ProgressIndicator _progress;

        private UploadStates _uploadState;

        private bool _isDeleted;

        private bool _isDocumentUploaded;

        /// <summary>
        /// For edits this is the id passed in; for a new file it is a random number from 1 to 998.
        /// </summary>
        private string _newDocId;

        private SubModuleCategory _selectedDocumentCategory;

        /// <summary>
        /// Starts true; SetVesselProfile and the edit constructor may turn it off.
        /// </summary>
        private bool _isTransferToOfficeEnabled = true;

        private RelayCommand _deleteFileCommand;

        private RelayCommand _viewFileCommand;

        public string FileName
        {
            get
            {
                return this._fileName;
            }
        }

        public string DocumentTitle
        {
            get
            {
                return this._documentTitle;
            }
            set
            {
                // Only a real change goes further: the value is mirrored to Title, the view model
                // is marked dirty and command states are refreshed. An identical value therefore
                // leaves the dirty flag alone.
                if (!this.Set(() => this.DocumentTitle, ref this._documentTitle, value))
                {
                    return;
                }

                this.Title = this.DocumentTitle;
                this.AddIsDirty();
                this.RaiseCommandChanges();
            }
        }

        public string ShortFileName
        {
            get
            {
                return this._shortFilename;
            }
        }

        public BaseImageViewModel Thumbnail
        {
            get
            {
                return this._thumbnail;
            }
        }

        public ProgressIndicator Progress
        {
            get
            {
                return this._progress;
            }
            set
            {
                this.Set(() => this.Progress, ref this._progress, value);
            }
        }

        public UploadStates UploadState
        {
            get
            {
                return this._uploadState;
            }
            set
            {
                this.Set(() => this.UploadState, ref this._uploadState, value);
            }
        }

        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                this.Set(() => this.IsDeleted, ref this._isDeleted, value);
            }
        }

        public bool IsDocumentUploaded
        {
            get
            {
                return this._isDocumentUploaded;
            }
            set
            {
                this.Set(() => this.IsDocumentUploaded, ref this._isDocumentUploaded, value);
            }
        }

        public string NewDocId
        {
            get
            {
                return this._newDocId;
            }
            set
            {
                this.Set(() => this.NewDocId, ref this._newDocId, value);
            }
        }

        public SubModuleCategory SelectedDocumentCategory
        {
            get
            {
                return this._selectedDocumentCategory;
            }
            set
            {
                // Keeps Entity.CategoryName in step with the pick, and clearing the selection
                // clears the name. An unchanged value stops here.
                if (!this.Set(() => this.SelectedDocumentCategory, ref this._selectedDocumentCategory, value))
                {
                    return;
                }

                if (this.SelectedDocumentCategory != null)
                {
                    this.Entity.CategoryName = this.SelectedDocumentCategory.Category;
                }
                else
                {
                    this.Entity.CategoryName = null;
                }
            }
        }

        public bool IsTransferToOfficeEnabled
        {
            get
            {
                return this._isTransferToOfficeEnabled;
            }
        }

        public RelayCommand DeleteFileCommand
        {
            get
            {
                // Created lazily; CleanupProgess resets the field, so the next access builds a
                // fresh command.
                return this._deleteFileCommand ?? (this._deleteFileCommand = new RelayCommand(this.DeleteFile));
            }
        }

        public RelayCommand ViewFileCommand
        {
            get
            {
                return this._viewFileCommand ?? (this._viewFileCommand = new RelayCommand(this.ViewDocument));
            }
        }

        /// <summary>
        /// Edit constructor for a stored document, and the entity must not be null because its
        /// Title is read below. The category name comes from DocCategory when present.
        /// SetVesselProfile runs with isEdit true when the entity has a DocId, which keeps the
        /// entity's own DatRequiredToSync. UploadState starts as UploadedSuccessfully, which sends
        /// ExecuteSave down its update branch.
        /// </summary>
        public ServiceSupportingDocumentViewModel(INavigationContext navigationContext, TechnicalDocumentEntityDetail entity, string parentId, string newDocId, int? vesselProfileStatus = null, bool isStartMarkingDirty = true) : base(entity, navigationContext, isStartMarkingDirty)
        {
            if (entity != null && entity.DocCategory != null)
            {
                this.Entity.CategoryName = entity.DocCategory.DctName;
            }

            this.SetVesselProfile(vesselProfileStatus, (entity != null && !string.IsNullOrWhiteSpace(entity.DocId)));

            if (entity != null && !string.IsNullOrWhiteSpace(entity.DocId))
            {
                // The result is false when the toggle is already off and the status is neither 1
                // nor 2, as in vessel view with status 3. Otherwise it is the inverse of the
                // entity's DatRequiredToSync, and null counts as enabled. Example: status 1 first
                // turns the toggle off, but 1 passes the test, so an entity with DatRequiredToSync
                // false ends up enabled and one with true stays disabled.
                this._isTransferToOfficeEnabled = !this._isTransferToOfficeEnabled && vesselProfileStatus != 1 && vesselProfileStatus != 2 ? false : !entity.DatRequiredToSync ?? true;
            }

            this.RaisePropertyChanged(() => this.IsTransferToOfficeEnabled);
            // A null sync flag is treated as false.
            this.DatRequiredToSync = this.DatRequiredToSync ?? false;
            this._parentId = parentId;
            this.NewDocId = newDocId;
            this._documentTitle = entity.Title;
            this.RaisePropertyChanged(() => this.DocumentTitle);
            this.UploadState = UploadStates.UploadedSuccessfully;
            this.CreateValidation();
        }

        /// <summary>
        /// New-file constructor: the title defaults to the file name without its extension, and the
        /// thumbnail task starts loading from the path. DatRequiredToSync is set to true before
        /// SetVesselProfile (isEdit false) may override it, and CreatedOn uses local time.
        /// </summary>
        public ServiceSupportingDocumentViewModel(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string fileName, string parentId, string dctId, int? vesselProfileStatus) : base(navigationContext)
        {
            this._parentId = parentId;
            this._fileName = fileName;
            this._shortFilename = Path.GetFileNameWithoutExtension(fileName);
            this._thumbnail = new BaseImageViewModel(this.NavigationContext, this.LoadThumbnail());
            this.Entity.CoyId = accountingCompanyId;
            this.Entity.OrderNo = orderNumber;
            this.Entity.Title = this._shortFilename;
            this.Entity.DatRequiredToSync = true;
            this.Entity.DctId = dctId;
            this._documentTitle = this._shortFilename;
            this.RaisePropertyChanged(() => this.DocumentTitle);
            this.Entity.Comment = "";
            this.Entity.CreatedOn = DateTime.Now;
            var random = new Random();
            this.NewDocId = random.Next(1, 999).ToString();
            this.SetVesselProfile(vesselProfileStatus, false);
            this.CreateValidation();
        }

        public ServiceSupportingDocumentViewModel() : base(DefaultNavigationContext.DesignContext())
        {
            if (!this.IsInDesignMode)
            {
                return;
            }

            this.Entity = new TechnicalDocumentEntityDetail
            {
                Title = "Test File Name",
                Comment = "Testing Comment",
            };
            this.DocumentTitle = this._shortFilename;
            this.Comment = "Test Main Generator";
        }

        /// <summary>
        /// Derives the transfer-to-office toggle and, for new documents only, the default
        /// DatRequiredToSync. In vessel view, status 1 gives toggle off and sync true, 2 gives
        /// toggle on and sync false, and 3 gives toggle off and sync false. A null or any other
        /// status changes nothing. In office view a new document gets toggle off and sync true, and
        /// an edit is left unchanged. Edits never touch the sync flag, so the stored choice is
        /// kept.
        /// </summary>
        private void SetVesselProfile(int? vesselProfileStatus, bool isEdit)
        {
            if (this.IsVesselView)
            {
                if (vesselProfileStatus.HasValue)
                {
                    if (vesselProfileStatus == 1)
                    {
                        this._isTransferToOfficeEnabled = false;
                        if (!isEdit)
                        {
                            this.DatRequiredToSync = true;
                        }
                    }
                    else if (vesselProfileStatus == 2)
                    {
                        this._isTransferToOfficeEnabled = true;
                        if (!isEdit)
                        {
                            this.DatRequiredToSync = false;
                        }
                    }
                    else if (vesselProfileStatus == 3)
                    {
                        this._isTransferToOfficeEnabled = false;
                        if (!isEdit)
                        {
                            this.DatRequiredToSync = false;
                        }
                    }
                }
            }
            else
            {
                if (!isEdit)
                {
                    this._isTransferToOfficeEnabled = false;
                    this.DatRequiredToSync = true;
                }
            }

            this.RaisePropertyChanged(() => this.IsTransferToOfficeEnabled);
        }

        /// <summary>
        /// Returns null for a blank path, so stored documents get no file-based thumbnail.
        /// </summary>
        private async Task<object> LoadThumbnail()
        {
            if (!string.IsNullOrWhiteSpace(this.FileName))
            {
                return await this.VMService.ThumbnailService.GetThumbnailFromFile(this.FileName);
            }

            return null;
        }

        /// <summary>
        /// Creates the indicator at most once and subscribes to its completion, so it releases
        /// itself when done.
        /// </summary>
        private void CreateProgess()
        {
            if (this.Progress != null)
            {
                return;
            }

            this.Progress = new ProgressIndicator();
            this.Progress.ProgressComplete += this.ProgressIndicatorOnProgressComplete;
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            this.CleanupProgess();
        }

        /// <summary>
        /// Builds a multi-select open dialog, and a blank filter falls back to the built-in list.
        /// </summary>
        public static FileDialogParameters GetDialogParameters(string fileFilters)
        {
            var dialogParameters = new FileDialogParameters(true)
            {
                Filter = !string.IsNullOrWhiteSpace(fileFilters) ? fileFilters : "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = true
            };
            // Counts description/pattern pairs. The default filter has 13 pairs, which split into
            // 26 pieces and give 13, the final All Files pair.
            dialogParameters.FilterIndex = (dialogParameters.Filter.Split('|').Length / 2);

            return dialogParameters;
        }

        /// <summary>
        /// Returns null and alerts when more than 10 files are given; exactly 10 is allowed.
        /// Otherwise each file is checked for an accepted extension and for a size above 0 and at
        /// most 2 MB. One file can fail both checks and add two lines, and all failures go into a
        /// single alert shown at the end. Only files passing every check are returned, so the list
        /// may be empty.
        /// </summary>
        public static List<string> CanUploadFiles(string[] files, string fileFilter)
        {
            var dialogParameters = GetDialogParameters(fileFilter);
            dialogParameters.FileNames = files;
            string message = "";
            var newfiles = new List<string>();
            if (files.Length <= 10)
            {
                foreach (string file in files)
                {
                    bool isAcceptable = true;
                    dialogParameters.FileName = file;
                    if (!dialogParameters.ValidateSelectedFileForExtension())
                    {
                        message += string.Format("File '{0}' is not a acceptable type!", file) + Environment.NewLine;
                        isAcceptable = false;
                    }
                    // Converts bytes to mebibytes: 2,097,152 bytes is exactly 2.0 and still
                    // accepted, while 2,097,153 is rejected. FileInfo.Length throws
                    // FileNotFoundException when the path does not exist.
                    double length = new FileInfo(file).Length / (1024.0 * 1024.0);
                    if (length > 2)
                    {
                        message += string.Format("File '{0}' is greater than 2 MB!", file) + Environment.NewLine;
                        isAcceptable = false;
                    }
                    else if (length <= 0)
                    {
                        message += string.Format("File '{0}' is a 0 byte file!", file) + Environment.NewLine;
                        isAcceptable = false;
                    }

                    if (isAcceptable)
                    {
                        newfiles.Add(file);
                    }
                }
            }
            else
            {
                var viewModelService = ServiceLocator.Current.GetInstance<IViewModelService>();
                viewModelService.DialogService.AlertOnUI(MessageType.Error, "Cannot upload more than 10 files!");
                return null;
            }

            if (!string.IsNullOrWhiteSpace(message))
            {
                var viewModelService = ServiceLocator.Current.GetInstance<IViewModelService>();
                viewModelService.DialogService.AlertOnUI(MessageType.Error, message.Trim());
            }

            return newfiles;
        }

        private void ViewDocument()
        {
            var viewFile = this.ViewFile();
        }

        /// <summary>
        /// A stored document (DocId set) is downloaded through the document service, reporting to
        /// Progress, and opened with Process.Start. A cancelled download leaves the path null, and
        /// nothing is shown. Without a DocId, the local file is opened directly. In both cases a
        /// missing file raises an error alert, and the progress indicator is released at the end.
        /// </summary>
        public async Task ViewFile()
        {
            this.CreateProgess();
            if (this.Entity != null && this.Entity.DocId != null)
            {
                this.AddIsBusy();
                // Cancels any earlier view request before starting this one.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                string documentPath = null;
                try
                {
                    documentPath = await this.VMService.DataService.DocumentService.GetTechnicalDocument(this.Entity.DocId, this.Progress, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (File.Exists(documentPath))
                    {
                        Process.Start(documentPath);
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot view document. File does not exist.");
                    }
                }
            }
            else if (!string.IsNullOrWhiteSpace(this._fileName))
            {
                if (File.Exists(this._fileName))
                {
                    Process.Start(this._fileName);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot view document. File does not exist.");
                }
            }

            this.CleanupProgess();
        }

        private void DeleteFile()
        {
            // The answer comes back through DeleteConfirmation.
            this.VMService.DialogService.Confirm("Are you sure you want to delete this document?", this.DeleteConfirmation);
        }

        private void SaveFile()
        {
        }

        /// <summary>
        /// Only an explicit yes goes on; false, or null when the dialog is dismissed, does nothing.
        /// The delete message uses the fixed token DeleteDocument, not the parent-prefixed tokens
        /// that ExecuteSave uses.
        /// </summary>
        private void DeleteConfirmation(bool? isConfirm)
        {
            if (isConfirm == true)
            {
                Messenger.Default.Send(new EntityChangedMessage<ServiceSupportingDocumentViewModel>(this, ChangeTypes.Delete, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty), "DeleteDocument");
                if (this.DeleteFileCommand != null)
                {
                    this.DeleteFileCommand.RaiseCanExecuteChanged();
                }
            }
        }

        private void CreateValidation()
        {
            // Title and DctId are both required, and an empty string result means valid.
            this.AddPropertyValidation(() => this.DocumentTitle, () => string.IsNullOrWhiteSpace(this.DocumentTitle) ? "Title is mandatory." : string.Empty);
            this.AddPropertyValidation(() => this.DctId, () => string.IsNullOrWhiteSpace(this.DctId) ? "Type is mandatory." : string.Empty);
        }

        /// <summary>
        /// Makes no service call. It flags the document as uploaded, notifies listeners through the
        /// messenger, and returns a completed successful response with the same entity. A new
        /// document (blank DocId) whose state is not UploadedSuccessfully, as after Validate sets
        /// Queued or Failed, goes out as Added on parentId + AddDocument. Anything else, including
        /// every edit, goes out on parentId + UpdateDocument with ChangeTypes.Delete. Either way
        /// the state ends as UploadedSuccessfully.
        /// </summary>
        protected override Task<UpdateResponse<TechnicalDocumentEntityDetail>> ExecuteSave(TechnicalDocumentEntityDetail entity, CancellationToken token)
        {
            this.IsDocumentUploaded = true;
            if (entity != null && string.IsNullOrWhiteSpace(entity.DocId) && this._uploadState != UploadStates.UploadedSuccessfully)
            {
                this.UploadState = UploadStates.UploadedSuccessfully;
                Messenger.Default.Send(new EntityChangedMessage<ServiceSupportingDocumentViewModel>(this, ChangeTypes.Added, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty), this._parentId + "AddDocument");
            }
            else
            {
                this.UploadState = UploadStates.UploadedSuccessfully;
                Messenger.Default.Send(new EntityChangedMessage<ServiceSupportingDocumentViewModel>(this, ChangeTypes.Delete, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty), this._parentId + "UpdateDocument");
            }

            this.RaisePropertyChanged(() => this.UploadState);
            return Task.FromResult(new UpdateResponse<TechnicalDocumentEntityDetail>
            {
                Result = entity,
                OperationSuccess = true
            });
        }

        /// <summary>
        /// Maps the base validation result onto the upload state: Queued on success and Failed
        /// otherwise. Both values differ from UploadedSuccessfully, so a new file afterwards takes
        /// ExecuteSave's add branch.
        /// </summary>
        public override bool Validate()
        {
            bool validate = base.Validate();
            this.UploadState = validate ? UploadStates.Queued : UploadStates.Failed;
            return validate;
        }

        private void CleanupThumbnail()
        {
            if (this.Thumbnail == null)
            {
                return;
            }

            this.Thumbnail.Cleanup();
            this._thumbnail = null;
        }

        /// <summary>
        /// Drops the cached commands. Once ExecuteSave has flagged the document uploaded, the
        /// thumbnail and base state are kept, because this instance was passed out in the messenger
        /// message. CleanupAll releases them without that condition.
        /// </summary>
        public override void Cleanup()
        {
            this._deleteFileCommand = null;
            this._viewFileCommand = null;
            if (!this.IsDocumentUploaded)
            {
                this.CleanupThumbnail();
                base.Cleanup();
            }
        }

        /// <summary>
        /// Unsubscribes before dropping the indicator so its completion event cannot call back. It
        /// also resets the cached delete command.
        /// </summary>
        private void CleanupProgess()
        {
            if (this.Progress != null)
            {
                this.Progress.ProgressComplete -= this.ProgressIndicatorOnProgressComplete;
                this.Progress = null;
            }

            this._deleteFileCommand = null;
        }

        /// <summary>
        /// Full teardown regardless of upload state. The category pick is cleared through the field
        /// rather than the setter, so Entity.CategoryName is left as it was, and then the progress
        /// indicator, thumbnail and base state are released.
        /// </summary>
        public void CleanupAll()
        {
            if (this._selectedDocumentCategory != null)
            {
                this._selectedDocumentCategory = null;
            }

            this.CleanupProgess();
            this.CleanupThumbnail();
            base.Cleanup();
        }

        /// <summary>
        /// Explicit IDocumentUpload member that forwards to the base Save.
        /// </summary>
        Task IDocumentUpload.Save()
        {
            return base.Save();
        }
    }
}
