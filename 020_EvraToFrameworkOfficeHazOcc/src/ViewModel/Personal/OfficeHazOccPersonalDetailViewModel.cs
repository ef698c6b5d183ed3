/*
 * Backs a personal-details tab for an incident report. The tab holds either a crew accident record
 * (Incident) or a passenger accident record (IncidentPax), chosen by IsPassengerAccident. Refresh
 * takes an IncidentPreviewViewModel and drops old lookups. It then loads crew ranks,
 * nationalities, marital statuses, onboard crew and the record in parallel under one cancellation
 * token, and maps the stored identifiers back onto the selection properties. Selection setters
 * write identifiers back into the active record. Save and Cancel are enabled from the record's
 * IsDirty and, for passengers, from whether the port controls differ from the stored ports;
 * RaiseCommandChanges re-queries this whenever the record or a port changes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal
{
    /// <summary>
    /// At most one of Incident and IncidentPax is set after a load, because GetPersonalDetails
    /// disposes both before assigning the kind that matches IsPassengerAccident.
    /// </summary>
    public class OfficeHazOccPersonalDetailViewModel : TabItemViewModel
    {
        private bool _hasPermissions;
        /// <summary>
        /// Kept apart from _hasPermissions because HasPermissions is recomputed for each report in
        /// Refresh and needs this unmodified value as its base.
        /// </summary>
        private bool _securityKeyPermission;
        private bool _isReadOnlyMode;
        private IncidentDetailedAccViewModel _incident;
        private IncidentDetailedPerAccViewModel _incidentPax;

        private PortLookupControlViewModel _embarkPortLookupControl;
        private PortLookupControlViewModel _disembarkPortLookupControl;


        private List<Lookup> _crewRanksLookup;
        private List<MarineLookup> _nationalityLookup;
        private List<MarineLookup> _maritalStatusLookup;

        private MarineLookup _selectedMaritalStatus;

        private List<VesselCrewMember> _vesselCrewList;
        private VesselCrewMember _selectedCrew;

        private bool _selectedCrewNotFound;
        private MarineLookup _selectedNationality;
        private MarineLookup _selectedCompNationality;
        private MarineLookup _selectedGender;
        private Lookup _selectedRank;
        private string _crewRank;

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _editReportCommand;

        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { Set(() => HasPermissions, ref _hasPermissions, value); }
        }
        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        }
        /// <summary>
        /// Plain property without change notification. Refresh sets it before the load tasks start,
        /// and it decides which record GetPersonalDetails fetches and which record
        /// SelectedNationality writes to.
        /// </summary>
        public bool IsPassengerAccident
        {
            get; set;
        }
        public IncidentDetailedAccViewModel Incident
        {
            get { return _incident; }
            set { Set(() => Incident, ref _incident, value); }
        }
        public IncidentDetailedPerAccViewModel IncidentPax
        {
            get { return _incidentPax; }
            set { Set(() => IncidentPax, ref _incidentPax, value); }
        }
        public PortLookupControlViewModel EmbarkPortLookupControl
        {
            get { return _embarkPortLookupControl; }
            set
            {
                if (Set(() => EmbarkPortLookupControl, ref _embarkPortLookupControl, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public PortLookupControlViewModel DisembarkPortLookupControl
        {
            get { return _disembarkPortLookupControl; }
            set
            {
                if (Set(() => DisembarkPortLookupControl, ref _disembarkPortLookupControl, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public List<Lookup> CrewRanksLookup
        {
            get { return _crewRanksLookup; }
            set { Set(() => CrewRanksLookup, ref _crewRanksLookup, value); }
        }
        public List<MarineLookup> NationalityLookup
        {
            get { return _nationalityLookup; }
            set { Set(() => NationalityLookup, ref _nationalityLookup, value); }
        }
        public List<MarineLookup> MaritalStatusLookup
        {
            get { return _maritalStatusLookup; }
            set { Set(() => MaritalStatusLookup, ref _maritalStatusLookup, value); }
        }
        public MarineLookup SelectedMaritalStatus
        {
            get { return _selectedMaritalStatus; }
            set
            {
                if (Set(() => SelectedMaritalStatus, ref _selectedMaritalStatus, value))
                {
                    // A null selection is stored as an empty string rather than null, so clearing
                    // the combo blanks the record's marital status.
                    _incidentPax.MaritalStatus = (_selectedMaritalStatus != null) ? _selectedMaritalStatus.Identifier : "";
                }

            }
        }
        public List<VesselCrewMember> VesselCrewList
        {
            get { return _vesselCrewList; }
            set { Set(() => VesselCrewList, ref _vesselCrewList, value); }
        }
        /// <summary>
        /// Picking a crew member copies the crew id, names, date of birth, address, passport and
        /// PCN into Incident. Rank and nationality are resolved through the lookups so that the
        /// SelectedRank and SelectedNationality setters fill Rank, RankName and Nationality.
        /// </summary>
        public VesselCrewMember SelectedCrew
        {
            get { return _selectedCrew; }
            set
            {
                if (Set(() => SelectedCrew, ref _selectedCrew, value))
                {
                    if(value != null)
                    {
                        Incident.IncManDetAccReportsCrwId = _selectedCrew.CrewId;
                        Incident.CrewNotFound = false;

                        Incident.Surname = _selectedCrew.Surname;
                        Incident.Forename = _selectedCrew.FirstName;
                        Incident.Dob = _selectedCrew.DateOfBirth;

                        // Find returns null when the crew member's rank id is not in the vessel's
                        // rank list; the SelectedRank setter then blanks Rank and RankName if a
                        // rank was selected before.
                        if (CrewRanksLookup != null) SelectedRank = CrewRanksLookup.Find(x => x.Identifier == _selectedCrew.RnkId);
                        
                        Incident.Address = _selectedCrew.Address;
                        
                        if (NationalityLookup != null) SelectedNationality = NationalityLookup.Find(x => x.Identifier == _selectedCrew.NatId);

                        Incident.PassPortNo = _selectedCrew.PassPortNo;
                        Incident.Pcn = _selectedCrew.PCNNumber;
                    }
                    else
                    {
                        _incident.IncManDetAccReportsCrwId = "";
                        // ClearCrew assigns SelectedCrew = null again, but the field is already
                        // null, so Set returns false and the setter does not run a second time.
                        ClearCrew();
                    }
                }
            }
        }
        /// <summary>
        /// Ticking this wipes any chosen crew and copied fields before marking the record as
        /// manually entered. Unticking only resets the flag and leaves typed details in place.
        /// </summary>
        public bool SelectedCrewNotFound
        {
            get { return _selectedCrewNotFound; }
            set
            {
                if (Set(() => SelectedCrewNotFound, ref _selectedCrewNotFound, value))
                {
                    if (value)
                    {
                        ClearCrew();
                        // Must follow ClearCrew, because ClearCrew sets CrewNotFound to false; the
                        // reverse order would leave the flag false.
                        _incident.CrewNotFound = true;
                    }
                    else
                    {
                        _incident.CrewNotFound = false;
                    }
                }
            }
        }
        public MarineLookup SelectedNationality
        {
            get { return _selectedNationality; }
            set
            {
                if (Set(() => SelectedNationality, ref _selectedNationality, value))
                {
                    // Nationality goes to whichever record is active, so the same combo serves
                    // both crew and passenger reports.
                    if(IsPassengerAccident){
                        _incidentPax.Nationality = (_selectedNationality != null) ? _selectedNationality.Identifier : "";
                    }else{                        
                        _incident.Nationality = (_selectedNationality != null) ? _selectedNationality.Identifier : "";
                    }                    
                }

            }
        }
        public MarineLookup SelectedCompNationality
        {
            get { return _selectedCompNationality; }
            set
            {
                if (Set(() => SelectedCompNationality, ref _selectedCompNationality, value))
                {
                    _incidentPax.CompanionNationality = (_selectedCompNationality != null) ? _selectedCompNationality.Identifier : "";
                }

            }
        }
        public MarineLookup SelectedGender
        {
            get { return _selectedGender; }
            set
            {
                if (Set(() => SelectedGender, ref _selectedGender, value))
                {
                    _incidentPax.Gender = (_selectedGender != null) ? _selectedGender.Identifier : "";
                }

            }
        }
        public Lookup SelectedRank
        {
            get { return _selectedRank; }
            set
            {
                if (Set(() => SelectedRank, ref _selectedRank, value))
                {
                    // The null check lets this setter run for passenger reports, where _incident
                    // is null. The passenger rank is instead copied from SelectedRank in Save.
                    if(_incident != null)
                    {
                        _incident.Rank = (_selectedRank != null) ? _selectedRank.Identifier : "";
                        _incident.RankName = (_selectedRank != null) ? _selectedRank.Description : "";
                    }
                    
                }
            }
        }
        /// <summary>
        /// Display text for the rank when it is not restored through SelectedRank; Refresh fills it
        /// from Incident.RankName.
        /// </summary>
        public string CrewRank
        {
            get { return _crewRank; }
            set{
                if (Set(() => CrewRank, ref _crewRank, value))
                    RaiseCommandChanges();
            }
        }
        public RelayCommand SaveCommand
        {
            // Created on first access. Cleanup nulls the backing fields, so a later access builds
            // fresh commands bound to the same methods.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }
        public RelayCommand EditReportCommand
        {
            get { return _editReportCommand ?? (_editReportCommand = new RelayCommand(EditReport, CanEditReport)); }
        }

        public OfficeHazOccPersonalDetailViewModel()
        {
        }

        /// <summary>
        /// Starts read-only. The security-key permission read here is combined in Refresh with the
        /// report's closed/safe-observation state.
        /// </summary>
        public OfficeHazOccPersonalDetailViewModel(INavigationContext navigationContext)
            : base(navigationContext, "PERSONAL DETAILS", false, false)
        {
            _securityKeyPermission = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
            _hasPermissions = _securityKeyPermission;
            _isReadOnlyMode = true;
        }
        #region Initialise
        public override void Initialise()
        {
            base.Initialise();
        }

        /// <summary>
        /// Toggles between read-only and edit mode only when HasPermissions is true; without
        /// permission it just re-raises command state.
        /// </summary>
        private void EditReport()
        {
            if(_hasPermissions)
                IsReadOnlyMode = !IsReadOnlyMode;

            RaiseCommandChanges();
        }
        /// <summary>
        /// Editing is offered as soon as either kind of record is loaded, regardless of permission;
        /// EditReport applies the permission check.
        /// </summary>
        private bool CanEditReport()
        {
            return Incident != null || IncidentPax != null;
        }
        #endregion

        #region Methods
        /// <summary>
        /// async void, so callers cannot await the load. A parameter that is not an
        /// IncidentPreviewViewModel only disposes the records. The busy indicator wraps the whole
        /// load, and dirty flags are cleared at the end so freshly loaded values do not count as
        /// edits.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            var detailsTabItem = parameter as IncidentPreviewViewModel;

            AddIsBusy();

            if (detailsTabItem != null)
            {
                try
                {
                   // Drops lists and port controls from the previously shown report so they are
                   // not used when matching this report's identifiers.
                   CleanupLookups();

                    IsPassengerAccident = detailsTabItem.IncidentCommon.IsPassengerAccident;
                    // Example: key permission true and report closed but not a safe observation
                    // gives false; closed and a safe observation gives true; open gives true; key
                    // permission false always gives false.
                    HasPermissions = _securityKeyPermission && (!detailsTabItem.IncidentCommon.IsClosed || detailsTabItem.IncidentCommon.IsSafeObs);

                    // Cancels a load still running from an earlier Refresh. Its tasks end in
                    // OperationCanceledException, which the catch below and in GetPersonalDetails
                    // swallow.
                    ReleaseCurrentCancelationToken();
                    var token = GetCancellationToken();

                    // call lookup async methods
                    var lookupsTasks = new[]
                    {
                        GetCrewRanksData(detailsTabItem.VesselId, token),
                        GetNationalityData(token),
                        GetMaritalStatusData(token),
                        GetVesselCrewData(detailsTabItem.VesselId, token),
                        GetPersonalDetails(detailsTabItem.Identifier, token)
                    };
                    // The identifier-to-selection mapping below reads every lookup and the record,
                    // so all five loads must finish first.
                    await Task.WhenAll(lookupsTasks);

                    // Each assignment goes through a setter that writes the identifier back. If
                    // Find returns null and a previous selection existed, the stored identifier
                    // becomes an empty string.
                    if (IsPassengerAccident && _incidentPax != null)
                    {
                        if (IncidentPax.GenderList != null)
                        {
                            SelectedGender = IncidentPax.GenderList.Find(x => x.Identifier == _incidentPax.Gender);
                        }

                        if (NationalityLookup != null)
                        {
                            SelectedNationality = NationalityLookup.Find(x => x.Identifier == _incidentPax.Nationality);
                            SelectedCompNationality = NationalityLookup.Find(x => x.Identifier == _incidentPax.CompanionNationality);
                        }

                        if (MaritalStatusLookup != null)
                        {
                            SelectedMaritalStatus = MaritalStatusLookup.Find(x => x.Identifier == _incidentPax.MaritalStatus);
                        }

                        if (CrewRanksLookup != null)
                        {
                            SelectedRank = CrewRanksLookup.Find(x => x.Identifier == _incidentPax.Rank);
                        }

                        // Port controls are seeded with the stored port id and name from the
                        // report's Port and Port1 entries. A missing id gives an unseeded control.
                        // Both report selection changes to PortLookupControl_SelectedItemChanged
                        // so Save and Cancel re-evaluate.
                        EmbarkPortLookupControl = new PortLookupControlViewModel(NavigationContext,
                          _incidentPax != null && !string.IsNullOrEmpty(_incidentPax.EmbarkIn)
                          ? new PortLookupWrapper(new PortDetail { PortIdentifier = _incidentPax.EmbarkIn, PortName = _incidentPax.IncManDetPassAccReports.Port.EmbarkPortName })
                          : null, _incidentPax.VesselId, PortLookupControl_SelectedItemChanged);

                        DisembarkPortLookupControl = new PortLookupControlViewModel(NavigationContext,
                          _incidentPax != null && !string.IsNullOrEmpty(_incidentPax.DisembarkAt)
                          ? new PortLookupWrapper(new PortDetail { PortIdentifier = _incidentPax.DisembarkAt, PortName = _incidentPax.IncManDetPassAccReports.Port1.DisembarkPortName })
                          : null, _incidentPax.VesselId, PortLookupControl_SelectedItemChanged);
                    }
                    else if (_incident != null)
                    {

                        // Restoring SelectedCrew recopies the onboard crew data over the stored
                        // name and document fields. Exists guards Single, which throws when no
                        // element matches.
                        if (VesselCrewList != null && !String.IsNullOrWhiteSpace(_incident.IncManDetAccReportsCrwId))
                        {
                            if (VesselCrewList.Exists(x => x.CrewId == _incident.IncManDetAccReportsCrwId))
                                SelectedCrew = VesselCrewList.Single(x => x.CrewId == _incident.IncManDetAccReportsCrwId);
                        }

                        // Nationality and rank are restored from the record only for manually
                        // entered crew (CrewNotFound true, with null treated as false); otherwise
                        // SelectedCrew supplied them.
                        if (NationalityLookup != null && _incident.CrewNotFound.GetValueOrDefault())
                        {
                            SelectedNationality = NationalityLookup.Find(x => x.Identifier == _incident.Nationality);
                        }

                        if (CrewRanksLookup != null && _incident.CrewNotFound.GetValueOrDefault() && CrewRanksLookup.Exists(x => x.Identifier == _incident.Rank))
                        {
                            SelectedRank = CrewRanksLookup.Find(x => x.Identifier == _incident.Rank);
                        }
                        else
                        {
                            // Reached for found crew and for ranks absent from the lookup, so the
                            // stored rank name is still shown as text.
                            CrewRank = Incident.RankName;
                        }
                    }
                }
                catch (OperationCanceledException) { } // If Searching again, do not log
            }
            else
            {
                // With no report to show, the records are disposed and the commands become
                // disabled.
                CleanupIncident();
            }

            // Clears dirty state on both the navigation context and this tab so the load is not
            // treated as unsaved work.
            NavigationContext.ClearIsDirty();
            ClearIsDirty();
            RaiseCommandChanges();

            RemoveIsBusy();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Runs concurrently with the lookup loads. It disposes any previous record, then fetches
        /// one kind chosen by IsPassengerAccident. PropertyChanged re-queries the commands and
        /// SaveExecuted clears dirty state on success. A null entity leaves both records null, so
        /// Save shows an error alert.
        /// </summary>
        private async Task GetPersonalDetails(string Identifier, CancellationToken token)
        {
            try
            {
                CleanupIncident();

                if (IsPassengerAccident)
                {
                    var entity = await VMService.DataService.VesselHazoccService.GetIncidentDetPerAccById(Identifier, token);
                    if (entity != null)
                    {
                        IncidentPax = new IncidentDetailedPerAccViewModel(entity, NavigationContext);

                        IncidentPax.PropertyChanged += Incident_PropertyChanged;
                        IncidentPax.SaveExecuted += Incident_SaveExecuted;
                    }
                }
                else
                {
                    var entity = await VMService.DataService.VesselHazoccService.GetIncidentDetAccById(Identifier, token);
                    if (entity != null)
                    {
                        Incident = new IncidentDetailedAccViewModel(entity, NavigationContext);

                        Incident.PropertyChanged += Incident_PropertyChanged;
                        Incident.SaveExecuted += Incident_SaveExecuted;
                    }
                }
            }
            catch (OperationCanceledException) { } // If Searching again, do not log
        }

        /// <summary>
        /// Compares the control's selected port id with a stored id, treating null and empty as
        /// equal. Example: no selection and stored "" gives true; selection "A" and stored null
        /// gives false, which enables Save and Cancel.
        /// </summary>
        private static bool PortMatches(PortLookupControlViewModel control, string portIdentifier)
        {
            var selected = control != null && control.SelectedItem != null && control.SelectedItem.Entity != null ? control.SelectedItem.Entity.PortIdentifier : null;
            return string.IsNullOrEmpty(selected) ? string.IsNullOrEmpty(portIdentifier) : selected == portIdentifier;
        }

        private void PortLookupControl_SelectedItemChanged(PortLookupWrapper selectedItem)
        {
            RaiseCommandChanges();
        }

        private void Incident_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only a save reporting true clears dirty state; a failed save keeps Save and Cancel
        /// enabled.
        /// </summary>
        private void Incident_SaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                ClearIsDirty();
            }
        }
        /// <summary>
        /// The empty list is assigned before the await, so the property is never null once loading
        /// starts even if the service returns nothing. The AddRange into the same instance raises
        /// no property change, because Set only notifies on assignment.
        /// </summary>
        private async Task GetNationalityData(CancellationToken token)
        {
            NationalityLookup = new List<MarineLookup>();

            var nationalityLookup = await VMService.DataService.CrewOnboardAPI.GetNationalities(token);

            if (nationalityLookup != null && nationalityLookup.Any())
            {
                NationalityLookup.AddRange(nationalityLookup);
            }
        }
        /// <summary>
        /// Same pattern as GetNationalityData, scoped to the given vessel's ranks.
        /// </summary>
        private async Task GetCrewRanksData(string vesId, CancellationToken token)
        {
            CrewRanksLookup = new List<Lookup>();

            var crewranksList = await VMService.DataService.VesselServiceCoreAPI.GetVesselCrewRanksForHazOcc(vesId, token);

            if (crewranksList != null && crewranksList.Any())
            {
                CrewRanksLookup.AddRange(crewranksList);
            }
        }
        /// <summary>
        /// Same pattern, filling the onboard crew list that SelectedCrew is matched against in
        /// Refresh.
        /// </summary>
        private async Task GetVesselCrewData(string vesId, CancellationToken token)
        {
            VesselCrewList = new List<VesselCrewMember>();

            var vesselCrewList = await VMService.DataService.VesselServiceCoreAPI.GetOnboardCrewMembers(vesId, token);

            if (vesselCrewList != null && vesselCrewList.Any())
            {
                VesselCrewList.AddRange(vesselCrewList);
            }
        }
        /// <summary>
        /// Same pattern for marital statuses, used only by passenger reports.
        /// </summary>
        private async Task GetMaritalStatusData(CancellationToken token)
        {
            MaritalStatusLookup = new List<MarineLookup>();

            var maritalStatusLookup = await VMService.DataService.CrewOnboardAPI.GetCrewMartialStatus(token);

            if (maritalStatusLookup != null && maritalStatusLookup.Any())
            {
                MaritalStatusLookup.AddRange(maritalStatusLookup);
            }
        }
               
        /// <summary>
        /// Reloads the report from the service with the current parameter, which discards unsaved
        /// edits and clears dirty state.
        /// </summary>
        private void Cancel()
        {
            Refresh(Parameter);
        }
        /// <summary>
        /// A crew record takes precedence. For passengers, the ports and rank are copied into the
        /// record just before saving, because the port controls and SelectedRank do not write to
        /// IncidentPax themselves.
        /// </summary>
        public async void Save()
        {
            if(_incident != null)
            {
                await Incident.Save();
            }
            else if(_incidentPax != null)
            {
                // An unselected control stores null, so clearing a port in the UI clears it on
                // save.
                IncidentPax.EmbarkIn = EmbarkPortLookupControl != null && EmbarkPortLookupControl.SelectedItem != null && EmbarkPortLookupControl.SelectedItem.Entity != null
                    ? EmbarkPortLookupControl.SelectedItem.Entity.PortIdentifier
                    : null;

                IncidentPax.DisembarkAt = DisembarkPortLookupControl != null && DisembarkPortLookupControl.SelectedItem != null && DisembarkPortLookupControl.SelectedItem.Entity != null
                    ? DisembarkPortLookupControl.SelectedItem.Entity.PortIdentifier
                    : null;

                // No selected rank saves an empty string rather than keeping the previous value.
                if (SelectedRank != null) IncidentPax.Rank = SelectedRank.Identifier;
                else
                {
                    IncidentPax.Rank = string.Empty;
                }

                await IncidentPax.Save();                
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "HazOcc Report Save failed!");
            }
            
        }
        /// <summary>
        /// For passengers, a changed port selection alone enables Save even when the record itself
        /// is not dirty, because ports live in the controls until Save copies them.
        /// </summary>
        public bool CanSave()
        {
            if(_incident != null)
            {
                return Incident != null && Incident.IsDirty;
            }
            else
            {
                return IncidentPax != null && (IncidentPax.IsDirty || !PortMatches(EmbarkPortLookupControl, IncidentPax.EmbarkIn) || !PortMatches(DisembarkPortLookupControl, IncidentPax.DisembarkAt));
            }
            
        }
        /// <summary>
        /// Mirrors CanSave, so Cancel is enabled exactly when there is something to revert.
        /// </summary>
        public bool CanCancel()
        {
            if (_incident != null)
            {
                return Incident != null && Incident.IsDirty;
            }
            else
            {
                return IncidentPax != null && (IncidentPax.IsDirty || !PortMatches(EmbarkPortLookupControl, IncidentPax.EmbarkIn) || !PortMatches(DisembarkPortLookupControl, IncidentPax.DisembarkAt));
            }
        }

        /// <summary>
        /// The command getters create the commands on first access, so this also instantiates any
        /// command not yet built.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
            if (EditReportCommand != null)
            {
                EditReportCommand.RaiseCanExecuteChanged();
            }
        }

        private CancellationToken GetCancellationToken()
        {
            ReleaseCurrentCancelationToken();

            return CreateCurrentCancelationToken();
        }

        /// <summary>
        /// Works on the crew record only. Setting SelectedRank and SelectedNationality to null goes
        /// through their setters, which blank Rank, RankName and Nationality when a value was
        /// previously selected.
        /// </summary>
        private void ClearCrew()
        {
            SelectedCrew = null;
            Incident.CrewNotFound = false;
            Incident.Surname = "";
            Incident.Forename = "";
            Incident.Dob = null;
            SelectedRank = null;
            Incident.Address = "";
            SelectedNationality = null;
            Incident.PassPortNo = "";
            Incident.Pcn = "";
        }

        /// <summary>
        /// Handlers are removed before Cleanup so the disposed record cannot call back into this
        /// tab or keep it alive. Nulling through the properties notifies the UI.
        /// </summary>
        public void CleanupIncident()
        {
            // Incident
            if (Incident != null)
            {
                // Unsubscribe events
                Incident.PropertyChanged -= Incident_PropertyChanged;
                Incident.SaveExecuted -= Incident_SaveExecuted;

                Incident.Cleanup();
                Incident = null;
            }
            if (IncidentPax != null)
            {
                // Unsubscribe events
                IncidentPax.PropertyChanged -= Incident_PropertyChanged;
                IncidentPax.SaveExecuted -= Incident_SaveExecuted;

                IncidentPax.Cleanup();
                IncidentPax = null;
            }
        }

        /// <summary>
        /// Port controls are cleaned up before being dropped; the plain lists are simply replaced
        /// on the next load.
        /// </summary>
        public void CleanupLookups()
        {
            // Lookups
            CrewRanksLookup = null;
            NationalityLookup = null;
            MaritalStatusLookup = null;
            VesselCrewList = null;

            if (EmbarkPortLookupControl != null)
            {
                EmbarkPortLookupControl.Cleanup();
                EmbarkPortLookupControl = null;
            }
            if (DisembarkPortLookupControl != null)
            {
                DisembarkPortLookupControl.Cleanup();
                DisembarkPortLookupControl = null;
            }
        }

        /// <summary>
        /// Disposes records and lookups before releasing the commands. A later access to a command
        /// property rebuilds it.
        /// </summary>
        public override void Cleanup()
        {
            CleanupIncident();
            CleanupLookups();

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }
            if (_editReportCommand != null)
            {
                _editReportCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
