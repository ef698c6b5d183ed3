/*
 * Dialog that lets the user pick either the onboard crew member of a selected berth row or a
 * reliever, then opens the contract start view for that person. Refresh runs a fixed chain:
 * ExtractParameters reads the vessel and the selected crew row and decides which choice is
 * enabled, SetRadioButtons may switch to the reliever, and dropdown visibility and navigation ids
 * are then derived from the chosen option. Changing the radio choice or the selected reliever
 * reruns the id step. Relievers are fetched from the planning service for the berth only when
 * needed, filtered, and shared through one cancellation token.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class CrewContractSelectionDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _parentId;
        private string _vesselId;
        private CrewListDetailViewModel _selectedCrew;
        private string _crewId;
        private string _serviceId;
        private string _contractId;
        private string _berthId;
        /// <summary>
        /// First reliever found for a berth with exactly one planned record; cached so later id
        /// updates reuse it instead of calling the service again.
        /// </summary>
        private CrewPlanningPreview _singleReliever;
        private bool _isPermanentContract;
        private string _crewForename;
        private string _crewLastName;
        private string _fullName;
        private SpecialisedObservableCollection<CrewPlanningPreviewViewModel> _relieversList;
        private CrewPlanningPreviewViewModel _selectedReliever;
        private bool _isRelieverDropDownVisible;
        private bool _isRelieverEnabled;
        private bool _isOnBoardEnabled;
        private RelayCommand _navigateContractViewCommand;
        /// <summary>
        /// Starts true, so the dialog opens on the onboard choice unless SetRadioButtons switches
        /// it.
        /// </summary>
        private bool _isOnboardSelected = true;
        #endregion

        #region properties

        public string FullName
        {
            get => _fullName;
            set => Set(() => FullName, ref _fullName, value);
        }
        public bool IsOnboardedSelected
        {
            get => _isOnboardSelected;
            set
            {
                // Set returns true only when the value changes, so assigning the same value does
                // not rerun the dependent updates.
                if (Set(() => IsOnboardedSelected, ref _isOnboardSelected, value))
                {
                    OnIsOnboardedSelectedChanged();
                }
            }
        }
        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> RelieversList
        {
            get => _relieversList;
            set => Set(() => RelieversList, ref _relieversList, value);
        }
        public CrewPlanningPreviewViewModel SelectedReliever
        {
            get => _selectedReliever;
            set
            {
                if (Set(() => SelectedReliever, ref _selectedReliever, value))
                {
                    OnSelectedRelieverChanged();
                }
            }
        }
        public bool IsRelieverDropDownVisible
        {
            get => _isRelieverDropDownVisible;
            set => Set(() => IsRelieverDropDownVisible, ref _isRelieverDropDownVisible, value);
        }
        public bool IsRelieverEnabled
        {
            get => _isRelieverEnabled;
            set => Set(() => IsRelieverEnabled, ref _isRelieverEnabled, value);
        }
        public bool IsOnBoardEnabled
        {
            get => _isOnBoardEnabled;
            set => Set(() => IsOnBoardEnabled, ref _isOnBoardEnabled, value);
        }
        public RelayCommand NavigateContractViewCommand => _navigateContractViewCommand ?? (_navigateContractViewCommand = new RelayCommand(NavigateContractView, CanNavigateContractView));
        #endregion

        #region Constructor 
        public CrewContractSelectionDialogViewModel() : base("Contract Details", "Contract details dialog.")
        {
            ShowTransparentBackground = true;
            if (IsInDesignMode)
            {
                var designNavigateContext = NavigationContext.DesignContext();
                IsRelieverDropDownVisible = true;
                // Written to the field so the change handler, which could fetch relievers, does
                // not run in the designer; the notification is raised by hand instead.
                _isOnboardSelected = false;
                this.RaisePropertyChanged(() => IsOnboardedSelected);
                var relievers = new System.Collections.Generic.List<CrewPlanningPreview>()
                {
                    new CrewPlanningPreview()
                    {
                        CrewFirstName = "Jordan"
                    },
                    new CrewPlanningPreview()
                    {
                        CrewFirstName = "Taylor"
                    }
                };

                RelieversList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(designNavigateContext, relievers.Select(reliever => new CrewPlanningPreviewViewModel(reliever, designNavigateContext)));
                
                SelectedReliever = RelieversList.FirstOrDefault();
            }
        } 
        #endregion

        #region Methods

        #region Overrides

        /// <summary>
        /// The null check avoids building the command only to notify it.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if(_navigateContractViewCommand != null)
            {
                NavigateContractViewCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Order matters: SetRadioButtons needs the enable flags from ExtractParameters, and the
        /// visibility and id steps read the choice it sets. When SetRadioButtons changes the
        /// choice, the change handler already runs those two steps, so they run twice.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            SetRadioButtons();
            SetRelieverDropDownVisibility();
            SetNavigationIdsAndCrewName();
            RaiseCommandChanges();
        }

        #endregion

        #region Private Methods
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the previous values in place; a dictionary missing
            // one of the three keys throws when indexed.
            if (parameter is System.Collections.Generic.Dictionary<string, object>)
            {
                var parameters = parameter as System.Collections.Generic.Dictionary<string, object>;

                if (parameters != null)
                {
                    _vesselId = Convert.ToString(parameters["VesselId"]);
                    _parentId = Convert.ToString(parameters["ParentId"]);
                    _selectedCrew = parameters["SelectedCrew"] as CrewListDetailViewModel;
                    _berthId = _selectedCrew?.SvlId;

                    // Enabled when the row has a reliever id without a reliever lock, or when the
                    // user is not TPA, the berth has no planned records, or the berth plan is TPA.
                    // Example: IsUserTPA true, BerthPlannedRecords 2, IsBerthPlanTPA false and a
                    // blank RelieverId give false.
                    IsRelieverEnabled = _selectedCrew != null && ((!string.IsNullOrWhiteSpace(_selectedCrew.RelieverId) && !_selectedCrew.IsCrewRelieverLockVisible) || (!_selectedCrew.IsUserTPA || _selectedCrew.BerthPlannedRecords <= 0 || _selectedCrew.IsBerthPlanTPA) );
                    // The onboard choice needs a crew id and no onboard lock on the row.
                    IsOnBoardEnabled = _selectedCrew != null && !string.IsNullOrWhiteSpace(_selectedCrew.CrewId) && !_selectedCrew.IsCrewOnboardLockVisible;
                }
            }
        }
        private void SetRadioButtons()
        {
            // Switches to the reliever whenever it is enabled or onboard is disabled, so the
            // reliever wins when both are enabled; this step never switches back to onboard.
            if (_isRelieverEnabled || _isOnBoardEnabled == false)
            {
                IsOnboardedSelected = false;
            }
        }
        private void SetRelieverDropDownVisibility()
        {
            // The dropdown is shown only for the reliever choice with more than one planned
            // record; with exactly one, SetNavigationIdsAndCrewName picks the single reliever
            // without a list.
            IsRelieverDropDownVisible = _isOnboardSelected == false && _selectedCrew != null && _selectedCrew.BerthPlannedRecords > 1;
        }
        private void OnIsOnboardedSelectedChanged()
        {
            SetRelieverDropDownVisibility();
            SetNavigationIdsAndCrewName();
            RaiseCommandChanges();

            // The list is fetched at most once per dialog: GetRelieversList always assigns a
            // collection, even an empty one, so later changes skip the fetch.
            if (_isOnboardSelected == false && IsRelieverDropDownVisible && _relieversList == null)
            {
                GetRelieversList();
            }
        }
        private bool CanNavigateContractView()
        {
            // Matches the guard inside NavigateContractView, so the command is enabled exactly
            // when navigation would happen.
            return !string.IsNullOrWhiteSpace(_crewId) && !string.IsNullOrWhiteSpace(_vesselId);
        }
        private void NavigateContractView()
        {
            if (!string.IsNullOrWhiteSpace(_crewId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                var summaryTabNavigationProps = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = _crewId,
                    CrewForeName = _crewForename,
                    CrewSurName = _crewLastName,
                    TabToBeSelected = CrewBioDataTab.CrewingAndCurrentServiceWrapper,
                    SubTabToBeSelected = CrewBioDataSubTab.CrewingCurrentServiceContract
                };
                // The dialog closes only after navigation has been requested.
                VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(_crewId, _vesselId, _serviceId, _contractId, null, _isPermanentContract, summaryTabNavigationProps);
                Close();
            }
        }
        private void SetNavigationIdsAndCrewName()
        {
            // Clears the previous choice's ids and name first so they cannot carry over; forename,
            // surname and the permanent flag are not cleared, and are used only together with
            // _crewId.
            _crewId = _serviceId = _contractId = FullName = null;

            // Three cases: the onboard choice uses the crew row's own ids; the reliever choice
            // with exactly one planned record uses the row's reliever fields, the cached single
            // reliever, or fetches it; otherwise the dropdown selection supplies the ids.
            if (_selectedCrew != null && _isOnboardSelected)
            {
                _crewId = _selectedCrew.CrewId;
                _crewForename = _selectedCrew.CrewFirstName;
                _crewLastName = _selectedCrew.CrewLastName;
                _serviceId = _selectedCrew.CrewServiceId;
                _contractId = _selectedCrew.CrewContractDetailId;
                _isPermanentContract = _selectedCrew.IsOnBoardPermanentContract;
                SetFullName(_selectedCrew.CrewFirstName, _selectedCrew.CrewMiddleName, _selectedCrew.CrewLastName);
            }
            else if (_selectedCrew != null && _selectedCrew.BerthPlannedRecords == 1)
            {
                if (!string.IsNullOrWhiteSpace(_selectedCrew.RelieverId))
                {
                    _crewId = _selectedCrew.RelieverId;
                    _crewForename = _selectedCrew.RelieverFirstName;
                    _crewLastName = _selectedCrew.RelieverLastName;
                    _serviceId = _selectedCrew.RelieverServiceId;
                    _contractId = _selectedCrew.RelieverContractDetailId;
                    _isPermanentContract = _selectedCrew.IsRelieverPermanentContract;
                    SetFullName(_selectedCrew.RelieverFirstName, _selectedCrew.RelieverMiddleName, _selectedCrew.RelieverLastName);
                }
                else if(_singleReliever != null)
                {
                    SetNavigationIdsForReliever(_singleReliever);
                    SetFullName(_singleReliever.CrewFirstName, _singleReliever.CrewMiddleName, _singleReliever.CrewLastName);
                }
                else
                {
                    // Not awaited: the ids stay null until the fetch completes, and
                    // GetSingleReliever then fills them and re-evaluates the command.
                    GetSingleReliever();
                }
            }
            else if (_selectedReliever != null)
            {
                // FullName is not set in this branch and stays null.
                SetNavigationIdsForReliever(_selectedReliever.Entity);
            }
        }
        private void SetNavigationIdsForReliever(CrewPlanningPreview singleReliever)
        {
            if(singleReliever != null)
            {
                _crewId = singleReliever.CrewId;
                _crewForename = singleReliever.CrewFirstName;
                _crewLastName = singleReliever.CrewLastName;
                _serviceId = singleReliever.ServiceId;
                _contractId = singleReliever.CrewContractDetailId;
                _isPermanentContract = singleReliever.IsContractTypePermanent;
            }
        }
        private async Task GetSingleReliever()
        {
            var relieversList = await GetRelieversAsync();

            if (relieversList != null && relieversList.Any())
            {
                _singleReliever = relieversList.FirstOrDefault();
                // Checked again because the user can switch to onboard while the fetch is awaited.
                if (!_isOnboardSelected)
                {
                    SetNavigationIdsForReliever(_singleReliever);
                    SetFullName(_singleReliever.CrewFirstName, _singleReliever.CrewMiddleName, _singleReliever.CrewLastName);
                }
            }

            // Raised even when no reliever is found, so the command state follows the final ids.
            RaiseCommandChanges();
        }
        private async Task<System.Collections.Generic.List<CrewPlanningPreview>> GetRelieversAsync()
        {
            AddIsBusy();
           
            System.Collections.Generic.List<CrewPlanningPreview> relieversList = null;
            // Each call replaces the current cancellation token before making its request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (!string.IsNullOrWhiteSpace(_berthId))
                {
                    // Asks only for the minimum-dated records of the berth and leaves out TBA
                    // slots.
                    var request = new GetCrewPlanningShortDetailsRequest
                    {
                        SvlId = _berthId,
                        FetchMinimumDatedRecordsOnly = true,
                        FetchTBASlots = false
                    };

                    relieversList = await VMService.DataService.CrewingDataserviceAPI.GetCrewPlanningShortDetails(request, token);
                    // Keeps a reliever when the user is not TPA or the crew is TPA; a record with
                    // IsUserTPA true and IsCrewTPA false is dropped.
                    if (relieversList != null && relieversList.Any())
                        relieversList = relieversList.Where(x => !x.IsUserTPA || x.IsCrewTPA).ToList();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Pairs with AddIsBusy above, so the busy count is released on success,
                // cancellation or error.
                RemoveIsBusy();
            }

            return relieversList;
        }
        private async Task GetRelieversList()
        {
            var relieversList = await GetRelieversAsync();

            if (relieversList != null && relieversList.Any())
            {
                RelieversList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(NavigationContext, relieversList.Select(reliever => new CrewPlanningPreviewViewModel(reliever, NavigationContext)));
            }
            else
            {
                // An empty collection on no result keeps _relieversList non-null, which stops
                // repeat fetches.
                RelieversList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(NavigationContext);
            }

        }
        private void OnSelectedRelieverChanged()
        {
            SetNavigationIdsAndCrewName();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Builds "Last, First Middle", skipping blank parts and their separators. Example: ("A",
        /// "B", "C") gives "C, A B", ("", "B", "C") gives "C, B", and all blank gives an empty
        /// string.
        /// </summary>
        private void SetFullName(string firstName, string middleName, string lastName)
        {
            FullName = string.Empty;
            if (!string.IsNullOrWhiteSpace(lastName))
            {
                FullName += lastName;
                if (!string.IsNullOrWhiteSpace(firstName) || !string.IsNullOrWhiteSpace(middleName))
                {
                    FullName += ", ";
                }
            }

            if (!string.IsNullOrWhiteSpace(firstName))
            {
                FullName += firstName;
                if (!string.IsNullOrWhiteSpace(middleName))
                {
                    FullName += " ";
                }
            }

            if (!string.IsNullOrWhiteSpace(middleName))
            {
                FullName += middleName;
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Tears down the reliever list, the selected reliever and the selected crew row passed in
        /// through the parameters, then drops the cached single reliever and the command.
        /// </summary>
        public override void Cleanup()
        {
            _navigateContractViewCommand = null;
            if (_relieversList != null)
            {
                _relieversList.Cleanup();
                _relieversList = null;
            }

            if (_selectedReliever != null)
            {
                _selectedReliever.Cleanup();
                _selectedReliever = null;
            }

            if(_selectedCrew != null)
            {
                _selectedCrew.Cleanup();
                _selectedCrew = null;
            }

            if(_singleReliever != null)
            {
                _singleReliever = null;
            }
            
            base.Cleanup();
        }
    }
}
