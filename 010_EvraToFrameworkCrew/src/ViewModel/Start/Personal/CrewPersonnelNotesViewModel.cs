/*
 * Shows a crew member's personal notes as a selectable list, with an attachment pane and an
 * attribute history pane. NotesCollectionViewModel loads the notes for its crew id and creates the
 * attachment pane on its first refresh. After each load it reselects the note it last remembered
 * by CrnId. Add, edit and view open an AddEditNotesDialogViewModel, and rights for locked notes
 * also depend on the user roles fetched after each load. The panes talk through MvvmLight messages
 * filtered by navigation context id: entity-change messages reload the list, and a selection
 * message sent when no notes load lets the attachment pane clear itself.
 * AttributesDetailsViewModel holds only two hard-coded sample rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using UserRole = EvraTo.Framework.Crew.ViewModel.Data.Enumerations.UserRole;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    /// <summary>
    /// Attachment pane for the selected note; it rebuilds its AttachmentViewModel whenever the
    /// selected note changes.
    /// </summary>
    public class NotesAttachmentDetailsViewModel : BaseDetailsViewModel<CrewPersonalNoteMainViewModel>
    {
        /// <summary>
        /// Callback supplied by the owning collection (its RefreshSelectedNote); it is handed to
        /// every AttachmentViewModel this pane creates so attachment changes can reload the note
        /// list.
        /// </summary>
        private Action _refreshSelectedItemAttachments;

        private AttachmentViewModel _noteAttachment;
        public AttachmentViewModel NoteAttachment
        {
            get { return _noteAttachment; }
            set { Set(() => NoteAttachment, ref _noteAttachment, value); }
        }
        /// <summary>
        /// Registers for note selection messages so the pane can clear itself when the list ends up
        /// with no selection; Cleanup must unregister the handler again.
        /// </summary>
        public NotesAttachmentDetailsViewModel(INavigationContext context, bool isVisible, System.Action RefreshSelectedItemAttachments) : base(context)
        {
            IsVisible = isVisible;
            _refreshSelectedItemAttachments = RefreshSelectedItemAttachments;
            NoteAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
            Messenger.Default.Register<SelectionMessage<CrewPersonalNoteMainViewModel>>(this, RefreshOnLastItemDeleted);
        }

        /// <summary>
        /// Design-time constructor: it has no callback and no message registration, so the
        /// attachment view model is created with its parameterless constructor.
        /// </summary>
        public NotesAttachmentDetailsViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            NoteAttachment = new AttachmentViewModel();
        }

        /// <summary>
        /// Handles only messages from the same navigation context whose selection is null, as sent
        /// by the collection when a load returns no notes.
        /// </summary>
        private void RefreshOnLastItemDeleted(SelectionMessage<CrewPersonalNoteMainViewModel> message)
        {
            if (message.SelectedItem == null && NoteAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                // An empty AttachmentParameter carries no note or crew id, so the attachment view
                // is refreshed without a note to match.
                NoteAttachment.Refresh(new Common.ModuleNavigation.Crew.AttachmentParameter(), "Attachments");
            }
        }

        protected override void Reset()
        {
        }
        protected override async Task Refresh(CrewPersonalNoteMainViewModel entity, CancellationToken token)
        {
            NoteAttachment = null; //attachment view model need to re-initialized to show attachment for selected entity
            NoteAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
            // The parameter ties attachments to the note through its CrnId under the
            // personal-notes category. Deleting attachments is allowed only for unlocked notes.
            // LinkedDescription joins two fields, e.g. "Medical" and "Checkup" give "Medical -
            // Checkup".
            NoteAttachment.Refresh(new Common.ModuleNavigation.Crew.AttachmentParameter()
            {
                ForeignKeyMatchedId = entity.CrnId,
                CrewId = entity.CrewId,
                DocumentCategoryType = DocumentCategory.CrewPersonalNotes,
                IsAttachmentAllowed = true,
                IsAttachmentFromAdditionalSection = true,
                LinkedDescription = entity.NoteTypeDescription + " - " + entity.ShortDescription,
                IsAttachmentDeleteAllowed = !entity.IsLocked
            }, "Attachments");
        }
        /// <summary>
        /// Cleans up and drops the attachment view model, releases the callback and unregisters the
        /// selection handler before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_noteAttachment != null)
            {
                _noteAttachment.Cleanup();
                _noteAttachment = null;
            }
            _refreshSelectedItemAttachments = null;
            Messenger.Default.Unregister<SelectionMessage<CrewPersonalNoteMainViewModel>>(this, RefreshOnLastItemDeleted);
            base.Cleanup();
        }
    }
    /// <summary>
    /// List of one crew member's personal notes, with add, edit, view and delete behaviour and a
    /// nested attachment pane.
    /// </summary>
    public class NotesCollectionViewModel : BaseEntityCollection<CrewPersonalNoteMainViewModel>
    {
        private string _crewId;
        /// <summary>
        /// Role descriptions of the current user; this stays null until GetUserRole has run after a
        /// load.
        /// </summary>
        private List<string> _userRoleList;
        private User _user;
        /// <summary>
        /// CrnId of the note to reselect after the next load; it is set by selection changes and
        /// entity-change messages, and cleared on deletion.
        /// </summary>
        private string _selectedItemCrnId;
        /// <summary>
        /// True when any loaded note is marked for display in the summary; it is passed to the
        /// add/edit dialog.
        /// </summary>
        private bool _isShowInSummaryExists;
        private AddEditNotesDialogViewModel _addEditNoteDialog;
        public AddEditNotesDialogViewModel AddEditNoteDialog
        {
            get { return _addEditNoteDialog; }
            set { Set(() => AddEditNoteDialog, ref _addEditNoteDialog, value); }
        }
        private NotesAttachmentDetailsViewModel _detailsView;
        public NotesAttachmentDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }
        /// <summary>
        /// Listens for note entity changes so saves and deletes made elsewhere in this context
        /// reload the list.
        /// </summary>
        public NotesCollectionViewModel(INavigationContext context, string crewId)
            : base(context)
        {
            _crewId = crewId;
            Messenger.Default.Register<EntityChangedMessage<CrewPersonalNoteMain>>(this, EntityUpdated);
        }
        private RelayCommand _viewNoteCommand;
        public RelayCommand ViewNotesCommand
        {
            get { return _viewNoteCommand ?? (_viewNoteCommand = new RelayCommand(ViewNotes, CanViewNotes)); }
        }

        /// <summary>
        /// Adding is refused while the context has unsaved changes. Otherwise any previous dialog
        /// is cleaned up and a new one opens in add mode for this crew id.
        /// </summary>
        protected override void ExecuteAdd()
        {
            if (!NavigationContext.IsDirty)
            {
                if (AddEditNoteDialog != null)
                {
                    AddEditNoteDialog.Cleanup();
                }
                AddEditNoteDialog = new AddEditNotesDialogViewModel(_crewId, _isShowInSummaryExists, NavigationContext);
                AddEditNoteDialog.IsExpanded = true;
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }
        /// <summary>
        /// A locked note is editable only by system administrators or the information systems
        /// department. Because the roles load after the list, a locked note stays uneditable until
        /// the roles have arrived.
        /// </summary>
        protected override bool CanEdit()
        {
            if (!HasEditRights())
            {
                return false;
            }
            if (CheckIfSelectedItemIsLocked())
            {
                return CheckIfUserSystemAdminOrISD();
            }
            return (SelectedItem != null);
        }
        /// <summary>
        /// Uses the same locked-note rule as CanEdit, but checks the delete permission first.
        /// </summary>
        protected override bool CanDelete()
        {
            if (!HasDeleteRights())
            {
                return false;
            }
            if (CheckIfSelectedItemIsLocked())
            {
                return CheckIfUserSystemAdminOrISD();
            }
            return (SelectedItem != null);
        }
        /// <summary>
        /// Opens the dialog in edit mode for SelectedItem rather than the item argument, unless
        /// there are unsaved changes.
        /// </summary>
        protected override void ExecuteEdit(CrewPersonalNoteMainViewModel item)
        {
            if (!NavigationContext.IsDirty)
            {
                if (AddEditNoteDialog != null)
                {
                    AddEditNoteDialog.Cleanup();
                }
                OpenNotesExpander(false);
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }
        /// <summary>
        /// Permission comes from a Crew module security key; the same lookup also decides whether
        /// the Edit menu entry appears.
        /// </summary>
        private bool HasEditRights()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "595230E3-2353-4292-95E8-3EC44A47E0AB").Permission;
        }
        private bool HasDeleteRights()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "E1FEC614-91BE-48B5-8877-E369A009B951").Permission;
        }
       
        /// <summary>
        /// Matches role descriptions against the enum descriptions of the two privileged roles; a
        /// null or empty role list gives false.
        /// </summary>
        private bool CheckIfUserSystemAdminOrISD()
        {
            return _userRoleList != null && _userRoleList.Any() && (_userRoleList.Contains(UserRole.SystemAdmin.GetDescription()) || _userRoleList.Contains(UserRole.InformationSystemsDepartment.GetDescription()));
        }
        private bool CheckIfSelectedItemIsLocked()
        {
            return SelectedItem != null && SelectedItem.IsLocked;
        }
        /// <summary>
        /// Any change message from this context records the changed note's CrnId and reloads the
        /// list, so that note is reselected after the reload.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewPersonalNoteMain> message)
        {
            if (NavigationContext != null && message != null && message.ContextId == NavigationContext.ID)
            {
                _selectedItemCrnId = message.Entity != null ? message.Entity.CrnId : null;
                this.Refresh();
            }
            // This branch runs only for deletions from this context.
            if (NavigationContext != null && message != null && message.ContextId == NavigationContext.ID && message.ChangeType == ChangeTypes.Deleted)
            {
                // A deleted note cannot be reselected, so the remembered id is cleared, the dialog
                // is collapsed and the dirty flag is reset.
                _selectedItemCrnId = null;
                if (AddEditNoteDialog != null)
                {
                    AddEditNoteDialog.IsExpanded = false;
                }
                NavigationContext.ClearIsDirty();
            }
        }
        /// <summary>
        /// Callback for the attachment pane: it reloads the list only while a note id is
        /// remembered, so the same note is reselected.
        /// </summary>
        private void RefreshSelectedNote()
        {
            if (!string.IsNullOrWhiteSpace(_selectedItemCrnId))
            {
                this.Refresh();
            }
        }
        protected override async Task ExecuteDelete(CrewPersonalNoteMainViewModel item)
        {
            if (SelectedItem != null)
            {
                await SelectedItem.Delete();
            }
        }

        /// <summary>
        /// Builds the menu from permissions: Edit and Delete use the same checks as the commands,
        /// and View uses its own security key. The first details-pane menu entry is appended once
        /// the pane exists.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItems = new List<MenuItem>();
            if (HasEditRights())
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15d
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "BEAEEDB9-0430-4996-954F-2827797087AA").Permission)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "View",
                    Command = ViewNotesCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 16d
                });
            }
            if (HasDeleteRights())
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16d
                });
            }

            if (DetailsView != null)
            {
                menuItems.Add(DetailsView.ShowDetailsMenu.ToList().FirstOrDefault());
            }

            return menuItems;
        }

        /// <summary>
        /// Loads the notes for the crew id. A cancelled fetch leaves the list null and takes the
        /// empty path. The user roles are fetched after every load with a crew id.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewPersonalNoteMainViewModel> noteList = null;
                List<CrewPersonalNoteMain> notes = null;
                if (DetailsView == null)
                {
                    // The attachment pane is created once, starts hidden, and gets
                    // RefreshSelectedNote as its callback.
                    DetailsView = new NotesAttachmentDetailsViewModel(NavigationContext, false, RefreshSelectedNote);
                }
                try
                {
                    notes = await VMService.DataService.CrewingDataserviceAPI.GetPersonalNotesByCrewId(_crewId, false, token);
                }
                catch (OperationCanceledException) { }

                if (notes != null && notes.Any())
                {
                    noteList = notes.Select(x => new CrewPersonalNoteMainViewModel(x, NavigationContext)).ToList();
                    _isShowInSummaryExists = noteList.Any(x => x.IsDisplayInSummary.GetValueOrDefault());
                    this.AddRange(noteList);
                    // Reselects the remembered note by CrnId, or the first note when none is
                    // remembered. If the remembered id is no longer present, FirstOrDefault gives
                    // a null selection.
                    SelectedItem = string.IsNullOrWhiteSpace(_selectedItemCrnId) ? noteList.FirstOrDefault() : noteList.FirstOrDefault(item => string.Equals(item.CrnId, _selectedItemCrnId));
                }
                else
                {
                    // With no notes, the current selection is broadcast with this context's id,
                    // which lets the attachment pane clear itself when that selection is null.
                    Messenger.Default.Send(new SelectionMessage<CrewPersonalNoteMainViewModel>(SelectedItem, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                await GetUserRole();
            }
            else
            {
                // Without a crew id nothing is loaded and the selection is cleared.
                SelectedItem = null;
            }
        }

        /// <summary>
        /// ViewNotesCommand is not handled by the base class, so its can-execute state is raised
        /// here before the base commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (ViewNotesCommand != null)
            {
                ViewNotesCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Only a non-null selection with a CrnId is remembered; clearing the selection keeps the
        /// last id for the next reload.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CrnId))
            {
                _selectedItemCrnId = SelectedItem.CrnId;
            }
            base.OnSelectedItemChanged();
        }
        /// <summary>
        /// Cancels any pending operation and starts a new token before fetching the current user,
        /// while the busy indicator is shown.
        /// </summary>
        private async Task GetUserRole()
        {
            // clear out any pending operations (reduces pressure on services)
            ReleaseCurrentCancelationToken();

            // then create a new cancelation token
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }

            RemoveIsBusy();
            // If the user could not be fetched or the fetch was cancelled, the previous role list
            // is kept unchanged.
            if (_user != null)
            {
                _userRoleList = new List<string>();
                _userRoleList.AddRange(_user.Roles.Select(x => x.RoleDescription));
            }
        }
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Error, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }
        /// <summary>
        /// Shared by edit (isInViewMode false) and view (true); the dialog always opens expanded
        /// for SelectedItem.
        /// </summary>
        private void OpenNotesExpander(bool isInViewMode)
        {
            AddEditNoteDialog = new AddEditNotesDialogViewModel(SelectedItem, _isShowInSummaryExists, isInViewMode, NavigationContext);
            AddEditNoteDialog.IsExpanded = true;
        }
        /// <summary>
        /// View needs both a selection and the Crew view security key used for the menu entry.
        /// </summary>
        private bool CanViewNotes()
        {
            return (SelectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "BEAEEDB9-0430-4996-954F-2827797087AA").Permission);
        }
        private void ViewNotes()
        {
            if (SelectedItem != null)
            {
                OpenNotesExpander(true);
            }
        }
        /// <summary>
        /// Unregisters the entity-change handler, then cleans up and drops the dialog, the
        /// attachment pane and the cached command before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewPersonalNoteMain>>(this, EntityUpdated);
            if (_addEditNoteDialog != null)
            {
                _addEditNoteDialog.Cleanup();
                _addEditNoteDialog = null;
            }
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
            _viewNoteCommand = null;
            base.Cleanup();
        }
    }
    /// <summary>
    /// Attribute history pane whose rows are fixed sample data; Refresh and Reset do nothing.
    /// </summary>
    public class AttributesDetailsViewModel : BaseDetailsViewModel<DummyAttributesEntity>
    {
        private List<DummyAttributesEntity> _attributesList;
        public List<DummyAttributesEntity> AttributesList
        {
            get { return _attributesList; }
            set { Set(() => AttributesList, ref _attributesList, value); }
        }
        /// <summary>
        /// Fills the sample rows immediately on construction.
        /// </summary>
        public AttributesDetailsViewModel(INavigationContext navigationContext, bool isVisible) : base(navigationContext)
        {
            IsVisible = isVisible;
            GetAttributeData();
        }

        /// <summary>
        /// The design-time constructor fills the rows only when running in the designer.
        /// </summary>
        public AttributesDetailsViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                GetAttributeData();
            }
        }

        /// <summary>
        /// Creates two fixed rows with the same attribute and type; their UpdatedOn is the current
        /// time and eight days earlier.
        /// </summary>
        private void GetAttributeData()
        {
            AttributesList = new List<DummyAttributesEntity>();
            AttributesList.Add(new DummyAttributesEntity()
            {
                Attribute = "Stainless Steel Tanks",
                OldValue = "Sao Luiz",
                NewValue = "Kelvin Hughes",
                UpdatedOn = DateTime.Now,
                UpdatedBy = "Sample User",
                TypeId = "4",
                Type = "Equipement"
            });
            AttributesList.Add(new DummyAttributesEntity()
            {
                Attribute = "Stainless Steel Tanks",
                OldValue = "",
                NewValue = "madre De Deus",
                UpdatedOn = DateTime.Now.AddDays(-8),
                UpdatedBy = "Sample User",
                TypeId = "4",
                Type = "Equipement"
            });
        }
        protected override void Reset()
        {
        }
        protected override async Task Refresh(DummyAttributesEntity entity, CancellationToken token)
        {

        }
        /// <summary>
        /// Empties and drops the row list before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (AttributesList != null)
            {
                AttributesList.Clear();
                AttributesList = null;
            }
            base.Cleanup();
        }
    }
}
