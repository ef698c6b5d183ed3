/*
 * Drives the Notes tab of the company maintainer, which lists a company's notes and lets the user
 * add a new note or edit one. Refresh, given a company id, loads the current user and that
 * company's notes, then resets the entry form. EditNoteCommand copies the chosen note into
 * NoteText and switches the form into edit mode. AddNoteCommand sends NoteText, plus the selected
 * note's identifier when in edit mode, and on success calls Refresh again. Nothing can be saved
 * until Refresh has been called with a non-null company id.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Notes
{
    public class CompanyMaintainerNotesTabViewModel : TabItemViewModel<string>
    {
        #region Variables

        /// <summary>
        /// True from an EditNoteCommand until the next Refresh or cancel; while true, the save
        /// request carries the selected note's identifier instead of an empty one.
        /// </summary>
        private bool _isEdit = false;

        private User _user;


        /// <summary>
        /// Set only by Refresh with a non-null parameter; while it is blank, SaveNotesAsync does
        /// nothing.
        /// </summary>
        private string _cmpId;

        private SpecialisedObservableCollection<MDMCompanyNotesDetails> _notesDetail;
        private string _noteText;
        private string _saveNoteButtonContent;


        private RelayCommand _addNoteCommand;
        private RelayCommand<MDMCompanyNotesDetails> _editNoteCommand;
        private RelayCommand _cancelNoteCommand;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<MDMCompanyNotesDetails> NotesDetail
        {
            get { return _notesDetail; }
            set { Set(() => NotesDetail, ref _notesDetail, value); }
        }

        public string NoteText
        {
            get { return _noteText; }
            set
            {
                // Set returns true only when the text really changed; AddNoteCommand's CanExecute
                // is then re-evaluated, so the button enables as soon as text is typed.
                if (Set(() => NoteText, ref _noteText, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public string SaveNoteButtonContent
        {
            get { return _saveNoteButtonContent; }
            set { Set(() => SaveNoteButtonContent, ref _saveNoteButtonContent, value); }
        }

        public RelayCommand AddNoteCommand
        {
            // CanAddNotes only rejects null or empty text, so text made only of spaces still
            // enables the command.
            get { return _addNoteCommand ?? (_addNoteCommand = new RelayCommand(SaveNotesAsync  , CanAddNotes)); }
        }

        public RelayCommand<MDMCompanyNotesDetails> EditNoteCommand
        {
            get { return _editNoteCommand ?? (_editNoteCommand = new RelayCommand<MDMCompanyNotesDetails>(EditNotes)); }
        }

        public RelayCommand CancelNoteCommand
        {
            get { return _cancelNoteCommand ?? (_cancelNoteCommand = new RelayCommand(CancelNote)); }
        }

        #endregion

        #region Constructor and Initialise
        public CompanyMaintainerNotesTabViewModel(INavigationContext navigationContext) :
            base(navigationContext, "NOTES", false)
        {
        }

        public override void Initialise()
        {
            // Refresh clears this collection rather than replacing it, so it must exist before
            // Refresh runs.
            NotesDetail = new SpecialisedObservableCollection<MDMCompanyNotesDetails>();
            SaveNoteButtonContent = "Add";
        }



        #endregion

        #region Refresh
        /// <summary>
        /// async void, because it overrides a synchronous Refresh; other exceptions are caught
        /// here and reported as a failure alert.
        /// </summary>
        public async override void Refresh(string parameter)
        {
            AddIsBusy();

            // A cancellation is ignored silently, any other failure shows a single alert, and the
            // finally block always releases the busy flag taken above.
            try
            {
                // The user is loaded first because the loop below compares each note's UserId with
                // _user.UserId.
                await GetCurrentUser();

                NotesDetail.Clear();

                // With a null parameter the list stays empty and the previous company id is kept.
                if(parameter != null)
                {
                    this._cmpId = parameter;
                    var existingNotes = await VMService.DataService.ShipsureMaintainerService.GetCmpNotesByCmpId(this._cmpId);
                    if (existingNotes != null && existingNotes.Any())
                    {
                        // Only the first note in the order the service returns can be made
                        // editable, and only if the current user wrote it: for notes by A then B,
                        // user A can edit the first one, while user B can edit none.
                        int counter = 1;
                        existingNotes.ForEach(x => 
                        {
                            if(counter == 1 && string.Equals(x.UserId, this._user.UserId))
                            {
                                x.IsEditVisible = true;
                            }
                            counter++;
                        });

                        NotesDetail.AddRange(existingNotes);
                    }
                }
                // The form is reset after every load, so the reload that follows a save leaves
                // edit mode.
                _isEdit = false;
                NoteText = string.Empty;
                SaveNoteButtonContent = "Add";

            }
            catch (OperationCanceledException)
            {


            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Unable to load notes.");
            }
            finally
            {
                RemoveIsBusy();
            }
        }



        #endregion

        #region Commands Methods

        private bool CanAddNotes()
        {
            return !string.IsNullOrEmpty(NoteText);
        }

        /// <summary>
        /// _isEdit is set even for a null item, in which case whatever item is already selected in
        /// NotesDetail is the one a later save updates.
        /// </summary>
        private void EditNotes(MDMCompanyNotesDetails selectedItem)
        {
            _isEdit = true;
            if(selectedItem != null)
            {
                NotesDetail.SelectedItem = selectedItem;
                NoteText = selectedItem.NoteDescription;
                SaveNoteButtonContent = "Save";

            }         
        }

        private async void SaveNotesAsync()
        {
            bool isSuccess = false;
            if(!string.IsNullOrWhiteSpace(this._cmpId))
            {
                // An empty NoteIdentifier makes the request a new note; in edit mode with a
                // selection it targets that existing note.
                var request = new CompanyNotesRequest()
                {
                    NotesDescrption = NoteText,
                    CmpId = this._cmpId,
                    NoteIdentifier = NotesDetail != null && NotesDetail.SelectedItem != null && _isEdit ? NotesDetail.SelectedItem.NoteIdentifier : string.Empty,
                  
                };

                AddIsBusy();

                try
                {
                    isSuccess = await VMService.DataService.ShipsureMaintainerService.AddEditCompanyNoteDetails(request);
                    if (isSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Note addedd successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "Unable to add note.");
                    }
                }
                catch (Exception)
                {
                    // An exception shows no alert here; its only effect is that the list is not
                    // reloaded.
                    isSuccess = false;
                }
                finally
                {
                    
                    RemoveIsBusy();
                    if (isSuccess)
                    {
                        // Refresh is async void, so this starts the reload and returns at once.
                        Refresh(this._cmpId);
                    }
                }
            }
            



        }

        private void CancelNote()
        {
            _isEdit = false;
            NoteText = string.Empty;
            SaveNoteButtonContent = "Add";
        }


        /// <summary>
        /// AddNoteCommand is the only command with a CanExecute; the null check covers the time
        /// before its getter first creates it.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_addNoteCommand != null)
            {
                _addNoteCommand.RaiseCanExecuteChanged();
            }

        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Get Current user details
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();

            // Any earlier token is released and a new one created before the user is fetched.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            this._user = await VMService.UserSessionData.GetCurrentUser();

            RemoveIsBusy();
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Releases the collection, commands and cached user, then runs the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if(NotesDetail != null)
            {
                NotesDetail.Cleanup();
                NotesDetail = null;
            }

            this._addNoteCommand = null;
            this._editNoteCommand = null;
            this._cancelNoteCommand = null;

            this._user = null;
            base.Cleanup();
        }


        #endregion

    }
}
