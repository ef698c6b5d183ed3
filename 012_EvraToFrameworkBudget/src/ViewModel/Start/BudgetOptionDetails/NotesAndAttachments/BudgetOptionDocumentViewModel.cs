/*
 * Backs one supporting document attached to a budget option: either an existing BudgetDocument
 * being edited, or a local file picked for upload. Saving writes the document record through the
 * accounts service. For a new record it then uploads the local file to the cloud document store,
 * but only if the file's extension is in the allowed list. Deleting removes the record and then
 * its cloud copy, and viewing downloads the cloud copy and opens it, falling back to the local
 * file. The allowed-extension list is a static field shared by every instance, and save, edit and
 * delete broadcast change and budget-refresh messages through the default messenger.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Icons;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.Custom.Document;
using System.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.NotesAndAttachments
{
    public class BudgetOptionDocumentViewModel : BudgetDocumentViewModel, IDocumentUpload
    {
        #region Private Variables

        private ProgressIndicator _progress;
        /// <summary>
        /// Lifecycle of this document: Editing for an existing record, Pending or Saving from
        /// Validate, then Uploaded or Error from ExecuteSave.
        /// </summary>
        private UploadStates _uploadState;
        /// <summary>
        /// Static, so one cached list serves every instance. GetDialogParameters seeds it,
        /// ExecuteSave fetches it when empty, and CleanupProgess drops it, so the next save after
        /// any cleanup fetches it again.
        /// </summary>
        private static List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// Set only by the file constructor. For an existing record it stays null, so the
        /// local-file fallback in ViewFile and the thumbnail do not apply.
        /// </summary>
        private readonly string _fileName;
        private readonly string _shortFilename;
        private BaseImageViewModel _thumbnail;

        #endregion Private Variables

        #region Properties

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        public UploadStates UploadState
        {
            get { return _uploadState; }
            set
            {
                Set(() => UploadState, ref _uploadState, value);
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Wraps a stored record, so there is no local file name or thumbnail, and the state starts
        /// as Editing.
        /// </summary>
        public BudgetOptionDocumentViewModel(INavigationContext navigationContext, BudgetDocument entity)
            : base(entity, navigationContext, true)
        {
            _uploadState = UploadStates.Editing;
        }

        /// <summary>
        /// Builds a new, unsaved document from a picked path. For example, "C:\docs\Quote.pdf"
        /// gives the short name "Quote", which becomes the default Title, with an empty Comment and
        /// CreatedOn set to now.
        /// </summary>
        public BudgetOptionDocumentViewModel(INavigationContext navigationContext, string budgetOptionId, string fileName)
            : base(navigationContext, false)
        {
            _fileName = fileName;
            _shortFilename = Path.GetFileNameWithoutExtension(fileName);
            // Must follow the _fileName assignment, because LoadThumbnail reads FileName
            // synchronously before its first await.
            _thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());

            BudgetId = budgetOptionId;
            Title = _shortFilename;
            Comment = "";
            CreatedOn = DateTime.Now;

            // These getter-only properties are backed by fields set directly rather than through
            // Set, so bindings are told about them here.
            RaisePropertyChanged(() => FileName);
            RaisePropertyChanged(() => ShortFileName);
            RaisePropertyChanged(() => Thumbnail);
        }

        #endregion Constructor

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
                return _thumbnail;
            }
        }

        #endregion

        /// <summary>
        /// Produces the task handed to BaseImageViewModel. When there is no file name it yields
        /// null without calling the thumbnail service.
        /// </summary>
        private async Task<object> LoadThumbnail()
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }

            return null;
        }

        #region Public Methods

        public void AddValidationRules()
        {
            // Keyed by property name; the rule returns an error message for a blank or whitespace
            // Title and null when Title is valid.
            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => Title),
                () => string.IsNullOrWhiteSpace(Title) ? "Title cannot be blank." : null);
        }

        /// <summary>
        /// Static because it runs before any document exists. It only seeds the shared extension
        /// cache when that cache is null, so a later call with a different list leaves the cached
        /// one in place until CleanupProgess clears it.
        /// </summary>
        public static FileDialogParameters GetDialogParameters(string fileFilters, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails)
        {
            if (_cloudEntityExtensionDetails == null)
            {
                _cloudEntityExtensionDetails = cloudEntityExtensionDetails;
            }

            var parameters = new FileDialogParameters(true)
            {
                Filter = !string.IsNullOrWhiteSpace(fileFilters) ? fileFilters
                        : "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|" +
                        "JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls " +
                        "|All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = true
            };

            // The filter string alternates description and pattern segments. The default filter
            // has 13 pairs, so it splits into 26 segments and gives 13, the position of the last
            // pair, "All Files", when counted from one.
            parameters.FilterIndex = parameters.Filter.Split('|').Length / 2;

            return parameters;
        }

        /// <summary>
        /// A DocumentId exists only once the record has been saved, and only then can a cloud copy
        /// be looked up.
        /// </summary>
        public bool CanViewFile()
        {
            return !string.IsNullOrWhiteSpace(DocumentId);
        }

        /// <summary>
        /// Creates at most one indicator and subscribes to its completion, so the indicator tears
        /// itself down through CleanupProgess when it finishes.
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

        /// <summary>
        /// Prefers the cloud copy: it searches by DocumentId and downloads the first match to a
        /// local path. Only when no cloud match exists does it fall back to the picked local file.
        /// </summary>
        public async Task ViewFile()
        {
            if (CanViewFile())
            {
                var cloudDocuments = await SearchDocumentFromCloud();

                string documentPath = null;

                if (cloudDocuments != null && cloudDocuments.Any())
                {
                    var cloudDocument = cloudDocuments.FirstOrDefault();
                    CreateProgess();

                    // Drops the token left by the search before creating one for the download.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    try
                    {
                        // A cancelled download is swallowed, leaving documentPath null, so nothing
                        // is opened and no alert is shown.
                        documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                        {
                            EttId = cloudDocument.CloudDocumentIdentifier,
                            EtxId = "VGRP00000009"
                        }, null, cancelToken);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else if (!string.IsNullOrWhiteSpace(FileName))
                {
                    // No cloud copy, for example a picked file that has not been uploaded yet, so
                    // the local path is used directly.
                    documentPath = FileName;
                }

                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    // The downloaded or local path may no longer exist, in which case the user is
                    // alerted instead of the file being opened.
                    if (File.Exists(documentPath))
                    {
                        Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Document does not exist.");
                    }
                }

                // Runs on every path, including when no document was found, so the indicator and
                // the extension cache are released.
                CleanupProgess();
            }
        }

        private CloudDocumentDownloadRequest CreateDownloadRequest(CloudDocumentSearchResponse cloudDocument)
        {
            var downloadRequest = new CloudDocumentDownloadRequest
            {
                DocumentCategory = DocumentCategory.BudgetItinerary,
                Identifier = cloudDocument.CloudDocumentIdentifier,
                FileName = "",
                DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().FirstOrDefault(x => x.GetKeyValue() == cloudDocument.FileType)
            };
            return downloadRequest;
        }
        #endregion Public Methods

        #region Data Methods

        //Save
        protected override async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<BudgetDocument>> ExecuteSave(BudgetDocument entity, CancellationToken token)
        {
            // The record is saved first so that its refetched DocumentId and Title can be attached
            // to the upload below.
            var savedBudgetDocument = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetDocumentDetail(new SaveBudgetDocumentDetailRequest
            {
                BudgetDocument = entity,
                RefetchAfterSave = true
            }, token);

            // An entity without a DocumentId is treated as new, and its local file still has to be
            // uploaded.
            if (string.IsNullOrWhiteSpace(entity.DocumentId))
            {
                if (File.Exists(FileName))
                {
                    CreateProgess();
                    //Uploads the file through the new cloud api

                    //Cloud API Requests
                    if (_cloudEntityExtensionDetails == null || !_cloudEntityExtensionDetails.Any())
                    {
                        // Fetches the allowed extensions only when the shared cache is missing or
                        // empty.
                        _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("VGRP00000009", null, token);
                    }

                    CloudEntityExtensionDetail extDetail = null;

                    // Extensions are compared case-insensitively. For example, "Quote.PDF" gives
                    // ".PDF", which matches an entry whose DetExtension is ".pdf".
                    if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(FileName).Extension.ToLower()))
                    {
                        extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(FileName).Extension.ToLower());
                    }

                    // When no allowed extension matches, the upload is skipped without an alert,
                    // and the state below still depends only on the record save.
                    if (extDetail != null)
                    {
                        // Uses the saved record's DocumentId and Title when a result came back,
                        // and otherwise an empty id and the entity's own Title. The call is tied
                        // to the current cancellation token rather than the token parameter.
                        await VMService.DataService.SolmeLixDocumentServiceAPI
                     .UploadCloudDocument(new CloudFileRequestNew
                     {
                         BudgetId = entity.BudgetId,
                         CloudStatus = NewCloudUploadStatus.Budget
                     }, savedBudgetDocument != null && savedBudgetDocument.Result != null ? savedBudgetDocument.Result.DocumentId : string.Empty, FileName, savedBudgetDocument != null && savedBudgetDocument.Result != null ? savedBudgetDocument.Result.Title : entity.Title, false, extDetail, GetCurrentCancellationToken());
                    }
                    // Uploaded versus Error is decided by the record save alone: at least one
                    // affected row counts as success.
                    if (savedBudgetDocument is not null and { RecordsAffected: > 0 })
                    {
                        UploadState = UploadStates.Uploaded;
                    }
                    else
                    {
                        UploadState = UploadStates.Error;
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save document.");
                    }
                    // Also empties the static extension cache, so the next new document fetches it
                    // again.
                    CleanupProgess();
                }
                else
                {
                    UploadState = UploadStates.Error;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot add document. File does not exist.");
                }
            }
            else
            {
                // The record already has a DocumentId, so there is no file to upload.
                UploadState = UploadStates.Uploaded;
            }

            // Sent on every path, including the error paths, tagged with the navigation context's
            // ID or an empty string.
            Messenger.Default.Send(new EntityChangedMessage<BudgetOptionDocumentViewModel>(this, ChangeTypes.Saved, NavigationContext != null ? NavigationContext.ID : string.Empty));
            Messenger.Default.Send(RefreshSource.Budget);

            ClearIsDirty();

            return savedBudgetDocument;
        }

        #endregion

        protected override string GetSuccessDeleteMessage(BudgetDocument entity)
        {
            return "Success! This document has been deleted.";
        }

        protected override string GetSuccessCreateMessage(BudgetDocument entity)
        {
            return "Success! This document has been saved.";
        }

        protected override string GetSuccessSaveMessage(BudgetDocument entity)
        {
            return "Success! This document has been saved.";
        }

        /// <summary>
        /// Looks up cloud copies of this DocumentId in the BudgetItinerary category. A cancelled
        /// search is swallowed and returns null, which callers treat as "no cloud copy", and the
        /// busy count is released either way.
        /// </summary>
        private async Task<List<CloudDocumentSearchResponse>> SearchDocumentFromCloud()
        {
            List<CloudDocumentSearchResponse> cloudDocuments = null;
            AddIsBusy();
            try
            {
                cloudDocuments = await VMService.DataService.DocumentService.CloudDocumentSearch(null,
                   new List<string> { DocumentId }, new List<DocumentCategory> { DocumentCategory.BudgetItinerary }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            return cloudDocuments;
        }

        /// <summary>
        /// Saves only the record's details and never uploads a file. As async void, it cannot be
        /// awaited by callers.
        /// </summary>
        protected override async void ExecuteEdit(BudgetDocument entity)
        {
            // Releases any earlier token before this save creates its own.
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<BudgetDocument> result = null;

            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetDocumentDetail(new SaveBudgetDocumentDetailRequest
                {
                    BudgetDocument = entity,
                    RefetchAfterSave = true
                }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)

            { }

            RemoveIsBusy();

            // Sent even when the save was cancelled and result is still null.
            Messenger.Default.Send(new EntityChangedMessage<BudgetOptionDocumentViewModel>(this, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
            Messenger.Default.Send(RefreshSource.Budget);
        }

        //Delete
        protected override async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<BudgetDocument>> ExecuteDelete(BudgetDocument entity, CancellationToken cancelToken)
        {
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.Budget.BudgetDocument> deletionResult = null;
            try
            {
                // A cancelled delete leaves deletionResult null, which the check below treats as a
                // failure.
                deletionResult = await VMService.DataService.AccountsServiceCoreAPI.DeleteBudgetDocumentDetail(entity.DocumentId, cancelToken);
            }
            catch (OperationCanceledException)
            { }

            // A null result or zero affected rows counts as failure: the user is alerted, and the
            // cloud copy is not touched.
            if (deletionResult == null || deletionResult is not null and { RecordsAffected: <= 0 })
            {
                VMService.DialogService.Alert("Could not delete document.");
            }
            else
            {
                var EttId = string.Empty;
                CloudDocumentSearchResponse cloudDocument = null;
                EvraTo.Contracts.Custom.Document.CloudDocumentDeleteResponse deleteResponse = new EvraTo.Contracts.Custom.Document.CloudDocumentDeleteResponse();
                // The record is gone, but the search still uses this view model's DocumentId to
                // find its cloud copy.
                var cloudDocuments = await SearchDocumentFromCloud();

                if (cloudDocuments != null && cloudDocuments.Any())
                {
                    cloudDocument = cloudDocuments.FirstOrDefault();
                    if (cloudDocument != null)
                    {
                        EttId = cloudDocument.CloudDocumentIdentifier;
                    }
                }

                // Main path: the cloud copy is deleted by its cloud identifier.
                if (entity != null && !string.IsNullOrEmpty(EttId))
                {
                    await VMService.DataService.SolmeLixDocumentServiceAPI.DeleteDocument(EttId, cancelToken);
                }
                else if (cloudDocument != null)
                {
                    // Used only when a cloud match exists but its identifier is empty. The file
                    // type is chosen as the enum value whose key equals the match's FileType.
                    var deleteRequest = new CloudDocumentDeleteRequest
                    {
                        DocumentCategory = DocumentCategory.BudgetItinerary,
                        Identifier = cloudDocument.CloudDocumentIdentifier,
                        DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().FirstOrDefault(x => x.GetKeyValue() == cloudDocument.FileType)
                    };

                    if (deleteRequest != null)
                    {
                        try
                        {
                            deleteResponse = await VMService.DataService.DocumentService.DeleteCloudEntityDocument(deleteRequest, cancelToken);
                        }
                        catch (OperationCanceledException)
                        { }
                    }

                    if (deleteResponse != null)
                    {
                        // Copies the cloud deletion's outcome into the result returned to the
                        // caller.
                        deletionResult.OperationSuccess = deleteResponse.OperationSuccess;
                    }
                }

                // Sent only after the record delete succeeded.
                Messenger.Default.Send(new EntityChangedMessage<BudgetOptionDocumentViewModel>(this, ChangeTypes.Deleted, NavigationContext != null ? NavigationContext.ID : string.Empty));
                Messenger.Default.Send(RefreshSource.Budget);
            }

            return deletionResult;
        }

        public override bool CanEdit()
        {
            //Can Edit if has previously been saved and therefore has an ID
            return !String.IsNullOrWhiteSpace(DocumentId);
        }

        protected override string GetConfirmDeleteMessage(BudgetDocument entity)
        {
            return "Are you sure you want to delete this supporting document?";
        }

        public override bool Validate()
        {
            // Sets the state before validating. The state is Saving when an entity exists and
            // Pending otherwise, and a missing Entity fails validation even when the base rules
            // pass.
            UploadState = Entity != null ? UploadStates.Saving : UploadStates.Pending;
            return base.Validate() && Entity != null;
        }

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }

            if (_cloudEntityExtensionDetails != null)
            {
                // Clear empties the list object itself, so a list passed in through
                // GetDialogParameters is emptied as well.
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
        }

        /// <summary>
        /// Explicit implementation, so callers holding an IDocumentUpload reach the base Save.
        /// </summary>
        Task IDocumentUpload.Save()
        {
            return base.Save();
        }
    }
}
