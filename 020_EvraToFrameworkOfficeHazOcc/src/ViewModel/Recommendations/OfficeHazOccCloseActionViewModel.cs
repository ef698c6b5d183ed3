/*
 * Lets a user close a batch of open office hazard-occurrence actions at once by entering a closure
 * date, the action taken and who performed it. RefreshAsync reads the vessel id, parent id and
 * action list from a parameter dictionary, then builds a user lookup whose refresh completion
 * preselects the performer from the actions. Edits to the date or action text mark the screen
 * dirty and re-check SaveCommand. Save copies the entered values onto each still-open action and
 * sends the whole list to the data service. On success it alerts the user, notifies the parent by
 * its id and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;

//alias
using ModelOfficeAction = EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.OfficeAction;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Recommendations
{
	public class OfficeHazOccCloseActionViewModel : BaseNavigationViewModel
	{
        #region Private Variables

        private string _vesselId;
        private string _parentId;
        /// <summary>
        /// True while the busy marker added when the lookup was created is still outstanding;
        /// SetDetailsOnRefresh removes it once and clears the flag, so later refreshes leave the
        /// busy state alone.
        /// </summary>
        private bool _isUserLookupBusy = false;
        /// <summary>
        /// Stays true until the first lookup refresh completes, so the preselection made in
        /// SetDetailsOnRefresh is not treated as a user change.
        /// </summary>
        private bool _isInitialLoad = true;

        #endregion

        #region Public Variables

        private bool _isReadOnlyMode;

        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        }

        public bool IsEnabledMode
        {
            get { return !_isReadOnlyMode; }
        }

        private List<OfficeActionViewModel> _actions;

        public List<OfficeActionViewModel> Actions
        {
            get { return _actions; }
            set { Set(() => Actions, ref _actions, value); }
        }

        private DateTime? _closureDate;

        public DateTime? ClosureDate
        {
            get { return _closureDate; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // date again neither marks the screen dirty nor re-evaluates commands.
                if (Set(() => ClosureDate, ref _closureDate, value))
                    OnClosureDateChanged();
            }
        }

        private string _actionTaken;

        public string ActionTaken
        {
            get { return _actionTaken; }
            set
            {
                if (Set(() => ActionTaken, ref _actionTaken, value))
                    OnActionTakenChanged();
            }
        }

        private List<Lookup> _crewLookup;

        public List<Lookup> CrewLookup
        {
            get { return _crewLookup; }
            set { Set(() => CrewLookup, ref _crewLookup, value); }
        }

        private UserLookupControlViewModel _userLookup;

        public UserLookupControlViewModel UserLookup
        {
            get { return _userLookup; }
            set { Set(() => UserLookup, ref _userLookup, value); }
        }

        private BaseScrollItem<UserSearchResponse> _selectedPerfBy;

        public BaseScrollItem<UserSearchResponse> SelectedPerfBy
        {
            get { return _selectedPerfBy; }
            set
            {
                if (Set(() => SelectedPerfBy, ref _selectedPerfBy, value))
                {
                    // During the initial load the selection comes from SetDetailsOnRefresh rather
                    // than the user, so OnSelectedUserChanged is skipped.
                    if (!_isInitialLoad)
                        OnSelectedUserChanged();
                }
            }
        }

        private string _perfBy;

        public string PerfBy
        {
            get { return _perfBy; }
            set { Set(() => PerfBy, ref _perfBy, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            // Created on first access; CanSave is queried again whenever RaiseCommandChanges runs.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructors

        public OfficeHazOccCloseActionViewModel()
            : base("Close Action", "Close Action", (BaseIconViewModel)null)
        {
            // Registers the closure-date rule that Validate checks in Save.
            CreateValidations();

            if (IsInDesignMode) { }
        }

        #endregion

        #region Overrides

        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as Dictionary<string, object>;

            // Expects a Dictionary with the keys VesselId, ParentId and HazOccActions. A missing
            // key makes the indexer throw KeyNotFoundException, and a value of the wrong type
            // becomes null through the as casts.
            _vesselId = param["VesselId"] as string;
            _parentId = param["ParentId"] as string;
            Actions = param["HazOccActions"] as List<OfficeActionViewModel>;

            // The lookup is built only on the first refresh. Its refresh completion runs
            // SetDetailsOnRefresh, which reads the Actions assigned just above.
            InitialiseUserLookup();

            UserLookup?.Refresh();
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        #endregion

        #region Model Actions Methods

        private void CreateValidations()
        {
            // An empty string means valid; a null date yields the blank-date message.
            AddPropertyValidation(() => ClosureDate,
                                  () => !ClosureDate.HasValue ? "Closure date of action cannot be blank." : string.Empty);
        }

        #endregion

        #region Property changed action methods

        private void OnActionTakenChanged()
        {
            AddIsDirty();

            RaiseCommandChanges();
        }

        private void OnClosureDateChanged()
        {
            AddIsDirty();

            RaiseCommandChanges();
        }

        private void OnSelectedPerfByChanged()
        {
            AddIsDirty();

            RaiseCommandChanges();
        }

        private async Task GetVesselCrewData()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Starts empty. CrewLookup is replaced only when this list ends up holding at least
            // one member, so otherwise the earlier lookup is kept; each entry shows as "Surname ,
            // FirstName".
            List<VesselCrewMember> vesselCrewList = new List<VesselCrewMember>();
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            //- Load vessel crew list
            if (vesselCrewList != null && vesselCrewList.Any())
                CrewLookup = vesselCrewList.Select(item => new Lookup
                {
                    Identifier = item.CrewId,
                    Description = item.Surname + " , " + item.FirstName
                }).ToList();
        }

        #endregion

        #region Lookups

        private void InitialiseUserLookup()
        {
            if (UserLookup == null)
            {
                AddIsBusy();
                _isUserLookupBusy = true;
                // Offers users from the Master, Operations and Shore departments.
                UserLookup = new UserLookupControlViewModel(NavigationContext, new List<UserDepartmentViewModel>
                {
                    new UserDepartmentViewModel(Departments.Master, NavigationContext),
                    new UserDepartmentViewModel(Departments.Operations,NavigationContext),
                    new UserDepartmentViewModel(Departments.Shore,NavigationContext),
                }, null, null);

                UserLookup.OnRefreshComplete += SetDetailsOnRefresh;
            }
        }

        private void SetDetailsOnRefresh()
        {
            // Walks every action, so the last one with a performer id wins. For actions performed
            // by u1, by nobody and by u3, SelectedPerfBy ends on u3. An id with no matching lookup
            // entry sets the selection to null.
            if (!string.IsNullOrWhiteSpace(_vesselId) && UserLookup != null && UserLookup.Any() && Actions.Any())
            {
                foreach (var item in _actions)
                {
                    if (!string.IsNullOrWhiteSpace(item.ActionPerfBy))
                        SelectedPerfBy = UserLookup.FirstOrDefault(x => x.Entity.UserId == item.ActionPerfBy);
                }
            }
            if (_isUserLookupBusy)
            {
                RemoveIsBusy();
                _isUserLookupBusy = false;
            }
            // From here on, changes to SelectedPerfBy go through OnSelectedUserChanged.
            _isInitialLoad = false;
        }
        #endregion

        private void OnSelectedUserChanged()
        {

        }

        #region Commands

        public bool CanSave()
        {
            // The closure date is not checked here, so the button can be enabled while the date is
            // blank; Validate in Save enforces it.
            return _actions != null && _actions.Any() && IsDirty;
        }

        public override bool CanClose()
        {
            // Blocks closing while the lookup or the save call holds the busy state.
            return !IsBusy;
        }
        private void Save()
        {
            if (Validate() && _actions != null && _actions.Any())
            {
                foreach (var item in _actions)
                {
                    // Actions that are already closed or have their closure locked keep their
                    // values; only the rest receive the entered date, text and performer.
                    if (item.Closure != true && !item.ClosureLocked)
                    {
                        item.ClosureDate = ClosureDate;
                        item.ActionTaken = ActionTaken;
                        // The performer is stored either as a lookup user id or as the typed name,
                        // and the other field is cleared.
                        if (_selectedPerfBy == null)
                        {
                            // Added office user name at UI
                            item.ActionPerfByName = PerfBy;
                            item.ActionPerfBy = null;
                        }
                        else
                        {
                            item.ActionPerfBy = _selectedPerfBy.Entity.UserId;
                            item.ActionPerfByName = null;
                        }
                    }
                }



                // The task is not awaited, so Save returns at once; the busy state, the alert and
                // the closing follow when CloseActions finishes.
                Task response = CloseActions();
            }
        }

        private async Task CloseActions()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            UpdateResponse<bool> response = new UpdateResponse<bool>();
            try
            {
                // The entities of every action are sent, including those skipped above because
                // they were already closed or locked.
                response = await VMService.DataService.VesselHazoccService.CloseOfficeHazOccActions(Actions.Select(x => x.Entity).ToList(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A failed or cancelled call answers null, so the screen stays open with no alert and
            // no message to the parent.
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "All Open Action(s) Closed successfully.");
                // The parent id serves as the messenger token, so only a recipient registered
                // under that id receives the true flag.
                Messenger.Default.Send(true, _parentId);
                CloseAfterSave();
            }
        }
        #endregion

        public override void Cleanup()
        {
            if (Actions != null)
            {
                // Clearing also empties the list object RefreshAsync received from the caller,
                // since Actions holds that same reference.
                Actions.Clear();
                Actions = null;
            }

            if (UserLookup != null)
            {
                UserLookup.Clear();
                UserLookup = null;
            }

            base.Cleanup();
        }
    }
}
