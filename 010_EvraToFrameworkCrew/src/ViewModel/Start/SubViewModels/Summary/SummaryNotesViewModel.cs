/*
 * Loads, adds, edits and soft-deletes the personal notes of one crew member for a summary screen.
 * The constructor stores the crew id and calls Refresh, which fetches the notes for that id and
 * wraps each entity in a CrewPersonalNoteMainViewModel. A new note is typed into NewNoteText while
 * IsNoteInEditMode is set, and existing notes are edited through their EditableNote copy. Saves
 * and deletes run under the shared busy counter and cancellation token. Entity-changed messages
 * for notes from the same navigation context trigger a reload. Commands are re-evaluated through
 * RaiseCommandChanges whenever the text, the list or an opened note changes.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    public class SummaryNotesViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set to null, not to an empty list, when the fetch returns no notes, so bound views must
        /// cope with null.
        /// </summary>
        private List<CrewPersonalNoteMainViewModel> _notesList;
        CrewPersonalNoteMainViewModel _selectedNote;
        /// <summary>
        /// Fixed at construction. Every fetch, every new note and every message-triggered reload
        /// uses this id, never the parameter given to Refresh.
        /// </summary>
        string _crewId;

        /// <summary>
        /// Shows or hides the editor for a new note, which is separate from the per-note
        /// IsOpenedForEdit flag.
        /// </summary>
        bool _isNoteInEditMode = false;
        string _newNoteText;

        #region Properties

        public List<CrewPersonalNoteMainViewModel> NotesList
        {
            get
            {
                return _notesList;
            }
            set
            {
                Set(() => NotesList, ref _notesList, value);

                // Replacing the list changes which note a command may target, so the commands are
                // re-evaluated after every assignment, including null.
                RaiseCommandChanges();
            }
        }

        public bool IsNoteInEditMode
        {
            get => _isNoteInEditMode;
            set
            {
                Set(() => IsNoteInEditMode, ref _isNoteInEditMode, value);
            }
        }

        public string NewNoteText
        {
            get
            {
                return _newNoteText;
            }
            set
            {
                Set(() => NewNoteText, ref _newNoteText, value);

                // Re-evaluating after each change enables SaveNewNoteCommand as soon as the text
                // holds a non-whitespace character.
                RaiseCommandChanges();
            }
        }
        #endregion  Properties

        #region Commands

        GalaSoft.MvvmLight.Command.RelayCommand _saveNewNoteCommand = null;
        /// <summary>
        /// Each command is created on first access and cached. Cleanup nulls the backing fields.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SaveNewNoteCommand
        {
            get
            {
                if (_saveNewNoteCommand == null)
                    _saveNewNoteCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SaveNewNote, CanSaveNewNote);

                return _saveNewNoteCommand;
            }
        }

        GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel> _saveNoteCommand = null;
        /// <summary>
        /// Takes the note row as its parameter and is enabled only while CanSaveNote holds for that
        /// row.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel> SaveNoteCommand
        {
            get
            {
                if (_saveNoteCommand == null)
                    _saveNoteCommand = new GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel>(SaveNote, CanSaveNote);

                return _saveNoteCommand;
            }
        }

        GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel> _openNoteForEditCommand = null;
        /// <summary>
        /// Has no can-execute check, so it stays enabled for any row.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel> OpenNoteForEditNoteCommand
        {
            get
            {
                if (_openNoteForEditCommand == null)
                    _openNoteForEditCommand = new GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel>(OpenNoteForEdit);

                return _openNoteForEditCommand;
            }
        }

        GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel> _cancelCommand = null;
        public GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel> CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel>(Cancel);
                return _cancelCommand;
            }
        }

        GalaSoft.MvvmLight.Command.RelayCommand _addNewNoteCommand = null;
        public GalaSoft.MvvmLight.Command.RelayCommand AddNewNoteCommand
        {
            get
            {
                if (_addNewNoteCommand == null)
                    _addNewNoteCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddNewNote);
                return _addNewNoteCommand;
            }
        }

        GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel> _deleteNoteCommand = null;
        public GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel> DeleteNoteCommand
        {
            get
            {
                if (_deleteNoteCommand == null)
                    _deleteNoteCommand = new GalaSoft.MvvmLight.Command.RelayCommand<CrewPersonalNoteMainViewModel>(DeleteNote);
                return _deleteNoteCommand;
            }
        }
        #endregion

        /// <summary>
        /// The crew id is stored before Refresh runs because Refresh reads _crewId and ignores its
        /// own parameter.
        /// </summary>
        public SummaryNotesViewModel(INavigationContext navigationContext, string crewId)
            : base(string.Empty, string.Empty, navigationContext, null)
        {
            _crewId = crewId;
            #region Desigtime implementation

            // In the designer the sample notes fill the list first; Refresh still runs afterwards.
            if (IsInDesignMode)
                GetNotes();
            #endregion

            Refresh(crewId);

            Messenger.Default.Register<EntityChangedMessage<CrewPersonalNoteMain>>(this, EntityUpdated);
        }

        #region Methods

        public void GetNotes()
        {
            NotesList = new List<CrewPersonalNoteMainViewModel>
            {
                new CrewPersonalNoteMainViewModel()
                {
                    Note="Contrary to popular belief, Lorem Ipsum is not simply random text. It has roots in a piece of classical Latin literature from 45 BC, making it over 2000 years old. Richard McClintock, a Latin professor at Hampden-Sydney College in Virginia, looked up one of the more obscure Latin words.",
                    EditableNote= "Contrary to popular belief, Lorem Ipsum is not simply random text. It has roots in a piece of classical Latin literature from 45 BC, making it over 2000 years old. Richard McClintock, a Latin professor at Hampden-Sydney College in Virginia, looked up one of the more obscure Latin words.",
                    UpdatedByName="ANNA",
                    Date= System.DateTime.Now.AddDays(10),
                },
                new CrewPersonalNoteMainViewModel()
                {
                    Note="Contrary to popular belief, Lorem Ipsum is not simply random text. It has roots in a piece of classical Latin literature from 45 BC, making it over 2000 years old.",
                    EditableNote= "Contrary to popular belief, Lorem Ipsum is not simply random text. It has roots in a piece of classical Latin literature from 45 BC, making it over 2000 years old.",
                    UpdatedByName="PETER",
                    Date= System.DateTime.Now.AddDays(10),
                },
                new CrewPersonalNoteMainViewModel()
                {
                    Note="Lorem ipsum dolor sit amet, consectetur adipiscing elit. Sed aliquam nunc eu finibus placerat. Morbi accumsan odio et accumsan dapibus. Donec in neque posuere, viverra leo vel, rhoncus ex. In luctus hendrerit ligula vitae feugiat. Sed id urna nibh. Nam nisi sem, pulvinar ut augue et, pharetra pulvinar ipsum",
                    EditableNote= "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Sed aliquam nunc eu finibus placerat. Morbi accumsan odio et accumsan dapibus. Donec in neque posuere, viverra leo vel, rhoncus ex. In luctus hendrerit ligula vitae feugiat. Sed id urna nibh. Nam nisi sem, pulvinar ut augue et, pharetra pulvinar ipsum",
                    UpdatedByName="LUCAS",
                    Date= System.DateTime.Now.AddDays(10),
                    IsLocked=true
                 }
            };
        }

        #region Save/Cancel
        /// <summary>
        /// Only closes the row's editor. The edited text left in EditableNote is overwritten from
        /// Note the next time the row is opened.
        /// </summary>
        void Cancel(CrewPersonalNoteMainViewModel note)
        {
            note.IsOpenedForEdit = false;
        }

        /// <summary>
        /// Builds a new entity for this crew member from the typed text, stamped with the current
        /// time and marked secure, unlocked, not cancelled and shown in the summary. The new view
        /// model is not added to NotesList here.
        /// </summary>
        async void SaveNewNote()
        {
            var psvm = new CrewPersonalNoteMainViewModel(NavigationContext, false);
            psvm.Entity = new CrewPersonalNoteMain()
            {
                Note = NewNoteText,
                CrewId = _crewId,
                Date = System.DateTime.Now,
                IsCancelled = 0,
                IsSecureNote = true,
                IsLocked = false,
                IsDisplayInSummary = true,
            };
            psvm.IsOverrideValidationFromSummary = true;
            await Save(psvm);
            // A saved note is no longer new; only then is the editor closed and emptied, so a
            // failed save keeps the text for another try.
            if (!psvm.IsNew)
            {
                IsNoteInEditMode = false;
                NewNoteText = string.Empty;
            }
        }

        /// <summary>
        /// The editor is closed and the edited text is copied into Note before the save starts. The
        /// row therefore shows the new text even when the save fails; Save raises the failure
        /// alert.
        /// </summary>
        async void SaveNote(CrewPersonalNoteMainViewModel note)
        {
            note.IsOpenedForEdit = false;
            note.Note = note.EditableNote;
            await Save(note);
        }

        /// <summary>
        /// Starting from a copy of Note makes CanSaveNote false until the text actually differs.
        /// Removing the handler before adding it keeps one subscription when the same note is
        /// opened repeatedly.
        /// </summary>
        void OpenNoteForEdit(CrewPersonalNoteMainViewModel note)
        {
            note.EditableNote = note.Note;

            note.PropertyChanged -= Note_PropertyChanged;
            note.PropertyChanged += Note_PropertyChanged;
        }

        /// <summary>
        /// Typing in an opened note changes EditableNote, and this re-evaluates SaveNoteCommand on
        /// every keystroke.
        /// </summary>
        private void Note_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Messages carrying another context id are ignored, and so is every message while
        /// NavigationContext is null.
        /// </summary>
        void EntityUpdated(EntityChangedMessage<CrewPersonalNoteMain> message)
        {
            if (NavigationContext != null && message != null && message.ContextId == NavigationContext.ID)
            {
                Refresh(_crewId);
            }
        }

        /// <summary>
        /// Clearing the text before entering edit mode keeps SaveNewNoteCommand disabled until
        /// something is typed.
        /// </summary>
        void AddNewNote()
        {
            NewNoteText = string.Empty;
            IsNoteInEditMode = true;

            RaiseCommandChanges();
        }

        async void DeleteNote(CrewPersonalNoteMainViewModel note)
        {
            VMService.DialogService.Confirm($"You are about to delete this note. Would you like to continue?", async result =>
                 {
                     // A null result and a false result both abort, so only an explicit yes
                     // deletes.
                     if (result == null) return;
                     if (!result.Value) return;

                     // The note is not removed. It is marked cancelled and saved through the same
                     // API that saves notes.
                     note.IsCancelled = (byte)1;
                     // Replaces the view model's current cancellation token, the same slot Refresh
                     // uses.
                     ReleaseCurrentCancelationToken();
                     var ct = CreateCurrentCancelationToken();

                     bool deleteSuccess = false;

                     AddIsBusy();
                     try
                     {
                         // A cancelled call is swallowed and leaves deleteSuccess false, so the
                         // error alert is shown.
                         deleteSuccess = await VMService.DataService.CrewingDataserviceAPI.SaveCrewPersonalNote(note.Entity, ct);
                     }
                     catch (System.OperationCanceledException)
                     {

                     }
                     RemoveIsBusy();

                     // The dirty flag is cleared whatever the outcome.
                     note.RemoveIsDirty();
                     if (deleteSuccess)
                     {
                         // Carries an empty entity and the Deleted change type. The context id
                         // falls back to an empty string without a navigation context. Listeners
                         // in the same context, this view model's EntityUpdated included, reload
                         // on it.
                         Messenger.Default.Send<EntityChangedMessage<CrewPersonalNoteMain>>(new EntityChangedMessage<CrewPersonalNoteMain>(new CrewPersonalNoteMain(), ChangeTypes.Deleted, NavigationContext != null ? NavigationContext.ID : string.Empty));
                         VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Success! The note has been deleted.");
                         Refresh(_crewId);
                     }
                     else
                     {
                         VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Sorry! This note has not been deleted.");

                     }
                 });
        }

        /// <summary>
        /// The alert handler is attached before the save, so a SaveExecuted result whose Data is
        /// false reports a failure. Cancellation is swallowed between AddIsBusy and RemoveIsBusy.
        /// </summary>
        async Task Save(CrewPersonalNoteMainViewModel note)
        {
            note.SaveExecuted += (sender, e) =>
            {
                if (!e.Data)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Sorry! This note has not been saved.");
                }
            };

            AddIsBusy();
            try
            {
                await note.Save();
            }

            catch (System.OperationCanceledException)
            {

            }
            RemoveIsBusy();
        }
        #endregion Save/Cancel

        #region Can Execute
        bool CanSaveNewNote()
        {
            // Whitespace-only text such as "   " counts as empty and keeps the command disabled.
            return !string.IsNullOrWhiteSpace(NewNoteText);
        }
        /// <summary>
        /// Compares ordinally and case-sensitively. With Note "abc", EditableNote "abc" gives
        /// false, "Abc" gives true, and "  " gives false.
        /// </summary>
        bool CanSaveNote(CrewPersonalNoteMainViewModel note)
        {
            return note != null &&
                !string.Equals(note.Note, note.EditableNote) &&
                !string.IsNullOrWhiteSpace(note.EditableNote);
        }
        #endregion Can Execute

        /// <summary>
        /// Rebuilds the whole list from the server for _crewId, creating a fresh view model for
        /// each entity. An empty result sets NotesList to null.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var ct = CreateCurrentCancelationToken();

            List<CrewPersonalNoteMain> notes = null;

            AddIsBusy();
            try
            {
                notes = await VMService.DataService.CrewingDataserviceAPI.GetPersonalNotesByCrewId(_crewId, true, ct);
            }
            catch (System.OperationCanceledException)
            {

            }
            RemoveIsBusy();

            if (notes != null && notes.Any())
            {

                NotesList = notes.Select(x => new CrewPersonalNoteMainViewModel(x, NavigationContext)).ToList();
            }
            else
            {
                NotesList = null;
            }
        }

        /// <summary>
        /// Re-evaluates the save-new, save and cancel commands, then lets the base class do its
        /// own.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveNewNoteCommand != null)
            {
                SaveNewNoteCommand.RaiseCanExecuteChanged();
                _saveNewNoteCommand.RaiseCanExecuteChanged();
            }

            if (SaveNoteCommand != null)
            {
                SaveNoteCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion Methods


        /// <summary>
        /// Unregistering first stops messages from reloading a cleaned view model. Each note view
        /// model is cleaned before the list is dropped, and the cached commands are released.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewPersonalNoteMain>>(this, EntityUpdated);

            if (_notesList != null)
            {
                _notesList.ForEach(x => x.Cleanup());
                _notesList.Clear();
                _notesList = null;
            }

            _cancelCommand = null;
            _saveNewNoteCommand = null;
            _saveNoteCommand = null;
            _addNewNoteCommand = null;
            _openNoteForEditCommand = null;
            _deleteNoteCommand = null;
            base.Cleanup();
        }
    }
}
