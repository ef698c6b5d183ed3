/*
 * Wraps one document entry on the NOI fund request dashboard: it holds a local file chosen for
 * upload, uploads it in ExecuteSave, and deletes or opens the matching cloud document. Static
 * helpers run before any wrapper exists; they build the file dialog settings and drop files that
 * are in use, of a rejected type, empty or over 10 MB. After a successful upload or delete, the
 * document log is saved through the finance API and two messenger messages go out so that audit
 * logs and document lists can refresh. The allowed-extension list is static, so every instance
 * shares it. Progress, busy state and cancellation tokens are set up before each long call and
 * torn down afterwards.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.DataServices.Shared.Enumerations.Document;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Services = EvraTo.Framework.Common.Services;

#endregion


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard.Documents
{
    public class NOIDocumentsWrapperViewModel : CloudDocumentSearchResponseViewModel, IDocumentUpload
    {
        #region Properties

        /// <summary>
        /// Close invokes this if it is set; while it is null, the close command does nothing.
        /// </summary>
        public Action CloseDialog;
        private ProgressIndicator _progress;
        private UploadStates _uploadState;
        private ChangeTypes _changeType;
        private readonly string _fileName;
        private readonly string _shortFilename;
        private DateTime? _updatedDate;
        /// <summary>
        /// Shared by every instance. GetDialogParameters seeds it only while it is null, and
        /// ExecuteSave fetches it when it is null or empty. Cleanup on any instance clears and
        /// nulls it, so the next save fetches it again.
        /// </summary>
        private static List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private string _frmId;

        public ProgressIndicator Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                Set(() => Progress, ref _progress, value);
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
                Set(() => UploadState, ref _uploadState, value);
            }
        }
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
        public DateTime? UpdatedDate
        {
            get
            {
                return _updatedDate;
            }
            set
            {
                Set(() => UpdatedDate, ref _updatedDate, value);
            }
        }

        public string FrmId
        {
            get
            {
                return _frmId;
            }
            set
            {
                Set(() => FrmId, ref _frmId, value);
            }
        }

        /// <summary>
        /// Returns an empty string only when Entity exists and has no cloud identifier; a null
        /// Entity also gives "Y".
        /// </summary>
        public string IsDocumentId
        {
            get
            {
                return Entity != null && string.IsNullOrEmpty(Entity.CloudDocumentIdentifier) ? string.Empty : "Y";
            }
        }
        #endregion
        #region Commands
        private RelayCommand _viewFileCommand;
        private RelayCommand _closeCommand;

        public RelayCommand ViewFileCommand
        {
            get
            {
                // Created lazily once; CanViewFile decides whether the command can run.
                return _viewFileCommand
                    ?? (_viewFileCommand = new RelayCommand(ViewAttachedFile, CanViewFile));
            }
        }
        public RelayCommand CloseCommand
        {
            get
            {
                return _closeCommand
                    ?? (_closeCommand = new RelayCommand(Close));
            }
        }
        #endregion

        /// <summary>
        /// The order matters: _fileName must be set before LoadThumbnail reads FileName. The file
        /// name without its extension becomes the default description, so "C:\docs\report.pdf"
        /// gives "report", which already passes the description rule.
        /// </summary>
        public NOIDocumentsWrapperViewModel(INavigationContext NavigationContext, string coyId, string frmId, string fileName) : base(NavigationContext)
        {

            _fileName = fileName;
            Thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
            _shortFilename = Path.GetFileNameWithoutExtension(fileName);
            Entity.CoyId = coyId;
            _frmId = frmId;
            Entity.DocumentDescription = _shortFilename;
            AddValidationRules();
        }

        /// <summary>
        /// Design-time constructor: it sets no file, company or form id and adds no validation
        /// rules.
        /// </summary>
        public NOIDocumentsWrapperViewModel() : base(Services.Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// The ContainsKey guard means a second call adds no second rule. The rule returns an error
        /// text for a null or whitespace description, and null when the description is valid.
        /// </summary>
        public void AddValidationRules()
        {
            if (!ValidationRules.ContainsKey("DocumentDescription"))
            {
                ValidationRules.Add("DocumentDescription",
                    () =>
                    {
                        if (string.IsNullOrWhiteSpace(DocumentDescription))
                            return "Description is missing.";

                        return null;
                    });
            }
        }

        /// <summary>
        /// The returned task is handed to the thumbnail view model; it yields null when no file
        /// name was given.
        /// </summary>
        private async Task<object> LoadThumbnail()
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile( FileName );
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
        public bool CanViewFile()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.CloudDocumentIdentifier);
        }

        /// <summary>
        /// The task from ViewFile is kept in a local and not awaited, so this returns before the
        /// view finishes.
        /// </summary>
        public void ViewFileDownload()
        {
            var t = ViewFile();
           
        }

        #region Dialog
        /// <summary>
        /// Only the first non-null list given here seeds the shared cache; later lists are ignored
        /// until Cleanup nulls it. The list is stored by reference, not copied.
        /// </summary>
        public static FileDialogParameters GetDialogParameters(string fileFilters, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails)
        {
            if (_cloudEntityExtensionDetails == null)
            {
                _cloudEntityExtensionDetails = cloudEntityExtensionDetails;
            }
            var dialogParameters = new FileDialogParameters(true)
            {
                Filter = !string.IsNullOrWhiteSpace(fileFilters) ? fileFilters : string.Empty,
                Title = "Open",
                Multiselect = true
            };
            // Each filter is a description and pattern pair, so half the pipe-separated segments
            // is the pair count, which selects the last pair. "Pdf|*.pdf|All|*.pdf;*.txt" has 4
            // segments, giving index 2 ("All"). An empty filter has 1 segment, giving 0.
            dialogParameters.FilterIndex = (dialogParameters.Filter.Split('|').Length / 2);
            return dialogParameters;
        }
        /// <summary>
        /// Checks each file in input order and returns the accepted paths in that order. Reasons
        /// for rejection build up in one string, which is shown as a single warning.
        /// </summary>
        public static List<string> ValidateFiles(IEnumerable<string> fileNames)
        {
            var dialogParameters = new FileDialogParameters(true)
            {
                Filter =
                    @"Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = false
            };
            dialogParameters.FileNames = fileNames.ToArray();
            var messages = string.Empty;
            var files = new List<string>();
            foreach (var selectedFileName in fileNames)
            {
                var createFile = true;
                // The current path is set on the shared parameters object before the in-use and
                // extension checks that are called on it.
                dialogParameters.FileName = selectedFileName;
                var inUseMessage = dialogParameters.IsFileinUse();
                if (string.IsNullOrWhiteSpace(inUseMessage))
                {
                    // The type check and the size check both run, so one file can get two
                    // messages. A file with no extension is rejected without calling the extension
                    // validator.
                    if (string.IsNullOrEmpty(Path.GetExtension(dialogParameters.FileName)) || !dialogParameters.ValidateSelectedFileForExtension())
                    {
                        messages += string.Format("Sorry! File {0} is not an acceptable type.", selectedFileName) + Environment.NewLine;
                        createFile = false;
                    }
                    // Bytes divided by 1,048,576 give MB. For example, 15,728,640 bytes is 15.0
                    // MB, which is over the limit. FileInfo.Length throws if the file does not
                    // exist.
                    var fileSizeinMB = new FileInfo(selectedFileName).Length / (1024.0 * 1024.0);
                    if (fileSizeinMB > 10.0)
                    {
                        messages += string.Format("File {0} is greater than {1} MB!", selectedFileName, 10) + Environment.NewLine;
                        createFile = false;
                    }
                    else if (fileSizeinMB <= 0.0)
                    {
                        messages += string.Format("Sorry! Size of file {0} is 0 bytes.", selectedFileName) + Environment.NewLine;
                        createFile = false;
                    }
                }
                else
                {
                    // An in-use file skips the type and size checks entirely.
                    messages += inUseMessage;
                    createFile = false;
                }
                if (createFile)
                    files.Add(selectedFileName);
            }
            if (!string.IsNullOrWhiteSpace(messages))
            {
                // Trim drops the trailing newline that the last appended message left.
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Warning, messages.Trim());
            }
            return files;
        }
        #endregion

        /// <summary>
        /// When a cloud identifier is present, the document is downloaded to a local path first.
        /// Otherwise the local FileName is opened directly. If the download is cancelled, toView
        /// stays false and nothing opens.
        /// </summary>
        public async void ViewAttachedFile()
        {

            if (CanViewFile())
            {

                var toView = false;
                string documentPath = null;
                if (!string.IsNullOrWhiteSpace(CloudDocumentIdentifier))
                {
                    // Swaps in a fresh cancellation token, which is then passed to the download.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    CreateProgess();
                    AddIsBusy();
                    try
                    {
                        // The EtxId is the same value ExecuteSave passes when it fetches allowed
                        // extensions.
                        documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest() { EttId = CloudDocumentIdentifier, EtxId = "GLAS00000201" }, null, cancelToken); //document category of Fund request
                        toView = true;
                    }
                    catch (OperationCanceledException)
                    {
                        //no worry
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else if (!string.IsNullOrWhiteSpace(FileName))
                {
                    documentPath = FileName;
                    toView = true;
                }
                // Process.Start opens the path with the shell's default application; if the path
                // is missing, a warning is shown instead.
                if (toView && !string.IsNullOrWhiteSpace(documentPath))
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
                // Runs on every path through this branch, including cancellation; the
                // ProgressComplete handler also calls it.
                CleanupProgess();
            }
        }
        public bool CanDeleteFile()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.CloudDocumentIdentifier);
        }
        /// <summary>
        /// The log request is filled before the confirm dialog opens, using the description as its
        /// file name. The delete runs only when the dialog returns true; null and false both mean
        /// no. Busy state wraps the delete call and the follow-up calls, and cancellation is
        /// swallowed.
        /// </summary>
        public void DeleteFile()
        {
            
            if (CanDeleteFile())
            {
                bool result;
                NOIDocumentsLogsRequest NOIRequest = new NOIDocumentsLogsRequest();
                NOIRequest.FrmId = FrmId;
                NOIRequest.FileName = DocumentDescription;

                VMService.DialogService.Confirm("Are you sure you want to delete the document?", async (canDelete) =>
                    {
                        if (canDelete.HasValue && canDelete.Value && Entity != null)
                        {
                            var cloudRequest = new CloudDocumentSearchRequest()
                            {
                                CloudDocumentIdentifiers = new List<string>() { Entity.CloudDocumentIdentifier },
                                DocumentCategories = new List<DocumentCategory>() { DocumentCategory.OwnerStatement }
                            };
                            AddIsBusy();
                            try
                            {

                                bool res = false;
                                //(Framework)Deleting ForntEnd Cloud documents for NOI 
                                res = await VMService.DataService.SolmeLixDocumentServiceAPI.DeleteDocument(Entity.CloudDocumentIdentifier, CreateCurrentCancelationToken());
                                // On success, a DELETE entry is logged. Whatever the log save
                                // returns, the audit refresh message, the change message and the
                                // success alert still follow.
                                if (res)
                                {
                                    _changeType = ChangeTypes.Delete;

                                    NOIRequest.DocumentStatus = NOIDetailsDocumentActions.DELETE;

                                    //(framework)saving deleted file logs
                                    result = await VMService.DataService.SSFinanceAPI.SaveNOIDocumentLogs(NOIRequest, CreateCurrentCancelationToken());
                                    

                                    // The string token limits delivery to recipients registered
                                    // for that token.
                                    Messenger.Default.Send(new NOIPeriodVesselDetailsWrapperViewModel(), "FundReqAuditLogToken"); //For fund Req Audit Logs

                                    // The message carries a new, empty wrapper, the change type,
                                    // and the navigation context ID (empty when there is no
                                    // context).
                                    Messenger.Default.Send(new EntityChangedMessage<NOIDocumentsWrapperViewModel>(new NOIDocumentsWrapperViewModel(), _changeType, NavigationContext != null ? NavigationContext.ID : string.Empty));
                                    VMService.DialogService.AlertOnUI(MessageType.Info, "Document deleted successfully.");
                                }
                                else
                                {
                                    VMService.DialogService.Alert("Could not delete document.");
                                }
                            }
                            catch (OperationCanceledException)
                            {

                            }
                            finally
                            {
                                RemoveIsBusy();
                            }
                        }
                    });
            }
        }
        #region Progress

        /// <summary>
        /// Creates the indicator only once. Its ProgressComplete handler is the counterpart of
        /// CleanupProgess, which detaches the handler before dropping the indicator so it no longer
        /// refers to this view model.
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
        #endregion
        #region Overrides

        protected override string GetSuccessCreateMessage(CloudDocumentSearchResponse entity)
        {
            return "Document saved successfully.";
        }

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        /// <summary>
        /// Explicit interface member, so callers holding IDocumentUpload go through the base Save
        /// path.
        /// </summary>
        Task IDocumentUpload.Save()
        {
            return base.Save();
        }

        /// <summary>
        /// If the file exists, the allowed-extension cache is filled if needed, and the matching
        /// extension detail (null when none matches) is passed to the upload. On success, the state
        /// becomes Uploaded, an ADD log entry is saved, and the same two messages as in delete are
        /// sent. A failed upload or a missing file sets ApplyingUpdateFailed and shows a warning.
        /// Cancellation is swallowed.
        /// </summary>
        protected override async Task<UpdateResponse<CloudDocumentSearchResponse>> ExecuteSave(CloudDocumentSearchResponse entity, CancellationToken cancellationToken)
        {
            bool result;
            NOIDocumentsLogsRequest NOIRequest = new NOIDocumentsLogsRequest();
            NOIRequest.FrmId = _frmId;
            NOIRequest.FileName = entity.DocumentDescription;

            AddIsBusy();
            CreateProgess();
            try
            {
                if (File.Exists(FileName))
                {
                    if (_cloudEntityExtensionDetails == null || !_cloudEntityExtensionDetails.Any())
                    {
                        _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000201", null, cancellationToken); //document category of Fund request
                    }
                    CloudEntityExtensionDetail extDetail = null;
                    // The match ignores case, and FileInfo.Extension includes the dot: "Scan.PDF"
                    // gives ".pdf", which matches a stored ".PDF" or ".pdf".
                    if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(FileName).Extension.ToLower()))
                    {
                        extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(FileName).Extension.ToLower());
                    }
                    // This call uses GetCurrentCancellationToken, not the cancellationToken
                    // parameter, which is used only for the extension lookup.
                    var res = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew()
                    {
                        CoyId = entity.CoyId
                    }, _frmId, FileName, entity.DocumentDescription, false, extDetail, GetCurrentCancellationToken());
                    // Progress is torn down right after the upload returns, before its result is
                    // checked.
                    CleanupProgess();
                    if (res != null && res.OperationSuccess)
                    {
                        UploadState = UploadStates.Uploaded;
                        _changeType = ChangeTypes.Modified;

                        NOIRequest.DocumentStatus = NOIDetailsDocumentActions.ADD;

                        //(framework)saving uploaded file logs
                        result = await VMService.DataService.SSFinanceAPI.SaveNOIDocumentLogs(NOIRequest, CreateCurrentCancelationToken());

                        Messenger.Default.Send(new NOIPeriodVesselDetailsWrapperViewModel(), "FundReqAuditLogToken"); //For fund Req Audit Logs
                        Messenger.Default.Send(new EntityChangedMessage<NOIDocumentsWrapperViewModel>(new NOIDocumentsWrapperViewModel(), _changeType, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }
                    else
                    {
                        UploadState = UploadStates.ApplyingUpdateFailed;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Could not save document.");
                    }
                }
                else
                {
                    UploadState = UploadStates.ApplyingUpdateFailed;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot add document. File does not exist.");
                }
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                RemoveIsBusy();
            }

            // Dirty state is cleared, and the same entity is returned, on every path: success,
            // failure, missing file and cancellation.
            ClearIsDirty();
            return new UpdateResponse<CloudDocumentSearchResponse>()
            {
                Result = entity
            };
        }

        #endregion
        #region Clean up

        /// <summary>
        /// Releases the progress handler, the thumbnail and the commands; the command getters
        /// recreate the commands if they are read again. Clearing the static extension list empties
        /// it for every instance, and also empties any list passed to GetDialogParameters, since
        /// that same object is stored.
        /// </summary>
        public override void Cleanup()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
            if (Thumbnail != null)
            {
                Thumbnail.Cleanup();
                Thumbnail = null;
            }
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            _viewFileCommand = null;
            _closeCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
