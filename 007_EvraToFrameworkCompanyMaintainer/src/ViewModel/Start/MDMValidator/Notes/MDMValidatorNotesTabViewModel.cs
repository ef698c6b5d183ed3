/*
 * Manages the notes tab of an MDM vetting request: it loads the notes, adds new ones and edits the
 * newest one. Refresh fetches the current user first, because that user decides whether the first
 * returned note shows an edit button. EditNotes copies a note into the editor and sets the edit
 * flag. SaveNotesAsync sends the text, with the selected note's identifier only in edit mode, and
 * refreshes after success. NoteText drives whether the add command is enabled. CancelNote and each
 * Refresh put the editor back into add mode.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Notes
{
    public class MDMValidatorNotesTabViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
    {
        #region Private Variables

        private string _companyID;
        /// <summary>
        /// Together with NotesDetail.SelectedItem, decides whether a save edits an existing note or
        /// adds a new one.
        /// </summary>
        private bool _isEdit = false;
        private SpecialisedObservableCollection<MDMCompanyNotesDetails> _notesDetail;
        private string _noteText;
        private string _saveNoteButtonContent;
        /// <summary>
        /// The parameter from the last Refresh. SaveNotesAsync does nothing while it is null.
        /// </summary>
        private MDMValidatorCompanyEntityWrapper _currentParameter;
        private User _user;
        #endregion

        #region Public Properties
        public SpecialisedObservableCollection<MDMCompanyNotesDetails> NotesDetail
        {
            get { return _notesDetail; }
            set
            {
                Set(() => NotesDetail, ref _notesDetail, value);
            }
        }

        public string NoteText
        {
            get { return _noteText; }
            set
            {
                // Set returns true only when the text really changes, so the add command re-checks
                // its enabled state only then.
                if (Set(() => NoteText, ref _noteText, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string SaveNoteButtonContent
        {
            get { return _saveNoteButtonContent; }
            set
            {
                Set(() => SaveNoteButtonContent, ref _saveNoteButtonContent, value);
            }
        }

        public User User
        {
            get { return _user; }
            private set
            {
                Set(() => User, ref _user, value);
            }
        }


        #endregion

        #region Commands
        private RelayCommand _addNoteCommand;
        public RelayCommand AddNoteCommand
        {
            // Enabled only while NoteText is not empty. Whitespace-only text still counts as
            // enabled.
            get { return _addNoteCommand ?? (_addNoteCommand = new RelayCommand(SaveNotesAsync, CanAddNotes)); }
        }

        private RelayCommand<MDMCompanyNotesDetails> _editNoteCommand;
        public RelayCommand<MDMCompanyNotesDetails> EditNoteCommand
        {
            get { return _editNoteCommand ?? (_editNoteCommand = new RelayCommand<MDMCompanyNotesDetails>(EditNotes)); }
        }

        private RelayCommand _cancelNoteCommand;
        public RelayCommand CancelNoteCommand
        {
            get { return _cancelNoteCommand ?? (_cancelNoteCommand = new RelayCommand(CancelNote)); }
        }

        #endregion

        #region Constructor
        public MDMValidatorNotesTabViewModel(INavigationContext navigationContext) : base(navigationContext, "NOTES", false)
        {

        }
        #endregion

        #region Public Method

        /// <summary>
        /// Must run before Refresh, which clears NotesDetail and would fail on a null collection.
        /// </summary>
        public override void Initialise()
        {
            NotesDetail = new SpecialisedObservableCollection<MDMCompanyNotesDetails>();

            SaveNoteButtonContent = "Add";
        }

        public override async void Refresh(MDMValidatorCompanyEntityWrapper parameter)
        {
            AddIsBusy();
            try
            {
                // The user has to be loaded before the notes, because edit visibility is checked
                // against it.
                await GetCurrentUser();
                NotesDetail.Clear();
                if (parameter != null)
                {
                    _currentParameter = parameter;
                    List<MDMCompanyNotesDetails> existingNotes = await VMService.DataService.ShipsureMaintainerService.GetNotesOnMDMValidator(parameter.Entity.VettingRequestId);

                    if (existingNotes != null && existingNotes.Any())
                    {
                        // The counter limits the edit button to the first note in the returned
                        // order. It appears only if that note matches the current user by id or by
                        // display name.
                        int counter = 1;
                        existingNotes.ForEach(x =>
                        {
                            if (counter == 1 && (string.Equals(x.UserId, User.UserId) || string.Equals(x.UserDisplayName, User.UserDisplayName)))
                            {
                                x.IsEditVisible = true;
                            }
                            counter++;
                        });
                        NotesDetail.AddRange(existingNotes);
                    }
                }
                // Each load ends in add mode with an empty editor, including the reload after a
                // save.
                _isEdit = false;
                NoteText = string.Empty;
                SaveNoteButtonContent = "Add";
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

        #region Private Method

        private bool CanAddNotes()
        {
            return !string.IsNullOrEmpty(NoteText);
        }

        private void EditNotes(MDMCompanyNotesDetails selectedItem)
        {
            // The flag is set even for a null selection. An edit is sent only while SelectedItem
            // is also set.
            _isEdit = true;
            if (selectedItem != null)
            {
                NotesDetail.SelectedItem = selectedItem;
                NoteText = selectedItem.NoteDescription;
                SaveNoteButtonContent = "Save";
            }
        }

        private async void SaveNotesAsync()
        {
            bool isSuccess = false;
            if (_currentParameter != null)
            {
                // An empty NoteIdentifier makes the service add a new note. In edit mode, the
                // selected note's identifier is sent instead.
                MDMCompanyNoteRequest request = new MDMCompanyNoteRequest()
                {
                    NotesDescrption = NoteText,
                    CmpId = _currentParameter.Entity.CmpId,
                    VixId = _currentParameter.Entity.VixId,
                    VettingRequestId = _currentParameter.Entity.VettingRequestId,
                   NoteIdentifier = (NotesDetail != null && NotesDetail.SelectedItem != null && _isEdit == true) ? NotesDetail.SelectedItem.NoteIdentifier : string.Empty
                };
                AddIsBusy();
                try
                {
                    isSuccess = await VMService.DataService.ShipsureMaintainerService.AddEditCompanyNotes(request);

                    if (isSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Note addedd successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Unable to add note.");
                    }
                }
                catch (Exception)
                {
                    // A thrown error shows no alert and skips the refresh.
                    isSuccess = false;
                }
                finally
                {
                    RemoveIsBusy();
                    if (isSuccess)
                    {
                        // Reloads the notes and resets the editor to add mode.
                        Refresh(_currentParameter);
                    }
                }
            }
        }

        private void CancelNote()
        {
            // SelectedItem is kept, but with the flag cleared the next save adds a new note.
            _isEdit = false;
            NoteText = string.Empty;
            SaveNoteButtonContent = "Add";
        }

        private void RaiseCommandChanges()
        {
            if (_addNoteCommand != null)
            {
                _addNoteCommand.RaiseCanExecuteChanged();
            }
        }

        private async Task GetCurrentUser()
        {
            AddIsBusy();
            // Releases the previous cancellation token and creates a new one before fetching the
            // user.
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();
            User = await VMService.UserSessionData.GetCurrentUser();
            RemoveIsBusy();
        }
        /// <summary>
        /// Cleans up the notes collection and drops the parameter, commands and user before the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (NotesDetail != null)
            {
                NotesDetail.Cleanup();
                NotesDetail = null;
            }
            _currentParameter = null;
            _addNoteCommand = null;
            _editNoteCommand = null;
            _cancelNoteCommand = null;
            _user = null;
            base.Cleanup();
        }

        #endregion

    }
}
