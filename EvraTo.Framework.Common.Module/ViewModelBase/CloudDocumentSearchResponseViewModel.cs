/*
 * Represents one document found by a cloud document search: views can edit its fields, and it
 * opens or deletes the stored file. The properties pass through to the wrapped
 * CloudDocumentSearchResponse, writing only on a real change and then notifying and calling
 * AddConditionalIsDirty, except FileName, which does not mark the record dirty. ViewFile asks the
 * document service for a local copy, reporting through Progress under a fresh cancellation token,
 * then starts the copy with the shell. ViewFileUsingSolmeLixDocumentServiceAPI does the same
 * through the other document API, without progress. The ExecuteDelete override and the two message
 * overrides plug into the base class's delete flow.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A document stored in the cloud document store, found by a cloud document search; it opens and deletes the stored file.
    /// </summary>
    public class CloudDocumentSearchResponseViewModel : BaseEntityWrapper<CloudDocumentSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Uses the base's three-argument overload, so dirty marking and delete confirmation take
        /// that overload's own settings.
        /// </summary>
        public CloudDocumentSearchResponseViewModel(CloudDocumentSearchResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        /// <summary>
        /// Same as above, but the caller chooses whether dirty marking starts at once and whether
        /// deletes ask first.
        /// </summary>
        public CloudDocumentSearchResponseViewModel(CloudDocumentSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty, bool showDeleteConfirmation)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A document not stored yet (a file picked for upload); the entity starts empty.
        /// </summary>
        public CloudDocumentSearchResponseViewModel(INavigationContext navigationContext)
            : this(navigationContext, true)
        {
        }

        /// <summary>
        /// A fresh empty entity with true in the new-record slot; delete confirmation is always on.
        /// </summary>
        public CloudDocumentSearchResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(new CloudDocumentSearchResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base; the null checks below cover a missing entity.
        /// </summary>
        public CloudDocumentSearchResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The document's file name (<see cref="CloudDocumentSearchResponse.DocumentFilename"/>).
        /// </summary>
        public string FileName
        {
            // FileName and DocumentFilename both read and write DocumentFilename, but each setter
            // notifies only its own name. This one never calls AddConditionalIsDirty, so renaming
            // through FileName leaves the record clean.
            get { return Entity?.DocumentFilename; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentFilename, value))
                {
                    Entity.DocumentFilename = value;
                    RaisePropertyChanged(() => FileName);
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.CloudDocumentIdentifier"/>
        /// </summary>
        public string CloudDocumentIdentifier
        {
            get { return Entity?.CloudDocumentIdentifier; }
            set
            {
                // An empty or whitespace identifier makes ViewFile, ExecuteDelete and the second
                // viewer return without doing anything.
                if (Entity != null && !Equals(Entity.CloudDocumentIdentifier, value))
                {
                    Entity.CloudDocumentIdentifier = value;
                    RaisePropertyChanged(() => CloudDocumentIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.DocumentDescription"/>
        /// </summary>
        public string DocumentDescription
        {
            get { return Entity?.DocumentDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentDescription, value))
                {
                    Entity.DocumentDescription = value;
                    RaisePropertyChanged(() => DocumentDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.DocumentCateogoryId"/>
        /// </summary>
        public string DocumentCateogoryId
        {
            // Sent as EtxId when the file is opened through the second document API.
            get { return Entity?.DocumentCateogoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentCateogoryId, value))
                {
                    Entity.DocumentCateogoryId = value;
                    RaisePropertyChanged(() => DocumentCateogoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.DocumentCategory"/>
        /// </summary>
        public DocumentCategory DocumentCategory
        {
            // Passed to both DownloadCloudDocument and the delete request, alongside the
            // identifier.
            get { return Entity != null ? Entity.DocumentCategory : default(DocumentCategory); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentCategory, value))
                {
                    Entity.DocumentCategory = value;
                    RaisePropertyChanged(() => DocumentCategory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.DocumentFilename"/>
        /// </summary>
        public string DocumentFilename
        {
            get { return Entity?.DocumentFilename; }
            set
            {
                // Unlike FileName, this setter does mark the record dirty, although the two write
                // the same field.
                if (Entity != null && !Equals(Entity.DocumentFilename, value))
                {
                    Entity.DocumentFilename = value;
                    RaisePropertyChanged(() => DocumentFilename);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.MatchedId"/>
        /// </summary>
        public string MatchedId
        {
            // ViewFile passes this to DownloadCloudDocument together with the identifier.
            get { return Entity?.MatchedId; }
            set
            {
                if (Entity != null && !Equals(Entity.MatchedId, value))
                {
                    Entity.MatchedId = value;
                    RaisePropertyChanged(() => MatchedId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.DocumentSizeInBytes"/>
        /// </summary>
        public int DocumentSizeInBytes
        {
            // Reads 0 when no entity is wrapped.
            get { return Entity != null ? Entity.DocumentSizeInBytes : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentSizeInBytes, value))
                {
                    Entity.DocumentSizeInBytes = value;
                    RaisePropertyChanged(() => DocumentSizeInBytes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.EntityReference2"/>
        /// </summary>
        public string EntityReference2
        {
            get { return Entity?.EntityReference2; }
            set
            {
                if (Entity != null && !Equals(Entity.EntityReference2, value))
                {
                    Entity.EntityReference2 = value;
                    RaisePropertyChanged(() => EntityReference2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.EntityReference1"/>
        /// </summary>
        public string EntityReference1
        {
            get { return Entity?.EntityReference1; }
            set
            {
                if (Entity != null && !Equals(Entity.EntityReference1, value))
                {
                    Entity.EntityReference1 = value;
                    RaisePropertyChanged(() => EntityReference1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.UploadDate"/>
        /// </summary>
        public DateTime UploadDate
        {
            // A plain DateTime, so it reads DateTime.MinValue when no entity is wrapped.
            get { return Entity != null ? Entity.UploadDate : default(DateTime); }
            set
            {
                // A value with the same ticks but a different Kind counts as equal, so such a
                // write is skipped.
                if (Entity != null && !Equals(Entity.UploadDate, value))
                {
                    Entity.UploadDate = value;
                    RaisePropertyChanged(() => UploadDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.UploadBy"/>
        /// </summary>
        public string UploadBy
        {
            get { return Entity?.UploadBy; }
            set
            {
                if (Entity != null && !Equals(Entity.UploadBy, value))
                {
                    Entity.UploadBy = value;
                    RaisePropertyChanged(() => UploadBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.CloudUploadStatus"/>
        /// </summary>
        public CloudUploadStatus CloudUploadStatus
        {
            // An enum, so with no entity it reads that enum's default value rather than null.
            get { return Entity != null ? Entity.CloudUploadStatus : default(CloudUploadStatus); }
            set
            {
                if (Entity != null && !Equals(Entity.CloudUploadStatus, value))
                {
                    Entity.CloudUploadStatus = value;
                    RaisePropertyChanged(() => CloudUploadStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.ThumbnailIdentifier"/>
        /// </summary>
        public string ThumbnailIdentifier
        {
            // Stored and notified like the other fields; nothing in this class loads Thumbnail
            // from it.
            get { return Entity?.ThumbnailIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.ThumbnailIdentifier, value))
                {
                    Entity.ThumbnailIdentifier = value;
                    RaisePropertyChanged(() => ThumbnailIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity?.CompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.FileType"/>
        /// </summary>
        public string FileType
        {
            get { return Entity?.FileType; }
            set
            {
                if (Entity != null && !Equals(Entity.FileType, value))
                {
                    Entity.FileType = value;
                    RaisePropertyChanged(() => FileType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.IsFileSync"/>
        /// </summary>
        public bool? IsFileSync
        {
            // Has three states: true, false, or null, and null is also what it reads with no
            // entity.
            get { return Entity?.IsFileSync; }
            set
            {
                if (Entity != null && !Equals(Entity.IsFileSync, value))
                {
                    Entity.IsFileSync = value;
                    RaisePropertyChanged(() => IsFileSync);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentSearchResponse.CanRequestDocument"/>
        /// </summary>
        public bool CanRequestDocument
        {
            // Reads false when no entity is wrapped.
            get { return Entity != null ? Entity.CanRequestDocument : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CanRequestDocument, value))
                {
                    Entity.CanRequestDocument = value;
                    RaisePropertyChanged(() => CanRequestDocument);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set by ViewFile for the length of one download, then cleared in its finally block and
        /// again by Cleanup.
        /// </summary>
        private ProgressIndicator _progress;
        /// <summary>
        /// Only this class and classes built on it can assign the thumbnail, through the protected
        /// setter.
        /// </summary>
        private BaseImageViewModel _thumbnail;

        #endregion

        /// <summary>
        /// The document's thumbnail image, as the upload wrappers built on this one load it.
        /// </summary>
        public BaseImageViewModel Thumbnail
        {
            get { return _thumbnail; }
            protected set { Set(() => Thumbnail, ref _thumbnail, value); }
        }

        /// <summary>
        /// The download of the stored file while it runs.
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            // The setter is public; ViewFile replaces the indicator for each download, and each
            // assignment raises a change notification through Set.
            set { Set(() => Progress, ref _progress, value); }
        }

        #region View file

        /// <summary>
        /// Downloads the stored file and opens it with the program the system gives its type.
        /// </summary>
        public async Task ViewFile()
        {
            // Without an identifier nothing happens: no busy state, no progress and no message.
            if (Entity == null || string.IsNullOrWhiteSpace(Entity.CloudDocumentIdentifier))
            {
                return;
            }

            // Paired with RemoveIsBusy in the finally block, so the busy state unwinds whether the
            // download returns, is cancelled or throws.
            AddIsBusy();
            // A new indicator for each call, set before the download starts so a view bound to
            // Progress can show it.
            Progress = new ProgressIndicator();
            // Releases any token left from an earlier call before creating the one this download
            // runs under.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            string documentPath = null;
            try
            {
                // Awaits the local path of the downloaded copy; the new Progress instance and this
                // call's token are handed to the service with it.
                documentPath = await VMService.DataService.DocumentService.DownloadCloudDocument(Entity.CloudDocumentIdentifier, Entity.MatchedId, Entity.DocumentCategory, Progress, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Cleared here so the progress display goes away whether the download finished,
                // was cancelled or failed. A cancellation is swallowed above and leaves
                // documentPath null.
                Progress = null;
                RemoveIsBusy();
            }

            // A null or blank path, which is what a cancelled download leaves, ends the call
            // silently.
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                // A path that names no existing file gets the failure alert instead of a launch.
                if (File.Exists(documentPath))
                {
                    // The returned Process is neither kept nor waited on, so ViewFile completes as
                    // soon as the program is launched.
                    System.Diagnostics.Process.Start(documentPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Document path is not specified.");
                }
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes the stored file from the cloud document store.
        /// </summary>
        protected override async Task<UpdateResponse<CloudDocumentSearchResponse>> ExecuteDelete(CloudDocumentSearchResponse entity, CancellationToken token)
        {
            // Returns null without calling the service, the same result a failed delete gives
            // below.
            if (entity == null || string.IsNullOrWhiteSpace(entity.CloudDocumentIdentifier))
            {
                return null;
            }

            // UpdatedBy is the logged-in user's id, or null when the security service holds no
            // login detail.
            var request = new CloudDocumentDeleteRequest
            {
                Identifier = entity.CloudDocumentIdentifier,
                DocumentCategory = entity.DocumentCategory,
                UpdatedBy = VMService.SecurityService.UserLoginLogDetail != null ? VMService.SecurityService.UserLoginLogDetail.UserId : null
            };

            // Passes on the cancellation token this override was given.
            CloudDocumentDeleteResponse response = await VMService.DataService.DocumentService.DeleteCloudEntityDocument(request, token);
            // A null response and an OperationSuccess of false are treated alike: the user sees
            // the failure alert and null is returned.
            if (response == null || !response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Unable to delete document.");
                return null;
            }

            // On success, the same entity object that was passed in is returned as Result.
            return new UpdateResponse<CloudDocumentSearchResponse> { OperationSuccess = true, Result = entity };
        }

        protected override string GetConfirmDeleteMessage(CloudDocumentSearchResponse entity)
        {
            // The wording is the same for every document; the entity is not consulted.
            return "Delete selected document?";
        }

        protected override string GetSuccessDeleteMessage(CloudDocumentSearchResponse entity)
        {
            // Fixed text as well, whichever document was deleted.
            return "Document deleted.";
        }

        #endregion

        public override void Cleanup()
        {
            // Drops the field directly, without a change notification, before the base cleanup
            // runs; Thumbnail is left as it is.
            _progress = null;
            base.Cleanup();
        }

        /// <summary>
        /// Downloads the stored file through the document service API by its category and opens it.
        /// </summary>
        public async Task ViewFileUsingSolmeLixDocumentServiceAPI()
        {
            if (Entity == null || string.IsNullOrWhiteSpace(Entity.CloudDocumentIdentifier))
            {
                return;
            }

            // Sets busy state only; no ProgressIndicator is created, and null is passed where the
            // download could take one.
            AddIsBusy();
            string documentPath = null;
            try
            {
                // The request carries CloudDocumentIdentifier as EttId and DocumentCateogoryId as
                // EtxId, and the token comes straight from CreateCurrentCancelationToken.
                documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new Framework.Common.Model.DocumentAPI.DownloadDocumentRequest { EttId = Entity.CloudDocumentIdentifier, EtxId = Entity.DocumentCateogoryId }, null, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Busy state is removed even when the download throws; a cancellation is swallowed
                // and leaves documentPath null.
                RemoveIsBusy();
            }

            // Both checks in one: a blank path or a missing file ends the call with no alert,
            // unlike ViewFile.
            if (!string.IsNullOrWhiteSpace(documentPath) && File.Exists(documentPath))
            {
                // Launches the file through the shell and returns without waiting for the program.
                System.Diagnostics.Process.Start(documentPath);
            }
        }
    }
}
