/*
 * Shows a company's notes in a tab and lets the user add a note or edit one. Refresh loads the
 * current user and the notes for the company in the parameter, marks which note may be edited, and
 * stores the parameter that both the save path and CanAddNotes depend on. EditNotes copies a
 * chosen note into NoteText and turns on edit mode. SaveNotesAsync sends the text with either that
 * note's identifier or an empty one, then reloads through Refresh on success. CancelNote and
 * Refresh both put the editor back into Add mode.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation
{
    public class CompanyMaintainerNoteTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {
        /// <summary>
        /// Set by EditNotes and cleared by CancelNote and Refresh; SaveNotesAsync sends the
        /// selected note's identifier only while this is true.
        /// </summary>
        private bool _isEdit = false;
        /// <summary>
        /// Filled by GetCurrentUser at the start of each Refresh; its UserId decides which note
        /// shows the edit control.
        /// </summary>
        private User _user = null;
        /// <summary>
        /// Stays null until Refresh receives a non-null parameter, so until then saving does
        /// nothing and AddNoteCommand stays disabled.
        /// </summary>
        private CompanyMaintainerParameterWrapper _currentParameter;

        private SpecialisedObservableCollection<MDMCompanyNotesDetails> _notesDetail;
        public SpecialisedObservableCollection<MDMCompanyNotesDetails> NotesDetail
        {
            get
            {
                return _notesDetail;
            }
            set
            {
                this.Set(() => NotesDetail, ref _notesDetail, value);
            }
        }


        private string _noteText;
        public string NoteText
        {
            get
            {
                return _noteText;
            }
            set
            {
                // Set returns true only when the text actually changes, and only then is the add
                // command asked to re-check CanAddNotes, so the button enables as soon as text is
                // typed.
                if (this.Set(() => NoteText, ref _noteText, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        private string _saveNoteButtonContent;
        public string SaveNoteButtonContent
        {
            get
            {
                return _saveNoteButtonContent;
            }
            set
            {
                this.Set(() => SaveNoteButtonContent, ref _saveNoteButtonContent, value);
            }
        }

        private RelayCommand _addNoteCommand = null;
        public RelayCommand AddNoteCommand
        {
            get
            {
                // Created on first read; RaiseCommandChanges skips the notification while this
                // field is still null.
                return _addNoteCommand
                    ?? (_addNoteCommand = new RelayCommand(this.SaveNotesAsync, this.CanAddNotes));
            }
        }

        private RelayCommand<MDMCompanyNotesDetails> _editNoteCommand = null;
        public RelayCommand<MDMCompanyNotesDetails> EditNoteCommand
        {
            get
            {
                return _editNoteCommand
                    ?? (_editNoteCommand = new RelayCommand<MDMCompanyNotesDetails>(this.EditNotes));
            }
        }

        private RelayCommand _cancelNoteCommand = null;
        public RelayCommand CancelNoteCommand
        {
            get
            {
                return _cancelNoteCommand
                    ?? (_cancelNoteCommand = new RelayCommand(this.CancelNote));
            }
        }

        public CompanyMaintainerNoteTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "NOTES")
        {
        }

        public override void Initialise()
        {
            this.NotesDetail = new SpecialisedObservableCollection<MDMCompanyNotesDetails>();
            this.SaveNoteButtonContent = "Add";
        }

        public async override void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            this.AddIsBusy();
            try
            {
                // Runs first because the edit check below reads _user.UserId.
                await GetCurrentUser();
                // Cleared even when parameter is null, which leaves an empty list.
                this.NotesDetail.Clear();
                if (parameter != null)
                {
                    _currentParameter = parameter;
                    var existingNotes = await VMService.DataService.ShipsureMaintainerService.GetCmpNotesByCmpId(parameter.Entity.CmpId);
                    if (existingNotes != null && existingNotes.Any())
                    {
                        // Only the first note in the order the service returns can become
                        // editable, and only if the tab is not read-only and that note's UserId
                        // equals the current user's. Example: notes by users B, A, A with current
                        // user A give no editable note, since the first one is by B.
                        int counter = 1;
                        existingNotes.ForEach(x =>
                        {
                            if (counter == 1 && !parameter.IsReadOnly && string.Equals(x.UserId, _user.UserId))
                            {
                                x.IsEditVisible = true;
                            }
                            counter++;
                        });
                        this.NotesDetail.AddRange(existingNotes);
                    }
                }
                // Runs whether or not parameter was null, so any edit in progress is dropped and
                // the button goes back to Add.
                _isEdit = false;
                this.NoteText = string.Empty;
                this.SaveNoteButtonContent = "Add";
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// This returns false if the command is queried before Refresh has set
        /// _currentParameter.
        /// </summary>
        private bool CanAddNotes()
        {
            return !string.IsNullOrEmpty(NoteText) && _currentParameter != null && !_currentParameter.IsReadOnly;
        }

        private void EditNotes(MDMCompanyNotesDetails selectedItem)
        {
            // Edit mode turns on even when selectedItem is null; the identifier sent on save then
            // comes from whatever NotesDetail.SelectedItem already holds.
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
                // NoteIdentifier is the selected note's identifier only when editing with a
                // selection; otherwise the request carries an empty string.
                var request = new CompanyNotesRequest
                {
                    NotesDescrption = NoteText,
                    CmpId = _currentParameter.Entity.CmpId,
                    NoteIdentifier = NotesDetail != null && NotesDetail.SelectedItem != null && _isEdit == true ? NotesDetail.SelectedItem.NoteIdentifier : string.Empty
                };

                this.AddIsBusy();
                try
                {
                    isSuccess = await VMService.DataService.ShipsureMaintainerService.AddEditCompanyNoteDetails(request);
                   

                    if (isSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Note addedd successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to add note.");
                    }
                }
                catch (Exception)
                {
                    // An exception from the service shows no alert and leaves isSuccess false, so
                    // the list is not reloaded.
                    isSuccess = false;
                }
                finally
                {
                    this.RemoveIsBusy();
                    if (isSuccess)
                    {
                        // Refresh is called without awaiting; it reloads the notes and resets the
                        // editor to Add mode.
                        Refresh(_currentParameter);
                    }
                }
            }
        }

        /// <summary>
        /// _isEdit is cleared here, so a later save is treated as a new note.
        /// </summary>
        private void CancelNote()
        {
            _isEdit = false;
            NoteText = string.Empty;
            SaveNoteButtonContent = "Add";
        }

        private void RaiseCommandChanges()
        {
            if (this._addNoteCommand != null)
            {
                _addNoteCommand.RaiseCanExecuteChanged();
            }
        }

        private async Task GetCurrentUser()
        {
            // Replaces the current cancellation token before asking the session for the user; this
            // busy count is raised and lowered inside Refresh's own.
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            _user = await VMService.UserSessionData.GetCurrentUser();
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Unhooks the collection and drops the commands and cached state before base cleanup; the
        /// commands are recreated if read again.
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
    }
}
