/*
 * Lets the user view, add, remove and save memo notes for one crew lineup. RefreshAsync reads a
 * CrewLineupMemoDetailsNavParam, copies its header fields, and then either wraps the memo list
 * passed in or loads the memos from the data service through GetMemoListAsync. AddNote puts a new
 * memo built from MemoNotes at the top of Memos, and memos without an LmmId get a callback that
 * lets them be removed. Save either hands the memo entities back through the parameter's
 * SaveExecuted callback when IsLocalSave is set, or sends them to the data service and shows an
 * alert, then closes the view. Command availability is re-evaluated when MemoNotes changes or the
 * navigation context's dirty flag changes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class AddLineUpMemoViewModel : BaseNavigationViewModel
    {
        #region Private Variable

        private Action<bool, object> _onSaveAction;
        /// <summary>
        /// Holds the parameter from the last RefreshAsync call with a non-null argument; its
        /// IsLocalSave flag picks the save path in AddNote, Save and Close.
        /// </summary>
        private CrewLineupMemoDetailsNavParam _parameter;
        /// <summary>
        /// Memos supplied by the caller; when this is null or empty, RefreshAsync loads the memos
        /// from the data service instead.
        /// </summary>
        private List<CrewLineupMemoDetails> _lineupMemoDetails;

        #endregion

        #region Properties

        private string _memoNotes;
        public string MemoNotes
        {
            get
            {
                return _memoNotes;
            }
            set
            {
                // Set returns true only when the value actually changes, so the Add and Cancel
                // commands are re-evaluated only on a real edit of the note text.
                if (Set(() => MemoNotes, ref _memoNotes, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private string _vesselName;
        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }


        private string _lineupName;
        public string LineupName
        {
            get
            {
                return _lineupName;
            }
            set
            {
                Set(() => LineupName, ref _lineupName, value);
            }
        }


        private string _portName;
        public string PortName
        {
            get
            {
                return _portName;
            }
            set
            {
                Set(() => PortName, ref _portName, value);
            }
        }

        public DateTime? _arrivalDate;
        public DateTime? ArrivalDate
        {
            get
            {
                return _arrivalDate;
            }
            set
            {
                Set(() => ArrivalDate, ref _arrivalDate, value);

            }
        }

        public DateTime? _departureDate;
        public DateTime? DepartureDate
        {
            get
            {
                return _departureDate;
            }
            set
            {
                Set(() => DepartureDate, ref _departureDate, value);

            }
        }

        private SpecialisedObservableCollection<CrewLineupMemoDetailsViewModel> _memos;
        /// <summary>
        /// Memo List 
        /// </summary>
        public SpecialisedObservableCollection<CrewLineupMemoDetailsViewModel> Memos
        {
            get
            {
                return _memos;
            }
            set
            {
                Set(() => Memos, ref _memos, value);
            }
        }

        #endregion

        #region Command

        private RelayCommand _addNoteCommand;
        public RelayCommand AddNoteCommand
        {
            get
            {
                // The command is created on first access; RaiseCommandChanges skips commands that
                // have not been created yet.
                return _addNoteCommand ?? (_addNoteCommand = new RelayCommand(AddNote, CanAddNote));
            }
        }

        private RelayCommand _cancelNoteCommand;
        public RelayCommand CancelNoteCommand
        {
            get
            {
                return _cancelNoteCommand ?? (_cancelNoteCommand = new RelayCommand(CancelNote, CanCancelNote));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructor

        public AddLineUpMemoViewModel() : base("Add Lineup Memo", "Add Lineup Memo", new ResourceIcon(string.Empty))
        {

        }

        #endregion

        #region Command Methods
        private bool CanAddNote()
        {
            // Whitespace-only text counts as empty, so a blank note can never be added.
            return !string.IsNullOrWhiteSpace(MemoNotes);
        }

        private void AddNote()
        {
            if (CanAddNote() && Memos != null)
            {
                // The new memo is stamped with the current user's display name and local time and
                // has no LmmId, and it gets the remove callback so it can be dropped before it is
                // saved.
                var newMemo = new CrewLineupMemoDetailsViewModel(NavigationContext)
                {
                    Notes = MemoNotes.Trim(),
                    LineupId = _parameter.LineupId,
                    CreatedByUsrName = VMService.ModuleService.VesselUserDetail.UserDisplayName,
                    CreatedDate = DateTime.Now,
                    CommentType = (int)CommentType.Normal,
                    RemoveNotesRequested = OnRemoveNotesRequested
                };

                // Inserting at index 0 keeps the newest note first in the list.
                Memos.Insert(0, newMemo);

                // The navigation context is marked dirty here only when saving goes to the
                // service, and CanSave depends on that dirty flag.
                if (_parameter != null && _parameter.IsLocalSave == false)
                {
                    AddIsDirty();
                }

                // Clearing the input runs the setter again, which disables Add and Cancel until
                // new text is typed.
                MemoNotes = null;
            }
        }

        private void OnRemoveNotesRequested(CrewLineupMemoDetailsViewModel selectedItem)
        {
            // Called from a memo's remove request; a null item or an empty list leaves Memos
            // unchanged.
            if (selectedItem != null && Memos != null && Memos.Any())
            {
                Memos.Remove(selectedItem);
            }
        }

        private bool CanCancelNote()
        {
            return !string.IsNullOrWhiteSpace(MemoNotes);
        }
        private void CancelNote()
        {
            // CanAddNote makes the same whitespace check as CanCancelNote, so cancelling only
            // clears text that is really there.
            if (CanAddNote())
            {
                MemoNotes = null;
            }
        }

        private bool CanSave()
        {
            // Save is enabled only while the shared navigation context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private async void Save()
        {
            // With no memos, Save does nothing at all and the view stays open.
            if (Memos != null && Memos.Any())
            {
                var isSuccess = false;
                if (_parameter != null && _parameter.IsLocalSave && _parameter.SaveExecuted != null && Memos != null && Memos.Any())
                {
                    // In local-save mode the entities go back to the caller and nothing is
                    // persisted here, so the save counts as successful at once.
                    _parameter.SaveExecuted.Invoke(true, Memos.Select(x => x.Entity).ToList());
                    isSuccess = true;
                }
                else if (_parameter != null && _parameter.IsLocalSave == false && Memos != null && Memos.Any())
                {
                    AddIsBusy();
                    try
                    {
                        // If the call is cancelled, the exception is swallowed and isSuccess stays
                        // false, so the failure alert below is shown.
                        isSuccess = await VMService.DataService.CrewingDataserviceAPI.SaveCrewLineupMemoDetails(Memos.Select(x => x.Entity).ToList(), GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                        //Happens when user navigates to another module, we cancel operation and ignore any exceptions generated
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (isSuccess)
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Memo Saved Successfully");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Failure, "Failed To Save Memo");
                    }
                }

                // The view is closed after either path, including when the service save failed.
                CloseAfterSave();
            }

        }
        #endregion

        #region Methods

        private async Task GetMemoListAsync(CancellationToken token)
        {
            if (Memos != null)
            {
                // Clears the current list before loading, so a refresh with no LineupId leaves the
                // list empty.
                Memos.Reset();
            }
            if (_parameter != null && _parameter.LineupId != null)
            {
                List<CrewLineupMemoDetails> result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewLineupMemoDetails(_parameter.LineupId, token);
                }
                catch (OperationCanceledException)
                {
                    //Happens when user navigates to another module, we cancel operation and ignore any exceptions generated
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    // Memos loaded from the service are built with false as the second argument
                    // and get no remove callback, so they cannot be removed from this view.
                    Memos.AddRange(result.Select(x => new CrewLineupMemoDetailsViewModel(NavigationContext, false)
                    {
                        CreatedByUsrName = x.CreatedByUsrName,
                        LineupId = x.LineupId,
                        CreatedDate = x.CreatedDate,
                        CommentType = x.CommentType,
                        LmmId = x.LmmId,
                        Notes = x.Notes,

                    }));
                }
            }
        }

        #endregion

        #region Abstract and Virtual Methods
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // A non-null argument of another type sets _parameter to null through the as cast,
                // while a null argument keeps the previous parameter.
                _parameter = parameter as CrewLineupMemoDetailsNavParam;
            }

            if (_parameter != null)
            {
                VesselName = _parameter.VesselName;
                LineupName = _parameter.LineupName;
                PortName = _parameter.PortName;
                ArrivalDate = _parameter.ArrivalDate;
                DepartureDate = _parameter.DepartureDate;
                _lineupMemoDetails = _parameter.LineupMemoDetails;
            }

            // Replaces the previous cancellation token before starting new work; Save later reads
            // the current token through GetCurrentCancellationToken.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Memos are fetched from the service only when the caller passed none; otherwise the
            // supplied list is shown as it is.
            if (_lineupMemoDetails == null || !_lineupMemoDetails.Any())
            {
                await GetMemoListAsync(token);
            }
            else
            {
                // Supplied memos are wrapped in view models, and only those with an empty LmmId,
                // which have not been saved yet, receive the remove callback in the next
                // statement.
                var memoResult = _lineupMemoDetails.Select(x => new CrewLineupMemoDetailsViewModel(NavigationContext)
                {
                    CreatedByUsrName = x.CreatedByUsrName,
                    LineupId = x.LineupId,
                    CreatedDate = x.CreatedDate,
                    CommentType = x.CommentType,
                    LmmId = x.LmmId,
                    Notes = x.Notes,

                }).ToList();


                //Binding Remove Command
                memoResult.Where(x => string.IsNullOrWhiteSpace(x.LmmId)).ToList().ForEach(x => x.RemoveNotesRequested = OnRemoveNotesRequested);

                // Reset followed by AddRange replaces the whole list with the supplied memos in
                // their given order.
                Memos.Reset();
                Memos.AddRange(memoResult);
            }
        }

        protected override void Initialise()
        {
            // Memos is created here, and RefreshAsync and GetMemoListAsync assume it exists before
            // they fill it.
            Memos = new SpecialisedObservableCollection<CrewLineupMemoDetailsViewModel>(NavigationContext);

            if (NavigationContext != null)
            {
                // This subscription keeps Save's enabled state in step with the dirty flag and is
                // removed in Cleanup.
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // Checking the backing fields avoids creating commands just to notify them.
            if (_addNoteCommand != null)
            {
                AddNoteCommand.RaiseCanExecuteChanged();
            }

            if (_cancelNoteCommand != null)
            {
                CancelNoteCommand.RaiseCanExecuteChanged();
            }

            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Close()
        {
            // In local-save mode the caller owns the data, so the dirty flag is cleared when the
            // view closes.
            if (_parameter != null && _parameter.IsLocalSave && NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            base.Close();
        }

        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            if (_onSaveAction != null)
            {
                _onSaveAction = null;
            }

            if (Memos != null)
            {
                // Memos is cleaned up and then set to null, so any later AddNote or Save call
                // skips its work because of the null checks.
                Memos.Cleanup();
                Memos = null;
            }

            if (MemoNotes != null)
            {
                MemoNotes = null;
            }

            _lineupMemoDetails = null;

            // The commands are reset to null, so if the properties are read again they create
            // fresh commands.
            _addNoteCommand = null;
            _cancelNoteCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
