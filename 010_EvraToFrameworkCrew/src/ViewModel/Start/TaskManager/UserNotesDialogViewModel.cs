/*
 * Backs a dialog that lists the notes on one task recipient and holds a draft for adding another.
 * Refresh reads the recipient id and an optional callback from a dictionary, looks up the current
 * user, then loads the notes. It wires each note's delete event and the draft's save event back
 * into Refresh, then calls the callback with false and the recipient id. Those re-entries pass the
 * bare id string, so stored fields drive them. CanClose refuses while anything is busy, and
 * Cleanup releases the list, draft and callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager {
    public class UserNotesDialogViewModel : BaseNavigationViewModel {
        #region Instance Variables
        /// <summary>
        /// Callback taken from the "Action" entry; called after each load that has a recipient, and
        /// dropped in Cleanup.
        /// </summary>
        private Action<bool, string> _onUserTaskAdditionalDataDialogSaveExecuted;
        private string _currentUserId;
        /// <summary>
        /// Set by a note's delete handler just before it re-enters Refresh, so that pass keeps the
        /// current draft; Refresh then resets it.
        /// </summary>
        bool _isRefreshAfterDelete;
        /// <summary>
        /// Stays null until a Refresh supplies it, which also makes CanClose return true.
        /// </summary>
        private string _recipientId;
        private SpecialisedObservableCollection<UserTaskRecipientNoteDetailViewModel> _userNotesList;
        private UserTaskRecipientNoteDetailViewModel _addNote;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<UserTaskRecipientNoteDetailViewModel> UserNotesList {
            get { return _userNotesList; }
            set { Set(() => UserNotesList, ref _userNotesList, value); }
        }
        public UserTaskRecipientNoteDetailViewModel Addnote {
            get { return _addNote; }
            set { Set(() => Addnote, ref _addNote, value); }
        }
        #endregion

        #region Constructors

        public UserNotesDialogViewModel ()
        : base("Assignee Notes", "Assignee Notes", NavigationContext.DesignContext(), null) {
            if (IsInDesignMode) {
                GetDesignTimeNotesList();
            }
        }

        #endregion

        #region Private Methods
        
        public void GetDesignTimeNotesList() {
            var notes = new SpecialisedObservableCollection<UserTaskRecipientNoteDetailViewModel> {
                new UserTaskRecipientNoteDetailViewModel(){
                    CreatedDate = new DateTime(2018,5,20,5,20,30),
                    Content = "Test 1 is performed.",
                    CreatedByUserName = "Jane Doe"
                },
                new UserTaskRecipientNoteDetailViewModel(){
                    CreatedDate = new DateTime(2018,5,21,6,20,30),
                    Content = "Test 2 is performed.",
                    CreatedByUserName = "Jane Doe"
                },
                new UserTaskRecipientNoteDetailViewModel(){
                    CreatedDate = new DateTime(2018,5,22,7,20,30),
                    Content = "Test 3 is performed.",
                    CreatedByUserName = "Jane Doe"
                },
                new UserTaskRecipientNoteDetailViewModel(){
                    CreatedDate = new DateTime(2018,5,23,21,20,30),
                    Content = "Test 4 is performed. This is to test the legth of the dockpanel size. The text shall not touch the close button. Test,Test, Test Test, Test, Test, Test.",
                    CreatedByUserName = "Jane Doe"
                },
                new UserTaskRecipientNoteDetailViewModel(){
                    CreatedDate = new DateTime(2018,5,24,13,20,30),
                    Content = "Test 5 is performed.",
                    CreatedByUserName = "Jane Doe"
                },
                new UserTaskRecipientNoteDetailViewModel(){
                    CreatedDate = new DateTime(2018,5,25,15,20,30),
                    Content = "Test 6 is performed.",
                    CreatedByUserName = "Jane Doe"
                }
            };

            UserNotesList = notes;
        }
        
        /// <summary>
        /// A cancelled request leaves userNotes null, and a null or empty result sets UserNotesList
        /// to null rather than an empty collection.
        /// </summary>
        private async Task GetUserTaskNotes() {
            List<UserTaskRecipientNoteDetail> userNotes = null;
            AddIsBusy();
            try {
                userNotes = await this.VMService.DataService.CrewingDataserviceAPI.GetUTRecipientNotes(_recipientId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) {
            }
            RemoveIsBusy();
            if (userNotes != null && userNotes.Any()) {
                UserNotesList = new SpecialisedObservableCollection<UserTaskRecipientNoteDetailViewModel>();
                // Notes are built with _currentUserId, so GetUserId must run first for it to be
                // set.
                UserNotesList.AddRange(userNotes.Select(x => new UserTaskRecipientNoteDetailViewModel(x, NavigationContext, false, _currentUserId)));
                UserNotesList.ToList().ForEach(x => {
                    x.RecipientId = this._recipientId;
                    // Only a delete reporting success (e.Data true) reloads; passing the string id
                    // makes Refresh reuse the stored recipient and callback.
                    x.DeleteExecuted += (sender, e) => {
                        if (e.Data) {
                            _isRefreshAfterDelete = true;
                            Refresh(_recipientId);
                        }
                    };
                });
                UserNotesList.ToList().ForEach(x => x.SetStartMarkDirty());
            } else {
                UserNotesList = null;
            }
        }
        
        #endregion

        #region Private Methods
       
        /// <summary>
        /// On cancellation or a null user the previously stored id is kept.
        /// </summary>
        private async Task GetUserId() {

            AddIsBusy();
            User user = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try {
                user = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) {
            }
            RemoveIsBusy();

            if (user != null) {
                this._currentUserId = user.UserId;
            }
        }

        /// <summary>
        /// Example: opened with RecipientId "r1" and Action cb, it loads r1's notes, makes a new
        /// draft and calls cb(false, "r1"). A later Refresh("r1") fails the dictionary cast, so
        /// data is null and the stored values are reused.
        /// </summary>
        protected override async void Refresh(object parameter) {
            Dictionary<string, object> data = null;
            if (parameter != null) {
                data = parameter as Dictionary<string, object>;
            }
            if (data != null) {
                if (data.ContainsKey("RecipientId")) {
                    _recipientId = data["RecipientId"] as string;
                }

                if (data.ContainsKey("Action")) {
                    _onUserTaskAdditionalDataDialogSaveExecuted = data["Action"] as Action<bool, string>;
                }
            }

            if (!string.IsNullOrWhiteSpace(_recipientId)) {
                await GetUserId();
                await GetUserTaskNotes();

                // After a save the draft is replaced with an empty one; after a delete the
                // possibly half-written draft is kept.
                if (!_isRefreshAfterDelete) {
                    Addnote = new UserTaskRecipientNoteDetailViewModel(this.NavigationContext, false);
                    Addnote.RecipientId = this._recipientId;
                    Addnote.SaveExecuted += (sender, e) => {
                        if (e.Data) {   
                            Refresh(_recipientId);
                        }
                    };
                    Addnote.SetStartMarkDirty();
                } else {
                    _isRefreshAfterDelete = false;
                }

                if (_onUserTaskAdditionalDataDialogSaveExecuted != null) {
                    _onUserTaskAdditionalDataDialogSaveExecuted(false, _recipientId);
                }

                RaiseCommandChanges();
            }
            else {
                // With no recipient nothing is loaded and the callback is not called, but a draft
                // is still created for the view.
                Addnote = new UserTaskRecipientNoteDetailViewModel(this.NavigationContext, false);
                Addnote.RecipientId = this._recipientId;
                Addnote.SetStartMarkDirty();
            }

            base.Refresh(parameter);
        }

        #endregion

        #region ViewModel Overrides

        /// <summary>
        /// True when the draft exists and neither it nor any listed note is busy, or when no
        /// recipient was ever set; a note mid-delete blocks closing.
        /// </summary>
        public override bool CanClose() {
            return (Addnote != null && !Addnote.IsBusy && !(UserNotesList != null && UserNotesList.Any() && UserNotesList.Where(x => x.IsBusy).Any())) || _recipientId == null;
        }

        public override void Cleanup() {
            if (UserNotesList != null) {
                UserNotesList.Clear();
                UserNotesList = null;
            }
            if (Addnote != null) {
                Addnote.Cleanup();
                Addnote = null;
            }
            if (_onUserTaskAdditionalDataDialogSaveExecuted != null) {
                _onUserTaskAdditionalDataDialogSaveExecuted = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
