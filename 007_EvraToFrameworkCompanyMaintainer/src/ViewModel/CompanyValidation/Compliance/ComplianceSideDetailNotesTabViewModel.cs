using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    /// <summary>
    /// Notes tab for the selected vetting title. Users can add a note, or edit the newest note of
    /// their own, unless the page is read-only.
    /// </summary>
    public class ComplianceSideDetailNotesTabViewModel : TabItemViewModel<VettingApproverDetails>
    {
        #region Private Variables
        /// <summary>
        /// The is for edit
        /// </summary>
        private bool _isForEdit;

        /// <summary>
        /// The vetting identifier
        /// </summary>
        private string _vettingId;

        /// <summary>
        /// The title
        /// </summary>
        private VettingApproverDetails _title;

        /// <summary>
        /// The notes detail
        /// </summary>
        private SpecialisedObservableCollection<VettingApproverNotesDetails> _notesDetail;

        /// <summary>
        /// The note
        /// </summary>
        private string _note;

        /// <summary>
        /// The is add notes visible
        /// </summary>
        private bool _isAddNoteVisible;

        /// <summary>
        /// The user
        /// </summary>
        private User _user;

        /// <summary>
        /// The is readonly page for not editing
        /// </summary>
        private bool _isReadOnlyPage;

        /// <summary>
        /// The refresh list
        /// </summary>
        private Action<string> RefreshList;
        #endregion

        #region Public Properties


        /// <summary>
        /// Gets or sets the notes detail.
        /// </summary>
        /// <value>
        /// The notes detail.
        /// </value>
        public SpecialisedObservableCollection<VettingApproverNotesDetails> NotesDetail
        {
            get
            {
                return this._notesDetail;
            }
            set
            {
                this.Set(() => this.NotesDetail, ref this._notesDetail, value);
            }
        }
        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        /// <value>
        /// The note.
        /// </value>
        public string Note
        {
            get
            {
                return this._note;
            }
            set
            {
                // CanSaveNotes depends on Note, so the save button is re-evaluated only when the
                // value actually changes.
                if (this.Set(() => this.Note, ref this._note, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is add note visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is add note visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsAddNoteVisible
        {
            get
            {
                return this._isAddNoteVisible;
            }
            set
            {
                this.Set(() => this.IsAddNoteVisible, ref this._isAddNoteVisible, value);
            }
        }


        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        /// <value>
        /// The user.
        /// </value>
        public User User
        {
            get
            {
                return this._user;
            }
            private set
            {
                this.Set(() => this.User, ref this._user, value);
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is read only page.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is read only page; otherwise, <c>false</c>.
        /// </value>
        public bool IsReadOnlyPage
        {
            get
            {
                return this._isReadOnlyPage;
            }
            set
            {
                this.Set(() => this.IsReadOnlyPage, ref this._isReadOnlyPage, value);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// The add notes command. 
        /// This command is exposed to add notes to list.
        /// </summary>
        private RelayCommand _addNotesCommand;

        /// <summary>
        /// Gets the add notes command.
        /// </summary>
        /// <value>
        /// The add notes command.
        /// </value>
        public RelayCommand AddNotesCommand
        {
            get
            {
                // Commands are created on first access and dropped in Cleanup. Any access after
                // Cleanup builds new command instances.
                return this._addNotesCommand ?? (this._addNotesCommand = new RelayCommand(this.AddNotes));
            }
        }

        /// <summary>
        /// Gets or sets the save note command.
        /// Relay command for saving notes.
        /// </summary>
        /// <value>
        /// The save note command.
        /// </value>
        private RelayCommand _saveNoteCommand;
        /// <summary>
        /// Gets the save note command.
        /// </summary>
        /// <value>
        /// The save note command.
        /// </value>
        public RelayCommand SaveNoteCommand
        {
            get
            {
                return this._saveNoteCommand ?? (this._saveNoteCommand = new RelayCommand(this.SaveNoteAsync, this.CanSaveNotes));
            }
        }



        /// <summary>
        /// Gets or sets the cancel note command.
        /// cancel command for notes.
        /// </summary>
        /// <value>
        /// The cancel note command.
        /// </value>
        private RelayCommand _cancelCommand;
        /// <summary>
        /// Gets the cancel note command.
        /// cancel command for notes.
        /// </summary>
        /// <value>
        /// The cancel note command.
        /// </value>
        public RelayCommand CancelCommand
        {
            get
            {
                return this._cancelCommand ?? (this._cancelCommand = new RelayCommand(this.Cancel));
            }
        }


        /// <summary>
        /// Gets or sets the edit note command.
        /// This command is to edit note details
        /// </summary>
        /// <value>
        /// The edit note command.
        /// </value>
        public RelayCommand<VettingApproverNotesDetails> _editNoteCommand;
        /// <summary>
        /// Gets the edit note command.
        /// This command is to edit note details
        /// </summary>
        /// <value>
        /// The edit note command.
        /// </value>
        public RelayCommand<VettingApproverNotesDetails> EditNoteCommand
        {
            get
            {
                return this._editNoteCommand ?? (this._editNoteCommand = new RelayCommand<VettingApproverNotesDetails>(this.EditNote));
            }
        }
        #endregion

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ComplianceSideDetailNotesTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
        /// <param name="refreshList">The refresh list.</param>
        public ComplianceSideDetailNotesTabViewModel(INavigationContext context, bool isReadOnly,Action<string> refreshList) : base(context, "NOTES", false)
        {
            // IsReadOnlyPage is only stored here. The parent detail view model overwrites it on
            // each refresh.
            this.IsReadOnlyPage = isReadOnly;
            this.RefreshList = refreshList;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComplianceSideDetailNotesTabViewModel"/> class.
        /// </summary>
        public ComplianceSideDetailNotesTabViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Commands that have not been created yet have no bound buttons, so there is nothing
            // to notify.
            if (this._addNotesCommand != null)
            {
                this._addNotesCommand.RaiseCanExecuteChanged();
            }
            if (this._saveNoteCommand != null)
            {
                this._saveNoteCommand.RaiseCanExecuteChanged();
            }
            if (this._cancelCommand != null)
            {
                this._cancelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets the current user.
        /// This method is used to get current user.
        /// </summary>
        /// <returns></returns>
        private async Task GetCurrentUser()
        {
            this.AddIsBusy();
            // The previous token is released before a new one is created. The new token is not
            // passed to the user lookup.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            // SaveNoteAsync compares against the user from this call, so it must finish before any
            // save. Refresh awaits it for that reason.
            this.User = await this.VMService.UserSessionData.GetCurrentUser();
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Adds the notes.
        /// This method is used to add notes.
        /// </summary>
        private void AddNotes()
        {
            this.IsAddNoteVisible = true;
            this._isForEdit = false;
            if (this.NotesDetail != null)
            {
                // Clearing the selection keeps a later save from carrying an old note identifier,
                // even though _isForEdit is already false.
                this.NotesDetail.SelectedItem = null;
            }
        }

        /// <summary>
        /// Determines whether this instance can save notes.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can save notes; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSaveNotes()
        {
            // Empty or null text disables Save. Whitespace-only text still counts as a note.
            return !string.IsNullOrEmpty(this.Note);
        }

        /// <summary>
        /// Saves the note asynchronously.
        /// This method is used to save note to backend.
        /// </summary>
        private async void SaveNoteAsync()
        {
            this.AddIsBusy();
            try
            {
                if (this._title != null)
                {
                    VettingApproverNotesRequest noteRequest = new VettingApproverNotesRequest();
                    // When the current user was the past approver, the note is filed under the
                    // past approver's role. Otherwise it goes under the current approver's role.
                    if (this._title.PastApproverUserId == this._user.UserId)
                    {
                        noteRequest.UserRoleId = this._title.PastApproverRoleId;
                    }
                    else
                    {
                        noteRequest.UserRoleId = this._title.CurrentApproverRoleId;
                    }
                    noteRequest.NotesDescrption = this.Note;
                    noteRequest.VettingTitleId = this._title.VettingTitleId;
                    // A null identifier makes the service treat the request as a new note. An
                    // identifier is sent only for an edit with a selected item.
                    noteRequest.NoteIdentifier = (this._isForEdit && this.NotesDetail.SelectedItem != null) ? this.NotesDetail.SelectedItem.NoteIdentifier : null;
                    noteRequest.CmpId = this._title.CompanyId;
                    noteRequest.VtlId = this._title.VtlId;
                    var result = await this.VMService.DataService.ShipsureMaintainerService.AddEditVettingApproverNotes(noteRequest);
                    // A null result and a failed result are handled the same way. The server's
                    // message is shown when one is present.
                    if (result == null || (result != null && !result.OperationSuccess))
                    {
                        string message = (result != null && !string.IsNullOrEmpty(result.Result)) ? result.Result : "Failed to save notes.";
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, message);
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Notes saved successfully.");
                        if (this.RefreshList != null)
                        {
                            // The owner reloads the list on success, which triggers a new Refresh
                            // that reloads these notes.
                            this.RefreshList(this._title.VettingTitleId);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save notes.");
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cancels this instance.
        /// This method is used to close notes adding section.
        /// </summary>
        private void Cancel()
        {
            this.Note = null;
            // This raises the change again so the binding clears even if Note was already null and
            // Set reported no change.
            this.RaisePropertyChanged(() => this.Note);
            this.IsAddNoteVisible = false;
            if (this.NotesDetail != null && this.NotesDetail.Any())
            {
                // Only the first note in the list can get the edit button back, and only if it
                // belongs to the current user. For example, with notes [mine, other, mine], only
                // index 0 is editable.
                int counter = 1;
                this.NotesDetail.ToList().ForEach(x =>
                {
                    if (this.User != null && string.Equals(x.UserId, this.User.UserId) && counter == 1)
                    {
                        x.IsEditVisible = true;
                    }
                    counter++;
                });
                // The items' flag is changed in place, so the collection is refreshed to make the
                // view re-read IsEditVisible.
                this.NotesDetail.Refresh();
            }
        }


        /// <summary>
        /// Edits the note.
        /// This method is edit the note
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void EditNote(VettingApproverNotesDetails selectedItem)
        {
            this.IsAddNoteVisible = true;
            this._isForEdit = true;
            // The edit is applied only if the item is still in the current list. Otherwise the
            // editor opens in edit mode with no selection, and a save is sent as a new note.
            if (selectedItem != null && this.NotesDetail != null && this.NotesDetail.Any(x => x.NoteIdentifier == selectedItem.NoteIdentifier))
            {
                this.NotesDetail.SelectedItem = selectedItem;
                this.Note = selectedItem.NoteDescription;
                this.NotesDetail.ToList().ForEach(x =>
                {
                    if (string.Equals(x.NoteIdentifier, selectedItem.NoteIdentifier))
                    {
                        // The edit button is hidden on the note being edited. Cancel restores it.
                        x.IsEditVisible = false;
                    }
                });
                this.NotesDetail.Refresh();
            }
        }

        #endregion

        #region Overridden Methods
        /// <summary>
        /// Refreshes the viewmodel properties.
        /// This method is used to refresh the notes list while selecting title from left list
        /// </summary>
        /// <param name="parameter">The parameter containing the data required.</param>
        public override async void Refresh(VettingApproverDetails parameter)
        {
            if (parameter != null)
            {
                // The title is stored before any await, so a save that runs during loading uses
                // the newest selection.
                this._title = parameter;
                this.AddIsBusy();
                // Old notes and editor state are cleared first, so the previous title's notes are
                // not shown while loading.
                this.CleanupNotes();
                try
                {
                    await this.GetCurrentUser();
                    var notes = await this.VMService.DataService.ShipsureMaintainerService.GetVettingTitleApproverNotes(parameter.VettingTitleId, null);
                    if (notes != null && this._title == parameter)
                    {
                        int counter = 1;
                        notes.ForEach(x =>
                        {
                            // Only the first note, and only if it is the current user's, gets an
                            // edit button. This matches the rule in Cancel.
                            if (this.User != null && string.Equals(x.UserId, this.User.UserId) && counter == 1)
                            {
                                x.IsEditVisible = true;
                            }
                            counter++;
                        });
                        this.NotesDetail = new SpecialisedObservableCollection<VettingApproverNotesDetails>(notes);
                        // The editor is reset only when notes came back. A null result leaves the
                        // state that CleanupNotes already reset.
                        this.Note = string.Empty;
                        this._isForEdit = false;
                        this.IsAddNoteVisible = false;
                    }
                }
                catch (Exception exp)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Cleanups the tab.
        /// </summary>
        private void CleanupNotes()
        {
            if (this.NotesDetail != null)
            {
                this.NotesDetail.Cleanup();
                this.NotesDetail = null;
            }
            this.Note = string.Empty;
            this._isForEdit = false;
            this.IsAddNoteVisible = false;
        }

        /// <summary>
        /// Cleans up the notifications etc.
        /// </summary>
        public override void Cleanup()
        {
            this._cancelCommand = null;
            this._saveNoteCommand = null;
            this._addNotesCommand = null;
            if (this._notesDetail != null)
            {
                this._notesDetail.Cleanup();
                this._notesDetail = null;
            }
            this.RefreshList = null;
            base.Cleanup();
        }
        #endregion
    }
}
