/*
 * Runs the details tab for adding an office unsafe-condition report. Refresh receives the report
 * view model, stamps its report type and starts a load without awaiting it. The load sets up a
 * vessel lookup when no vessel id was given and fetches the V-rule checklist. It then fetches
 * classifications, and after that severity lookups and vessel header details together, before
 * registering property validations. Vessel, classification and severity picks are written into the
 * shared report view model, and SetSave copies the ticked V-rule ids onto the report entity.
 */
namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.UnsafeCondition
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine.HazOcc;
    using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;

    public class AddOfficeUnsafeConditionDetailTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Invoked after each vessel change, once the vessel id has been copied to the report, so
        /// subscribers read the updated report; null means no subscriber.
        /// </summary>
        public Action RaiseSelectedVesselChanged;

        #region Member Variables

        private string _vesselId;
        private string _parentId;
        /// <summary>
        /// Set by SelectedVesselChanged or GetVesselHeaderDetail; it is read only by the vessel
        /// validation rule, and only when a vessel is selected.
        /// </summary>
        private bool _vesselInManagement;
        /// <summary>
        /// Created lazily by InitialiseVesselLookup, and only when the lookup is visible; Cleanup
        /// cleans it up and nulls it.
        /// </summary>
        private MotoMocoVesselLookupConotrolViewModel _vesselLookupControl;
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        private bool _isVesselLookupVisible;
        private List<OfficeHazoccClassification> _classificationTypes;
        private OfficeHazoccClassification _selectedClassification;
        private List<Lookup> _severityTypes;
        private Lookup _selectedSeverity;
        /// <summary>
        /// Shared detail view model that classification, severity, vessel and V-rule selections are
        /// written into; null until Refresh receives one.
        /// </summary>
        private OfficeHazOccDetailViewModel _report;
        /// <summary>
        /// Stays null if the V-rule call returns nothing or is cancelled, and a null list turns off
        /// the at-least-one check in Validate.
        /// </summary>
        private SpecialisedObservableCollection<IncManVRulesResponseViewModel> _vRulesList;
        private string _vRuleHeader;
        #endregion

        #region Properties

        public MotoMocoVesselLookupConotrolViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // Set returns true only for a changed value, so picking the same vessel again
                // neither rewrites the report's vessel id nor raises RaiseSelectedVesselChanged.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();

                }
            }
        }

        public bool IsVesselLookupVisible
        {
            get { return _isVesselLookupVisible; }
            set
            {
                Set(() => IsVesselLookupVisible, ref _isVesselLookupVisible, value);
            }
        }

        public List<OfficeHazoccClassification> ClassificationTypes
        {
            get { return _classificationTypes; }
            set { Set(() => ClassificationTypes, ref _classificationTypes, value); }
        }

        public OfficeHazoccClassification SelectedClassification
        {
            get { return _selectedClassification; }
            set
            {
                // Runs only when the property setter is used; SetDefaultClassification writes the
                // backing field, so this branch is skipped for the default.
                if (Set(() => SelectedClassification, ref _selectedClassification, value))
                {
                    OnSelectedClassificationChanged();
                }
            }
        }

        public List<Lookup> SeverityTypes
        {
            get { return _severityTypes; }
            set { Set(() => SeverityTypes, ref _severityTypes, value); }
        }

        public Lookup SelectedSeverity
        {
            get { return _selectedSeverity; }
            set
            {
                // As with classification, GetSeverityTypes sets its default through the backing
                // field, so this handler runs only for setter changes.
                if (Set(() => SelectedSeverity, ref _selectedSeverity, value))
                {
                    OnSelectedSeverityChanged();
                }
            }
        }

        public OfficeHazOccDetailViewModel Report
        {
            get { return _report; }
            set { Set(() => Report, ref _report, value); }
        }

        public SpecialisedObservableCollection<IncManVRulesResponseViewModel> VRulesList
        {
            get { return _vRulesList; }
            set { Set(() => VRulesList, ref _vRulesList, value); }
        }

        public string VRuleHeader
        {
            get { return _vRuleHeader; }
            set { Set(() => VRuleHeader, ref _vRuleHeader, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// An empty or whitespace vesselId means a vessel must be picked, so the lookup is shown. A
        /// given id hides it and is later used to fetch vessel header details. VRuleHeader is the
        /// label used in the V-rule validation message.
        /// </summary>
        public AddOfficeUnsafeConditionDetailTabViewModel(INavigationContext navigationContext,string vesselId) : base(navigationContext, "DETAILS", true, true)
        {
            _vesselId = vesselId;

            IsVesselLookupVisible = string.IsNullOrWhiteSpace(_vesselId);
            _vRuleHeader = VMService.ModuleService.GlobalSettings.VRuleHeader;

        }

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and sets no vessel id, so
        /// the lookup visibility keeps its default of false.
        /// </summary>
        public AddOfficeUnsafeConditionDetailTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion

        #region Methods

        public override void Refresh(object parameter)
        {
            // A parameter of any other type gives a null Report; the load still runs, but no
            // selection is written to a report.
            Report = (parameter as OfficeHazOccDetailViewModel);

            if (Report != null)
            {
                // The same report type id is passed to the classification lookup, so the stamped
                // type and the offered classifications match.
                Report.Entity.ReportTypeId = "INCMAN000062";
            }
            // The task is discarded, so Refresh returns before the data arrives and the properties
            // fill in as each call completes.
            _ = GetTabData();
        }

        public override bool Validate()
        {
            // All three checks run even after one fails: the report validation, the V-rule alert
            // and base.Validate, which is evaluated first in the return expression.
            bool valid = true;

            if (_report != null)
                valid = _report.Validate();

            // A loaded list with nothing ticked fails and shows an error dialog worded with
            // VRuleHeader; a null list skips this rule.
            if (VRulesList != null && !VRulesList.Any(x => x.IsChecked))
            {
                valid = false;
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Atleast one {VRuleHeader} should be selected");
            }

            return base.Validate() && valid;
        }

        private async Task GetTabData()
        {
            // The lookup is built before any awaited call, so it exists while data loads;
            // validations are registered only after the defaults are set.
            InitialiseVesselLookup();

            // The previous token is released before a new one is created, so a repeated Refresh
            // starts this load with its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await GetVRulesList(token);
            await GetDropdownData();

            CreateValidations();
        }

        private void CreateValidations()
        {
            // Each rule returns an empty string when valid and a message otherwise.
            AddPropertyValidation(() => SelectedClassification, () => SelectedClassification == null ? "Classification cannot be blank." : string.Empty);

            AddPropertyValidation(() => SelectedSeverity, () => SelectedSeverity == null ? "Potential severity cannot be blank." : string.Empty);

            // A vessel is required only when the lookup is shown. A tab opened with a vessel id
            // already has one. A picked vessel must be in management.
            AddPropertyValidation(() => SelectedVessel, () => _isVesselLookupVisible && SelectedVessel == null ? "Vessel cannot be blank."
                : SelectedVessel != null && !_vesselInManagement ? "Vessel management should be full management or technical management, and in active state." : string.Empty);
        }

        private void InitialiseVesselLookup()
        {
            // Built once: later refreshes reuse the existing control, and nothing is built when a
            // vessel id was supplied.
            if (_isVesselLookupVisible && _vesselLookupControl == null)

            {
                // SelectedVesselChanged is the callback through which the control reports each
                // pick.
                VesselLookupControl = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, SelectedVesselChanged, true);
            }
        }

        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> vessel)
        {
            // Not in management when the end date is before now or the start date is after now.
            // For example, a start a year ago and an end yesterday give false. A null vessel or
            // entity counts as in management, so clearing the pick raises no alert.
            _vesselInManagement = vessel?.Entity != null && (vessel.Entity.ManagementEndDate < DateTime.Now || vessel.Entity.ManagementStartDate > DateTime.Now) ? false : true;
            if (!_vesselInManagement)
                VMService.DialogService.Alert("To add Hazocc report, vessel management should be full management or technical management, and in active state.");
            // The vessel is still selected, and that sets the report's vessel id through
            // OnSelectedVesselChanged; the vessel validation then rejects it.
            SelectedVessel = vessel;
        }

        private void SetVesselId()
        {
            // A null vessel or entity leaves _vesselId and the report unchanged, so clearing the
            // lookup does not blank the report's vessel.
            if (_selectedVessel != null && _selectedVessel.Entity != null)
            {
                _vesselId = _selectedVessel.Entity.VesselId;
                if (_report != null)
                {
                    _report.VesselId = _vesselId;
                    _report.SelectedVessel = _selectedVessel.Entity;
                }
            }
        }

        private void OnSelectedVesselChanged()
        {
            SetVesselId();
            RaiseSelectedVesselChanged?.Invoke();
        }
        #region Dropdown

        private async Task GetDropdownData()
        {
            // Replaces the token created in GetTabData with a new one for the dropdown calls.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Classifications must finish first, because the default severity is matched on the
            // selected classification's ImvId.
            await GetClassificationTypes(token);
            // Severity lookups and vessel header details do not depend on each other, so they run
            // together.
            await Task.WhenAll(
                GetSeverityTypes(token)
                ,GetVesselHeaderDetail(token)
                );
        }

        private async Task GetClassificationTypes(System.Threading.CancellationToken token)
        {
            // AddIsBusy and RemoveIsBusy are paired through try/finally, so the busy count drops
            // even when the call fails or is cancelled.
            AddIsBusy();
            try
            {
                ClassificationTypes = await VMService.DataService.VesselHazoccService.GetOfficeHazoccClassificationByTypeId("INCMAN000062", token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // On cancel, ClassificationTypes keeps its earlier value; the default is applied
            // whenever a list is present.
            if (ClassificationTypes != null)
            {
                SetDefaultClassification();
            }
        }

        private void SetDefaultClassification()
        {
            if (ClassificationTypes != null && ClassificationTypes.Any())
            {
                // The default is the entry whose Identifier equals the key of the UC code; if none
                // matches, the selection becomes null.
                _selectedClassification = ClassificationTypes.FirstOrDefault(type => type.Identifier == EnumsHelper.GetKeyValue<OfficeHazOccClassCodes>(OfficeHazOccClassCodes.UC));
                // Writing the backing field skips OnSelectedClassificationChanged, so the
                // notification is raised by hand and the id goes to Report.Entity directly.
                this.RaisePropertyChanged(() => SelectedClassification);
                if (_report != null && _selectedClassification != null)
                {
                    Report.Entity.ClassificationId = _selectedClassification.Identifier;
                }
            }
        }

        private async Task GetSeverityTypes(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                SeverityTypes = await VMService.DataService.VesselHazoccService.GetIncidentSeverityLookups(true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The severity changes only when a severity with the classification's ImvId exists;
            // otherwise any earlier pick stays.
            if (_severityTypes != null && SelectedClassification != null && _severityTypes.Any(severity => severity.Identifier == SelectedClassification.ImvId))
            {
                _selectedSeverity = _severityTypes.FirstOrDefault(severity => severity.Identifier == SelectedClassification.ImvId);
                this.RaisePropertyChanged(() => SelectedSeverity);
                if (_report != null && _selectedSeverity != null)
                {
                    Report.Entity.SeverityId = _selectedSeverity.Identifier;
                }

            }
        }

        private async Task GetVesselHeaderDetail(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;
            try
            {
                // Without a vessel id no call is made, vesselDetail stays null and
                // _vesselInManagement keeps its value.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselDetail!=null)
            {
                // Uses the same date rule as SelectedVesselChanged, applied to the header's
                // management start and end.
                if (vesselDetail.MangagementEnd < DateTime.Now || vesselDetail.MangagementStart > DateTime.Now)
                {
                    _vesselInManagement = false;
                }
                else
                {
                    _vesselInManagement = true;
                }
            }
            
        }

        private void OnSelectedClassificationChanged()
        {
            // Writes the report's ClassificationId property, whereas the default path writes the
            // entity field.
            if (_report != null && _selectedClassification != null)
            {
                Report.ClassificationId = _selectedClassification.Identifier;
            }
        }

        private void OnSelectedSeverityChanged()
        {
            // Clearing the severity to null leaves the report's last SeverityId in place.
            if (_report != null && _selectedSeverity != null)
            {
                Report.SeverityId = _selectedSeverity.Identifier;
            }
        }
        #endregion

        #region V rules

        public async Task GetVRulesList(System.Threading.CancellationToken token)
        {
            // Starts as an empty list, so a cancelled call leaves nothing to map and VRulesList
            // stays as it was.
            var result = new List<IncManVRulesResponse>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetVRulesList(token: token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // Each response is wrapped with the navigation context; the IsChecked flag on
                // these wrappers is what Validate and SetSave read.
                VRulesList = new SpecialisedObservableCollection<IncManVRulesResponseViewModel>(result.Select(x => new IncManVRulesResponseViewModel(x, NavigationContext)));
            }

        }
        #endregion
        #endregion
        /// <summary>
        /// Copies the ids of ticked V-rules onto the report entity. For example, three rules with
        /// the first and third ticked give a two-item list. With no report or no loaded V-rules,
        /// the entity's VrzIds are left unchanged.
        /// </summary>
        public void SetSave()
        {
            if (_report!=null && VRulesList != null && VRulesList.Any())
            {
                _report.Entity.VrzIds = new List<string>();
                _report.Entity.VrzIds = VRulesList.Where(x => x.IsChecked).Select(x => x.VrzId).ToList();
            }
        }
        /// <summary>
        /// Child view models, including the shared report, get their own Cleanup before being
        /// dropped, and lists are cleared and then nulled. base.Cleanup runs last, after every
        /// field is released.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }
            if (_classificationTypes != null)
            {
                _classificationTypes.Clear();
                _classificationTypes = null;
            }

            if (_severityTypes != null)
            {
                _severityTypes.Clear();
                _severityTypes = null;
            }
            if (_report != null)
            {
                _report.Cleanup();
                _report = null;
            }
            if (_vRulesList != null)
            {
                _vRulesList?.Cleanup();
                _vRulesList = null;
            }
            _selectedSeverity = null;
            _selectedClassification = null;

            base.Cleanup();
        }
    }
}
