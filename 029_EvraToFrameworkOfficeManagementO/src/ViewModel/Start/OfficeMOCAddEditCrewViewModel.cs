/*
 * Runs the staff picker for a change request. Refresh reads the staff already on the change and a
 * vessel id, then starts GetCrewList, which fills CrewMemberList from the service and locks rows
 * already on the change. Each tick arrives as a bool message that re-checks AddCommand.
 * AddCrewMember gathers the ticked rows that can still be selected, sends them and closes the
 * dialog. Cleanup unregisters from the messenger and releases both lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// The add staff dialog of an office change: lists the office's staff, those already on the
    /// change shown but not selectable, and sends the ticked ones on "SelectedCrewMembers".
    /// </summary>
    public class OfficeMOCAddEditCrewViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _vesselId;
        private SpecialisedObservableCollection<OfficeMocCrewDetailViewModel> _crewMemberList;
        /// <summary>
        /// On entry this holds the staff already on the change. AddCrewMember replaces it with the
        /// newly picked rows.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMocCrewDetailViewModel> _selectedCrewMemberList;
        private bool _isSelectAllRecords;
        private RelayCommand _addCommand;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<OfficeMocCrewDetailViewModel> CrewMemberList
        {
            get { return _crewMemberList; }
            set { Set(() => CrewMemberList, ref _crewMemberList, value); }
        }

        /// <summary>
        /// Ticks (or clears) every staff member that can still be selected.
        /// </summary>
        public bool IsSelectAllRecords
        {
            get { return _isSelectAllRecords; }
            set
            {
                if (Set(() => IsSelectAllRecords, ref _isSelectAllRecords, value))
                {
                    SelectAllCrewMembers();
                }
            }
        }

        public RelayCommand AddCommand
        {
            // Created on first read. CanAddCrewMember is re-evaluated each time
            // RaiseCommandChanges runs.
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddCrewMember, CanAddCrewMember)); }
        }

        #endregion

        #region Constructor

        public OfficeMOCAddEditCrewViewModel()
            : base("Add Crew", "Add Crew", (BaseIconViewModel)null)
        {
            // A ticked row sends a bool; the Add command is checked again.
            Messenger.Default.Register<bool>(this, SelectionChanged);
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A null or non-dictionary parameter keeps the previous vessel id and selection. A
            // dictionary without both keys makes the indexer throw KeyNotFoundException.
            var refreshParameter = parameter as Dictionary<string, object>;
            if (refreshParameter != null)
            {
                _selectedCrewMemberList = refreshParameter["SelectedCrew"] as SpecialisedObservableCollection<OfficeMocCrewDetailViewModel>;
                _vesselId = refreshParameter["VesselId"] as string;
            }

            CrewMemberList = new SpecialisedObservableCollection<OfficeMocCrewDetailViewModel>(NavigationContext);
            // The task is not awaited, so Refresh returns with an empty list and the rows appear
            // when the load finishes.
            Task t = GetCrewList();
        }

        public override void RaiseCommandChanges()
        {
            AddCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private async Task GetCrewList()
        {
            List<OfficeMocCrewDetail> crewList = null;
            AddIsBusy();
            // Any earlier load is cancelled before a new token is taken, so an older request
            // cannot overwrite the list.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                crewList = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeCrewForChangeRequest(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // After a cancelled or null result, the empty list created by Refresh stays in place.
            if (crewList != null)
            {
                CrewMemberList = new SpecialisedObservableCollection<OfficeMocCrewDetailViewModel>(NavigationContext,
                    crewList.Select(x => new OfficeMocCrewDetailViewModel(x, NavigationContext)).ToList());
            }

            // Staff already on the change (matched by CrewId) stay listed but cannot be picked.
            if (_selectedCrewMemberList != null)
            {
                CrewMemberList.Where(crew => _selectedCrewMemberList.Any(selected => selected.CrewId == crew.CrewId)).ToList()
                    .ForEach(crew => crew.IsCrewSelectionEnable = false);
            }
        }

        private bool CanAddCrewMember()
        {
            return CrewMemberList != null && CrewMemberList.Any(x => x.IsSelected);
        }

        private void AddCrewMember()
        {
            if (CrewMemberList != null && CrewMemberList.Any(x => x.IsSelected))
            {
                _selectedCrewMemberList = new SpecialisedObservableCollection<OfficeMocCrewDetailViewModel>(NavigationContext,
                    CrewMemberList.Where(x => x.IsSelected && x.IsCrewSelectionEnable).ToList());
                // Ticks are cleared on every row before the message goes out, so the list is left
                // with nothing ticked.
                CrewMemberList.ToList().ForEach(x => x.IsSelected = false);
                if (_selectedCrewMemberList.Any())
                {
                    // The sent rows are marked not selectable before they are broadcast.
                    _selectedCrewMemberList.ToList().ForEach(x => x.IsCrewSelectionEnable = false);
                    Messenger.Default.Send(_selectedCrewMemberList, "SelectedCrewMembers");
                }
                // Close runs whenever any row was ticked, even if every ticked row was disabled
                // and nothing was sent.
                Close();
            }
        }

        private void SelectAllCrewMembers()
        {
            if (CrewMemberList != null)
            {
                // The value is read once, and only selectable rows are changed. Rows already on
                // the change keep their state.
                bool isSelectAll = IsSelectAllRecords;
                CrewMemberList.Where(x => x.IsCrewSelectionEnable).ToList().ForEach(x => x.IsSelected = isSelectAll);
            }
        }

        private void SelectionChanged(bool isSelected)
        {
            // The payload is not used. Every bool message re-checks whether Add can run.
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Unregistering first stops tick messages from reaching this instance after its list
            // is cleaned up.
            Messenger.Default.Unregister<bool>(this);
            _addCommand = null;
            _selectedCrewMemberList = null;
            if (CrewMemberList != null)
            {
                CrewMemberList.Cleanup();
                CrewMemberList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
