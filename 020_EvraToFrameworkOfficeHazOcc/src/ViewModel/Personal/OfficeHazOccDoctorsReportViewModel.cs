using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.Model;
using SharedFunctions = EvraTo.Framework.OfficeHazOcc.Model.SharedFunctions;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal
{
    /// <summary>
    /// Form to capture Office Hse Occurrence doctors report.
    /// </summary>
    public class OfficeHazOccDoctorsReportViewModel : TabItemViewModel
    {
        #region Variables

        private bool _hasPermissions;
        private bool _isReadOnlyMode;

        private IncidentDetailedPerAccViewModel _incident;
        private List<VesselCrewMember> _vesselCrewList;

        private VesselCrewMember _selectedCrew;
        private Lookup _selectedFirstAidAdmin;
        private Lookup _selectedResusEquip;
        private Lookup _selectedAuthWorkplace;
        private Lookup _selectedDrugsAlcohol;
        private Lookup _selectedSpectacles;
        private Lookup _selectedSpectaclesWorn;

        #endregion Variables

        #region Properties

        /// <summary>
        /// Gets or sets the has permissions.
        /// </summary>
        /// <value>
        /// The has permissions.
        /// </value>
        public bool HasPermissions
        {
            get
            {
                return _hasPermissions;
            }

            set
            {
                Set(() => HasPermissions, ref _hasPermissions, value);
            }
        }

        /// <summary>
        /// Gets or sets the is read only mode.
        /// </summary>
        /// <value>
        /// The is read only mode.
        /// </value>
        public bool IsReadOnlyMode
        {
            get
            {
                return _isReadOnlyMode;
            }

            set
            {
                Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
            }
        }

        /// <summary>
        /// Gets the incident detailed per account.
        /// </summary>
        /// <value>
        /// The incident detailed per account.
        /// </value>
        public IncidentDetailedPerAccViewModel Incident
        {
            get
            {
                return _incident;
            }

            set
            {
                Set(() => Incident, ref _incident, value);
            }
        }

        /// <summary>
        /// Gets or sets the vessel crew list.
        /// </summary>
        /// <value>
        /// The vessel crew list.
        /// </value>
        public List<VesselCrewMember> VesselCrewList
        {
            get
            {
                return _vesselCrewList;
            }

            set
            {
                Set(() => VesselCrewList, ref _vesselCrewList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected crew.
        /// </summary>
        /// <value>
        /// The selected crew.
        /// </value>
        public VesselCrewMember SelectedCrew
        {
            get
            {
                return _selectedCrew;
            }

            set
            {
                // Set returns false when the same crew member is reselected, so FirstAidPerson is
                // written only on a real change.
                if (Set(() => SelectedCrew, ref _selectedCrew, value))
                {
                    if (value != null)
                    {
                        // FirstAidPerson holds the crew member's CrewId, which Refresh uses to
                        // reselect the matching entry from the onboard crew list.
                        Incident.FirstAidPerson = _selectedCrew.CrewId;
                    }
                    else
                    {
                        // Clearing the selection stores an empty string, and Refresh then skips
                        // the crew lookup because it treats a blank value as "no first aider".
                        _incident.FirstAidPerson = "";
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected first aid administered.
        /// </summary>
        /// <value>
        /// The selected first aid administered.
        /// </value>
        public Lookup SelectedFirstAidAdmin
        {
            get
            {
                return _selectedFirstAidAdmin;
            }

            set
            {
                if (Set(() => SelectedFirstAidAdmin, ref _selectedFirstAidAdmin, value))
                {
                    // This setter alone tolerates a null incident or a null lookup and then leaves
                    // FirstAidAdmin as it was.
                    if (_incident != null && value != null)
                        _incident.FirstAidAdmin = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected resus equip.
        /// </summary>
        /// <value>
        /// The selected resus equip.
        /// </value>
        public Lookup SelectedResusEquip
        {
            get
            {
                return _selectedResusEquip;
            }

            set
            {
                if (Set(() => SelectedResusEquip, ref _selectedResusEquip, value))
                {
                    // The Identifier of the chosen yes/no lookup is converted by the shared HazOcc
                    // converter before it is stored on the incident.
                    _incident.ResusEquip = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected authority workplace.
        /// </summary>
        /// <value>
        /// The selected authority workplace.
        /// </value>
        public Lookup SelectedAuthWorkplace
        {
            get
            {
                return _selectedAuthWorkplace;
            }

            set
            {
                if (Set(() => SelectedAuthWorkplace, ref _selectedAuthWorkplace, value))
                {
                    _incident.InjPersonAuthPlace = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected drugs alcohol.
        /// </summary>
        /// <value>
        /// The selected drugs alcohol.
        /// </value>
        public Lookup SelectedDrugsAlcohol
        {
            get
            {
                return _selectedDrugsAlcohol;
            }

            set
            {
                if (Set(() => SelectedDrugsAlcohol, ref _selectedDrugsAlcohol, value))
                {
                    _incident.DrugsAlcohol = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected spectacles.
        /// </summary>
        /// <value>
        /// The selected spectacles.
        /// </value>
        public Lookup SelectedSpectacles
        {
            get
            {
                return _selectedSpectacles;
            }

            set
            {
                if (Set(() => SelectedSpectacles, ref _selectedSpectacles, value))
                {
                    _incident.InjPersonSpecs = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected spectacles worn.
        /// </summary>
        /// <value>
        /// The selected spectacles worn.
        /// </value>
        public Lookup SelectedSpectaclesWorn
        {
            get
            {
                return _selectedSpectaclesWorn;
            }

            set
            {
                if (Set(() => SelectedSpectaclesWorn, ref _selectedSpectaclesWorn, value))
                {
                    _incident.PersonSpecsWorn = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        #endregion Properties


        #region Commands

        #region SaveCommand

        /// <summary>
        /// The save command
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                       ?? (_saveCommand = new RelayCommand(
                                             Save,
                                             CanSave));
            }
        }

        #endregion SaveCommand

        #region CancelCommand

        /// <summary>
        /// The cancel command
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        /// <value>
        /// The cancel command.
        /// </value>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                       ?? (_cancelCommand = new RelayCommand(
                                                                  Cancel,
                                                                  CanCancel));
            }
        }

        #endregion CancelCommand

        #region EditReportCommand

        /// <summary>
        /// The edit command.
        /// </summary>
        private RelayCommand _editReportCommand;

        /// <summary>
        /// Gets the edit command.
        /// </summary>
        /// <value>
        /// The edit command.
        /// </value>
        public RelayCommand EditReportCommand
        {
            get
            {
                return _editReportCommand
                    ?? (_editReportCommand = new RelayCommand(
                                                          EditReport,
                                                          CanEditReport));
            }
        }

        #endregion EditCommand

        #endregion Commands

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccDoctorsReportViewModel"/> class.
        /// </summary>
        public OfficeHazOccDoctorsReportViewModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccDoctorsReportViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public OfficeHazOccDoctorsReportViewModel(INavigationContext navigationContext)
                    : base(navigationContext, "DOCTORS REPORT", false)
        {
            // Edit rights come from the module security key and are read once per instance;
            // Refresh later combines the key's permission with the incident's closed state.
            _hasPermissions = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
            // Every report opens read-only; EditReport is the only shown way to leave this mode.
            _isReadOnlyMode = true;
        }

        #endregion Constructor

        #region EditReport

        private void EditReport()
        {
            // Without permission the command still runs but only refreshes command states, so the
            // read-only mode stays on.
            if (_hasPermissions)
                IsReadOnlyMode = !IsReadOnlyMode;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance [can edit].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can edit]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanEditReport()
        {
            // Editing is offered only once an incident has loaded; permission is checked inside
            // EditReport, not here.
            return Incident != null;
        }

        #endregion EditReport

        #region Refresh

        /// <summary>
        /// This is async void, so its exceptions are not seen by the caller; cancellation is the
        /// only exception caught here. A failed load gives no incident data and leaves the
        /// permission as it was.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            IncidentPreviewViewModel preview = parameter as IncidentPreviewViewModel;

            // Busy is raised before the null check and is always removed at the end, whether or
            // not a preview was passed.
            AddIsBusy();

            if (preview != null)
            {
                try
                {
                    // Clean everything up.
                    CleanupIncident();
                    // The old incident is unhooked and the crew list dropped before loading, so
                    // handlers on a previous incident do not stay attached.
                    CleanupLookups();

                    // Getting a new token releases the previous one, so an earlier Refresh still
                    // awaiting data is cancelled in favour of this one.
                    CancellationToken token = GetCancellationToken();

                    IncidentDetailedPerAcc entity = await VMService.DataService.VesselHazoccService.GetIncidentDetPerAccById(preview.Identifier, token);                    
                    Incident = new IncidentDetailedPerAccViewModel(entity, NavigationContext);

                    if (Incident.IncidentCommon != null)
                        HasPermissions = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission && (!Incident.IncidentCommon.IsClosed || Incident.IncidentCommon.IsSafeObs);
                                        
                    VesselCrewList = await VMService.DataService.VesselServiceCoreAPI.GetOnboardCrewMembers(preview.VesselId, token);
                    // Selection is restored only when the stored first aider is on the vessel's
                    // current onboard list; otherwise SelectedCrew stays empty.
                    if(VesselCrewList != null && string.IsNullOrWhiteSpace(_incident.FirstAidPerson) == false)
                    {
                        if (VesselCrewList.Exists(x => x.CrewId == _incident.FirstAidPerson))
                            SelectedCrew = VesselCrewList.Find(x => x.CrewId == _incident.FirstAidPerson);
                    }

                    // Handlers are attached after SelectedCrew has been restored, so loading the
                    // saved first aider does not raise command checks through them.
                    Incident.PropertyChanged += Incident_PropertyChanged;
                    Incident.SaveExecuted += Incident_SaveExecuted;
                }
                catch (OperationCanceledException)
                {
                }
            }
            else
            {
                CleanupIncident();
            }

            // Dirty state is cleared after loading, so restoring values counts as no change and
            // Save and Cancel start disabled.
            ClearIsDirty();

            RaiseCommandChanges();

            RemoveIsBusy();

            // The base refresh runs last, after the busy flag is removed, on every path including
            // cancellation.
            base.Refresh(parameter);
        }

        private void Incident_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private void Incident_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // Dirty state is cleared only after a save that reports success; a failed save keeps
            // the form dirty.
            if (eventArgs != null && eventArgs.Data)
            {                
                ClearIsDirty();
            }
        }

        private void Cancel()
        {
            // Cancel drops unsaved edits by reloading the incident from the data service with the
            // last parameter.
            Refresh(Parameter);
        }

        public async void Save()
        {
            if (_incident != null)
            {
                // The incident view model does the persisting; success comes back through
                // SaveExecuted and not through this await.
                await Incident.Save();                
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "HazOcc Report Save failed!");
            }
        }

        public bool CanSave()
        {
            // Save and Cancel share one rule: both need a loaded incident with unsaved changes.
            return Incident != null && Incident.IsDirty;
        }

        public bool CanCancel()
        {
            return Incident != null && Incident.IsDirty;
        }

        #endregion Refresh

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Reading these properties creates the commands lazily, so the null checks never fail
            // here.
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

        /// <summary>
        /// Gets the cancellation token.
        /// </summary>
        /// <returns></returns>
        private CancellationToken GetCancellationToken()
        {
            ReleaseCurrentCancelationToken();
            return CreateCurrentCancelationToken();
        }

        #region Cleanup

        public void CleanupIncident()
        {
            if (Incident != null)
            {
                Incident.PropertyChanged -= Incident_PropertyChanged;
                Incident.SaveExecuted -= Incident_SaveExecuted;

                // Handlers are removed before Incident.Cleanup, so no event raised during cleanup
                // reaches this view model.
                Incident.Cleanup();
                Incident = null;
            }
        }

        //Clean up all the lookups.
        public void CleanupLookups()
        {
            VesselCrewList = null;
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            // Dropping the commands means a later access builds new RelayCommand instances, not
            // ones bound to a cleaned-up state.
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

            CleanupIncident();
            CleanupLookups();

            //Clean up.
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
