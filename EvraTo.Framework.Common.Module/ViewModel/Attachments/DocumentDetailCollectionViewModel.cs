/*
 * Holds the attachment documents of one record, which AttachmentParameters describe. RefreshAsync
 * loads them from the marine document API and rebuilds the collection, while
 * GetModuleDetailForAttachment loads the allowed file extensions and the document categories that
 * adding files needs. OnCollectionChanged subscribes to each added document, and
 * OnDocumentPropertyChanged records existing documents whose saved values change in _changedItems.
 * UploadAttachments takes the new, changed and deleted documents, uploads the new files first
 * through each document's Save, then sends all details in one SaveDocumentDetails call and drops
 * the saved items from tracking. Commands add files from a file dialog, open a document or flag
 * one deleted.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using SubModuleCategory = EvraTo.Contracts.Custom.Document.SubModuleCategory;

namespace EvraTo.Framework.Common.Module.ViewModel.Attachments
{
    /// <summary>
    /// The attachments of one record: Parameters name the sub module, category, source record and
    /// cloud entity. Refresh loads the record's documents through the marine document service;
    /// UploadAttachments saves the changed documents and uploads their new files to the cloud
    /// entity.
    /// </summary>
    public class DocumentDetailCollectionViewModel : SpecialisedObservableCollection<DocumentDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Made once per instance and passed to each document created from a picked file.
        /// </summary>
        private readonly string _id = Guid.NewGuid().ToString();
        private AttachmentParameters _parameters;
        private int _attachmentCount;
        /// <summary>
        /// Seeded from the parameters in the constructor, and refilled by
        /// GetModuleDetailForAttachment while empty.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private List<SubModuleCategory> _documentCategoryTypes;
        /// <summary>
        /// Existing documents whose saved values changed. It is a set, so editing one document
        /// several times adds it once. New documents are not put here, because IsNewDocument
        /// already selects them for saving.
        /// </summary>
        private readonly HashSet<DocumentDetailViewModel> _changedItems = new HashSet<DocumentDetailViewModel>();

        #endregion

        #region Callbacks

        /// <summary>
        /// Called when documents are added to or removed from the collection.
        /// </summary>
        public Action OnDocumentCollectionChanged;

        /// <summary>
        /// Called when a value of one of the documents changes.
        /// </summary>
        public Action OnPropertyValuesChanged;

        /// <summary>
        /// Called when a refresh has loaded the documents.
        /// </summary>
        public Action OnRefreshComplete;

        #endregion

        #region Constructors

        /// <summary>
        /// Used where no navigation context is at hand; parameters start empty.
        /// </summary>
        public DocumentDetailCollectionViewModel()
            : this(null, new AttachmentParameters())
        {
        }

        public DocumentDetailCollectionViewModel(INavigationContext navigationContext)
            : this(navigationContext, new AttachmentParameters())
        {
        }

        public DocumentDetailCollectionViewModel(INavigationContext navigationContext, AttachmentParameters parameters)
            : base(navigationContext)
        {
            // Null parameters are replaced here, so Parameters is not null after construction,
            // though its setter accepts null later.
            _parameters = parameters ?? new AttachmentParameters();
            _cloudEntityExtensionDetails = _parameters.CloudEntityExtensionDetails;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Identifies the collection; its documents are created with it.
        /// </summary>
        public string ID => _id;

        public AttachmentParameters Parameters
        {
            get { return _parameters; }
            set
            {
                _parameters = value;
                RaisePropertyChanged(nameof(Parameters));
            }
        }

        /// <summary>
        /// The number of attachments the record holds (not deleted).
        /// </summary>
        public int AttachmentCount
        {
            get { return _attachmentCount; }
            set
            {
                _attachmentCount = value;
                RaisePropertyChanged(nameof(AttachmentCount));
            }
        }

        /// <summary>
        /// The file types the cloud entity accepts, with their size limits.
        /// </summary>
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails
        {
            get { return _cloudEntityExtensionDetails; }
            set
            {
                _cloudEntityExtensionDetails = value;
                RaisePropertyChanged(nameof(CloudEntityExtensionDetails));
            }
        }

        /// <summary>
        /// The document categories of the sub module, one of which a new document takes.
        /// </summary>
        public List<SubModuleCategory> DocumentCategoryTypes
        {
            get { return _documentCategoryTypes; }
            set
            {
                _documentCategoryTypes = value;
                RaisePropertyChanged(nameof(DocumentCategoryTypes));
            }
        }

        /// <summary>
        /// Whether a document was added, changed or deleted since the last load or save.
        /// </summary>
        public bool IsDirty => this.Any(x => x != null && (IsChanged(x) || IsNewDocument(x) || x.Entity.IsDeleted));

        #endregion

        #region Commands

        private RelayCommand _addAttachmentsCommand;
        private RelayCommand _viewFileCommand;
        private RelayCommand _deleteCommand;

        /// <summary>
        /// Picks files (Parameters.FileFilter) and adds each as a new document of the record.
        /// </summary>
        public RelayCommand AddAttachmentsCommand => _addAttachmentsCommand ?? (_addAttachmentsCommand = new RelayCommand(AddAttachments));

        /// <summary>
        /// Opens the selected document: its local file, else the stored file.
        /// </summary>
        public RelayCommand ViewFileCommand => _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, () => SelectedItem != null));

        /// <summary>
        /// Marks the selected document deleted.
        /// </summary>
        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, () => SelectedItem != null));

        private void AddAttachments()
        {
            var dialogParameters = new FileDialogParameters
            {
                Filter = !string.IsNullOrWhiteSpace(Parameters?.FileFilter) ? Parameters.FileFilter : "All Files|*.*",
                Title = "Open",
                Multiselect = true
            };
            VMService.DialogService.OpenFileDialog(dialogParameters, (isValid, result) =>
            {
                // Only a true result that carries file names adds documents; a cancelled dialog
                // leaves the collection as it is.
                if (isValid == true && result?.FileNames != null)
                {
                    foreach (var file in result.FileNames)
                    {
                        // Each file becomes a new document built from the current Parameters and
                        // this collection's ID; adding it subscribes to its PropertyChanged
                        // through OnCollectionChanged.
                        Add(new DocumentDetailViewModel(NavigationContext, Parameters, file, ID));
                    }

                    // Recounted over the whole collection: for example, 3 loaded plus 2 picked,
                    // with 1 of them flagged deleted, gives 4.
                    AttachmentCount = this.Count(x => !x.IsDeleted);
                }
            });
        }

        private void ViewFile()
        {
            var document = SelectedItem;
            // Checked again because the command can run without its CanExecute being consulted.
            if (document == null)
            {
                return;
            }

            // A local file that still exists, such as one picked but not yet uploaded, opens with
            // the system's default program. Otherwise a document with an EttId is fetched through
            // CloudDocumentFileOpener. With neither, nothing happens.
            if (!string.IsNullOrWhiteSpace(document.FilePath) && File.Exists(document.FilePath))
            {
                System.Diagnostics.Process.Start(document.FilePath);
            }
            else if (!string.IsNullOrWhiteSpace(document.EttId))
            {
                // The task is not awaited, so the command returns at once.
                var _ = new Data.CloudDocumentFileOpener(NavigationContext, document.EttId, null).ViewDocumentManagerFileAsync(true);
            }
        }

        private void Delete()
        {
            if (SelectedItem != null)
            {
                // Only flags the document; it stays in the collection so a later UploadAttachments
                // can send the deletion.
                SelectedItem.IsDeleted = true;
                AttachmentCount = this.Count(x => !x.IsDeleted);
            }
        }

        #endregion

        #region Load

        /// <summary>
        /// Loads the documents of Parameters.SourceId; a record without an id has none.
        /// </summary>
        public override async void Refresh()
        {
            // Callers that must wait for the load use RefreshAsync or RefreshItems instead.
            await RefreshAsync();
        }

        public async Task RefreshAsync()
        {
            // A fresh token for each refresh, checked after the service call, so a load whose
            // token is cancelled leaves the collection alone.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // With no record id there is nothing to load: the collection empties, the count
            // becomes 0, and OnRefreshComplete still fires so listeners are not left waiting.
            if (Parameters == null || string.IsNullOrWhiteSpace(Parameters.SourceId))
            {
                ClearDocuments();
                AttachmentCount = 0;
                OnRefreshComplete?.Invoke();
                return;
            }

            List<DocumentDetail> documents = null;
            AddIsBusy();
            try
            {
                // The request names the sub module, category and record, and the vessel-view flag
                // is read from the IsVesselApplication app setting.
                documents = await VMService.DataService.SSMarineDocumentAPI.GetDocumentDetails(new DocumentDetailRequest
                {
                    SsmId = Parameters.DocumentSubModule.GetKeyValue(),
                    DctId = Parameters.DctId,
                    SourceId = Parameters.SourceId,
                    IsVeselView = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"))
                }, token);
            }
            catch (OperationCanceledException)
            {
                // A cancelled load returns without touching the documents, while finally still
                // removes the busy flag.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // Cancellation that arrives after the call has returned also discards the result.
            if (token.IsCancellationRequested)
            {
                return;
            }

            // The old documents and the change tracking are dropped only once new data is in hand.
            ClearDocuments();
            _changedItems.Clear();
            if (documents != null)
            {
                // Deleted documents and those whose DctId is excluded are left out; a null
                // exclusion list excludes nothing.
                var excluded = Parameters.ExcludeDctId ?? new List<string>();
                AddRange(documents
                    .Where(x => !x.IsDeleted && !excluded.Contains(x.DctId))
                    .Select(x => new DocumentDetailViewModel(x, NavigationContext))
                    .ToList());
            }

            // Deleted documents were filtered out above, so this equals the number of documents
            // loaded.
            AttachmentCount = this.Count(x => !x.Entity.IsDeleted);
            // Cleared after the load, so freshly loaded documents do not count as edits.
            ClearIsDirty();
            OnRefreshComplete?.Invoke();
        }

        /// <summary>
        /// Loads what adding an attachment needs: the file types the cloud entity accepts and the
        /// document categories of the sub module.
        /// </summary>
        public async Task GetModuleDetailForAttachment()
        {
            // Without parameters there is nothing to query.
            if (Parameters == null)
            {
                return;
            }

            // Takes the current token instead of creating one, as RefreshAsync does.
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                // Extensions are fetched only while none are held and EtxId is set. The result is
                // written back to Parameters, so another collection constructed with the same
                // parameters starts with it.
                if ((CloudEntityExtensionDetails == null || !CloudEntityExtensionDetails.Any()) && !string.IsNullOrWhiteSpace(Parameters.EtxId))
                {
                    CloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(Parameters.EtxId, Parameters.Category.GetKeyValue(), token);
                    Parameters.CloudEntityExtensionDetails = CloudEntityExtensionDetails;
                }

                // Categories also load only while empty, and SearchTag is sent only when it has a
                // value.
                if (DocumentCategoryTypes == null || !DocumentCategoryTypes.Any())
                {
                    var categories = await VMService.DataService.SSMarineDocumentAPI.GetSubModuleCategory(new SubModuleCategoryRequest
                    {
                        SubModuleId = Parameters.DocumentSubModule.GetKeyValue(),
                        SearchTag = Parameters.SearchTag.HasValue ? Parameters.SearchTag.Value.GetKeyValue() : null
                    }, token);

                    // The excluded DctIds are dropped from the choices too, matching the filter on
                    // loaded documents.
                    if (categories != null && Parameters.ExcludeDctId != null)
                    {
                        categories = categories.Where(x => !Parameters.ExcludeDctId.Contains(x.DctId)).ToList();
                    }

                    DocumentCategoryTypes = categories;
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

        #endregion

        #region Upload

        /// <summary>
        /// Saves the added, changed and deleted documents (documents, or those of this collection)
        /// against the record sourceId of the vessel: the files of the new ones are uploaded to the
        /// cloud entity, then the documents' details are saved through the marine document
        /// service. Returns whether every document was saved.
        /// </summary>
        public async Task<bool> UploadAttachments(string vesselId, string sourceId, DocumentCategory category, List<DocumentDetailViewModel> documents = null)
        {
            // Takes changed, new and deleted documents, then drops those both new and deleted,
            // which have no stored copy to remove. Example: loaded A edited, new B, new C then
            // deleted; A and B are saved.
            var items = (documents ?? this.ToList())
                .Where(x => x != null && x.Entity != null && (IsChanged(x) || IsNewDocument(x) || x.Entity.IsDeleted))
                .Where(x => !(IsNewDocument(x) && x.Entity.IsDeleted))
                .ToList();

            // Nothing to save counts as success, with no message and no busy state.
            if (!items.Any())
            {
                return true;
            }

            if (Parameters == null)
            {
                Parameters = new AttachmentParameters();
            }

            // SourceId and Category are always overwritten with the arguments, while VesselId
            // changes only when a non-blank one is given.
            Parameters.SourceId = sourceId;
            Parameters.Category = category;
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                Parameters.VesselId = vesselId;
            }

            var token = GetCurrentCancellationToken();
            var success = true;

            AddIsBusy();
            try
            {
                foreach (var item in items)
                {
                    var entity = item.Entity;
                    entity.SourceId = sourceId;
                    entity.VesId = Parameters.VesselId;
                    // Blank ids are filled from Parameters; ids a document already has are kept.
                    entity.SsmId = string.IsNullOrWhiteSpace(entity.SsmId) ? Parameters.DocumentSubModule.GetKeyValue() : entity.SsmId;
                    entity.DctId = string.IsNullOrWhiteSpace(entity.DctId) ? Parameters.DctId : entity.DctId;
                    entity.EtxId = string.IsNullOrWhiteSpace(entity.EtxId) ? Parameters.EtxId : entity.EtxId;
                    // Each item needs a UniqueIdentifier so it can be matched with its entry in
                    // the saved result below.
                    if (entity.UniqueIdentifier == Guid.Empty)
                    {
                        entity.UniqueIdentifier = Guid.NewGuid();
                    }
                }

                // The files of the new documents go to the cloud entity first.
                foreach (var item in items.Where(IsNewDocument).ToList())
                {
                    // A document still new after Save counts as a failure and is left out of the
                    // detail save; the others still go on. The loop walks a copy, so removing from
                    // items is allowed.
                    await item.Save();
                    if (IsNewDocument(item))
                    {
                        success = false;
                        items.Remove(item);
                    }
                }

                if (items.Any())
                {
                    // refetchAfterSave asks for the saved entities back, so their DatIds can be
                    // copied onto the items.
                    var saved = await VMService.DataService.SSMarineDocumentAPI.SaveDocumentDetails(new SaveDocumentRequest
                    {
                        saveObject = items.Select(x => x.Entity).ToList(),
                        isAuditLog = Parameters.IsAuditLog,
                        refetchAfterSave = true
                    }, token);

                    // When the batch fails, every item stays in _changedItems, so a later call
                    // sends them again.
                    if (saved == null || !saved.OperationSuccess)
                    {
                        success = false;
                    }
                    else if (saved.Result != null)
                    {
                        foreach (var item in items)
                        {
                            // Matched by UniqueIdentifier; an item missing from the result still
                            // leaves the change set.
                            var savedEntity = saved.Result.FirstOrDefault(x => x.UniqueIdentifier == item.Entity.UniqueIdentifier);
                            if (savedEntity != null && !string.IsNullOrWhiteSpace(savedEntity.DatId))
                            {
                                item.Entity.DatId = savedEntity.DatId;
                            }

                            _changedItems.Remove(item);
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation counts as failure and leads to the failure alert.
                success = false;
            }
            finally
            {
                RemoveIsBusy();
            }

            // Recounted whether the save worked or not.
            AttachmentCount = this.Count(x => !x.Entity.IsDeleted);
            if (success)
            {
                // Dirty state is cleared only when every document was saved, so a partial failure
                // keeps it.
                ClearIsDirty();
                if (Parameters.ShowSuccessMessage)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Attachments saved successfully.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Could not save attachments.");
            }

            return success;
        }

        #endregion

        #region Collection

        private bool IsChanged(DocumentDetailViewModel item)
        {
            return _changedItems.Contains(item);
        }

        private static bool IsNewDocument(DocumentDetailViewModel item)
        {
            // A document is new when it is flagged so or has no EttId, the id ViewFile opens
            // stored files by; a loaded document with a blank EttId is therefore treated as new.
            return item.Entity != null && (item.Entity.IsNewDocument || string.IsNullOrWhiteSpace(item.Entity.EttId));
        }

        private void ClearDocuments()
        {
            CleanupItems();
            Reset();
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            // A Reset event carries no OldItems, so handlers on items cleared that way are not
            // removed here.
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems.OfType<INotifyPropertyChanged>())
                {
                    item.PropertyChanged -= OnDocumentPropertyChanged;
                }
            }

            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems.OfType<INotifyPropertyChanged>())
                {
                    // Each added document reports its property changes to this collection from now
                    // on.
                    item.PropertyChanged += OnDocumentPropertyChanged;
                }
            }

            OnDocumentCollectionChanged?.Invoke();
        }

        private void OnDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var item = sender as DocumentDetailViewModel;
            // Only existing documents are tracked, and only for saved values: a Title edit on a
            // loaded document adds it, while other property names are ignored.
            if (item != null && item.Entity != null && !IsNewDocument(item) && IsDocumentValue(e.PropertyName))
            {
                _changedItems.Add(item);
            }

            // Fires for every property change of a document, whether it is tracked or not.
            OnPropertyValuesChanged?.Invoke();
        }

        /// <summary>
        /// The values of a document that are saved with it.
        /// </summary>
        private static bool IsDocumentValue(string propertyName)
        {
            // Names are compared with those of DocumentDetail, so the wrapper must raise the same
            // property names as the entity.
            switch (propertyName)
            {
                case nameof(DocumentDetail.Title):
                case nameof(DocumentDetail.Description):
                case nameof(DocumentDetail.DctId):
                case nameof(DocumentDetail.IsDeleted):
                case nameof(DocumentDetail.RequiredToSync):
                case nameof(DocumentDetail.ReplicateToVessel):
                case nameof(DocumentDetail.WebAddress):
                    return true;
                default:
                    return false;
            }
        }

        #endregion

        public override void Cleanup()
        {
            // Handlers are removed and the callbacks cleared, so no owner is called after cleanup.
            foreach (var item in this.OfType<INotifyPropertyChanged>())
            {
                item.PropertyChanged -= OnDocumentPropertyChanged;
            }

            OnDocumentCollectionChanged = null;
            OnPropertyValuesChanged = null;
            OnRefreshComplete = null;
            _changedItems.Clear();
            base.Cleanup();
        }

        /// <summary>
        /// Reloads the documents; the collection cancels through its own token.
        /// </summary>
        public Task RefreshItems(CancellationToken token)
        {
            // Returns RefreshAsync's task, so callers can await the whole load.
            return RefreshAsync();
        }
    }
}
