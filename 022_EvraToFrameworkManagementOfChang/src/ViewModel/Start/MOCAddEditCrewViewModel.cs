/*
 * Backs a dialog that loads the crew available for a change request on one vessel and lets the
 * user tick crew members to add. The chosen crew are sent back through the default messenger under
 * "SelectedCrewMembers", and then the dialog closes. Refresh receives the crew the caller already
 * chose together with the vessel id. Crew already chosen are shown but locked against selection.
 * Any bool broadcast on the messenger makes the Add command re-check whether it can run. The
 * select-all flag ticks or unticks every row that is not locked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class MOCAddEditCrewViewModel : BaseNavigationViewModel
    {

        private string _vesselId;
        private SpecialisedObservableCollection<MocCrewDetailViewModel> _crewMemberList;
        private bool _isSelectAllRecords;
        /// <summary>
        /// Starts as the crew passed in by the caller; after Add it is replaced by the newly chosen
        /// crew that is sent out.
        /// </summary>
        private SpecialisedObservableCollection<MocCrewDetailViewModel> _selectedCrewMemberList = null;
        private RelayCommand _addCommand;
        /// <summary>
        /// Keys "SelectedCrew" and "VesselId" are read with the indexer, so a dictionary missing
        /// either key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, object> _refreshParameter = null;

        public SpecialisedObservableCollection<MocCrewDetailViewModel> CrewMemberList
        {
            get
            {
                return _crewMemberList;
            }
            set
            {
                Set(() => CrewMemberList, ref _crewMemberList, value);
            }
        }

        public bool IsSelectAllRecords
        {
            get
            {
                return _isSelectAllRecords;
            }
            set
            {
                // Set returns false when the value is unchanged, so select-all runs only on a real
                // toggle.
                if (Set(() => IsSelectAllRecords, ref _isSelectAllRecords, value))
                    SelectAllCrewMembers();
            }
        }

        public RelayCommand AddCommand
        {
            get
            {
                // Created on first access; it can run only while at least one row is ticked.
                return _addCommand ?? (_addCommand = new RelayCommand(AddCrewMember, CanAddCrewMember));
            }
        }

        public MOCAddEditCrewViewModel()
          : base("Add Crew", "Add Crew", (BaseIconViewModel)null)
        {
            // Registered without a token, so it receives bool messages sent on the default
            // messenger without a token.
            Messenger.Default.Register<bool>(this, new Action<bool>(this.SelectionChanged));
            if (this.IsInDesignMode)
            {
                this.CrewMemberList = new SpecialisedObservableCollection<MocCrewDetailViewModel>(this.NavigationContext);
                this.CrewMemberList.ToList<MocCrewDetailViewModel>().ForEach(x => x.IsSelected = x.IsCrewSelectionEnable = true);
            }
        }

        /// <summary>
        /// A non-dictionary parameter leaves the vessel id and preselected crew from before. The
        /// list is cleared at once so old rows vanish while the load runs.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            _refreshParameter = parameter as Dictionary<string, object>;

            if (_refreshParameter != null)
            {
                _selectedCrewMemberList = _refreshParameter["SelectedCrew"] as SpecialisedObservableCollection<MocCrewDetailViewModel>;
                _vesselId = _refreshParameter["VesselId"] as string;
            }

            this.CrewMemberList = new SpecialisedObservableCollection<MocCrewDetailViewModel>(this.NavigationContext);

            // The load is not awaited, so Refresh returns before any crew arrive.
            Task t = GetCrewList();
        }

        public override void RaiseCommandChanges()
        {
            RelayCommand addCommand = this.AddCommand;
            if (addCommand != null)
                addCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }


        private async Task GetCrewList()
        {
            List<MocCrewDetail> crewList = null;
            this.AddIsBusy();
            // The previous token is released and a new one created before each request. A
            // cancelled request leaves crewList null, so the list stays empty.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {

                crewList = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetCrewForChangeRequest(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (crewList != null)
            {
                this.CrewMemberList = new SpecialisedObservableCollection<MocCrewDetailViewModel>(crewList.Select<MocCrewDetail, MocCrewDetailViewModel>(x => new MocCrewDetailViewModel(x, this.NavigationContext)));

            }
            // Every loaded row is compared with every preselected crew member by CrewId, and
            // matching rows are locked. For example, 20 loaded rows and 3 preselected crew give 60
            // comparisons and lock up to 3 rows.
            if (_selectedCrewMemberList != null)
            {
                foreach (MocCrewDetailViewModel crew in this.CrewMemberList)
                {
                    foreach (MocCrewDetailViewModel Crew in _selectedCrewMemberList)
                    {
                        if (crew.CrewId == Crew.CrewId)
                        {
                            crew.IsCrewSelectionEnable = false;
                        }
                    }
                }
            }
        }
        private bool CanAddCrewMember()
        {
            return this.CrewMemberList != null && this.CrewMemberList.Any<MocCrewDetailViewModel>(x => x.IsSelected);
        }

        private void AddCrewMember()
        {
            if (this.CrewMemberList != null && this.CrewMemberList.Any<MocCrewDetailViewModel>(x => x.IsSelected))
            {
                // Only rows that are both ticked and still unlocked are sent; ticked rows that are
                // locked are dropped.
                _selectedCrewMemberList = new SpecialisedObservableCollection<MocCrewDetailViewModel>(this.CrewMemberList.Where<MocCrewDetailViewModel>(x => x.IsSelected && x.IsCrewSelectionEnable).ToList<MocCrewDetailViewModel>());
                // Ticks and remove checks are reset on every row before the dialog closes.
                this.CrewMemberList.ToList<MocCrewDetailViewModel>().ForEach(x =>
                {
                    x.IsSelected = false;
                    x.IsCrewRemoveCheck = false;
                });
                // If no ticked row was unlocked, nothing is sent, but the dialog still closes.
                if (_selectedCrewMemberList != null && _selectedCrewMemberList.Any())
                {
                    // Sent crew are marked locked before being passed to listeners.
                    _selectedCrewMemberList.ToList<MocCrewDetailViewModel>().ForEach(x => x.IsCrewSelectionEnable = false);
                    Messenger.Default.Send<SpecialisedObservableCollection<MocCrewDetailViewModel>>(_selectedCrewMemberList, "SelectedCrewMembers");
                }
                this.Close();
            }
        }

        private void SelectAllCrewMembers()
        {
            if (this.CrewMemberList != null && this.CrewMemberList.Any<MocCrewDetailViewModel>())
            {
                bool isSelectAll = this.IsSelectAllRecords;
                this.CrewMemberList.ToList<MocCrewDetailViewModel>().ForEach(x =>
                {
                    // Locked rows keep their current tick, whichever way select-all goes.
                    if (!x.IsCrewSelectionEnable)
                        return;
                    x.IsSelected = isSelectAll;
                });
            }
        }

        private void SelectionChanged(bool IsSelected)
        {
            this.RaiseCommandChanges();
        }
        /// <summary>
        /// Unregisters from the messenger and drops the command and both lists; the crew list is
        /// cleaned up before it is set to null.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, nameof(SelectionChanged));
            if (_addCommand != null)
                _addCommand = null;
            if (_selectedCrewMemberList != null)
                _selectedCrewMemberList = null;
            if (this.CrewMemberList != null)
            {
                this.CrewMemberList.Cleanup();
                this.CrewMemberList = null;
            }

            base.Cleanup();
        }
    }

}
