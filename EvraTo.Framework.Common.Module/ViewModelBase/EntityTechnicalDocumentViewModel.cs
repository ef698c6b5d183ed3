/*
 * Wraps an EntityTechnicalDocument record for binding and carries a picked local file through
 * save, upload and later viewing. A picked file comes in through the file-name constructor, which
 * prefills the record and builds a thumbnail. ExecuteSave stores the record first and then uploads
 * the file to the document service under the id that the save returned, but only for a new record
 * whose file is on disk. The extensions the service accepts are held in one static list shared by
 * every instance; GetDialogParameters fills it, or the first upload that finds it empty does.
 * ViewFile later downloads a saved document by that same id and opens it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity technical document, as its views show and edit it.
    /// </summary>
    public class EntityTechnicalDocumentViewModel : BaseEntityWrapper<EntityTechnicalDocument>, IDocumentUpload
    {
        #region Fields

        /// <summary>
        /// The extensions the document store accepts, kept from the file dialog or fetched at the
        /// first upload.
        /// </summary>
        private static List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// Set only by the file-picking constructor. Records that are loaded or made empty keep it
        /// null, and that keeps ExecuteSave from uploading for them.
        /// </summary>
        private readonly string _fileName;
        private readonly BaseImageViewModel _thumbnail;
        /// <summary>
        /// Set at the start of an upload in ExecuteSave and cleared after the upload call.
        /// </summary>
        private ProgressIndicator _progress;
        /// <summary>
        /// Starts as Valid for a picked file, and ExecuteSave sets it to Error or Uploaded. The
        /// other constructors leave it at the enum's default.
        /// </summary>
        private UploadStates _uploadState;

        #endregion

        #region Constructors

        /// <summary>
        /// Wraps a loaded record with no local file, so FileName is null and a save never uploads.
        /// </summary>
        public EntityTechnicalDocumentViewModel(EntityTechnicalDocument entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityTechnicalDocumentViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityTechnicalDocument(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A local file picked for upload as a supporting document of the company's entity order.
        /// </summary>
        public EntityTechnicalDocumentViewModel(string accountingCompanyId, string orderNumber, INavigationContext navigationContext, string fileName)
            : base(new EntityTechnicalDocument
            {
                CoyId = accountingCompanyId,
                EpoOrderNo = orderNumber,
                FileName = fileName,
                Title = string.IsNullOrWhiteSpace(fileName) ? null : Path.GetFileNameWithoutExtension(fileName),
                CreatedOn = DateTime.Now
            }, navigationContext, true, true, true)
        {
            // The base call has already set the Title to the name without folder or extension, so
            // a path ending in pump-manual.pdf gives pump-manual. CreatedOn is the local clock at
            // the moment of picking.
            _fileName = fileName;
            // Marks the pick as ready to save before any upload has happened.
            _uploadState = UploadStates.Valid;
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                // A thumbnail is built only for a non-blank name and stays null otherwise, so a
                // view must allow for a null Thumbnail.
                _thumbnail = new BaseImageViewModel(navigationContext, VMService.ThumbnailService.GetThumbnailFromFile(fileName));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityTechnicalDocument.EttId"/>
        /// </summary>
        public string EttId
        {
            get { return Entity != null ? Entity.EttId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    RaisePropertyChanged(() => EttId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityTechnicalDocument.IsDocumentInCloud"/>
        /// </summary>
        public bool IsDocumentInCloud
        {
            // Reads false when Entity is null, so a missing record looks the same as a document
            // that is not in the cloud.
            get { return Entity != null ? Entity.IsDocumentInCloud : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDocumentInCloud, value))
                {
                    Entity.IsDocumentInCloud = value;
                    RaisePropertyChanged(() => IsDocumentInCloud);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityTechnicalDocument.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity != null ? Entity.Title : default(string); }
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
        /// <see cref="EntityTechnicalDocument.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity != null ? Entity.CategoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityTechnicalDocument.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity != null ? Entity.CategoryName : default(string); }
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
        /// The full path of the local file picked for upload.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
        }

        public string ShortFileName
        {
            // Returns the picked file's name with its extension when there is one. Otherwise it
            // returns the file name stored on the record, or null when Entity is null too.
            get { return string.IsNullOrWhiteSpace(_fileName) ? Entity?.FileName : Path.GetFileName(_fileName); }
        }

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

        public BaseImageViewModel Thumbnail
        {
            get { return _thumbnail; }
        }
        #endregion
        #region Methods

        /// <summary>
        /// A document needs its title.
        /// </summary>
        public void AddValidationRules()
        {
            // The rule returns null while Title has text and the message otherwise; a title of
            // only spaces counts as blank.
            AddPropertyValidation(() => Title, () => string.IsNullOrWhiteSpace(Title) ? "Title cannot be blank." : null);
        }

        /// <summary>
        /// The open-file dialog for supporting documents; keeps the accepted extensions for the upload.
        /// </summary>
        public static FileDialogParameters GetDialogParameters(string fileFilters, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails)
        {
            // A null list keeps whatever an earlier call or upload stored, since the field is
            // static and shared by all instances.
            if (cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails = cloudEntityExtensionDetails;
            }

            var parameters = new FileDialogParameters(true)
            {
                Filter = !string.IsNullOrWhiteSpace(fileFilters) ? fileFilters : "All Files|*.*",
                Title = "Open",
                Multiselect = true
            };
            // The filter string alternates names and patterns, so half the part count is the
            // number of pairs. For example, 'All Files|*.*' splits into 2 parts and gives 1, and
            // four parts give 2. Integer division drops a trailing odd part.
            parameters.FilterIndex = parameters.Filter.Split('|').Length / 2;
            return parameters;
        }

        /// <summary>
        /// Only a saved document can be fetched to view.
        /// </summary>
        public bool CanViewFile()
        {
            // TechnicalDocumentId stays blank until a save gives the record one.
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.TechnicalDocumentId);
        }

        /// <summary>
        /// Saves the document's record, then uploads a newly picked file to the document store under
        /// the id the save gave it.
        /// </summary>
        protected override async Task<UpdateResponse<EntityTechnicalDocument>> ExecuteSave(EntityTechnicalDocument entity, CancellationToken token)
        {
            // Decided from the entity as it is sent, before the save call returns a record that
            // carries an id.
            bool isNew = string.IsNullOrWhiteSpace(entity.TechnicalDocumentId);
            var saved = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityTechnicalDocument(new SaveEntityTechnicalDocumentRequest { Item = entity, RefetchAfterSave = true }, token);
            // A null response or a null result ends the save as an error without trying an upload;
            // the response is still handed back to the caller.
            if (saved == null || saved.Result == null)
            {
                UploadState = UploadStates.Error;
                return saved;
            }

            // Uploads only when the record was new, the picked file is on disk and the save gave
            // back an id. File.Exists is false for a null FileName, so records without a picked
            // file skip this step.
            if (isNew && File.Exists(FileName) && !string.IsNullOrWhiteSpace(saved.Result.TechnicalDocumentId))
            {
                Progress = Progress ?? new ProgressIndicator();
                // Fetched only when nothing is cached. The result fills the shared static list, so
                // later uploads from any instance reuse it.
                if (_cloudEntityExtensionDetails == null || !_cloudEntityExtensionDetails.Any())
                {
                    // The same literal is passed as the EtxId to the extension fetch, the upload
                    // and the download in ViewFile, so a change must be made in all three.
                    _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000148", null, token);
                }

                // Path.GetExtension keeps the leading dot, so '.PDF' becomes '.pdf'. Case is
                // ignored only because both sides are lowered. With no match, extDetail is null
                // and is passed to the upload as null.
                string extension = Path.GetExtension(FileName).ToLower();
                CloudEntityExtensionDetail extDetail = _cloudEntityExtensionDetails?.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == extension);
                // Takes the id and title from the saved result but the company id from the sent
                // entity.
                await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew { CoyId = entity.CoyId, EtxId = "GLAS00000148" }, saved.Result.TechnicalDocumentId, FileName, saved.Result.Title, false, extDetail, token);
                Progress = null;
            }

            // Reached both after an upload and when none was needed, such as when an existing
            // record is saved.
            UploadState = UploadStates.Uploaded;
            return saved;
        }

        /// <summary>
        /// An explicit interface member, so code that holds an IDocumentUpload reaches the class's
        /// own Save through it.
        /// </summary>
        Task IDocumentUpload.Save()
        {
            return Save();
        }

        #endregion

        /// <summary>
        /// <see cref="EntityTechnicalDocument.TechnicalDocumentId"/>
        /// </summary>
        public string TechnicalDocumentId
        {
            // Filled in by a save; CanViewFile and ViewFile both depend on it to find the stored
            // document.
            get { return Entity != null ? Entity.TechnicalDocumentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TechnicalDocumentId, value))
                {
                    Entity.TechnicalDocumentId = value;
                    RaisePropertyChanged(() => TechnicalDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityTechnicalDocument.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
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
        /// <see cref="EntityTechnicalDocument.CreatedOn"/>
        /// </summary>
        public DateTime? CreatedOn
        {
            get { return Entity != null ? Entity.CreatedOn : default(DateTime?); }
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
        /// <see cref="EntityTechnicalDocument.CloudStatus"/>
        /// </summary>
        public CloudUploadStatus? CloudStatus
        {
            // A nullable status, so null stays distinct from every CloudUploadStatus value and
            // moving to or from null counts as a change.
            get { return Entity != null ? Entity.CloudStatus : default(CloudUploadStatus?); }
            set
            {
                if (Entity != null && !Equals(Entity.CloudStatus, value))
                {
                    Entity.CloudStatus = value;
                    RaisePropertyChanged(() => CloudStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Fetches the saved document from the document store by its record id and opens it.
        /// </summary>
        public async Task ViewFile()
        {
            // Returns quietly for an unsaved record rather than showing an alert.
            if (!CanViewFile())
            {
                return;
            }

            string documentPath = null;
            // Any earlier token is released before a new one is made, so this download runs on its
            // own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Busy is cleared in finally, so a cancelled or failing download does not leave the
            // view marked busy.
            AddIsBusy();
            try
            {
                // Looks the document up by the record's TechnicalDocumentId. The result is treated
                // as a local file path.
                documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocumentByMatchedId(new DownloadDocumentRequest { MatchedId = Entity.TechnicalDocumentId, EtxId = "GLAS00000148" }, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled download leaves documentPath null, so it ends in the same 'does not
            // exist' alert as a blank path or a path with no file behind it.
            if (!string.IsNullOrWhiteSpace(documentPath) && File.Exists(documentPath))
            {
                // Hands the downloaded path to Process.Start to open it.
                System.Diagnostics.Process.Start(documentPath);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Document does not exist.");
            }
        }
    }
}
