/*
 * Wraps a cloud document search result, or a local file picked for upload, as a view model that
 * can view, upload, delete and validate it for one company. One constructor copies an existing
 * search result. The other starts from a local path, loads a thumbnail and defaults the
 * description to the file name. Static extension details and filters are shared by all instances:
 * GetDialogParameters stores them, and CanUploadFiles and ExecuteSave read them later. After an
 * upload or delete succeeds, the code writes an audit log entry and sends EntityChangedMessage
 * broadcasts through the default messenger.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyDocuments
{
    public class AccountCompanyCloudDocumentWrapper : CloudDocumentSearchResponseViewModel, IDocumentUpload
    {
        /// <summary>
        /// Invoked by the Close method, and so by CloseCommand, only when a handler has been
        /// assigned; a null value makes closing a no-op.
        /// </summary>
        public Action CloseDialog;
        #region Properties

        private readonly string _fileName;
        private readonly string _shortFilename;
        private ProgressIndicator _progress;
        private UploadStates _uploadState;
        private ChangeTypes _changeType;
        /// <summary>
        /// Static, so every instance sees the same list; GetDialogParameters replaces it, and
        /// ExecuteSave and CanUploadFiles match file extensions against it.
        /// </summary>
        private static List<CloudEntityExtensionDetail> _cloudExtensionDetails;
        public string FileName { get { return _fileName; } }
        public string ShortFileName { get { return _shortFilename; } }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public UploadStates UploadState
        {
            get { return _uploadState; }
            set { Set(() => UploadState, ref _uploadState, value); }
        }

        /// <summary>
        /// Returns the description with surrounding whitespace removed, or null when it is null,
        /// empty or only whitespace.
        /// </summary>
        public string DocDescription
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(DocumentDescription))
                {
                    return DocumentDescription.Trim();
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Shortens a multi-line description to its first line plus "...". For "Invoice\r\nDetails"
        /// the newline is at index 8, so Substring(0, 7) gives "Invoice" and the result is
        /// "Invoice...". Taking one character less than the newline index drops the '\r' of a CRLF
        /// break. When there is no newline, or it sits at index 0 or 1, the trimmed description is
        /// returned unchanged.
        /// </summary>
        public string DocumentDescriptionTrimWrapper
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(DocDescription))
                {
                    string newDescriptionWrapper = null;
                    int trimLimit = DocDescription.IndexOf('\n');
                    if (trimLimit > 1)
                    {
                        newDescriptionWrapper = DocDescription.Substring(0, trimLimit - 1) + "...";
                    }
                    return newDescriptionWrapper ?? DocDescription;
                }
                    
                else
                    return null;
            }
        }

        private CloudDocumentSearchResponseViewModel _entity;

        #endregion Properties

        #region MyRegion
        public static List<CloudEntityExtensionDetail> CloudExtensionDetails
        {
            get { return _cloudExtensionDetails; }
            set
            {
                _cloudExtensionDetails = value;
            }
        }
        /// <summary>
        /// Static file dialog filter string set by GetDialogParameters and reused by
        /// CanUploadFiles.
        /// </summary>
        public static string _filters;

        #endregion MyRegion
        private RelayCommand _viewFileCommand;
        public RelayCommand ViewFileCommand
        {
            get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewAttachedFile, CanViewFile)); }
        }


        #region Constructor

        /// <summary>
        /// Builds a wrapper from an existing search result view model, replacing Entity with a
        /// fresh response and copying identifier, name, size, description, upload details and
        /// company onto it.
        /// </summary>
        public AccountCompanyCloudDocumentWrapper(INavigationContext navigationContext, CloudDocumentSearchResponseViewModel entity) : base(entity.Entity, navigationContext, false,true)
        {
            Entity = new CloudDocumentSearchResponse();
            if (entity != null)
            {
                _entity = entity;
                MatchedId = entity.MatchedId;
                DocumentFilename = entity.FileName;
                DocumentSizeInBytes = entity.DocumentSizeInBytes;
                DocumentDescription = entity.DocumentDescription;
                CloudDocumentIdentifier = entity.CloudDocumentIdentifier;
                UploadDate = entity.UploadDate;
                UploadBy = entity.UploadBy;
                //If the cloud documents has been tagged either Bank Account, Trans Type, or Trans No, we have to restore the Coy ID
                CoyId = entity.CoyId;
            }

        }

        /// <summary>
        /// Builds a wrapper for a local file awaiting upload. _fileName must be assigned before
        /// LoadThumbnail is called, because that method reads FileName. For "report.pdf" the
        /// default description becomes "report".
        /// </summary>
        public AccountCompanyCloudDocumentWrapper(INavigationContext NavigationContext, string coyId, string fileName) : base(NavigationContext)
        {
            _fileName = fileName;
            Thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
            _shortFilename = Path.GetFileNameWithoutExtension(fileName);
            Entity.CoyId = coyId;
            Entity.DocumentDescription = _shortFilename;

            AddValidationRules();
        }
        #endregion Constructor

        /// <summary>
        /// Parameterless instance on a design context; the save and delete paths create one only to
        /// fill the EntityChangedMessage payload.
        /// </summary>
        public AccountCompanyCloudDocumentWrapper() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) { }

        #region Methods

        /// <summary>
        /// Registers a rule that reports "Description is missing." for a blank description; the
        /// ContainsKey check keeps the rule from being added twice.
        /// </summary>
        private void AddValidationRules()
        {
            if (!ValidationRules.ContainsKey("DocumentDescription"))
            {
                ValidationRules.Add("DocumentDescription", () =>
                {
                    if (string.IsNullOrWhiteSpace(DocumentDescription))
                        return "Description is missing.";
                    return null;

                });
            }
        }

        /// <summary>
        /// Asks the thumbnail service for an image of the local file, or yields null when no file
        /// name is set, as for wrappers built from search results.
        /// </summary>
        private async Task<Object> LoadThumbnail()
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }

            return null;
        }

        private void Close()
        {
            if (CloseDialog != null)
            {
                CloseDialog();
            }
        }
        private RelayCommand _closeCommand;

        public RelayCommand CloseCommand
        {
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close)); }
        }

        /// <summary>
        /// A document can be viewed only once it has a cloud identifier; DeleteFile applies the
        /// same test through CanDeleteFile.
        /// </summary>
        public bool CanViewFile()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.CloudDocumentIdentifier);
        }

        /// <summary>
        /// Downloads the cloud document to a local path, or falls back to the local file name, then
        /// opens the path with Process.Start. A cancelled download leaves the path null, so nothing
        /// opens. A path that does not exist on disk raises a warning. The progress indicator is
        /// cleaned up at the end in every case.
        /// </summary>
        public async void ViewAttachedFile()
        {
            if (CanViewFile())
            {
                string documentPath = null;
                if (!string.IsNullOrWhiteSpace(CloudDocumentIdentifier))
                {
                    // Replaces any earlier cancellation token so this download gets its own.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    CreateProgess();
                    AddIsBusy();
                    try
                    {
                        documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest { EttId = CloudDocumentIdentifier, EtxId = "GLAS00000012" }, null, cancelToken);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else if (!string.IsNullOrWhiteSpace(FileName))
                {
                    documentPath = FileName;
                }
                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (File.Exists(documentPath))
                    {
                        Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Document does not exist.");
                    }
                }
                CleanupProgess();
            }
        }

        /// <summary>
        /// Saving applies only to a local file whose upload is still Pending, so uploaded or failed
        /// items are not sent again.
        /// </summary>
        private bool CanSaveFile()
        {
            return !string.IsNullOrWhiteSpace(FileName) && UploadState == UploadStates.Pending;
        }

        /// <summary>
        /// Uploads the local file when validation passes, the upload is pending and the change type
        /// is Added. In every other case, and after the upload attempt, it returns a response
        /// wrapping the entity it was given.
        /// </summary>
        protected override async Task<UpdateResponse<CloudDocumentSearchResponse>> ExecuteSave(CloudDocumentSearchResponse entity, CancellationToken token)
        {
            CloudEntityExtensionDetail ceDetails = null;
            if (Validate() && CanSaveFile())
            {
                if (_changeType == ChangeTypes.Added)
                {
                    CreateProgess();
                    AddIsBusy();

                    bool result = false;
                    try
                    {
                        // Extension matching ignores case, so "REPORT.PDF" matches a detail whose
                        // extension is ".pdf". With no match, ceDetails stays null and is passed
                        // to the upload as null.
                        if (_cloudExtensionDetails != null && _cloudExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(_fileName).Extension.ToLower()))
                        {                            
                            ceDetails = _cloudExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(_fileName).Extension.ToLower());
                        }
                        var response = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew { CoyId = entity.CoyId }, entity.CoyId, _fileName, Entity.DocumentDescription.Trim(), false, ceDetails, token);
                        // A cancelled upload or a null or unsuccessful response leaves result
                        // false, which sets the Error state below.
                        result = response != null && response.OperationSuccess;
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    CleanupProgess();
                    SaveCommand.RaiseCanExecuteChanged();

                    // On success the state moves to Uploaded and the change type is reset, so
                    // CanSaveFile and the Added check both block another upload of the same file.
                    if (result)
                    {
                        UploadState = UploadStates.Uploaded;
                        _changeType = ChangeTypes.None;

                        // Records the upload in the audit log, using the trimmed description and
                        // isDeleted false.
                        await GetLogsOnDocument(entity.CoyId, Entity.DocumentDescription.Trim(), false);

                        Messenger.Default.Send(new EntityChangedMessage<AccountCompanyCloudDocumentWrapper>(new AccountCompanyCloudDocumentWrapper(), _changeType, NavigationContext != null ? NavigationContext.ID : string.Empty));
                        Messenger.Default.Send(new EntityChangedMessage<string>(null, ChangeTypes.None, NavigationContext.ID));
                    }
                    else
                    {
                        UploadState = UploadStates.Error;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Could not save document.");
                    }
                    
                }
            }

            return new UpdateResponse<CloudDocumentSearchResponse> { Result = entity };
        }

        public bool CanDeleteFile()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.CloudDocumentIdentifier);
        }

        /// <summary>
        /// Asks for confirmation before deleting; only a Yes answer, passed to Closed as true, runs
        /// ExecuteDelete.
        /// </summary>
        public void DeleteFile()
        {
            if (CanDeleteFile())
            {
                var p = new DialogParameters
                {
                    Content = "Are you sure you want to delete this attachment?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        if (value == true)
                        {
                            ExecuteDelete();
                        }
                    }
                };

                VMService.DialogService.Confirm(p);
            }
        }

        /// <summary>
        /// Deletes through the inherited ExecuteDelete. On success it logs the deletion with
        /// isDeleted true, broadcasts the change and shows a confirmation. On failure it shows an
        /// alert. Cancellation is swallowed without any message.
        /// </summary>
        private async void ExecuteDelete()
        {    
            try
            {
                var token = CreateCurrentCancelationToken();
                var result = await ExecuteDelete(Entity, token);
                if (result != null && result.OperationSuccess)
                {
                    _changeType = ChangeTypes.Deleted;

                    await GetLogsOnDocument(result.Result.CoyId, result.Result.DocumentDescription.Trim(), true);

                    Messenger.Default.Send(new EntityChangedMessage<AccountCompanyCloudDocumentWrapper>(new AccountCompanyCloudDocumentWrapper(), _changeType, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Document deleted successfully.");

                    Messenger.Default.Send(new EntityChangedMessage<string>(null, ChangeTypes.None, NavigationContext.ID));
                }
                else
                {
                    VMService.DialogService.Alert("Could not delete document.");
                }
            }
            catch (OperationCanceledException) { }
            
        }

        /// <summary>
        /// Sends the company and description to the audit log service. Descriptions of 229
        /// characters or more are cut to their first 229, so a 300-character description is sent as
        /// 229. The service's result is not used, and the busy marker is removed even if the call
        /// is cancelled.
        /// </summary>
        public async Task GetLogsOnDocument(string coyId, string documentDescription, bool isDeleted)
        {

            var isSuccessful = false;

            try
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                //For Audit Log purpose
                isSuccessful = await VMService.DataService.AccountsServiceCoreAPI.GetDocumentDataForAuditLog(new GetDocumentDataForAuditLogRequest { CoyId = coyId, DocumentDescription = documentDescription.Length >= 229 ? documentDescription.Substring(0, 229) : documentDescription, IsDelete = isDeleted }, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Stores the filters and extension details in the static fields for later checks, then
        /// builds a multi-select open dialog.
        /// </summary>
        public static FileDialogParameters GetDialogParameters(string fileFilters, List<CloudEntityExtensionDetail> _cloudDetails)
        {
            _filters = fileFilters;
            _cloudExtensionDetails = _cloudDetails;
            FileDialogParameters p = new FileDialogParameters(true)
            {
                Filter = fileFilters,
                Title = "Open",
                Multiselect = true
            };
            // "Images|*.png|All|*.*" splits into 4 parts, giving FilterIndex 2, the number of
            // description/pattern pairs in the filter.
            p.FilterIndex = p.Filter.Split('|').Length / 2;
            return p;
        }

        /// <summary>
        /// Filters the chosen paths down to the ones that can be uploaded and collects every
        /// rejection reason into a single warning. It relies on the static filters and extension
        /// details set by an earlier GetDialogParameters call.
        /// </summary>
        public static List<string> CanUploadFiles(string[] fileNames)
        {
            var p = GetDialogParameters(_filters, _cloudExtensionDetails);
            p.FileNames = fileNames;

            string msg = string.Empty;
            var validFiles = new List<string>();
            foreach (var fileName in fileNames)
            {
                var valid = true;
                p.FileName = fileName;

                // File size in megabytes; a 5,242,880-byte file gives 5.0.
                var size = new FileInfo(fileName).Length / (1024.0 * 1024.0);

                var maxFileSizeInMB = 10.0; //10MB is the default in case the extension didn't specified max size

                if (_cloudExtensionDetails != null && _cloudExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(fileName).Extension.ToLower()))
                {
                    var ext = _cloudExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(fileName).Extension.ToLower());
                    if (ext != null)
                    {
                        // The per-extension limit is stored in bytes; a limit of 20,971,520
                        // becomes 20 MB. Without a matching detail the 10 MB default stays in
                        // force.
                        maxFileSizeInMB = ext.CteMaxUploadSize / (1024.0 * 1024.0);
                    }
                }
                // A file with no extension is rejected. The size checks below are skipped for it,
                // so it gets only this one message.
                if (string.IsNullOrEmpty(Path.GetExtension(p.FileName))
                   || !p.ValidateSelectedFileForExtension())
                {
                    msg += string.Format("File {0} is not a acceptable type.", fileName) + Environment.NewLine;
                    valid = false;
                }

                // A 12.5 MB file against the 10 MB default is rejected as too large. An empty file
                // is rejected as 0 bytes. A file can collect both a type message and a size
                // message.
                if (!string.IsNullOrEmpty(Path.GetExtension(p.FileName)))
                {
                    if (size > maxFileSizeInMB)
                    {
                        msg += string.Format("File {0} is greater than {1} MB!", fileName, Math.Round(maxFileSizeInMB, 2)) + Environment.NewLine;
                        valid = false;
                    }
                    else if (size <= 0)
                    {
                        msg += string.Format("File {0} is a 0 byte file.", fileName) + Environment.NewLine;
                        valid = false;
                    }
                }
                if (valid)
                {
                    validFiles.Add(fileName);
                }
            }

            if (!string.IsNullOrWhiteSpace(msg))
            {
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Warning, msg.Trim());
            }

            return validFiles;
        }

        /// <summary>
        /// Creates the indicator only if none exists and hooks its completion event, so repeated
        /// calls do not stack handlers.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }

        protected override string GetSuccessCreateMessage(CloudDocumentSearchResponse entity)
        {
            return "Document saved successfully.";
        }

        /// <summary>
        /// Unhooks the completion handler before dropping the indicator. Calling it when no
        /// indicator exists does nothing, so it is safe to repeat.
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
                Thumbnail = null;
            }
        }

        /// <summary>
        /// Releases the progress indicator, the thumbnail, the cached view command and the source
        /// view model before running the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            CleanupProgess();
            CleanupThumbnail();
            _viewFileCommand = null;
            _entity = null;
            base.Cleanup();
        }

        /// <summary>
        /// Explicit IDocumentUpload implementation that forwards to the inherited Save.
        /// </summary>
        async Task IDocumentUpload.Save()
        {
            await Save();
        }

        #endregion Methods
    }
}
