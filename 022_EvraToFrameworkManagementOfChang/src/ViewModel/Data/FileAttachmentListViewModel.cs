/*
 * Keeps the attachments of one document category for one management-of-change record, loads them
 * from the MOC service, and lets the user view, edit, drop in, soft-delete or permanently delete
 * them. Each item is a MocDocumentDetailViewModel with OnPropertyChanged attached, so any item
 * change re-checks the commands and recounts AttachmentsCount, which then fires
 * OnDocumentCollectionChanged. Adding and editing navigate to the MOC file-attachment screen with
 * ParentId set to ID, and new items come back through the Messenger under the "AddDocument"+ID
 * token. A successful permanent delete broadcasts "MOCAttachmentUpdated"+category, which makes
 * every list of that category reload. Cleanup must run to undo the three Messenger registrations
 * and the item handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    [Obsolete]
    public class FileAttachmentListViewModel : BaseEditableCollection<MocDocumentDetailViewModel>, IDropTarget
    {
        /// <summary>
        /// Invoked by OnItemsChange after AttachmentsCount is recomputed, so an owner can react to
        /// additions, edits and soft deletes.
        /// </summary>
        public Action OnDocumentCollectionChanged;
        /// <summary>
        /// Only stored and forwarded to the attachment screen as "IsAttachmentTabModeEnable" when
        /// files are dropped.
        /// </summary>
        private bool _isAttachmentTabModeEnable = false;
        private int _attachmentsCount;
        private List<MenuItem> _contextMenuTab;
        private RelayCommand _viewCommand;
        private RelayCommand _addAttachmentCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _editAttachmentCommand;
        private RelayCommand _removeAttachmentCommand;





        public string ModId { get; set; }

        public MOCDocumentCategory DocumentCategory { get; private set; }
        public string VesselId { get; private set; }

        public int AttachmentsCount
        {
            get => _attachmentsCount;
            set => Set(() => AttachmentsCount, ref _attachmentsCount, value);
        }

        public List<MenuItem> ContextMenuTab
        {
            // Built on first access and cached, so the same MenuItem instances and commands are
            // reused by every binding.
            get { return _contextMenuTab ?? (_contextMenuTab = InitialiseContextMenuTab()); }
        }

        #region commands
        /// <summary>
        /// Every command is created lazily, so RaiseCommandChanges and Cleanup must handle fields
        /// that are still null.
        /// </summary>
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(ViewDoc, CanViewDoc));

        public RelayCommand AddAttachmentCommand => _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment));

        public RelayCommand DeleteAttachmentCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteAttachment, CanDeleteAttachment));

        public RelayCommand EditAttachmentCommand => _editAttachmentCommand ?? (_editAttachmentCommand = new RelayCommand(EditAttachment, CanEditAttachment));

        public RelayCommand RemoveAttachmentCommand => _removeAttachmentCommand ?? (_removeAttachmentCommand = new RelayCommand(RemoveAttachment, CanRemoveAttachment));
        #endregion

        /// <summary>
        /// Design-time constructor: inside a designer it adds one sample row so the view shows
        /// something.
        /// </summary>
        public FileAttachmentListViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                            Add(new MocDocumentDetailViewModel(
                    new MocDocumentDetail
                    {
                        CreatedOn = DateTime.Now,
                        Title = "Test Document"
                    }, NavigationContext));
            }
        }

        public FileAttachmentListViewModel(INavigationContext context, string vesselId, string modId, MOCDocumentCategory documentCategory, bool isAttachmentTabMode = false) : base(context)
        {
            _isAttachmentTabModeEnable = isAttachmentTabMode;

            VesselId = vesselId;
            ModId = modId;
            DocumentCategory = documentCategory;
            // The category-specific token lets every list of the same category reload when any one
            // of them reports a deletion.
            Messenger.Default.Register<string>(this, "MOCAttachmentUpdated" + DocumentCategory.ToString(), OnMOCAttachmentUpdated);
            // ID makes this token unique to this list, matching the ParentId sent to the
            // attachment screen.
            Messenger.Default.Register<EntityChangedMessage<MocDocumentDetailViewModel>>(this, "AddDocument" + ID, AddDocument);
            // Registered without a token, so this receives edit messages for any document; entries
            // not in this list are ignored by the MdtId lookup.
            Messenger.Default.Register<EntityChangedMessage<MocDocumentDetail>>(this, OnMocDocumentDetailUpdated);
        }

        /// <summary>
        /// Only Edit messages with an entity are handled; the old wrapper is detached and cleaned
        /// up, and a new one is built from the edited entity.
        /// </summary>
        private void OnMocDocumentDetailUpdated(EntityChangedMessage<MocDocumentDetail> message) {
            if (message == null || message.ChangeType != ChangeTypes.Edit)
                return;
            if (message.Entity != null)
            {
                var selectedItemViewModel = this.FirstOrDefault(obj => obj.MdtId == message.Entity.MdtId);
                if (selectedItemViewModel != null)
                {
                    selectedItemViewModel.PropertyChanged -= OnPropertyChanged;
                    selectedItemViewModel.Cleanup();
                    // The index is read before Remove so the new wrapper is inserted at the same
                    // position, keeping the list order stable.
                    var index = this.IndexOf(selectedItemViewModel);
                    this.Remove(selectedItemViewModel);
                    var newSelectedItemViewModel = new MocDocumentDetailViewModel(message.Entity, NavigationContext);
                    newSelectedItemViewModel.PropertyChanged += OnPropertyChanged;
                    this.Insert(index, newSelectedItemViewModel);
                    // Selecting the new wrapper keeps the selection on the edited document, since
                    // the old selected instance is gone.
                    SelectedItem = newSelectedItemViewModel;
                }

            }
        }

        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        protected override void RaiseCommandChanges()
        {
            // Null-conditional calls are needed because a command that was never bound has not
            // been created yet.
            _addAttachmentCommand?.RaiseCanExecuteChanged();
            _deleteCommand?.RaiseCanExecuteChanged();
            _editAttachmentCommand?.RaiseCanExecuteChanged();
            _removeAttachmentCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Does nothing without ModId; the service returns the record's documents of all
        /// categories, and only those matching DocumentCategory are added.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(ModId))
            {
                List<MocDocumentDetail> response = null;
                AddIsBusy();
                try
                {
                    // On cancellation the exception is swallowed and response stays null, so
                    // nothing is added and the busy count is still released in finally.
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDocument(ModId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Any())
                {
                    this.AddRange(response.Where(obj => obj.DocumentCategory == DocumentCategory).Select(obj => new MocDocumentDetailViewModel(obj, this.NavigationContext)).ToList());
                    // Each item gets the handler so later edits to it re-check commands and
                    // refresh the count.
                    this.ToList().ForEach(obj => obj.PropertyChanged += OnPropertyChanged);
                    SelectedItem = this.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// The general context menu removes a single item by soft delete, whereas the tab menu
        /// below uses the bulk delete of items flagged IsDeletedTemporary.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                new MenuItem()
                {
                    Label = "View Attachment",
                    Command = ViewCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                },
                new MenuItem()
                {
                    Label = "Delete Attachment",
                    Command = RemoveAttachmentCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                },
            };
        }

        private List<MenuItem> InitialiseContextMenuTab()
        {

            return new List<MenuItem>()
            {
                new MenuItem()
                {
                    Label = "View Attachment",
                    Command = ViewCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                },
                new MenuItem()
                {
                    Label = "Edit Attachment" ,
                    Command = EditAttachmentCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                },
                new MenuItem()
                {
                    Label = "Delete Attachment",
                    Command = DeleteAttachmentCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                },
            };
        }

        private bool CanViewDoc()
        {
            return SelectedItem != null;
        }

        private void ViewDoc()
        {
            if (CanViewDoc())
                SelectedItem.ViewFileCommand.Execute(null);
        }

        /// <summary>
        /// The string payload is not used; any message on this category's token triggers a full
        /// Refresh.
        /// </summary>
        private void OnMOCAttachmentUpdated(string modId)
        {
            Refresh();
        }
        private bool CanEditAttachment()
        {
            return SelectedItem != null;
        }
        /// <summary>
        /// Editing needs a selected item with an MdtId, i.e. a document that already has a stored
        /// id; the entity and ID go to the attachment screen as SharedObject and ParentId.
        /// </summary>
        private void EditAttachment()
        {
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.MdtId))
            {

                Dictionary<string, object> additionalInfo = new Dictionary<string, object>
                {
                    { "SharedObject", SelectedItem.Entity },
                    { "ParentId", ID }
                };
                VMService.ModuleNavigationService.ManagementOfChange.NavigateToMOCFileAttachments(NavigationContext, additionalInfo);

            }
        }

        private bool CanRemoveAttachment()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Soft delete: after confirmation the selected item is only marked IsDeleted, with no
        /// service call, so it drops out of AttachmentsCount and CanSaveAttachments but stays in
        /// the collection.
        /// </summary>
        private void RemoveAttachment()
        {
            if (CanRemoveAttachment())
            {
                VMService.DialogService.Confirm("Are you sure you want to delete this attachment?",
                    (canDelete) =>
                    {
                        if (canDelete.HasValue && canDelete.Value)
                        {
                            SelectedItem.IsDeleted = true;

                            // Selection moves to the first item not marked deleted, or to null
                            // when every item is deleted, which disables the selection-based
                            // commands.
                            SelectedItem = this.FirstOrDefault(obj => !obj.IsDeleted);
                            RaiseCommandChanges();
                            OnItemsChange();
                        }
                    });
            }
        }

        private bool CanViewFile()
        {
            return SelectedItem != null;
        }

        private void ViewFile()
        {
            if (CanViewFile())
                SelectedItem.ViewFileCommand.Execute(null);
        }
        #region code behind

        /// <summary>
        /// Only file drags count; an empty drag returns false, otherwise the file names must pass
        /// MOCDocumentAddEditViewModel.CanUploadFiles.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            var documents = data.OfType<FileDragData>().ToList();

            var result = documents.Any();

            if (result)
                result = MOCDocumentAddEditViewModel.CanUploadFiles(documents.Select(x => x.FileName).ToArray());



            return result;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            var documents = data.OfType<FileDragData>().ToList();
            AddAttachments(documents.Select(x => x.FileName).ToList());
        }

        /// <summary>
        /// Without a VesselId nothing happens; otherwise the dropped paths and this list's
        /// identifiers go to the attachment screen, whose result returns through the AddDocument
        /// message.
        /// </summary>
        private void AddAttachments(List<string> files)
        {
            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                Dictionary<string, object> additionalInfo = new Dictionary<string, object>
                {
                    {"FilesToUpload", files },
                    { "DocumentCategory", DocumentCategory},
                    { "VesselId", VesselId },
                    {"ModId",ModId },
                    {"ParentId", ID },
                    { "IsAttachmentTabModeEnable", _isAttachmentTabModeEnable },
                };

                VMService.ModuleNavigationService.ManagementOfChange.NavigateToMOCFileAttachments(NavigationContext, additionalInfo);
            }
        }
        private void AddAttachment()
        {
            RaiseCommandChanges();
        }

        private bool CanDeleteAttachment()
        {
            // Enabled by the items' IsDeletedTemporary flag, not by the selection, so the bulk
            // delete can act on several items at once.
            return this.Any(obj => obj.IsDeletedTemporary);
        }

        private void DeleteAttachment()
        {
            if (CanDeleteAttachment())
            {
                VMService.DialogService.Confirm("Are you sure you want to delete this attachment?", (canDelete) =>
                {
                    if (canDelete.HasValue && canDelete.Value)
                    {
                        // Items are marked IsDeleted before the service calls, so they leave the
                        // count even if a later call fails.
                        this.Where(obj => obj.IsDeletedTemporary).ToList().ForEach(obj => obj.IsDeleted = true);
                        // The current token is released and a new one created, and this delete
                        // runs under the fresh token.
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        var task = DeletedSelectedDocumentAsync(token, (successful) =>
                        {
                            if (successful)
                            {
                                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Confirmation, "Document deleted successfully.");
                                // A null payload is enough because receivers ignore it; every list
                                // of this category, this one included, then reloads from the
                                // service.
                                Messenger.Default.Send<string>(null, "MOCAttachmentUpdated" + DocumentCategory.ToString());
                            }
                            else
                                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Document deletion faliure.");
                        });
                    }
                });
            }
        }

        /// <summary>
        /// Only Add messages are handled; the item is taken as given, the list is marked dirty and
        /// the count is updated.
        /// </summary>
        private void AddDocument(EntityChangedMessage<MocDocumentDetailViewModel> message)
        {
            if (message.ChangeType == ChangeTypes.Add)
            {
                AddIsDirty();
                message.Entity.PropertyChanged += OnPropertyChanged;
                this.Add(message.Entity);
                OnItemsChange();
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
            OnItemsChange();
        }

        /// <summary>
        /// Works only when some item has an EttId; each flagged item with an EttId is deleted from
        /// cloud storage, then the entities are saved with the second argument true.
        /// </summary>
        private async Task DeletedSelectedDocumentAsync(CancellationToken token, Action<bool> onCompleted)
        {
            AddIsBusy();
            CloudDocumentDeleteResponse deleteResponse = null;
            bool successful = true;
            try
            {
                if (this.Any(obj => !string.IsNullOrWhiteSpace(obj.EttId)))
                {
                    var docList = this.Where(x => x.IsDeletedTemporary && !string.IsNullOrWhiteSpace(x.EttId)).ToList();
                    docList.ForEach(obj => obj.IsDeleted = obj.IsDeletedTemporary);
                    foreach (var cloudDoc in docList)
                    {
                        var request = new CloudDocumentDeleteRequest();
                        request.DocumentCategory = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.MOC;
                        request.Identifier = cloudDoc.EttId;
                        deleteResponse = await VMService.DataService.DocumentService.DeleteCloudEntityDocument(request, token);
                        // Results are ANDed, so with two documents where the first delete succeeds
                        // and the second fails, successful ends as false and the error alert is
                        // shown.
                        successful &= deleteResponse.OperationSuccess;
                    }
                    var response = await VMService.DataService.VesselMOCServiceCoreAPI.SaveMocDocument(docList.Select(obj => obj.Entity).ToList(), true, token);
                    successful &= response.OperationSuccess;

                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // The callback runs only if at least one cloud delete returned, so nothing is reported
            // when no item qualified or cancellation came first.
            if (onCompleted != null && deleteResponse != null)
                onCompleted(successful);
        }

        #endregion
        /// <summary>
        /// True if the list is dirty, or if any stored item (with EttId) is dirty, or if any new
        /// item (without EttId) is not deleted; for example, a single new file dropped and then
        /// soft-deleted leaves nothing to save.
        /// </summary>
        public bool CanSaveAttachments()
        {
            return IsDirty ||
                this.Any(obj => (!string.IsNullOrWhiteSpace(obj.EttId) && obj.IsDirty) || (string.IsNullOrWhiteSpace(obj.EttId) && !obj.IsDeleted));
        }

        private void OnItemsChange()
        {
            // Counts only items not marked deleted, e.g. three items with one soft-deleted gives
            // 2; an empty or null Items gives 0.
            AttachmentsCount = Items != null && Items.Any() ? Items.Count(x => !x.IsDeleted) : 0;
            OnDocumentCollectionChanged?.Invoke();
        }

        public void ClearAllItemsIsDirty()
        {
            this.ToList().ForEach(obj => obj.ClearIsDirty());
            base.ClearIsDirty();
        }
        public override void Cleanup()
        {
            // The tokens must match the ones used in the constructor exactly, or the registrations
            // stay and keep this instance reachable.
            Messenger.Default.Unregister<string>(this, "MOCAttachmentUpdated" + DocumentCategory.ToString(), OnMOCAttachmentUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<MocDocumentDetailViewModel>>(this, "AddDocument" + ID, AddDocument);
            Messenger.Default.Unregister<EntityChangedMessage<MocDocumentDetail>>(this, OnMocDocumentDetailUpdated);

            _addAttachmentCommand = null;
            _deleteCommand = null;
            _editAttachmentCommand = null;
            _removeAttachmentCommand = null;
            _viewCommand = null;
            // Handlers are detached from every item so the items no longer keep this list alive
            // through their events.
            this.ToList().ForEach(obj =>
            {
                obj.PropertyChanged -= OnPropertyChanged;
            });
            base.Cleanup();
        }
    }
}
