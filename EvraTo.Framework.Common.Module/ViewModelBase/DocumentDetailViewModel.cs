/*
 * Holds one attachment's state between the list that shows it and the cloud document service. The
 * constructors set the starting state: a stored document wraps its DocumentDetail and starts
 * Uploaded unless flagged new. A picked file gets a fresh DocumentDetail from NewDocument, state
 * Valid and a thumbnail. ExecuteSave checks the file and its extension, uploads it, then writes
 * the returned ids back so a later save skips the upload. ViewFile opens the local file or
 * downloads the stored copy; the attachment parameters, parent id and FileName feed both paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One attachment of a record: a document already stored (built from its DocumentDetail) or a
    /// local file picked for upload (built from its path and the attachment parameters of the list
    /// it joins). Save uploads a picked file to the cloud entity the parameters name.
    /// </summary>
    public class DocumentDetailViewModel : BaseEntityWrapper<DocumentDetail>, IDocumentUpload
    {
        #region Fields

        /// <summary>
        /// Read by ExecuteSave and ViewFile for EtxId, SourceId, VesselId, the allowed extensions,
        /// the download category and the failure callback whenever the entity lacks them.
        /// </summary>
        private AttachmentParameters _parameters;
        /// <summary>
        /// Last fallback for the matched record id in both upload and download, used when neither
        /// the entity nor the parameters give a SourceId; only constructors set it.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// The local path, kept apart from the entity's FilePath; ExecuteSave and ViewFile go by
        /// this field, not by the entity.
        /// </summary>
        private string _fileName;
        private ProgressIndicator _progress;
        /// <summary>
        /// Moves from Valid to Uploading to Uploaded, or to Invalid or Error when the extension
        /// check, the file check or the upload fails.
        /// </summary>
        private UploadStates _uploadState;
        /// <summary>
        /// Created only for a picked file that has a path; Cleanup cleans it up and clears it.
        /// </summary>
        private BaseImageViewModel _thumbnail;
        private bool _isCategoryMandatory;
        private bool _isDocumentUploaded;
        private bool _isOpen;
        private bool _isReplicateToVesssel;
        private Lookup _selectedCategory;
        /// <summary>
        /// Sent as the request's Labels on upload; Cleanup sets it to null.
        /// </summary>
        private List<FileUploadLabelRequest> _fileLabels;

        #endregion

        #region Constructors

        public DocumentDetailViewModel()
        {
        }

        /// <summary>
        /// A document already stored.
        /// </summary>
        public DocumentDetailViewModel(DocumentDetail entity, INavigationContext navigationContext)
            : this(entity, navigationContext, null)
        {
        }

        /// <summary>
        /// A document already stored, shown in a list with the given attachment parameters.
        /// </summary>
        public DocumentDetailViewModel(DocumentDetail entity, INavigationContext navigationContext, AttachmentParameters parameters)
            : base(entity, navigationContext, false)
        {
            // _parentId stays null here, so uploads and downloads take their matched id from the
            // entity's SourceId or from the parameters only.
            _parameters = parameters;
            _fileName = entity != null ? entity.FilePath : null;
            // A stored document counts as uploaded unless its IsNewDocument flag is set; with a
            // null entity it counts as not uploaded and starts in Valid.
            _isDocumentUploaded = entity != null && !entity.IsNewDocument;
            _uploadState = _isDocumentUploaded ? UploadStates.Uploaded : UploadStates.Valid;
        }

        /// <summary>
        /// A view model whose entity the caller sets.
        /// </summary>
        /// <summary>
        /// A document already stored, joined to the record parentId, with the given parameters.
        /// </summary>
        public DocumentDetailViewModel(DocumentDetail entity, INavigationContext navigationContext, AttachmentParameters parameters, string parentId, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            _parameters = parameters;
            _parentId = parentId;
            _fileName = entity != null ? entity.FilePath : null;
            _isDocumentUploaded = entity != null && !entity.IsNewDocument;
            _uploadState = _isDocumentUploaded ? UploadStates.Uploaded : UploadStates.Valid;
        }

        /// <summary>
        /// A document already stored, edited on its own (no list parameters, no parent record).
        /// </summary>
        public DocumentDetailViewModel(DocumentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : this(entity, navigationContext, null, null, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// Passes a null entity, so every entity-backed property reads null or false and ignores
        /// writes until an entity is given.
        /// </summary>
        public DocumentDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(null, navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A local file picked for upload to the record the parameters name (parentId: the record
        /// of the list the file joins).
        /// </summary>
        public DocumentDetailViewModel(INavigationContext navigationContext, AttachmentParameters parameters, string filePath, string parentId, bool isStartMarkingDirty = true)
            : base(NewDocument(parameters, filePath), navigationContext, true, isStartMarkingDirty, true)
        {
            // The path goes both into the entity's FilePath, through NewDocument, and into
            // _fileName; a later change to one does not update the other.
            _parameters = parameters;
            _parentId = parentId;
            _fileName = filePath;
            _uploadState = UploadStates.Valid;
            // A web link has no path, so it gets no thumbnail; for a file, the task from
            // LoadThumbnail is handed to the image view model without being awaited.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                _thumbnail = new BaseImageViewModel(navigationContext, LoadThumbnail(filePath));
            }
        }

        /// <summary>
        /// A web link (no file) added to the record parentId; the caller sets its address.
        /// </summary>
        public DocumentDetailViewModel(INavigationContext navigationContext, AttachmentParameters parameters, string parentId, bool isStartMarkingDirty)
            : this(navigationContext, parameters, null, parentId, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// The document being edited needs a name.
        /// </summary>
        public void AddValidationRules()
        {
            // Nothing is validated until a caller runs this; the rule then fails when Title is
            // null, empty or only whitespace.
            AddPropertyValidation(() => Title, () => string.IsNullOrWhiteSpace(Title) ? "Document name is mandatory." : null);
        }

        private static DocumentDetail NewDocument(AttachmentParameters parameters, string filePath)
        {
            // Example: C:\Docs\Hull survey.pdf gives the Title Hull survey, while a blank path
            // leaves Title null. Each call makes a new UniqueIdentifier, stamps CreatedOn with
            // local time and flags the document as new and to be synced. It copies SourceId,
            // VesselId, EtxId and DctId from the parameters, or leaves them null when there are
            // none.
            return new DocumentDetail
            {
                IsNewDocument = true,
                FilePath = filePath,
                Title = string.IsNullOrWhiteSpace(filePath) ? null : Path.GetFileNameWithoutExtension(filePath),
                UniqueIdentifier = Guid.NewGuid(),
                CreatedOn = DateTime.Now,
                RequiredToSync = true,
                SourceId = parameters != null ? parameters.SourceId : null,
                VesId = parameters != null ? parameters.VesselId : null,
                EtxId = parameters != null ? parameters.EtxId : null,
                DctId = parameters != null ? parameters.DctId : null,
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// The parameters of the attachment list this document belongs to.
        /// </summary>
        public AttachmentParameters Parameters
        {
            get { return _parameters; }
            // New parameters change where later uploads and downloads fall back to; the entity's
            // own ids still take precedence.
            set { Set(() => Parameters, ref _parameters, value); }
        }

        /// <summary>
        /// The full path of the local file (or the stored file name).
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { Set(() => FileName, ref _fileName, value); }
        }

        public string ShortFileName
        {
            // C:\Docs\Hull survey.pdf gives Hull survey.pdf, extension kept, unlike the default
            // Title; a blank FileName falls back to the entity's CloudFileName, which is null with
            // no entity. ExecuteSave sends this value as both file names.
            get { return string.IsNullOrWhiteSpace(FileName) ? CloudFileName : Path.GetFileName(FileName); }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public UploadStates UploadState
        {
            get { return _uploadState; }
            // ExecuteSave sets this at each outcome; the constructors start it at Uploaded or
            // Valid.
            set { Set(() => UploadState, ref _uploadState, value); }
        }

        public BaseImageViewModel Thumbnail
        {
            get { return _thumbnail; }
            set { Set(() => Thumbnail, ref _thumbnail, value); }
        }

        public bool IsCategoryMandatory
        {
            get { return _isCategoryMandatory; }
            set { Set(() => IsCategoryMandatory, ref _isCategoryMandatory, value); }
        }

        public bool IsDocumentUploaded
        {
            // Set true by a successful upload, at the same time as the entity's IsNewDocument is
            // turned off.
            get { return _isDocumentUploaded; }
            set { Set(() => IsDocumentUploaded, ref _isDocumentUploaded, value); }
        }

        public bool IsOpen
        {
            get { return _isOpen; }
            set { Set(() => IsOpen, ref _isOpen, value); }
        }

        public bool IsReplicateToVesssel
        {
            get { return _isReplicateToVesssel; }
            set
            {
                // Only a real change of this flag is copied to the entity's ReplicateToVessel,
                // whose setter may then mark the record dirty; setting ReplicateToVessel directly
                // does not update this flag.
                if (Set(() => IsReplicateToVesssel, ref _isReplicateToVesssel, value))
                {
                    ReplicateToVessel = value;
                }
            }
        }

        /// <summary>
        /// The document category picked for the file; it sets the entity's category id.
        /// </summary>
        public Lookup SelectedCategory
        {
            get { return _selectedCategory; }
            set
            {
                // A changed category writes its Identifier to DctId and its Description to
                // CategoryName through their setters, and choosing null clears both; setting DctId
                // alone leaves SelectedCategory as it was.
                if (Set(() => SelectedCategory, ref _selectedCategory, value))
                {
                    DctId = value != null ? value.Identifier : null;
                    CategoryName = value != null ? value.Description : null;
                }
            }
        }

        /// <summary>
        /// Labels the upload is tagged with.
        /// </summary>
        public List<FileUploadLabelRequest> FileLabels
        {
            get { return _fileLabels; }
            set { Set(() => FileLabels, ref _fileLabels, value); }
        }

        /// <summary>
        /// <see cref="DocumentDetail.IsNewDocument"/>
        /// </summary>
        public bool IsNewDocument
        {
            // Reads false without an entity; the constructors use the same flag to choose between
            // Uploaded and Valid.
            get { return Entity != null && Entity.IsNewDocument; }
            set
            {
                if (Entity != null && !Equals(Entity.IsNewDocument, value))
                {
                    Entity.IsNewDocument = value;
                    RaisePropertyChanged(() => IsNewDocument);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.CloudDocumentStatus"/>
        /// </summary>
        public int? CloudDocumentStatus
        {
            get { return Entity?.CloudDocumentStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.CloudDocumentStatus, value))
                {
                    Entity.CloudDocumentStatus = value;
                    RaisePropertyChanged(() => CloudDocumentStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.CloudFileName"/>
        /// </summary>
        public string CloudFileName
        {
            get { return Entity?.CloudFileName; }
            set
            {
                if (Entity != null && !Equals(Entity.CloudFileName, value))
                {
                    Entity.CloudFileName = value;
                    RaisePropertyChanged(() => CloudFileName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity?.CategoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.ThbId"/>
        /// </summary>
        public string ThbId
        {
            get { return Entity?.ThbId; }
            set
            {
                if (Entity != null && !Equals(Entity.ThbId, value))
                {
                    Entity.ThbId = value;
                    RaisePropertyChanged(() => ThbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.CreatedOn"/>
        /// </summary>
        public DateTime? CreatedOn
        {
            get { return Entity?.CreatedOn; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedOn, value))
                {
                    Entity.CreatedOn = value;
                    RaisePropertyChanged(() => CreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.FilePath"/>
        /// </summary>
        public string FilePath
        {
            get { return Entity?.FilePath; }
            set
            {
                if (Entity != null && !Equals(Entity.FilePath, value))
                {
                    Entity.FilePath = value;
                    RaisePropertyChanged(() => FilePath);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.UniqueIdentifier"/>
        /// </summary>
        public Guid UniqueIdentifier
        {
            get { return Entity != null ? Entity.UniqueIdentifier : Guid.Empty; }
            set
            {
                if (Entity != null && !Equals(Entity.UniqueIdentifier, value))
                {
                    Entity.UniqueIdentifier = value;
                    RaisePropertyChanged(() => UniqueIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.EttId"/>: the stored document's id, empty until uploaded.
        /// </summary>
        public string EttId
        {
            get { return Entity?.EttId; }
            set
            {
                // ExecuteSave writes EttId on the entity directly after an upload and raises this
                // property itself, so this setter's dirty marking does not run then.
                if (Entity != null && !Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    RaisePropertyChanged(() => EttId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null && Entity.IsDeleted; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.RequiredToSync"/>
        /// </summary>
        public bool? RequiredToSync
        {
            get { return Entity?.RequiredToSync; }
            set
            {
                // ExecuteSave treats only true as a request to sync; null and false both send
                // IsFileSync false.
                if (Entity != null && !Equals(Entity.RequiredToSync, value))
                {
                    Entity.RequiredToSync = value;
                    RaisePropertyChanged(() => RequiredToSync);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.Originator"/>
        /// </summary>
        public string Originator
        {
            get { return Entity?.Originator; }
            set
            {
                if (Entity != null && !Equals(Entity.Originator, value))
                {
                    Entity.Originator = value;
                    RaisePropertyChanged(() => Originator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity?.Title; }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.SourceId"/>
        /// </summary>
        public string SourceId
        {
            get { return Entity?.SourceId; }
            set
            {
                if (Entity != null && !Equals(Entity.SourceId, value))
                {
                    Entity.SourceId = value;
                    RaisePropertyChanged(() => SourceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.SsmId"/>
        /// </summary>
        public string SsmId
        {
            get { return Entity?.SsmId; }
            set
            {
                if (Entity != null && !Equals(Entity.SsmId, value))
                {
                    Entity.SsmId = value;
                    RaisePropertyChanged(() => SsmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.DctId"/>
        /// </summary>
        public string DctId
        {
            get { return Entity?.DctId; }
            set
            {
                if (Entity != null && !Equals(Entity.DctId, value))
                {
                    Entity.DctId = value;
                    RaisePropertyChanged(() => DctId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.DatId"/>
        /// </summary>
        public string DatId
        {
            get { return Entity?.DatId; }
            set
            {
                if (Entity != null && !Equals(Entity.DatId, value))
                {
                    Entity.DatId = value;
                    RaisePropertyChanged(() => DatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.DocumentType"/>
        /// </summary>
        public int? DocumentType
        {
            get { return Entity?.DocumentType; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentType, value))
                {
                    Entity.DocumentType = value;
                    RaisePropertyChanged(() => DocumentType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.WebAddress"/>
        /// </summary>
        public string WebAddress
        {
            get { return Entity?.WebAddress; }
            set
            {
                // A web link built by the constructor that takes no path has no FileName, so
                // ExecuteSave returns success without uploading anything.
                if (Entity != null && !Equals(Entity.WebAddress, value))
                {
                    Entity.WebAddress = value;
                    RaisePropertyChanged(() => WebAddress);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.CanRequestDocument"/>
        /// </summary>
        public bool CanRequestDocument
        {
            get { return Entity != null && Entity.CanRequestDocument; }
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

        /// <summary>
        /// <see cref="DocumentDetail.ReplicateToVessel"/>
        /// </summary>
        public bool? ReplicateToVessel
        {
            get { return Entity?.ReplicateToVessel; }
            set
            {
                if (Entity != null && !Equals(Entity.ReplicateToVessel, value))
                {
                    Entity.ReplicateToVessel = value;
                    RaisePropertyChanged(() => ReplicateToVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.DmfId"/>
        /// </summary>
        public string DmfId
        {
            get { return Entity?.DmfId; }
            set
            {
                if (Entity != null && !Equals(Entity.DmfId, value))
                {
                    Entity.DmfId = value;
                    RaisePropertyChanged(() => DmfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentDetail.EtxId"/>: the cloud entity the file is uploaded to.
        /// </summary>
        public string EtxId
        {
            get { return Entity?.EtxId; }
            set
            {
                // ExecuteSave prefers this value over the parameters' EtxId when it is not blank.
                if (Entity != null && !Equals(Entity.EtxId, value))
                {
                    Entity.EtxId = value;
                    RaisePropertyChanged(() => EtxId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Uploads a picked file once: a document that already has its cloud id (EttId) or no local
        /// file is left as it is. The file goes to the cloud entity of EtxId (else the parameters'),
        /// matched to the source record, with the extension rules of that entity.
        /// </summary>
        protected override async Task<UpdateResponse<DocumentDetail>> ExecuteSave(DocumentDetail entity, CancellationToken token)
        {
            // Three cases skip the upload and still report success with the entity: no entity, an
            // EttId already present (the file is uploaded, so a second save does nothing), or no
            // local FileName, as for a web link.
            if (entity == null || !string.IsNullOrWhiteSpace(entity.EttId) || string.IsNullOrWhiteSpace(FileName))
            {
                return new UpdateResponse<DocumentDetail> { OperationSuccess = true, Result = entity };
            }

            // A path that no longer exists sets Error, alerts the user and returns null instead of
            // a response.
            if (!File.Exists(FileName))
            {
                UploadState = UploadStates.Error;
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Cannot add document. File does not exist.");
                return null;
            }

            // The entity's EtxId wins when it is not blank; otherwise the parameters' value is
            // used as it is, blank or not, and null when there are no parameters.
            string etxId = !string.IsNullOrWhiteSpace(entity.EtxId) ? entity.EtxId : _parameters != null ? _parameters.EtxId : null;
            // The matched record comes from the entity's SourceId, then the parameters' SourceId
            // if not blank, then _parentId. Example: a blank entity SourceId, parameters SourceId
            // R1 and parent P9 give R1.
            string sourceId = !string.IsNullOrWhiteSpace(entity.SourceId) ? entity.SourceId : _parameters != null && !string.IsNullOrWhiteSpace(_parameters.SourceId) ? _parameters.SourceId : _parentId;
            // Path.GetExtension keeps the dot, so Hull survey.PDF gives .PDF.
            string extension = Path.GetExtension(FileName);

            List<CloudEntityExtensionDetail> extensions = _parameters != null ? _parameters.CloudEntityExtensionDetails : null;
            // The allowed extensions are fetched for etxId only when the parameters carry none or
            // an empty list; a list in the parameters is used without asking the service.
            if (extensions == null || !extensions.Any())
            {
                extensions = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(etxId, null, token);
            }

            // Both sides are lowercased, so an entry .pdf accepts .PDF. Entries with a null
            // DetExtension never match, and a null list gives no match.
            CloudEntityExtensionDetail extensionDetail = extensions != null
                ? extensions.FirstOrDefault(x => x.DetExtension != null && extension != null && x.DetExtension.ToLower() == extension.ToLower())
                : null;
            // An unlisted extension sets Invalid, not Error, names the extension in the alert and
            // uploads nothing.
            if (extensionDetail == null)
            {
                UploadState = UploadStates.Invalid;
                VMService.DialogService.AlertOnUI(MessageType.Failure, string.Format("Files of type {0} cannot be attached here.", extension));
                return null;
            }

            // The state changes before any network call, and the finally block below removes the
            // progress indicator whatever the outcome.
            UploadState = UploadStates.Uploading;
            CreateProgress();
            try
            {
                // VesselId follows the same order as etxId: the entity's VesId when not blank,
                // else the parameters' VesselId. DocumentFileSize is the file's length in bytes,
                // read at this moment and cast to int.
                var request = new CloudFileRequestNew
                {
                    EtxId = etxId,
                    EttId = entity.EttId,
                    MatchedId = sourceId,
                    VesselId = !string.IsNullOrWhiteSpace(entity.VesId) ? entity.VesId : _parameters != null ? _parameters.VesselId : null,
                    FileName = ShortFileName,
                    FriendlyFileName = ShortFileName,
                    FileDescription = entity.Description,
                    DocumentFileSize = (int)new FileInfo(FileName).Length,
                    IsFileSync = entity.RequiredToSync == true,
                    Labels = FileLabels,
                };

                // The title sent is the entity's Title, or the file name without extension when
                // Title is blank.
                ApiCloudDocumentUploadResponse response = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(
                    request, sourceId, FileName, string.IsNullOrWhiteSpace(entity.Title) ? Path.GetFileNameWithoutExtension(FileName) : entity.Title,
                    entity.RequiredToSync == true, extensionDetail, token);

                if (response != null && response.OperationSuccess)
                {
                    // These writes go to the entity directly, not through the setters, so they
                    // raise no changes and call no AddConditionalIsDirty; only EttId is raised
                    // below. Setting EttId is what makes the next ExecuteSave take the early
                    // return.
                    entity.EttId = response.Identifier;
                    entity.ThbId = response.ThumbnailId;
                    entity.CloudFileName = ShortFileName;
                    entity.IsNewDocument = false;
                    IsDocumentUploaded = true;
                    UploadState = UploadStates.Uploaded;
                    RaisePropertyChanged(() => EttId);
                    return new UpdateResponse<DocumentDetail> { OperationSuccess = true, Result = entity };
                }

                // A null response or OperationSuccess false ends in Error. The failure callback
                // gets this view model and entity.EttId, which is still blank here because the
                // first check returns for any other value.
                UploadState = UploadStates.Error;
                if (_parameters != null && _parameters.OnDocumentUploadFailed != null)
                {
                    _parameters.OnDocumentUploadFailed(this, entity.EttId);
                }
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Unable to add document.");
                return null;
            }
            finally
            {
                // Runs on success, failure and exception alike; an exception from the upload is
                // not caught here and reaches the caller after the progress indicator is cleared.
                CleanupProgress();
            }
        }

        protected override string GetSuccessCreateMessage(DocumentDetail entity)
        {
            return "Document added successfully.";
        }

        protected override string GetSuccessSaveMessage(DocumentDetail entity)
        {
            return "Document saved successfully.";
        }

        #endregion

        #region Helpers

        private Task<object> LoadThumbnail(string filePath)
        {
            // Returns the service's task as it is, without awaiting it.
            return VMService.ThumbnailService.GetThumbnailFromFile(filePath);
        }

        private void CreateProgress()
        {
            // An indicator already present is kept, so a caller that set Progress earlier keeps
            // the same one.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
            }
        }

        private void CleanupProgress()
        {
            // Drops the indicator through the Progress setter, so views bound to it are notified.
            Progress = null;
        }

        #endregion

        public override void Cleanup()
        {
            // The thumbnail is cleaned up before the reference is dropped, so its own resources
            // are released first.
            if (_thumbnail != null)
            {
                _thumbnail.Cleanup();
                _thumbnail = null;
            }

            // These fields are cleared directly, not through their setters, so no change
            // notifications are raised; base.Cleanup runs last, after this view model's own state
            // is released.
            _progress = null;
            _fileLabels = null;
            _selectedCategory = null;
            _parameters = null;

            base.Cleanup();
        }

        #region View file

        /// <summary>
        /// Opens the document: a local file as it is, else the stored copy once downloaded.
        /// </summary>
        public async Task ViewFile()
        {
            // A local file that exists opens in the program the operating system assigns to it,
            // with no download and no busy state.
            if (!string.IsNullOrWhiteSpace(FileName) && File.Exists(FileName))
            {
                System.Diagnostics.Process.Start(FileName);
                return;
            }
            // Without an entity or a stored EttId there is nothing to fetch, and the call returns
            // quietly.
            if (Entity == null || string.IsNullOrWhiteSpace(Entity.EttId))
            {
                return;
            }

            AddIsBusy();
            // A fresh indicator replaces any earlier one and is handed to the download so it can
            // report into it.
            Progress = new ProgressIndicator();
            // The current token is released before a new one is made, so the download runs under
            // its own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            string documentPath = null;
            try
            {
                // Same fallback as ExecuteSave: the entity's SourceId, then the parameters'
                // non-blank SourceId, then _parentId.
                string matchedId = !string.IsNullOrWhiteSpace(Entity.SourceId) ? Entity.SourceId : _parameters != null && !string.IsNullOrWhiteSpace(_parameters.SourceId) ? _parameters.SourceId : _parentId;
                // Without parameters the category is the enum's default value.
                documentPath = await VMService.DataService.DocumentService.DownloadCloudDocument(Entity.EttId, matchedId, _parameters != null ? _parameters.Category : default(EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory), Progress, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs after success, cancellation or any other exception; cancellation is
                // swallowed above and leaves documentPath null, while other exceptions propagate
                // once the busy state is removed.
                Progress = null;
                RemoveIsBusy();
            }

            // A null or blank path, as after cancellation, ends silently; a path returned for a
            // file that is not there raises the alert below.
            if (!string.IsNullOrWhiteSpace(documentPath) && File.Exists(documentPath))
            {
                System.Diagnostics.Process.Start(documentPath);
            }
            else if (!string.IsNullOrWhiteSpace(documentPath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Document path is not specified.");
            }
        }

        #endregion

        /// <summary>
        /// Sets the local file of the attachment without marking it changed.
        /// </summary>
        public void SetFileName(string filePath)
        {
            // Writes the field without Set and raises FileName itself; the entity's FilePath and
            // the thumbnail are left unchanged.
            _fileName = filePath;
            RaisePropertyChanged(() => FileName);
        }

        /// <summary>
        /// The record the document is joined to.
        /// </summary>
        public string ParentId
        {
            // Read-only; only the constructors set it, and it stays null for the constructors that
            // take no parentId.
            get { return _parentId; }
        }
    }
}
