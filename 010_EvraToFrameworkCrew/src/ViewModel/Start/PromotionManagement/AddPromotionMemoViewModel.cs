/*
 * Lets a user view the memos stored for one crew promotion, add new notes to the list locally, and
 * save only the new ones. RefreshAsync reads the promotion id and a save callback from a
 * CrewNavParam. It loads the promotion details to build the crew name, then reloads the memo list.
 * Added notes go to the top of Memos and mark the navigation context dirty, and the IsDirtyChanged
 * handler re-evaluates the commands, so Save is enabled only while the context is dirty. Save
 * sends the notes that have no MemoId, oldest first, then closes the view and calls the callback
 * with the promotion id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.PromotionManagement
{
    public class AddPromotionMemoViewModel : BaseNavigationViewModel
    {
        private string _promotionHeaderId;
        private Action<bool, object> _onSaveAction;
        private string _memoNotes;
        private string _crewFullName;
        private SpecialisedObservableCollection<CrewPromotionMemoDetailsViewModel> _memos;
        private CrewPromotionDetails _promotiondetails;

        #region Public Properties
        public string MemoNotes
        {
            get => _memoNotes;
            set
            {
                // Set returns true only when the text really changed, so Add and Cancel are
                // re-evaluated just then; for example, typing the first non-space character
                // enables both.
                if (Set(() => MemoNotes, ref _memoNotes, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public string CrewFullName
        {
            get => _crewFullName;
            set => Set(() => CrewFullName, ref _crewFullName, value);
        }
        public SpecialisedObservableCollection<CrewPromotionMemoDetailsViewModel> Memos
        {
            get => _memos;
            set => Set(() => Memos, ref _memos, value);
        }
        public CrewPromotionDetails PromotionDetails
        {
            get => _promotiondetails;
            set => Set(() => PromotionDetails, ref _promotiondetails, value);
        }

        RelayCommand _addNoteCommand;
        public RelayCommand AddNoteCommand
        {
            get
            {
                // The command is built on first read; RaiseCommandChanges checks the backing
                // fields so it never builds a command just to notify it.
                return _addNoteCommand ?? (_addNoteCommand = new RelayCommand(AddNote, CanAddNote));
            }
        }

        RelayCommand _cancelNoteCommand;
        public RelayCommand CancelNoteCommand
        {
            get
            {
                return _cancelNoteCommand ?? (_cancelNoteCommand = new RelayCommand(CancelNote, CanCancelNote));
            }
        }

        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion


        #region Constructor
        public AddPromotionMemoViewModel() : base("Promotion Memo", "Add Promotion Memo", new ResourceIcon(string.Empty))
        {

        }

        #endregion



        #region Public Methods

        public override async Task RefreshAsync(object parameter)
        {
            CrewNavParam crewparameter = null;
            // Any parameter that is not a CrewNavParam, including null, ends the refresh before
            // any state or memo list is touched.
            if (parameter != null)
            {
                crewparameter = parameter as CrewNavParam;
            }
            if (crewparameter == null)
            {
                return;
            }

            if (crewparameter != null)
            {
                _promotionHeaderId = crewparameter.PromotionId;
                _onSaveAction = crewparameter.SaveExecuted;

                //Getting Promotion Details From DB

                await GetPromotionDetails(_promotionHeaderId);

                // The name is shown as "Last, First". It is null only if no load set
                // PromotionDetails or the service returned null; after a cancelled load it is the
                // empty placeholder, which gives ", ".
                CrewFullName = this.PromotionDetails == null ? null : this.PromotionDetails.CrewLastName + ", " + this.PromotionDetails.CrewFirstName;
            }

            // The current cancellation token is released and a new one created before the memo
            // list is loaded.
            base.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            await GetMemoListAsync(token);


        }
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_addNoteCommand != null)
            {
                AddNoteCommand.RaiseCanExecuteChanged();
            }
            if (_cancelNoteCommand != null)
            {
                CancelNoteCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        protected override void Initialise()
        {
            // Memos must exist before AddNote can add anything; while it is null, AddNote does
            // nothing.
            Memos = new SpecialisedObservableCollection<CrewPromotionMemoDetailsViewModel>(NavigationContext);
            if (NavigationContext != null)
            {
                // Lets the Save command follow the dirty flag; the handler is removed again in
                // Cleanup.
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }

        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }


        #region Methods for AddNote button and CancelNote button

        bool CanAddNote()
        {
            return !string.IsNullOrWhiteSpace(MemoNotes);
        }

        private void AddNote()
        {
            if (CanAddNote())
            {
                if (Memos != null)
                {
                   
                    // New memos get no MemoId, which is how Save tells them apart from loaded
                    // ones; only these new memos get the removal callback.
                    var newMemo = new CrewPromotionMemoDetailsViewModel(NavigationContext)
                    {
                        Notes = MemoNotes.Trim(), // Trim the text before adding
                        CreatedByUsrName = base.VMService.ModuleService.VesselUserDetail.UserDisplayName,
                        CreatedDate = DateTime.Now,
                        RemoveNotesReqeusted = OnRemoveNotesReqeusted
                    };

                    // Index 0 puts the newest note on top, while Save re-sorts by CreatedDate
                    // before sending.
                    Memos.Insert(0, newMemo);
                    // Marking the context dirty raises IsDirtyChanged, which re-evaluates CanSave
                    // and enables Save.
                    base.AddIsDirty();
                    // Clearing through the property runs RaiseCommandChanges, so Add and Cancel
                    // become disabled again.
                    MemoNotes = null; // Clear input field

                }

            }

        }
        bool CanCancelNote()
        {
            return !string.IsNullOrWhiteSpace(MemoNotes);
        }
        private void CancelNote()
        {
            // CanAddNote tests the same condition as CanCancelNote.
            if (CanAddNote())
            {
                MemoNotes = null; // Clear input field
            }
        }

        #endregion

        bool CanSave()
        {
            return NavigationContext is not null && NavigationContext.IsDirty;
        }


        private async void Save()
        {
            // Nothing is saved when Memos is null or empty. A cancelled call leaves isSuccess
            // false, so it is reported as a failure.
            if (Memos != null && Memos.Any())
            {
                bool isSuccess = false;
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // Only unsaved notes are sent, in typing order: with loaded A and B and new
                    // notes typed X then Y, the list shows Y, X, A, B but [X, Y] is sent.
                    isSuccess = await base.VMService.DataService.CrewingDataserviceAPI.SaveCrewPromotionMemoDetails(_promotionHeaderId,
                    Memos.Where(x => x.MemoId == null).OrderBy(x => x.CreatedDate).Select(x => x.Notes).ToList(), token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (isSuccess)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Success, "Memo Saved Successfully");
                    // The view closes before the callback gets (true, promotion id).
                    CloseAfterSave();

                    if (_onSaveAction is not null)
                    {
                        _onSaveAction.Invoke(true, _promotionHeaderId);
                    }
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed To Save Memo");
                }


            }

        }

        async Task GetPromotionDetails(string promotionId)
        {
            if (string.IsNullOrWhiteSpace(promotionId) == false)
            {
                var token = CreateCurrentCancelationToken();

                // The empty placeholder keeps PromotionDetails non-null if the fetch is cancelled,
                // since the assignment below never runs then.
                PromotionDetails = new CrewPromotionDetails(); // Making sure PromotionDetails Doesnt Receive Null Value
                AddIsBusy();
                try
                {

                    PromotionDetails = await base.VMService.DataService.CrewingDataserviceAPI.GetCrewPromotionDetailsById(promotionId, false, token);

                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
        }

        /// <summary>
        /// Removing a session-added memo from Memos drops it from what Save sends.
        /// </summary>
        private void OnRemoveNotesReqeusted(CrewPromotionMemoDetailsViewModel selectedItem)
        {

            if (selectedItem != null && Memos != null && Memos.Any())
            {
                Memos.Remove(selectedItem);
            }

        }

        private async Task GetMemoListAsync(CancellationToken token)
        {
            if (Memos is not null)
            {
                // Memos is reset before the reload, so a repeated refresh starts from the list as
                // reset.
                Memos.Reset();
            }


            if (_promotionHeaderId is not null)
            {
                List<MemoDetail> result = null;
                AddIsBusy();
                try
                {
                    result = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewPromotionMemoDetailsByPromotionId(_promotionHeaderId, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // Loaded memos keep their MemoId, so Save skips them; a null or empty result, or a
                // cancelled call, leaves the list unchanged.
                if (result != null && result.Any())
                {
                    // Loaded memos get no RemoveNotesReqeusted callback, unlike those created in
                    // AddNote.
                    Memos.AddRange(result.Select(x => new CrewPromotionMemoDetailsViewModel(NavigationContext)
                    {
                        CreatedByUsrName = x.CreatedByName,
                        CreatedDate = x.CreatedDate,
                        MemoId = x.MemoId,
                        Notes = x.Notes
                    }));
                }



            }

        }



        #endregion

        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                // Detaching the handler stops dirty-flag changes from reaching this instance after
                // cleanup.
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }
            if (_onSaveAction is not null)
            {

                _onSaveAction = null;

            }


            if (Memos != null)
            {
                Memos.Cleanup();
                Memos = null;
            }

            if (PromotionDetails != null)
            {
                PromotionDetails = null;
            }

            if (MemoNotes != null)
            {
                MemoNotes = null;

            }
            _onSaveAction = null;
            // The cached commands are cleared, so a later read of a command property builds a new
            // one.
            _addNoteCommand = null;
            _cancelNoteCommand = null;
            _saveCommand = null;


            base.Cleanup();
        }
    }



}
