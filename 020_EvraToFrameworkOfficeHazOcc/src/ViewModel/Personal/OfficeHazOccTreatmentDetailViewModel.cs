/*
 * Backs the TREATMENT tab of a HazOcc report, which shows one of two record shapes: a passenger
 * accident (IncidentDetailedPerAccViewModel) with a visit list and a disembark port, or an
 * IncidentDetailedAccViewModel record with two ports and several yes/no answers. Refresh takes an
 * IncidentPreviewViewModel, drops the previous record through CleanupIncident, fetches the
 * matching entity, maps its stored codes to lookup selections and builds port lookup controls
 * seeded with the stored ports. Lookup setters write converted values straight into the loaded
 * record, while port choices stay in the controls until Save copies them in. CanSave and CanCancel
 * compare dirty flags and port choices with the record, and each change path ends in
 * RaiseCommandChanges so the three commands re-evaluate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Wrapper = EvraTo.Framework.Common.ViewModel.BaseWrapper<EvraTo.Contracts.DtoClasses.IncidentDetailedAcc>;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.OfficeHazOcc.Model;
using SharedFunctions = EvraTo.Framework.OfficeHazOcc.Model.SharedFunctions;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal
{
    public class OfficeHazOccTreatmentDetailViewModel : TabItemViewModel
    {
        #region Fields
        /// <summary>
        /// Permission for the report now shown: the security key's permission, narrowed in Refresh
        /// to reports that are open or marked as safe observations. EditReport only toggles edit
        /// mode while this is true.
        /// </summary>
        private bool _hasPermissions;
        /// <summary>
        /// Raw permission from the module security key, read once in the constructor and kept so
        /// each Refresh can recompute _hasPermissions from it.
        /// </summary>
        private bool _hasSecurityPermission;
        private bool _isReadOnlyMode;
        /// <summary>
        /// Yes/no list searched by GetSelectedHazOccYesNoLoopUp; while it is null, Refresh skips
        /// mapping stored yes/no codes to selections, and those selections keep whatever they held
        /// before.
        /// </summary>
        private List<Lookup> _hazOccYesNoLookUp;

        /// <summary>
        /// Set by Refresh to say which of the two record shapes is loaded.
        /// </summary>
        private bool _isPassengerAccident = false;

        /// <summary>
        /// Visit entries of a passenger accident, pointed at a report through ReportId and reloaded
        /// on each passenger Refresh.
        /// </summary>
        private OfficeVisitListCollectionViewModel _visitListCollection;

        /// <summary>
        /// Checked before _incidentPax in CanSave, CanCancel, Save and CleanupIncident, so while it
        /// is set the passenger branches are not used.
        /// </summary>
        private IncidentDetailedAccViewModel _incident;

        /// <summary>
        /// Passenger record; the passenger branches of CanSave, CanCancel and Save only reach it
        /// when _incident is null.
        /// </summary>
        private IncidentDetailedPerAccViewModel _incidentPax  ;
        
        private List<IncManReportVisitEntityViewModel> _visitList ;
        #endregion

        #region Properties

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

        public bool IsPassengerAccident
        {
            get { return _isPassengerAccident; }
            set { Set(() => IsPassengerAccident, ref _isPassengerAccident, value); }
        }

        public OfficeVisitListCollectionViewModel VisitListCollection
        {
            get { return _visitListCollection; }
            set { Set(() => VisitListCollection, ref _visitListCollection, value); }
        }

        public IncidentDetailedAccViewModel Incident
        {
            get { return _incident; }
            set { Set(() => Incident, ref _incident, value); }
        }

        public IncidentDetailedPerAccViewModel Incidentpax
        {
            get { return _incidentPax; }
            set { Set(() => Incidentpax, ref _incidentPax, value); }
        }
        
        public List<IncManReportVisitEntityViewModel> VisitList
        {
            get { return _visitList; }
            set { Set(() => VisitList, ref _visitList, value); }
        }
        #endregion

        #region Lookup Properties

        private PortLookupControlViewModel _offsignedPortLookupControl;
        /// <summary>
        /// The control's choice is compared with Incident.OffSignedPort in CanSave and CanCancel,
        /// so replacing the control re-evaluates the commands; Set returns false for the same
        /// instance and then nothing is raised.
        /// </summary>
        public PortLookupControlViewModel OffsignedPortLookupControl
        {
            get { return _offsignedPortLookupControl; }
            set { if (Set(() => OffsignedPortLookupControl, ref _offsignedPortLookupControl, value)) { RaiseCommandChanges(); } }
        }

        private PortLookupControlViewModel _treatedPortLookupControl;
        /// <summary>
        /// Compared with Incident.TreatedPort, with the same command refresh as the off-signed
        /// control.
        /// </summary>
        public PortLookupControlViewModel TreatedPortLookupControl
        {
            get { return _treatedPortLookupControl; }
            set { if (Set(() => TreatedPortLookupControl, ref _treatedPortLookupControl, value)) { RaiseCommandChanges(); } }
        }

        private PortLookupControlViewModel _disembarkPortLookupControl;

        /// <summary>
        /// Used only for passenger accidents and compared with Incidentpax.DisembarkPort.
        /// </summary>
        public PortLookupControlViewModel DisembarkPortLookupControl
        {
            get { return _disembarkPortLookupControl; }
            set { if (Set(() => DisembarkPortLookupControl, ref _disembarkPortLookupControl, value)) { RaiseCommandChanges(); } }
        }

        #region Lookup Properties
        private Lookup _selectedOffSigned;
        public Lookup SelectedOffSigned
        {
            get { return _selectedOffSigned; }
            set
            {
                // Only a real change is handled, and a null selection leaves the stored value as
                // it is. A non-null one is converted from its Identifier and written into the
                // loaded record, so _incident must be present when this is set.
                if (Set(() => SelectedOffSigned, ref _selectedOffSigned, value))
                {
                    if (value != null)
                        _incident.OffSigned = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        private Lookup _selectedTreatedAshore;
        public Lookup SelectedTreatedAshore
        {
            get { return _selectedTreatedAshore; }
            set
            {
                // Same write-through as SelectedOffSigned, into Incident.Treated.
                if (Set(() => SelectedTreatedAshore, ref _selectedTreatedAshore, value))
                {
                    if (value != null)
                        _incident.Treated = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        private Lookup _selectedDrugsTested;
        public Lookup SelectedDrugsTested
        {
            get { return _selectedDrugsTested; }
            set
            {
                // Same write-through, into Incident.DrugsAlcohol.
                if (Set(() => SelectedDrugsTested, ref _selectedDrugsTested, value))
                {
                    if (value != null)
                        _incident.DrugsAlcohol = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }
        #endregion
      
        private List<Lookup> _hazOccPosNegLoopUp;

        public List<Lookup> HazOccPosNegLoopUp
        {
            get
            {
                // With nothing assigned, a new two-item list is built on each read and not stored
                // in the field. Identifiers are first letters, so Positive gives "P" and Negative
                // gives "N".
                return _hazOccPosNegLoopUp ??
                  new List<Lookup>
                  {
                      new Lookup
                          {
                              Description = "Positive",
                              Identifier = "Positive".Substring(0, 1)
                          },
                     
                      new Lookup
                          {
                              Description = "Negative",
                              Identifier = "Negative".Substring(0, 1)
                          },
                  };
            }
            set
            {
                _hazOccPosNegLoopUp = value;
            }
        }

      
        private Lookup _selectedResumedWork;

        public Lookup SelectedResumedWork
        {
            get { return _selectedResumedWork; }
            set
            {
                if (Set(() => SelectedResumedWork, ref _selectedResumedWork, value))
                {
                    if (value != null)
                        _incident.ResumedWorkImm = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        private Lookup _selectedDrugsResults;

        public Lookup SelectedDrugsResults
        {
            get { return _selectedDrugsResults; }
            set
            {
                // Unlike the yes/no setters, this converts the Description ("Positive" or
                // "Negative") rather than the Identifier, through the positive/negative converter.
                if (Set(() => SelectedDrugsResults, ref _selectedDrugsResults, value))
                {
                    if (value != null)
                        _incident.DrugsAlcoholRptAtt = SharedFunctions.HazOccPosNegConverter(value.Description);
                }
            }
        }

        private Lookup _selectedWorkRestCompl;

        public Lookup SelectedWorkRestCompl
        {
            get { return _selectedWorkRestCompl; }
            set
            {
                if (Set(() => SelectedWorkRestCompl, ref _selectedWorkRestCompl, value))
                {
                    if (value != null)
                        _incident.Compliant = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        private Lookup _selectedShoreDoc;

        public Lookup SelectedShoreDoc
        {
            get { return _selectedShoreDoc; }
            set
            {
                if (Set(() => SelectedShoreDoc, ref _selectedShoreDoc, value))
                {
                    // Writes into _incidentPax, so it needs a loaded passenger record.
                    if (value != null)
                        _incidentPax.ShoreDoctor = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }

        private Lookup _selectedXRays;

        public Lookup SelectedXRays
        {
            get { return _selectedXRays; }
            set
            {
                if (Set(() => SelectedXRays, ref _selectedXRays, value))
                {
                    if (value != null)
                        _incidentPax.Xrays = SharedFunctions.HazOccYesNoConverter(value.Identifier);
                }
            }
        }
        #endregion
        #region RelayCommand

        private RelayCommand _saveCommand;
        /// <summary>
        /// Commands are created on first read and reused afterwards; Cleanup drops the cached
        /// instances.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ??
                    (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        private RelayCommand _editReportCommand;
        public RelayCommand EditReportCommand
        {
            get
            {
                return _editReportCommand ??
                    (_editReportCommand = new RelayCommand(EditReport, CanEditReport));
            }
        }
        #endregion

        #region RelayCommand Helpers

        private void EditReport()
        {
            // Without permission the mode stays as it is, but the commands are still re-evaluated.
            if (_hasPermissions) IsReadOnlyMode = !IsReadOnlyMode;

            RaiseCommandChanges();
        }

        private bool CanEditReport()
        {
            // Editing becomes available once either record is loaded.
            return Incident != null || Incidentpax != null;
        }

        #endregion
        /// <summary>
        /// Does no setup: both permission fields stay false and read-only mode starts false.
        /// </summary>
        public OfficeHazOccTreatmentDetailViewModel()
        {
        }

        public OfficeHazOccTreatmentDetailViewModel(INavigationContext navigationContext)
            : base(navigationContext, "TREATMENT", false)
        {
            // The permission is read once here, and Refresh combines it with the report's closed
            // state.
            _hasPermissions = _hasSecurityPermission = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;

            // A tab built for navigation opens read-only; EditReport switches it to editing.
            _isReadOnlyMode = true;
               
        }

        /// <summary>
        /// Enabled when the loaded record is dirty or a port control's choice differs from the
        /// stored port; for passenger accidents a new or dirty visit entry also counts. With
        /// neither record loaded it returns false, and the &amp;&amp; stops VisitListCollection
        /// from being read.
        /// </summary>
        public bool CanSave()
        {
            if (_incident != null)
            {
                return Incident != null  && (Incident.IsDirty || !PortMatches(OffsignedPortLookupControl, Incident.OffSignedPort) || !PortMatches(TreatedPortLookupControl, Incident.TreatedPort));
            }
            else
            {

                return Incidentpax != null && (Incidentpax.IsDirty || VisitListCollection.Any(x => x.IsNew || x.IsDirty) || !PortMatches(DisembarkPortLookupControl, Incidentpax.DisembarkPort));
            }
        }
        /// <summary>
        /// Same conditions as CanSave, so Cancel is offered exactly when there is something to
        /// save.
        /// </summary>
        public bool CanCancel()
        {
            if (_incident != null)
            {
                return Incident != null && (Incident.IsDirty || !PortMatches(OffsignedPortLookupControl, Incident.OffSignedPort) || !PortMatches(TreatedPortLookupControl, Incident.TreatedPort));
            }
            else
            {

                return Incidentpax != null && (Incidentpax.IsDirty || VisitListCollection.Any(x => x.IsNew || x.IsDirty) || !PortMatches(DisembarkPortLookupControl, Incidentpax.DisembarkPort));
            }
        }

        /// <summary>
        /// Treats null and empty as the same empty port. Example: an empty control against a stored
        /// "" matches; a control holding P1 against a stored null does not; P1 against P1 matches.
        /// The == comparison is ordinal and case-sensitive.
        /// </summary>
        private static bool PortMatches(PortLookupControlViewModel control, string portIdentifier)
        {
            var selected = control != null && control.SelectedItem != null && control.SelectedItem.Entity != null ? control.SelectedItem.Entity.PortIdentifier : null;
            return string.IsNullOrEmpty(selected) ? string.IsNullOrEmpty(portIdentifier) : selected == portIdentifier;
        }

        /// <summary>
        /// Callback handed to each port control; a new choice can change PortMatches, so the
        /// commands are re-evaluated.
        /// </summary>
        private void PortLookupControl_SelectedItemChanged(PortLookupWrapper selectedItem)
        {
          
            RaiseCommandChanges();

        }

        /// <summary>
        /// Attached to whichever record is loaded; any of its property changes, dirty state
        /// included, re-evaluates the commands.
        /// </summary>
        private void Incident_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
         
            RaiseCommandChanges();
        }


        /// <summary>
        /// Raised by the record after its save; only a true result clears dirty state, while false
        /// or missing arguments leave the flags as they are.
        /// </summary>
        private void Incident_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {

            if (eventArgs != null)
            {
                if (eventArgs.Data == true)
                {
                    ClearIsDirty();
                }
            }
        }

        /// <summary>
        /// Reloads from the last navigation parameter, throwing away unsaved edits in the record,
        /// the selections and the port controls.
        /// </summary>
        private void Cancel()
        {
             Refresh(Parameter);
       }

        /// <summary>
        /// Ports live only in the lookup controls until here, so they are copied into the record
        /// just before its Save, and a control without a selection stores null. Being async void,
        /// callers cannot await it; success comes back through SaveExecuted.
        /// </summary>
        public async void Save()
        {
            if (_incident != null)
            {
                Incident.OffSignedPort = OffsignedPortLookupControl != null && OffsignedPortLookupControl.SelectedItem != null && OffsignedPortLookupControl.SelectedItem.Entity != null ? OffsignedPortLookupControl.SelectedItem.Entity.PortIdentifier : null;
                Incident.TreatedPort = TreatedPortLookupControl != null && TreatedPortLookupControl.SelectedItem != null && TreatedPortLookupControl.SelectedItem.Entity != null ? TreatedPortLookupControl.SelectedItem.Entity.PortIdentifier : null;

               await Incident.Save();
            }
            else if (_incidentPax != null)
            {
                // Visit entries are saved first, and only when some entry is new or dirty; then
                // the passenger record is saved.
                if (VisitListCollection.Any(x => x.IsNew == true || x.IsDirty == true))await VisitListCollection.Save();
               
                Incidentpax.DisembarkPort = DisembarkPortLookupControl != null && DisembarkPortLookupControl.SelectedItem != null && DisembarkPortLookupControl.SelectedItem.Entity != null ? DisembarkPortLookupControl.SelectedItem.Entity.PortIdentifier : null;

                await Incidentpax.Save();
            }
            else
            {
                // Reached only when neither record is loaded.
                VMService.DialogService.AlertOnUI(MessageType.Information, "HazOcc Report Save failed!");
            }
        }

        /// <summary>
        /// Makes each command re-query CanSave, CanCancel or CanEditReport so the bound controls
        /// update.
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

        private bool CanAdd()
        {
            return true;
        }

/// <summary>
/// Loads the record for the given preview; any other parameter, null included, just clears the
/// current record. The busy flag is held for the whole load and removed at the end in both cases.
/// </summary>
public override async void Refresh(object parameter)
        {
           
            var incidentViewModel = parameter as IncidentPreviewViewModel;
           
            AddIsBusy();
            if (incidentViewModel != null)
            {
               
                try
                {
                    // Example: a closed report that is not a safe observation gives false even
                    // with the security permission; an open report gives the security permission
                    // itself.
                    HasPermissions = _hasSecurityPermission && (!incidentViewModel.IncidentCommon.IsClosed || incidentViewModel.IncidentCommon.IsSafeObs);
                      // A fresh token is made for this load and passed to the data service. If the
                      // fetch is cancelled, the OperationCanceledException is swallowed and the
                      // method still runs ClearIsDirty, RaiseCommandChanges and RemoveIsBusy.
                      this.ReleaseCurrentCancelationToken();
                    var token = this.CreateCurrentCancelationToken();
                    // Detaches and drops the previous record first, so its events no longer reach
                    // this view model while the new one loads.
                    CleanupIncident();
                   
                    if ( ( incidentViewModel.IncidentCommon.IsPassengerAccident  )  ) 
                    {
                        var entity = await VMService.DataService.VesselHazoccService.GetIncidentDetPerAccById(incidentViewModel.Identifier, token);
                     
                        // Created when absent, which includes after CleanupIncident dropped it for
                        // an earlier passenger record; the new instance is hooked to
                        // RaiseCommandChanges so visit edits re-evaluate the commands.
                        if(VisitListCollection == null)
                        {                         
                            VisitListCollection = new OfficeVisitListCollectionViewModel();
                            VisitListCollection.ExternalChanges += RaiseCommandChanges;
                        }
                        // ReportId is reassigned only for a different report, but the list is
                        // reloaded either way.
                        if(VisitListCollection.ReportId != incidentViewModel.Identifier)
                        {                          
                            VisitListCollection.ReportId = incidentViewModel.Identifier;
                        }
                        VisitListCollection.Refresh();

                        Incidentpax =  new IncidentDetailedPerAccViewModel(entity, NavigationContext);


                        if (Incidentpax != null)
                        {
                            IsPassengerAccident = true;
                            if (_hazOccYesNoLookUp != null)
                            {
                                // These setters write the converted value back into the record as
                                // they run.
                                SelectedShoreDoc = GetSelectedHazOccYesNoLoopUp(SharedFunctions.HazOccYesNoLoopUpConverter(_incidentPax.ShoreDoctor));
                                SelectedXRays = GetSelectedHazOccYesNoLoopUp(SharedFunctions.HazOccYesNoLoopUpConverter(_incidentPax.Xrays));
                            }

                            // Seeded with the stored identifier and the port name from the
                            // record's nested report, so the name shows without a search; no
                            // stored port gives an empty control.
                            DisembarkPortLookupControl = new PortLookupControlViewModel(
                             NavigationContext,
                             _incidentPax != null && !string.IsNullOrEmpty(_incidentPax.DisembarkPort) ? new PortLookupWrapper(new PortDetail { PortIdentifier = _incidentPax.DisembarkPort, PortName = _incidentPax.IncManDetPassAccReports.Port2.TreatmentDisembarkPortName }) : null,
                             _incidentPax.VesselId,
                             PortLookupControl_SelectedItemChanged);


                            // Handlers are attached after the selections above, so the write-backs
                            // made during loading do not pass through Incident_PropertyChanged.
                            Incidentpax.PropertyChanged += Incident_PropertyChanged;
                            Incidentpax.SaveExecuted += Incident_SaveExecuted;
                        }
                    }
                    else
                    {

                        var entity = await VMService.DataService.VesselHazoccService.GetIncidentDetAccById(incidentViewModel.Identifier, token);

                        Incident = new IncidentDetailedAccViewModel(entity, NavigationContext);
                        IsPassengerAccident = false;
                        if (_hazOccYesNoLookUp != null)
                        {
                            SelectedOffSigned = GetSelectedHazOccYesNoLoopUp(SharedFunctions.HazOccYesNoLoopUpConverter(_incident.OffSigned));
                            SelectedTreatedAshore = GetSelectedHazOccYesNoLoopUp(SharedFunctions.HazOccYesNoLoopUpConverter(_incident.Treated));
                            SelectedDrugsTested = GetSelectedHazOccYesNoLoopUp(SharedFunctions.HazOccYesNoLoopUpConverter(_incident.DrugsAlcohol));
                            // Results are only mapped when a stored value exists; otherwise the
                            // earlier selection stays.
                            if (_incident.DrugsAlcoholRptAtt.HasValue)
                            {
                                SelectedDrugsResults = GetSelectedHazOccPosNegLoopUp(SharedFunctions.HazOccPosNeglookupConverter(_incident.DrugsAlcoholRptAtt));
                            }
                            SelectedResumedWork = GetSelectedHazOccYesNoLoopUp(SharedFunctions.HazOccYesNoLoopUpConverter(_incident.ResumedWorkImm));
                            SelectedWorkRestCompl = GetSelectedHazOccYesNoLoopUp(SharedFunctions.HazOccYesNoLoopUpConverter(_incident.Compliant));

                        }
                        // Both ports use the same seeding as the disembark control, each with its
                        // own stored name.
                        OffsignedPortLookupControl = new PortLookupControlViewModel(
                             NavigationContext,
                             _incident != null && !string.IsNullOrEmpty(_incident.OffSignedPort) ? new PortLookupWrapper(new PortDetail { PortIdentifier = _incident.OffSignedPort, PortName = _incident.IncManDetAccReports.Port.OffsignedPrtName }) : null,
                             _incident.VesselId,
                             PortLookupControl_SelectedItemChanged);

                        TreatedPortLookupControl = new PortLookupControlViewModel(
                            NavigationContext,
                            _incident != null && !string.IsNullOrEmpty(_incident.TreatedPort) ? new PortLookupWrapper(new PortDetail { PortIdentifier = _incident.TreatedPort, PortName = _incident.IncManDetAccReports.Port1.TreatedPrtName }) : null,
                            _incident.VesselId,
                            PortLookupControl_SelectedItemChanged);

                        // Attached after the selections and port controls, matching the passenger
                        // branch's order.
                        Incident.PropertyChanged += Incident_PropertyChanged;
                        Incident.SaveExecuted += Incident_SaveExecuted;
                    }
                }
                catch (OperationCanceledException)
                {}
            }
            else
            {
                CleanupIncident();
            }
            // Runs after every assignment above, including the lookup setters that wrote into the
            // record; the commands are then re-evaluated for the new state.
            ClearIsDirty();
            RaiseCommandChanges();
            RemoveIsBusy();
            base.Refresh(parameter);
        }
        /// <summary>
        /// Matches by Identifier with ==; it returns null when the list is absent or holds no
        /// match, and the setters then leave the record unchanged.
        /// </summary>
        private Lookup GetSelectedHazOccYesNoLoopUp(string identifier)
        {
            if (_hazOccYesNoLookUp != null)
            {
                return _hazOccYesNoLookUp.Find(x => x.Identifier == identifier);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the field rather than the HazOccPosNegLoopUp property, so it searches only a list
        /// given through the setter, not the two-item list built by the getter.
        /// </summary>
        private Lookup GetSelectedHazOccPosNegLoopUp(string identifier)
        {
            if (_hazOccPosNegLoopUp != null)
            {
                return _hazOccPosNegLoopUp.Find(x => x.Identifier == identifier);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The non-passenger record is checked first and only one branch runs. Each branch
        /// unsubscribes before Cleanup and nulling so the old record stops raising into this view
        /// model; the passenger branch also drops VisitListCollection, so the next passenger load
        /// builds a new one.
        /// </summary>
        public void CleanupIncident()
        {
            if (Incident != null)
            {
                Incident.PropertyChanged -= Incident_PropertyChanged;
                Incident.SaveExecuted -= Incident_SaveExecuted;
                Incident.Cleanup();
                Incident = null;
                if (OffsignedPortLookupControl != null)
                {
                    OffsignedPortLookupControl.Cleanup();
                    OffsignedPortLookupControl = null;
                }
                if (TreatedPortLookupControl != null)
                {
                    TreatedPortLookupControl.Cleanup();
                    TreatedPortLookupControl = null;
                }
            }
            else if (Incidentpax != null)
            {
                Incidentpax.PropertyChanged -= Incident_PropertyChanged;
                Incidentpax.SaveExecuted -= Incident_SaveExecuted;
                Incidentpax.Cleanup();
                if (DisembarkPortLookupControl != null)
                {
                    DisembarkPortLookupControl.Cleanup();
                    DisembarkPortLookupControl = null;
                }
                Incidentpax = null;
                VisitListCollection = null;
            }

            
           
        }
        /// <summary>
        /// Drops the cached commands, unhooks and cleans the visit list, then releases the loaded
        /// record before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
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


            if (VisitListCollection != null)
            {
                VisitListCollection.ExternalChanges -= RaiseCommandChanges;
                VisitListCollection.Cleanup();

                VisitListCollection = null;
            }
            if (VisitList != null)VisitList = null;

            CleanupIncident();

            base.Cleanup();
        }
       
    }
}
