/*
 * Drives a crew change screen for one vessel. It loads the vessel's off-signing and on-signing
 * crew for a chosen port, lineup and department, lets the user select rows and set a shared
 * sign-off date and reason, and saves the selected changes through the onboard crew data service.
 * Refresh must run first: it reads the start parameter, builds the port lookup and awaits the data
 * loads in a fixed order, because later steps read values that earlier ones set. Property setters
 * chain further loads: a port change reloads the lineups, and a lineup or department change
 * reloads the crew list. Save passes through a chain of confirmation dialogs before SaveCrewChange
 * sends the request and closes the view.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    /// <summary>
    /// ViewModel instance to manage onboard crew change 
    /// </summary>
    public class OnboardCrewChangeNavigationViewModel: BaseNavigationViewModel
    {
        #region Declaration
        /// <summary>
        /// Vessel whose crew, ports, departments and lineups are loaded; Refresh loads nothing when
        /// it is blank.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Crew id from the start parameter; the on-signer row whose on-signer crew id matches it
        /// is preselected when the crew list loads.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Department filter sent with the crew list request; null means no department filter.
        /// </summary>
        private string _departmentId;
        /// <summary>
        /// Lineup id from the start parameter or the last selected lineup. GetOnboardCrewLineups
        /// uses it to reselect that lineup after a reload, and clears it when no lineups come back.
        /// </summary>
        private string _lineupId;
        /// <summary>
        /// Country code from the start parameter, used only when SetDefaultPort builds the initial
        /// port selection.
        /// </summary>
        private string _cntId;
        private string _portName;
        /// <summary>
        /// True while Refresh runs. It stops the "All" department selection made during loading
        /// from starting its own crew list request, because Refresh requests the list itself
        /// afterwards.
        /// </summary>
        private bool _isInitialLoad = true;
        /// <summary>
        /// Port id from the start parameter; when present it seeds the port directly instead of
        /// asking the service for the vessel's current port.
        /// </summary>
        private string _prtId;
        private bool _isOffSignerAllSelected;
        private bool _isOnSignerAllSelected;
        private bool _isOnSignerAllEnable;
        private bool _isOffSignerAllEnable;
        private DateTime? _date;
        private PortLookupControlViewModel _port;
        private string _selectedPortId;
        private List<Lookup> _signOffReasonList;
        private Lookup _selectedReason;        
        private OnsignerOffsignerCollectionViewModel _offSigner;
        private OnsignerOffsignerCollectionViewModel _onSigner;
        private OBCrewChangeDetailViewModel _crewChangeDetails;
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        private List<RoleDetails> _roleList;
        private List<Lookup> _departments;
        private Lookup _selectedDepartment;
        private bool _isPassengerVessel;
        private bool _isCrewTeamStructureApplicable;
        private SpecialisedObservableCollection<OBCrewChangeLineupDetails> _crewLineups;
        private OBCrewChangeLineupDetails _selectedCrewLineup;
        private bool _isCrewTeamsStructureAccessible;
        private RelayCommand _saveCommand;

        #endregion

        #region  Parameter

        /// <summary>
        /// Get or Set Boolean for IsOffSignerAllSelected
        /// </summary>
        public bool IsOffSignerAllSelected
        {
            get
            {
                return _isOffSignerAllSelected;
            }
            set
            {
                // Set returns true only when the value really changes, so rows are touched only on
                // a real toggle. SetOffSignerSelectAll writes the backing field directly so that
                // recomputing this flag never reaches this cascade.
                if (Set(() => IsOffSignerAllSelected, ref _isOffSignerAllSelected, value))
                {
                    var isSelectAll = _isOffSignerAllSelected;
                    if (OffSigner != null && OffSigner.Any())
                    {
                        // Copies the header checkbox state to every off-signer row, overwriting
                        // any individual selections.
                        OffSigner.ToList().ForEach(x => x.IsCrewSelected = isSelectAll);
                    }
                }
            }
        }
        
        /// <summary>
        /// Get or Set Boolean for IsOnSignerAllSelected
        /// </summary>
        public bool IsOnSignerAllSelected
        {
            get
            {
                return _isOnSignerAllSelected;
            }
            set
            {
                // Same cascade as the off-signer header checkbox, applied to the on-signer rows.
                if (Set(() => IsOnSignerAllSelected, ref _isOnSignerAllSelected, value))
                {
                    var isSelectAll = _isOnSignerAllSelected;
                    if (OnSigner != null && OnSigner.Any())
                    {
                        OnSigner.ToList().ForEach(x => x.IsCrewSelected = isSelectAll);
                    }
                }
            }
        }

        /// <summary>
        /// Get or Set Boolean for IsOnSignerAllEnable
        /// </summary>
        public bool IsOnSignerAllEnable
        {
            get { return _isOnSignerAllEnable; }
            set
            {
                Set(() => IsOnSignerAllEnable, ref _isOnSignerAllEnable, value);
            }
        }

        /// <summary>
        /// Get or Set Boolean for IsOffSignerAllEnable
        /// </summary>
        public bool IsOffSignerAllEnable
        {
            get { return _isOffSignerAllEnable; }
            set
            {
                Set(() => IsOffSignerAllEnable, ref _isOffSignerAllEnable, value);
            }
        }

        /// <summary>
        /// Get Or Set  Date
        /// </summary>
        public DateTime? Date
        {
            get { return _date; }
            set
            {
                // A changed date is pushed to every crew row through SetDataForCrew; setting the
                // same date again does nothing.
                if (Set(() => Date, ref _date, value))
                {
                    SetDataForCrew();
                }
            }
        }

        /// <summary>
        /// Get or set Port
        /// </summary>
        public PortLookupControlViewModel Port
        {
            get { return _port; }
            set { Set(() => Port, ref _port, value); }
        }

        /// <summary>
        /// Get Or Set SelectedPortId
        /// </summary>
        public string SelectedPortId
        {
            get { return _selectedPortId; }
            set
            {
                if (Set(() => SelectedPortId, ref _selectedPortId, value))
                {
                    // Reloads the lineups for the new port when no lineup is selected, or when the
                    // selected lineup belongs to a different port. Example: with a lineup at port
                    // A selected, choosing port B reloads. Choosing A again, or choosing a port
                    // while the lineup has a blank port id, leaves the lineups as they are.
                    if (!string.IsNullOrWhiteSpace(SelectedPortId) && (SelectedCrewLineup == null || (SelectedCrewLineup != null && !string.IsNullOrWhiteSpace(SelectedCrewLineup.PortId) && !SelectedPortId.Equals(SelectedCrewLineup.PortId))))
                    {
                        _ = GetOnboardCrewLineups(GetCurrentCancellationToken());
                    }
                    else if (string.IsNullOrWhiteSpace(SelectedPortId))
                    {
                        // Clearing the port also reloads, and the lineup request then carries no
                        // port filter.
                        _ = GetOnboardCrewLineups(GetCurrentCancellationToken());
                    }
                }
            }
        }

        /// <summary>
        /// Get or set list of sign off reasons
        /// </summary>
        public List<Lookup> SignOffReasonList
        {
            get { return _signOffReasonList; }
            set
            {
                Set(() => SignOffReasonList, ref _signOffReasonList, value);
            }
        }

        /// <summary>
        /// Get or Set SeletedReason
        /// </summary>
        public Lookup SelectedReason
        {
            get { return _selectedReason; }
            set
            {
                // Changing the header reason applies it to the off-signer rows through
                // SetDataForCrew.
                if (Set(() => SelectedReason, ref _selectedReason, value))
                {
                    SetDataForCrew();
                }
            }
        }

        /// <summary>
        /// Get or set OffSigner
        /// </summary>
        public OnsignerOffsignerCollectionViewModel OffSigner
        {
            get { return _offSigner; }
            set { Set(() => OffSigner, ref _offSigner, value); }
        }

        /// <summary>
        /// Get or set OnSigner
        /// </summary>
        public OnsignerOffsignerCollectionViewModel OnSigner
        {
            get { return _onSigner; }
            set { Set(() => OnSigner, ref _onSigner, value); }
        }

        /// <summary>
        /// Get or set CrewChangeDetails
        /// </summary>
        public OBCrewChangeDetailViewModel CrewChangeDetails
        {
            get { return _crewChangeDetails; }
            set { Set(() => CrewChangeDetails, ref _crewChangeDetails, value); }
        }

        /// <summary>
        /// Get or set VesselSummaryDetails
        /// </summary>
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        /// <summary>
        /// Get or set list of roles
        /// </summary>
        public List<RoleDetails> RoleList
        {
            get { return _roleList; }
            set
            {
                Set(() => RoleList, ref _roleList, value);
            }
        }

        /// <summary>
        /// Get or set list of Department
        /// </summary>
        public List<Lookup> Departments
        {
            get { return _departments; }
            set
            {
                Set(() => Departments, ref _departments, value);
            }
        }

        /// <summary>
        /// Get or set SelectedDepartment
        /// </summary>
        public Lookup SelectedDepartment
        {
            get { return _selectedDepartment; }
            set
            {
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    // A concrete department cancels any request still running on the current token
                    // and starts the crew list load on a fresh token, so the older request is
                    // cancelled before the new one begins.
                    if (SelectedDepartment != null && !string.IsNullOrWhiteSpace(SelectedDepartment.Identifier))
                    {
                        _departmentId = SelectedDepartment.Identifier;
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        _ = GetCrewList(token);
                    }
                    else if (SelectedDepartment != null && SelectedDepartment.Description == "All")
                    {
                        _departmentId = null;
                        if (!_isInitialLoad)
                        {
                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();
                            _ = GetCrewList(token);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get or set IsPassengerVessel
        /// </summary>
        public bool IsPassengerVessel
        {
            get { return _isPassengerVessel; }
            set
            {
                Set(() => IsPassengerVessel, ref _isPassengerVessel, value);
            }
        }

        /// <summary>
        /// Get or set IsCrewTeamStructureApplicable
        /// </summary>
        public bool IsCrewTeamStructureApplicable
        {
            get { return _isCrewTeamStructureApplicable; }
            set
            {
                Set(() => IsCrewTeamStructureApplicable, ref _isCrewTeamStructureApplicable, value);
            }
        }

        /// <summary>
        /// Get or set crew lineups
        /// </summary>
        public SpecialisedObservableCollection<OBCrewChangeLineupDetails> CrewLineups
        {
            get { return _crewLineups; }
            set
            {
                Set(() => CrewLineups, ref _crewLineups, value);
            }
        }

        /// <summary>
        /// Get or set SelectedCrewLineup
        /// </summary>
        public OBCrewChangeLineupDetails SelectedCrewLineup
        {
            get { return _selectedCrewLineup; }
            set
            {
                if (Set(() => SelectedCrewLineup, ref _selectedCrewLineup, value))
                {
                    // A lineup with an id takes over the date and the port. Assigning Date
                    // triggers SetDataForCrew, and the port lookup is pointed at the lineup's port
                    // when no port is selected or a different one is.
                    if (SelectedCrewLineup != null && !string.IsNullOrWhiteSpace(SelectedCrewLineup.LineupId))
                    {
                        _lineupId = SelectedCrewLineup.LineupId;
                        Date = SelectedCrewLineup.Date;
                        if ((Port != null && Port.SelectedItem == null) || (Port.SelectedItem != null && SelectedCrewLineup.PortId != Port.SelectedItem.Entity.PortIdentifier))
                        {
                            if (Port != null)
                            {
                                Port.SelectedItem = new PortLookupWrapper(new PortDetail() { PortIdentifier = SelectedCrewLineup.PortId, CountryCode = SelectedCrewLineup.CountryCode, PortName = SelectedCrewLineup.PortName });
                            }
                        }
                    }
                    else
                    {
                        // Deselecting, or choosing a lineup without an id, clears the port
                        // selection and the stored lineup id.
                        if (Port != null)
                        {
                            Port.SelectedItem = null;
                        }
                        _lineupId = null;
                    }
                    // Every lineup change reloads the crew list, and the request carries the
                    // selected lineup's id.
                    _ = GetCrewList(GetCurrentCancellationToken());
                }
            }
        }

        /// <summary>
        /// Get or set IsCrewTeamsStructureAccessible
        /// </summary>
        public bool IsCrewTeamsStructureAccessible
        {
            get { return _isCrewTeamsStructureAccessible; }
            set
            {
                Set(() => IsCrewTeamsStructureAccessible, ref _isCrewTeamsStructureAccessible, value);
            }
        }

        /// <summary>
        /// Get Or Set SaveCommand
        /// </summary>      
        public RelayCommand SaveCommand
        {
            // Created on first access; Cleanup drops it, so a later access builds a new command.
            // CanSave decides whether it is enabled.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }


        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for OnboardCrewChangeNavigationViewModel
        /// </summary>
        public OnboardCrewChangeNavigationViewModel() : base("Crew Change", "Crew Change", null)
        {
            // In design mode the constructor only builds sample rows; no service calls happen
            // here.
            if (IsInDesignMode)
            {
                SetDummyData();
            }
        }
        #endregion

        #region Base Method       

        /// <summary>
        /// Refresh data method
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            _isInitialLoad = true;
            ExtractParameters(parameter);
            // Builds the validation rules, creates the signer collections if they are missing and
            // creates a fresh port lookup before any data is fetched, since later steps write into
            // Port.
            CreateValidations();
            InitialiseOffSigners();
            InitialiseOnSigners();
            InitialiseData();

            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // Cancels whatever the previous load or save still had running and makes one new
                // token shared by all of this refresh's requests.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // The port is resolved first. Both paths write the backing field, so the
                // SelectedPortId setter does not start its own lineup load; the lineups are loaded
                // further down in this method.
                if (!string.IsNullOrWhiteSpace(_prtId))
                {
                    SetDefaultPort();
                }
                else
                {
                    await GetVesselCurrentPort(token);
                }
                // Awaited on its own because it sets IsPassengerVessel, which GetDepartmentList
                // reads to decide whether to pick a default department.
                await GetVesselHeaderDetailAsync(token);
                // These four loads do not depend on each other and run together. The sign-off
                // reasons must be in place before SetDefaultReason picks one, which is why that
                // call sits in the second group.
                await Task.WhenAll(GetVesselHeaderDetail(_vesselId), GetReasonDropDown(token), GetVesselRole(token), GetDepartmentList(token));
                await Task.WhenAll(SetDefaultReason(token), GetOnboardCrewLineups(token));
                // Passenger vessels get no crew list here; it loads only after the user picks a
                // department or lineup.
                if (!IsPassengerVessel)
                {
                    await GetCrewList(token);
                }
            }

            // Today's date with the time part dropped: 14:30 on a given day becomes 00:00 of that
            // day. The setter reacts only to a change, so the rows are updated through
            // SetDataForCrew only when this date differs from the current one.
            Date = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // From here on, choosing the "All" department reloads the crew list.
            _isInitialLoad = false;

        }

        /// <summary>
        ///Raise Command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command is created lazily, so there may be nothing to re-query yet.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Initialise Data
        /// </summary>
        protected override void Initialise()
        {
            // Creates new empty containers each time Initialise runs; CrewLineups is tied to the
            // navigation context.
            Departments = new List<Lookup>();
            CrewLineups = new SpecialisedObservableCollection<OBCrewChangeLineupDetails>(NavigationContext);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initialise offsigner
        /// </summary>
        private void InitialiseOffSigners()
        {
            // The collections are created once and reused across refreshes; false here and true
            // for the on-signers distinguish the two collections.
            if (_offSigner == null)
            {
                OffSigner = new OnsignerOffsignerCollectionViewModel(NavigationContext, false);
            }
        }

        /// <summary>
        /// Initialise onsigner
        /// </summary>
        private void InitialiseOnSigners()
        {
            if (_onSigner == null)
            {
                OnSigner = new OnsignerOffsignerCollectionViewModel(NavigationContext, true);
            }
        }

        /// <summary>
        /// Extract Parameter
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the stored ids as they were, so Refresh reuses them.
            if (parameter is OnboardCrewingStartParameter)
            {
                var item = parameter as OnboardCrewingStartParameter;
                if (item != null)
                {
                    _vesselId = item.VesselId;
                    _crewId = item.CrewId;
                    IsCrewTeamStructureApplicable = item.IsCrewStructureApplicable;
                    _lineupId = item.LineupId;
                    _prtId = item.PortId;
                    _portName = item.PortName;
                    _cntId = item.CountryCode;
                }
            }
        }

        /// <summary>
        /// Creating validation
        /// </summary>
        private void CreateValidations()
        {
            // Validate checks both rules in Save: a blank location or a missing date blocks the
            // save.
            AddPropertyValidation(() => SelectedPortId, () => string.IsNullOrWhiteSpace(SelectedPortId) ? "Location cannot be blank." : string.Empty);
            AddPropertyValidation(() => Date, () => Date != null && Date.HasValue ? string.Empty : "Date cannot be blank.");
        }

        /// <summary>
        /// Getting crew list by parameter
        /// </summary>
        private async Task GetCrewList(CancellationToken token)
        {
            // Stays null when the request is cancelled. In that case the current rows are kept and
            // only the select-all enable flags are recomputed.
            OBCrewChangeDetail crewList = null;
            AddIsBusy();
            try
            {
                // The filter combines vessel, department (null for all), the crew structure flag
                // and the selected lineup's id, which is null when no lineup is selected.
                OnboardCrewChangeRequest request = new OnboardCrewChangeRequest() { VesselId = _vesselId, DepartmentId = _departmentId, IsCrewStructureApplicable = IsCrewTeamStructureApplicable, CrewLineupId = SelectedCrewLineup!=null? SelectedCrewLineup.LineupId:null};
                crewList = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewChangeList(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (crewList != null)
            {
                // Existing rows are cleared only after a response has arrived, so a cancelled
                // request does not empty the grids.
                if (OffSigner != null && OffSigner.Any())
                {
                    OffSigner.Clear();
                }
                if (OnSigner != null && OnSigner.Any())
                {
                    OnSigner.Clear();
                }

                if (crewList.OffSigners != null && crewList.OffSigners.Any())
                {
                    // Each off-signer row reports selection changes to SelectionChanged, which
                    // recomputes the header checkboxes and the save command.
                    OffSigner.AddRange(crewList.OffSigners.Select(x => new OBJoinerLeaverViewModel(x, NavigationContext, false) { IsSelectionChanged = SelectionChanged }).ToList());
                    if (OffSigner != null)
                    {
                        OffSigner.ToList().ForEach(x =>
                        {
                            // Every off-signer row is put into off-signer mode, takes the header
                            // date and, unless unsynced, the header reason. Its property changes
                            // re-query the save command. SetStartMarkDirty is called last, after
                            // these defaults are applied.
                            x.OffSignerCrewDueRelief = null;
                            x.IsOffSigner = true;
                            x.PropertyChanged += CrewChangePropertyChanged;
                            if (!x.IsUnsyncCrew)
                            {
                                x.SelectedReason = SelectedReason;
                            }
                            x.Date = Date;
                            x.SetStartMarkDirty();
                        });
                    }
                }
                if (crewList.OnSigners != null && crewList.OnSigners.Any())
                {
                    // An on-signer row is preselected when its on-signer crew id equals the crew
                    // id from the start parameter; with no crew id, nothing is preselected.
                    OnSigner.AddRange(crewList.OnSigners.Select(x => new OBJoinerLeaverViewModel(x, NavigationContext, false) { IsCrewSelected = (!string.IsNullOrWhiteSpace(_crewId) && _crewId == x.OnSignerCrewId), IsSelectionChanged = SelectionChanged }).ToList());

                    OnSigner.ToList().ForEach(x =>
                    {
                        x.OnSignerCrewSignOn = null;
                        x.PropertyChanged += CrewChangePropertyChanged;
                        x.Date = Date;
                        x.SetStartMarkDirty();
                    });
                }
            }

            // Each header checkbox is enabled only when its grid has rows.
            IsOffSignerAllEnable = OffSigner != null && OffSigner.Any();
            IsOnSignerAllEnable = OnSigner != null && OnSigner.Any();
        }

        /// <summary>
        /// Getting reasons from webapi
        /// </summary>
        private async Task GetReasonDropDown(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // A cancelled request leaves the previous list in place.
                SignOffReasonList = await VMService.DataService.VesselOnboardCrewService.GetCrewSignOffList(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Setting default value for reason
        /// </summary>
        private async Task SetDefaultReason(CancellationToken token)
        {
            // Starts empty, so a cancelled request simply skips setting the default.
            List<OnboardAttributeDetail> response = new List<OnboardAttributeDetail>();
            var lookupCodes = new List<OnboardAttributeLookupCode>() { OnboardAttributeLookupCode.OnboardSignoffReasonLookupCode };
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.GetOnboardAttributeDetail(lookupCodes, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any() && SignOffReasonList != null && SignOffReasonList.Any())
            {
                // Picks the reason whose identifier equals the first attribute's OblName; when
                // none matches, SelectedReason becomes null. Either change reaches the rows
                // through SetDataForCrew via the setter.
                SelectedReason = SignOffReasonList.FirstOrDefault(x => x.Identifier == response.FirstOrDefault().OblName);
            }
        }

        /// <summary>
        /// Set dummy data for design page
        /// </summary>
        private void SetDummyData()
        {
            // Builds sample rows; the constructor calls this only in design mode.
            var offsigner = new List<OBJoinerLeaverViewModel>
            {
                new OBJoinerLeaverViewModel
                {
                    Rank = "3/OFF",
                    OffSignerFullName = "SMITH, John",
                    OnSignerFullName = "DOE, JANE MARIE",
                    CabinName = "DK1/FZ1-Cabin 2",
                    Nationality = "PHL",
                    ContractLength = 1,
                    LineUp = "Mumbai- 02/10/2018"
                },
                new OBJoinerLeaverViewModel
                {
                     Rank = "Bosun",
                    OffSignerFullName = "DOE, JANE MARIE",
                    OnSignerFullName = "ROE, RICHARD PAUL",
                    CabinName = "DK1/FZ1-Cabin 1",
                    Nationality = "PHL",
                    ContractLength = 25,
                    LineUp = "Mumbai- 02/10/2018"
                },
                new OBJoinerLeaverViewModel
                {
                     Rank = "A/B",
                    OffSignerFullName = "BROWN, ALEX LEE",
                    OnSignerFullName = "GREEN,SAM TAYLOR",
                    CabinName = "DK1/FZ1-Cabin 2",
                    Nationality = "PHL",
                    ContractLength = 10,
                    LineUp = "Mumbai- 02/10/2018",
                    Task="1/3"
                }
            };
        }

        /// <summary>
        /// Initialising data
        /// </summary>
        private void InitialiseData()
        {
            // A new port lookup is built on each refresh, scoped to the vessel, and it reports
            // choices to SelectedPortChanged.
            Port = new PortLookupControlViewModel(NavigationContext, null, _vesselId, SelectedPortChanged);
            // Acts only on off-signer rows already present from an earlier load, giving each a
            // fixed three-step task list with the first step marked done.
            if (OffSigner != null && OffSigner.Any())
            {
                foreach (var item in OffSigner)
                {
                    item.Task = "1/3";
                    item.TaskList = new List<OBJoinerLeaverViewModel>
                    {
                         new OBJoinerLeaverViewModel{TaskName="Submit Earnings",IsStatus=true},
                         new OBJoinerLeaverViewModel{TaskName="Submit Deductions",IsStatus=false},
                         new OBJoinerLeaverViewModel{TaskName="Generate Payslip",IsStatus=false}
                    };
                }
            }
        }

        /// <summary>
        /// Its Call Save Method
        /// </summary>
        private void Save()
        {
            // A fresh request object on each save, so nothing from a previous attempt carries
            // over.
            CrewChangeDetails = new OBCrewChangeDetailViewModel(NavigationContext);
            if (OffSigner != null && OffSigner.Any())
            {
                // Null travel days are sent as 0. Only rows that are both dirty and selected go
                // into the request.
                OffSigner.ToList().ForEach(x => x.TravelDays = x.CrewTravelDays.GetValueOrDefault());
                CrewChangeDetails.Entity.OffSigners = OffSigner.Where(y => y.IsDirty && y.IsCrewSelected).Select(x => x.Entity).ToList();
            }
            if (OnSigner != null && OnSigner.Any())
            {
                OnSigner.ToList().ForEach(x =>
                {
                    x.TravelDays = x.CrewTravelDays.GetValueOrDefault();
                    // On-signers are always sent with IsEmailUseForLogin set to false.
                    x.IsEmailUseForLogin = false;
                });
                CrewChangeDetails.Entity.OnSigners = OnSigner.Where(y => y.IsDirty && y.IsCrewSelected).Select(x => x.Entity).ToList();
            }

            //check mandatory attribute and all validation all 
            if (CrewChangeDetails != null)
            {
                // Validate is called before the && so every selected row is validated and shows
                // its errors, even after an earlier row has failed. The screen's own port and date
                // rules are checked last.
                var isValid = true;
                OffSigner.ToList().Where(y => y.IsCrewSelected).ToList().ForEach(x =>
                {

                    isValid = x.Validate() && isValid;
                });

                OnSigner.ToList().Where(y => y.IsCrewSelected).ToList().ForEach(x =>
                {

                    isValid = x.Validate() && isValid;
                });

                isValid = Validate() && isValid;

                if (isValid)
                {
                    // First gate: if any selected, synced off-signer has no appraisal status, the
                    // user must answer Yes before saving. No, or closing the dialog, saves
                    // nothing.
                    if (OffSigner != null && OffSigner.Any(x => x.IsCrewSelected && !x.IsUnsyncCrew && string.IsNullOrWhiteSpace(x.CurrentAppraisalStatusId)))
                    {
                        var parameter = new DialogParameters
                        {
                            Content = "Appraisal status is pending for some of the selected offsigners.\nDo you want to sign off these crew? ",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = delegate (bool? value)
                            {
                                if (value.HasValue && value.Value)
                                {
                                    SaveDetails();
                                }
                            }
                        };
                        VMService.DialogService.Confirm(parameter);
                    }
                    else if (CrewChangeDetails.Entity.OnSigners != null && CrewChangeDetails.Entity.OnSigners.Any() && OffSigner != null && OffSigner.Any())
                    {
                        // Second gate: collects the off-signer entries whose off-signer crew id
                        // equals the on-signer crew id of a selected on-signer. Example: crew X is
                        // selected to sign on and also listed as an off-signer, so X's off-signer
                        // entry is collected, the alert view opens with it and nothing is saved
                        // here.
                        var onsignersWithValidAppraisal = new List<OBJoinerLeaver>();
                        foreach (var onsigner in CrewChangeDetails.Entity.OnSigners)
                        {
                            if (OffSigner.Any(x => x.OffSignerCrewId == onsigner.OnSignerCrewId))
                            {
                                onsignersWithValidAppraisal.AddRange(OffSigner.Where(x => x.OffSignerCrewId == onsigner.OnSignerCrewId).Select(y => y.Entity));
                            }
                        }
                        if (onsignersWithValidAppraisal.Any())
                        {
                            VMService.ModuleNavigationService.OnboardCrewing.NavigateOnboardAlertCrewChangeView(NavigationContext, new OnboardCrewingStartParameter {SharedObject = onsignersWithValidAppraisal, IsOnSignerInvalid=true, VesselId=_vesselId});
                        }
                        else
                        {
                            SaveDetails();
                        }
                    }
                    else
                    {
                        // With no selected on-signers, or no off-signer rows, the save proceeds
                        // directly.
                        SaveDetails();
                    }
                }
            }
        }

        /// <summary>
        /// Saving the details
        /// </summary>
        private void SaveDetails()
        {
            // When a lineup is selected, the user is first asked whether to close it. Yes sends
            // its id with IsCloseLineup, No saves without closing, and a dialog closed without an
            // answer saves nothing.
            if (SelectedCrewLineup != null && !string.IsNullOrWhiteSpace(SelectedCrewLineup.LineupId))
            {
                var parameter = new DialogParameters
                {
                    Content = "Do you want to close the selected lineup?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Closed = delegate (bool? value)
                    {
                        if (value.HasValue)
                        {
                            if (value.Value)
                            {
                                CrewChangeDetails.IsCloseLineup = true;
                                CrewChangeDetails.LnpId = SelectedCrewLineup.LineupId;
                            }
                            else
                            {
                                CrewChangeDetails.IsCloseLineup = false;
                                CrewChangeDetails.LnpId = null;
                            }
                            SaveLineupChanges();
                        }
                    }
                };
                VMService.DialogService.Confirm(parameter);
            }
            else if (CrewChangeDetails.Entity.OnSigners != null && CrewChangeDetails.Entity.OnSigners.Any(x => x.CrewPersonalRankId != x.RankId))
            {
                // Without a lineup, a mismatch between a selected on-signer's personal rank and
                // berth rank prompts a question about updating the crew rank. Any answer,
                // including closing the dialog, still saves; only Yes sets IsChangePersonalRank.
                var parameter = new DialogParameters
                {
                    Content = "The crew rank of one or more onsigner doesn't match the berth rank.\nWould you like to update crew rank?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Closed = delegate (bool? value)
                    {
                        if (value.HasValue && value.Value)
                        {
                            CrewChangeDetails.IsChangePersonalRank = true;
                        }
                        _ = SaveCrewChange();
                    }
                };
                VMService.DialogService.Confirm(parameter);
            }
            else
            {
                _ = SaveCrewChange();
            }
        }

        /// <summary>
        /// Saving lineup changes
        /// </summary>
        private void SaveLineupChanges()
        {
            // Same rank check as in SaveDetails, reached after the lineup question has been
            // answered.
            if (CrewChangeDetails.Entity.OnSigners != null && CrewChangeDetails.Entity.OnSigners.Any(x => x.CrewPersonalRankId != x.RankId))
            {
                var parameter = new DialogParameters
                {
                    Content = "The crew rank of one or more onsigner doesn't match the berth rank.\nWould you like to update crew rank?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Closed = delegate (bool? value)
                    {
                        if (value.HasValue && value.Value)
                        {
                            CrewChangeDetails.IsChangePersonalRank = true;
                        }
                        _ = SaveCrewChange();
                    }
                };
                VMService.DialogService.Confirm(parameter);
            }
            else
            {
                _ = SaveCrewChange();
            }
        }

        /// <summary>
        /// Saving crew change
        /// </summary>
        private async Task SaveCrewChange()
        {
            if (CrewChangeDetails != null && CrewChangeDetails.Entity != null)
            {
                if (CrewChangeDetails.Entity.OffSigners != null && CrewChangeDetails.Entity.OffSigners.Any())
                {
                    // Every selected entity is stamped with the currently selected port, replacing
                    // whatever port its row had.
                    CrewChangeDetails.Entity.OffSigners.ToList().ForEach(x => x.PortId = SelectedPortId);
                }
                if (CrewChangeDetails.Entity.OnSigners != null && CrewChangeDetails.Entity.OnSigners.Any())
                {
                    CrewChangeDetails.Entity.OnSigners.ToList().ForEach(x => x.PortId = SelectedPortId);
                }
                CrewChangeDetails.Entity.IsCrewStructureApplicable = IsCrewTeamStructureApplicable;
                CrewChangeDetails.Entity.VesselId = _vesselId;
                UpdateResponse<List<OBJoinerLeaver>> results = null;
                AddIsBusy();
                // Replaces the shared token, which cancels any load still running on the old one
                // before the save request goes out.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    results = await VMService.DataService.VesselOnboardCrewService.SaveOBCrewChangeDetail(CrewChangeDetails.Entity, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // A save counts as successful when RecordsAffected is above zero; other views are
                // then told through the messenger tokens to refresh.
                if (results != null && results.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Verification, "These crew change details have been saved.");
                    Messenger.Default.Send(true, "RefreshAccountDetails");
                    Messenger.Default.Send(true, "RefreshLandingPage");
                }

                // Returned entities are published under their own token, whether or not any
                // records were affected.
                if (results != null && results.Result != null && results.Result.Any())
                {
                    Messenger.Default.Send(results.Result, "AlertCrewChangeToken");
                }

                // The view closes after every attempt that reached the service call, including a
                // cancelled or zero-record result.
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Can save command
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // The save button follows the navigation context's dirty state; RaiseCommandChanges
            // makes the button read it again.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Selection changed
        /// </summary>
        private void SelectionChanged()
        {
            // Called by each row when its selection changes.
            SetOnSignerSelectAll();
            SetOffSignerSelectAll();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Setting Select all
        /// </summary>
        private void SetOffSignerSelectAll()
        {
            // The header checkbox shows as checked only when the grid has rows and no off-signer
            // row is unselected. The backing field is set and the change raised by hand, so the
            // setter's push to all rows does not run.
            if (OffSigner != null && OffSigner.Any() && !OffSigner.Any(x => !x.IsCrewSelected && x.IsOffSigner))
            {
                _isOffSignerAllSelected = true;
                RaisePropertyChanged(() => IsOffSignerAllSelected);
            }
            else
            {
                _isOffSignerAllSelected = false;
                RaisePropertyChanged(() => IsOffSignerAllSelected);
            }
        }

        /// <summary>
        /// Setting Select all
        /// </summary>
        private void SetOnSignerSelectAll()
        {
            // Same rule for the on-signer grid, counting only rows not marked as off-signers.
            if (OnSigner != null && OnSigner.Any() && !OnSigner.Any(x => !x.IsCrewSelected && !x.IsOffSigner))
            {
                _isOnSignerAllSelected = true;
                RaisePropertyChanged(() => IsOnSignerAllSelected);
            }
            else
            {
                _isOnSignerAllSelected = false;
                RaisePropertyChanged(() => IsOnSignerAllSelected);
            }

        }

        /// <summary>
        /// Selected port changed
        /// </summary>
        /// <param name="selectedPort"></param>
        private void SelectedPortChanged(PortLookupWrapper selectedPort)
        {
            // Callback from the port lookup; routing the choice through SelectedPortId makes a
            // port change reload the lineups.
            if (selectedPort != null && selectedPort.Entity != null)
            {
                SelectedPortId = selectedPort.Entity.PortIdentifier;
            }
            else
            {
                SelectedPortId = null;
            }
        }

        /// <summary>
        /// Set ON SIGN OFF DATE ,REASON  TO ALL CREW 
        /// </summary>
        private void SetDataForCrew()
        {
            // Every off-signer row takes the header date, and synced rows also take the header
            // reason.
            if (OffSigner != null && OffSigner.Any()) //Sign off details will be same for all the crew of same vessel
            {
                OffSigner.ToList().ForEach(x =>
                {
                    if (!x.IsUnsyncCrew)
                    {
                        x.SelectedReason = SelectedReason;
                    }
                    x.Date = Date;
                });
                if (OffSigner.Any(x => x.IsCrewSelected))
                {
                    // Selected synced rows keep a reason chosen on the row and otherwise fall back
                    // to the header reason. SignOffType follows that reason's identifier, and
                    // travel days reset to 1. Example: after a date change, a selected row with
                    // its own reason keeps that reason, but its travel days go back to 1.
                    OffSigner.Where(x => x.IsCrewSelected).ToList().ForEach(y =>
                    {
                        if (!y.IsUnsyncCrew)
                        {
                            y.SelectedOffsignerReason = y.SelectedOffsignerReason != null?y.SelectedOffsignerReason:SelectedReason;
                            y.SignOffType = y.SelectedOffsignerReason != null ? y.SelectedOffsignerReason.Identifier : null;
                            y.TravelDays = 1;
                        }
                    });
                }
            }

            if (OnSigner != null && OnSigner.Any())
            {
                // On-signers share only the date; selected ones also get their travel days reset
                // to 1.
                OnSigner.ToList().ForEach(x =>
                {
                    x.Date = Date;
                });
                if (OnSigner.Any(x => x.IsCrewSelected))
                {
                    OnSigner.Where(x => x.IsCrewSelected).ToList().ForEach(y =>
                    {
                        y.TravelDays = 1;
                    });
                }
            }
        }

        /// <summary>
        /// Andling crew change property changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        private void CrewChangePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any row property change may alter the dirty state, so the save command is
            // re-queried.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Getting vessel header detail
        /// </summary>
        /// <param name="token">cancellation token</param>
        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;
            AddIsBusy();
            try
            {
                vesselSummary = await VMService.DataService.VesselOnboardCrewService.GetVesselDetailForOBCrewList(_vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if(vesselSummary != null)
            {
                // Compares the vessel's generic type against the passenger-vessel key; on a
                // cancelled request the flag keeps its previous value.
                IsPassengerVessel = vesselSummary.VesGenType == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.VesselGenericType.PassengerVessel);
            }
        }

        /// <summary>
        /// Getting vessel header detail
        /// </summary>
        /// <param name="vesselId">vesselId</param>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused; this load does not take the
            // refresh's cancellation token.
            if (VesselSummaryDetails is null)
            {
                this.VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselSummaryDetails.VesselId = vesselId;

            // get vessel details
            AddIsBusy();
            await this.VesselSummaryDetails.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Getting vessel roles
        /// </summary>
        /// <param name="token">cancellation token</param>
        private async Task GetVesselRole(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Restricts the list to vessel roles when IsVesselOfficeUserView is set.
                RoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest { RoleName = null, LoadOnlyVesselRoles = IsVesselOfficeUserView }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Set default PRT as provided from start
        /// </summary>
        private void SetDefaultPort()
        {
            // Writes the backing field and raises the change by hand, so the setter's lineup
            // reload is skipped. An existing lookup selection is edited in place rather than
            // replaced.
            _selectedPortId = _prtId;
            RaisePropertyChanged(() => SelectedPortId);
            if (Port != null)
            {
                if (Port.SelectedItem == null)
                {
                    Port.SelectedItem = new PortLookupWrapper(new PortDetail() { PortIdentifier = SelectedPortId, CountryCode = _cntId, PortName = _portName });
                }
                else if (Port.SelectedItem != null && Port.SelectedItem.Entity != null)
                {
                    Port.SelectedItem.Entity.PortIdentifier = SelectedPortId;
                    Port.SelectedItem.Entity.CountryCode = _cntId;
                    Port.SelectedItem.Entity.PortName = _portName;
                }
            }
        }

        /// <summary>
        /// Get vessel current port
        /// </summary>
        /// <param name="token">cancellation token</param>
        private async Task GetVesselCurrentPort(CancellationToken token)
        {
            PortCallLocationDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.GetVesselCurrentActivePort(_vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty response leaves the port as it was. Otherwise the port is
            // seeded the same way as in SetDefaultPort, using the vessel's active port call.
            if (response != null)
            {
                _selectedPortId = response.PortId;
                RaisePropertyChanged(() => SelectedPortId);
                if (Port != null)
                {
                    if (Port.SelectedItem == null)
                    {
                        Port.SelectedItem = new PortLookupWrapper(new PortDetail() { PortIdentifier = SelectedPortId, CountryCode = response.PortCountryCode, PortName = response.PortName });
                    }
                    else if (Port.SelectedItem != null && Port.SelectedItem.Entity != null)
                    {
                        Port.SelectedItem.Entity.PortIdentifier = SelectedPortId;
                        Port.SelectedItem.Entity.CountryCode = response.PortCountryCode;
                        Port.SelectedItem.Entity.PortName = response.PortName;
                    }
                }
            }
        }

        /// <summary>
        /// Getting department list from webapi
        /// </summary>
        /// <param name="cancelToken">Cancellation token</param>
        private async Task GetDepartmentList(CancellationToken cancelToken)
        {
            List<Lookup> data = new List<Lookup>();
            AddIsBusy();
            try
            {
                data = await VMService.DataService.VesselServiceCoreAPI.GetOnboardDepartmentDetail(_vesselId, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null && data.Any())
            {
                if (Departments != null && Departments.Any())
                {
                    // Old entries are dropped only when new data has arrived.
                    Departments.Clear();
                }
                // A leading "All" entry with a null identifier lets the user remove the department
                // filter.
                data.Insert(0, new Lookup() { Description = "All", Identifier = null, LongDescription = "All" });
                this.Departments.AddRange(data);
                if (!IsPassengerVessel)
                {
                    // Non-passenger vessels start on "All" through the setter; during the initial
                    // load this only clears the filter.
                    SelectedDepartment = Departments.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Loads the vessel's lineups, filtered by the selected port when one is set, then
        /// reselects the remembered lineup or auto-selects a single lineup, and loads the crew list
        /// for it.
        /// </summary>
        private async Task GetOnboardCrewLineups(CancellationToken token)
        {
            List<OBCrewChangeLineupDetails> response = new List<OBCrewChangeLineupDetails>();
            OnboardCrewChangeLineupRequest request = new OnboardCrewChangeLineupRequest() { VesselId = _vesselId, PortId = string.IsNullOrWhiteSpace(SelectedPortId) ? null : SelectedPortId};
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewChangeLineupDetails(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // The list is emptied even when the request was cancelled, so a cancelled load leaves
            // no lineups.
            if (CrewLineups != null && CrewLineups.Any())
            {
                CrewLineups.Clear();
            }
            if (response != null && response.Any())
            {
                CrewLineups.AddRange(response);
                if (!string.IsNullOrWhiteSpace(_lineupId) && CrewLineups.Any(x => x.LineupId == _lineupId))
                {
                    // Reselects the remembered lineup through the backing field so the setter's
                    // side effects do not run; the port and crew list are then synced explicitly
                    // below.
                    _selectedCrewLineup = CrewLineups.FirstOrDefault(x => x.LineupId == _lineupId);
                    RaisePropertyChanged(() => SelectedCrewLineup);
                    // Points the port lookup at the lineup's port when no port is chosen or a
                    // different one is.
                    if (string.IsNullOrWhiteSpace(_selectedPortId) || (!string.IsNullOrWhiteSpace(_selectedPortId) && !_selectedPortId.Equals(_selectedCrewLineup.PortId)))
                    {
                        if (Port != null)
                        {
                            Port.SelectedItem = new PortLookupWrapper(new PortDetail() { PortIdentifier = _selectedCrewLineup.PortId, CountryCode = _selectedCrewLineup.CountryCode, PortName = _selectedCrewLineup.PortName });
                        }
                    }
                    await GetCrewList(GetCurrentCancellationToken());
                }
                else if (CrewLineups.Count == 1)
                {
                    // A single lineup is selected automatically. If its id is blank,
                    // FirstOrDefault returns null and nothing is selected; _lineupId is not
                    // updated in this branch.
                    _selectedCrewLineup = CrewLineups.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.LineupId));
                    RaisePropertyChanged(() => SelectedCrewLineup);
                    await GetCrewList(GetCurrentCancellationToken());
                }
            }
            else
            {
                // With no lineups returned, the remembered lineup no longer applies.
                _lineupId = null;
            }
        }

        #endregion

        #region CleanUp

        /// <summary>
        /// Cleaning  up data
        /// </summary>
        public override void Cleanup()
        {
            // Releases the child view models and lists and nulls the fields, so a later refresh
            // recreates them; for example, InitialiseOffSigners builds a new collection when
            // _offSigner is null.
            if (_onSigner != null)
            {
                _onSigner.Cleanup();
                _onSigner = null;
            }
            if (_offSigner != null)
            {
                _offSigner.Cleanup();
                _offSigner = null;
            }
            if (SignOffReasonList != null)
            {
                SignOffReasonList.Clear();
                SignOffReasonList = null;
            }

            if (_port != null)
            {
                _port.Cleanup();
                _port = null;
            }
            if (_selectedReason != null)
            {
                _selectedReason = null;
            }
            if (CrewChangeDetails != null)
            {
                CrewChangeDetails.Cleanup();
                CrewChangeDetails = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (RoleList != null)
            {
                RoleList.Clear();
                RoleList = null;
            }
            if (Departments != null)
            {
                Departments.Clear();
                Departments = null;
            }
            if (_selectedDepartment != null)
            {
                _selectedDepartment = null;
            }
            if (CrewLineups != null)
            {
                CrewLineups.Clear();
                CrewLineups = null;
            }
            if (_selectedCrewLineup != null)
            {
                _selectedCrewLineup = null;
            }

            // Base cleanup runs last, after the children are released.
            base.Cleanup();
        }
        #endregion
    }
}
