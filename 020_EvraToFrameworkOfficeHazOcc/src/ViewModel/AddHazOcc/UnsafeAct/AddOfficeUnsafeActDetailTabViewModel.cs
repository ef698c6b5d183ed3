/*
 * Drives the details tab for adding an office unsafe-act report: it fills the vessel picker, the
 * vessel-rule checklist and the classification and severity dropdowns, and pushes each selection
 * into the report passed to Refresh. Refresh starts a load chain without awaiting it. The chain
 * builds the vessel lookup, then loads the rule list, then classifications, then severities
 * together with the vessel header, and only then adds the property validations. Vessel management
 * status is kept in one flag, set either by the lookup callback or by the header fetch. Validate
 * reads that flag along with the report's own check and the rule checkboxes, and SetSave copies
 * the checked rules into the report entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.HazOcc;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.UnsafeAct
{
    /// <summary>
    /// Represents the details tab for adding an office unsafe act report.
    /// </summary>
    public class AddOfficeUnsafeActDetailTabViewModel : TabItemViewModel
    {
        #region Members
        /// <summary>
        /// Invoked with no arguments after a changed vessel selection has been copied into the
        /// report, so a listener sees the new vessel id already on the report.
        /// </summary>
        public Action RaiseSelectedVesselChanged;
        /// <summary>
        /// Starts as the constructor's vessel id and is replaced by the id of any vessel later
        /// picked in the lookup; GetVesselHeaderDetail fetches header data only when it is
        /// non-blank.
        /// </summary>
        private string _vesselId;
        private string _parentId;
        /// <summary>
        /// True when the vessel's management period covers the current time; written by
        /// SelectedVesselChanged and GetVesselHeaderDetail, read only by Validate.
        /// </summary>
        private bool _vesselInManagement;
        private MotoMocoVesselLookupConotrolViewModel _vesselLookupControl;
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        private bool _isVesselLookupVisible;
        private List<OfficeHazoccClassification> _classificationTypes;
        private OfficeHazoccClassification _selectedClassification;
        private List<Lookup> _severityTypes;
        private Lookup _selectedSeverity;
        private OfficeHazOccDetailViewModel _report;
        /// <summary>
        /// Stays null when the service returns no rules, which also turns off the
        /// at-least-one-checked rule in Validate.
        /// </summary>
        private SpecialisedObservableCollection<IncManVRulesResponseViewModel> _vRulesList;
        private string _vRuleHeader;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the vessel lookup control.
        /// </summary>
        /// <value>
        /// The vessel lookup control.
        /// </value>
        public MotoMocoVesselLookupConotrolViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        /// <summary>
        /// Gets or sets the selected vessel.
        /// </summary>
        /// <value>
        /// The selected vessel.
        /// </value>
        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // The change handler runs only when Set reports a new value, so assigning the same
                // vessel again does not re-push it to the report or raise
                // RaiseSelectedVesselChanged.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                    OnSelectedVesselChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is ship lookup visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is ship lookup visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsVesselLookupVisible
        {
            get { return _isVesselLookupVisible; }
            set { Set(() => IsVesselLookupVisible, ref _isVesselLookupVisible, value); }
        }

        /// <summary>
        /// Gets or sets the classification types.
        /// </summary>
        /// <value>
        /// The classification types.
        /// </value>
        public List<OfficeHazoccClassification> ClassificationTypes
        {
            get { return _classificationTypes; }
            set { Set(() => ClassificationTypes, ref _classificationTypes, value); }
        }


        /// <summary>
        /// Gets or sets the type of the selected classification.
        /// </summary>
        /// <value>
        /// The type of the selected classification.
        /// </value>
        public OfficeHazoccClassification SelectedClassification
        {
            get { return _selectedClassification; }
            set
            {
                // Reassigning the same classification is a no-op; the report is updated only on an
                // actual change.
                if (Set(() => SelectedClassification, ref _selectedClassification, value))
                    OnSelectedClassificationChanged();
            }
        }

        /// <summary>
        /// Gets or sets the severity types.
        /// </summary>
        /// <value>
        /// The severity types.
        /// </value>
        public List<Lookup> SeverityTypes
        {
            get { return _severityTypes; }
            set { Set(() => SeverityTypes, ref _severityTypes, value); }
        }

        /// <summary>
        /// Gets or sets the type of the selected severity.
        /// </summary>
        /// <value>
        /// The type of the selected severity.
        /// </value>
        public Lookup SelectedSeverity
        {
            get { return _selectedSeverity; }
            set
            {
                // As with classification, the report's severity id is written only when the
                // selection actually changes.
                if (Set(() => SelectedSeverity, ref _selectedSeverity, value))
                    OnSelectedSeverityChanged();
            }
        }

        /// <summary>
        /// Gets or sets the report.
        /// </summary>
        /// <value>
        /// The report.
        /// </value>
        public OfficeHazOccDetailViewModel Report
        {
            get { return _report; }
            set { Set(() => Report, ref _report, value); }
        }

        /// <summary>
        /// Gets or sets the v rules list.
        /// </summary>
        /// <value>
        /// The v rules list.
        /// </value>
        public SpecialisedObservableCollection<IncManVRulesResponseViewModel> VRulesList
        {
            get { return _vRulesList; }
            set { Set(() => VRulesList, ref _vRulesList, value); }
        }

        /// <summary>
        /// Gets or sets the v rule header.
        /// </summary>
        /// <value>
        /// The v rule header.
        /// </value>
        public string VRuleHeader
        {
            get { return _vRuleHeader; }
            set { Set(() => VRuleHeader, ref _vRuleHeader, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// A blank or whitespace vessel id means the user must pick a vessel, so the lookup is
        /// shown and later required by validation.
        /// </summary>
        public AddOfficeUnsafeActDetailTabViewModel(INavigationContext navigationContext, string vesselId)
           : base(navigationContext, "DETAILS", true, true)
        {
            _vesselId = vesselId;
            IsVesselLookupVisible = string.IsNullOrWhiteSpace(_vesselId);
            // The header text is read once here and used both on screen and in the
            // at-least-one-rule warning.
            _vRuleHeader = VMService.ModuleService.GlobalSettings.VRuleHeader;
        }

        /// <summary>
        /// Parameterless form for the designer, built on a design navigation context; it loads no
        /// data.
        /// </summary>
        public AddOfficeUnsafeActDetailTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
            if (IsInDesignMode) { }
        }
        #endregion

        #region Public Methods
        public override void Refresh(object parameter)
        {
            // A parameter that is not a detail view model leaves Report null, and every later
            // report write is then skipped.
            Report = parameter as OfficeHazOccDetailViewModel;
            if (Report != null)
                Report.Entity.ReportTypeId ="INCMAN000062";
            // The load is not awaited, so Refresh returns while the dropdowns and rules are still
            // loading and validations are not yet registered.
            _ = GetTabData();
        }

        /// <summary>
        /// Runs every check rather than stopping at the first failure, so the user can get several
        /// warnings in one pass; the result is false if any of them fails.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;
            if (_report != null)
                isValid = _report.Validate();
            // Applies only when a vessel has been selected; the management flag is then the one
            // set when that vessel was chosen or its header loaded.
            if (SelectedVessel != null && !_vesselInManagement)
            {
                isValid = false;
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "To add Hazocc report, vessel management should be full management or technical management, and in active state.");
            }
            // A list with every box unchecked fails here; a null list, when no rules were
            // returned, passes.
            if (VRulesList != null && !VRulesList.Any(x => x.IsChecked))
            {
                isValid = false;
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, string.Format("Atleast one {0} should be selected", VRuleHeader));
            }
            // The base validation, which includes the property rules from CreateValidations, is
            // combined with the checks above.
            return base.Validate() && isValid;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Gets the tab data.
        /// </summary>
        /// <returns></returns>
        private async Task GetTabData()
        {
            // The lookup is built first so the user can pick a vessel while the network calls run;
            // validations are added last, after the defaults are set.
            InitialiseVesselLookup();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Rules are loaded before the dropdowns, so the rule checklist appears before the
            // classification and severity lists.
            await GetVRulesList(token);
            await GetDropdownData();
            CreateValidations();
        }

        /// <summary>
        /// Creates the validations.
        /// </summary>
        private void CreateValidations()
        {
            // An empty string marks the property as valid; any other text is the error shown for
            // it.
            AddPropertyValidation(() => SelectedClassification, () => SelectedClassification == null ? "Classification cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedSeverity, () => SelectedSeverity == null ? "Potential severity cannot be blank." : string.Empty);
            // Vessel is required only when the lookup is visible, which happens only when the
            // constructor got no vessel id.
            AddPropertyValidation(() => SelectedVessel, () => _isVesselLookupVisible && SelectedVessel == null ? "Vessel cannot be blank." : string.Empty);

        }

        /// <summary>
        /// Initialises the ship lookup.
        /// </summary>
        private void InitialiseVesselLookup()
        {
            // Built only once, and only when the lookup is shown; a later Refresh keeps the same
            // control and its current selection.
            if (_isVesselLookupVisible && _vesselLookupControl == null)
            {
                // Created once; a later refresh keeps the existing control. The property is set,
                // so a change is raised for VesselLookupControl.
                VesselLookupControl = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, SelectedVesselChanged,true);
            }
        }

        /// <summary>
        /// Example: a vessel whose management ended yesterday, or starts tomorrow, gets the flag
        /// false and an alert; an open-ended period that started last year gets true.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> vessel)
        {
           
            if (vessel != null && vessel.Entity != null && ((vessel.Entity.ManagementEndDate != null && vessel.Entity.ManagementEndDate < DateTime.Now) || vessel.Entity.ManagementStartDate > DateTime.Now))
            {
                _vesselInManagement = false;
                // The vessel is still selected on the next line; _vesselInManagement holds the
                // result and Validate rejects it.
                VMService.DialogService.Alert("To add Hazocc report, vessel management should be full management or technical management, and in active state.");
            }
            else
                _vesselInManagement = true;
            // The vessel is assigned after the flag is set, so the report update and
            // RaiseSelectedVesselChanged see a vessel whose status is already known.
            SelectedVessel = vessel;
        }

        /// <summary>
        /// Sets the ship identifier.
        /// </summary>
        private void SetVesselId()
        {
            // A null selection or entity leaves the vessel id and the report untouched, so
            // clearing the picker keeps the last vessel on the report.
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

        /// <summary>
        /// Called when [selected ship changed].
        /// </summary>
        private void OnSelectedVesselChanged()
        {
            SetVesselId();
            // Runs after SetVesselId so listeners read the updated report.
            if (RaiseSelectedVesselChanged != null)
                RaiseSelectedVesselChanged();
        }

        private async Task GetDropdownData()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Classifications must finish first because the default severity is chosen from the
            // selected classification's ImvId.
            await GetClassificationTypes(token);
            await Task.WhenAll
            (
                GetSeverityTypes(token), GetVesselHeaderDetail(token)
                
                );
        }

        private async Task GetClassificationTypes(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The type id passed here is the same code that Refresh writes into the report's
                // ReportTypeId.
                ClassificationTypes = await VMService.DataService.VesselHazoccService.GetOfficeHazoccClassificationByTypeId("INCMAN000062",token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled call leaves the list unchanged and the default is not applied.
            if (ClassificationTypes != null)
                SetDefaultClassification();
        }

        /// <summary>
        /// Sets the default classification.
        /// </summary>
        private void SetDefaultClassification()
        {
            if (ClassificationTypes != null && ClassificationTypes.Any())
            {
                // The field is set directly, so OnSelectedClassificationChanged does not run; the
                // entity's ClassificationId is written here instead. With no matching item the
                // selection becomes null.
                _selectedClassification = ClassificationTypes.FirstOrDefault(type => type.Identifier == OfficeHazOccClassCodes.UA.GetKeyValue());
                RaisePropertyChanged(() => SelectedClassification);
                if(_report != null && _selectedClassification!=null)
                {
                    Report.Entity.ClassificationId = _selectedClassification.Identifier;
                }
                 
            }
               
        }

        private async Task GetSeverityTypes(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                SeverityTypes = await VMService.DataService.VesselHazoccService.GetIncidentSeverityLookups(true,token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The severity whose Identifier equals the classification's ImvId becomes the default;
            // with no match, or no classification, the current severity is kept.
            if (SelectedClassification != null && _severityTypes != null && _severityTypes.Any(severity => severity.Identifier == SelectedClassification.ImvId))
            {
                // As with classification, the field is assigned directly, so the change handler is
                // bypassed and the entity's SeverityId is set explicitly.
                _selectedSeverity = _severityTypes.FirstOrDefault(severity => severity.Identifier == SelectedClassification.ImvId);
                RaisePropertyChanged(() => SelectedSeverity);
                if (_report != null && _selectedSeverity != null)
                {
                    Report.Entity.SeverityId = _selectedSeverity.Identifier;
                }
            }
        }
        /// <summary>
        /// Gets the header detail.
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            AddIsBusy();
            // Stays null when no vessel id is known or the call is cancelled, and the management
            // flag is then left as it was.
            VesselPreview vesselDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselDetail != null)
            {
                // The same rule as the lookup callback: a past end date or a future start date
                // means the vessel is not under management.
                if ((vesselDetail.MangagementEnd != null && vesselDetail.MangagementEnd < DateTime.Now) || vesselDetail.MangagementStart > DateTime.Now)
                    _vesselInManagement = false;
                else
                    _vesselInManagement = true;
            }
        }

        /// <summary>
        /// Called when [selected classification changed].
        /// </summary>
        private void OnSelectedClassificationChanged()
        {
            // Writes to the report's own ClassificationId, whereas the default path writes to
            // Report.Entity.
            if(_report != null && _selectedClassification != null)
            {
                Report.ClassificationId = _selectedClassification.Identifier;
            }
        }

        /// <summary>
        /// Called when [selected severity changed].
        /// </summary>
        private void OnSelectedSeverityChanged()
        {
            if (_report != null && _selectedSeverity != null)
            {
                // User-chosen severities go to the report's SeverityId, while the default goes to
                // Report.Entity.SeverityId.
                Report.SeverityId = _selectedSeverity.Identifier;
            }

        }
        /// <summary>
        /// Gets the v rules list.
        /// </summary>
        /// <param name="token">The token.</param>
        public async Task GetVRulesList(CancellationToken token)
        {
            // Begins as an empty list, so a cancelled call falls through the check below without
            // assigning VRulesList.
            List<IncManVRulesResponse> result = new List<IncManVRulesResponse>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetVRulesList(token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {

                // Each rule response is wrapped in its own view model, whose IsChecked state is
                // read by Validate and SetSave.
                VRulesList = new SpecialisedObservableCollection<IncManVRulesResponseViewModel>(result.Select(x => new IncManVRulesResponseViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Sets the save.
        /// </summary>
        public void SetSave()
        {
            // With no rules loaded, the entity's VrzIds are left as they were.
            if(_report != null && VRulesList != null && VRulesList.Any())
            {
                _report.Entity.VrzIds = new List<string>();
                // Only checked rules are kept; if none are checked, the entity gets an empty list.
                _report.Entity.VrzIds = VRulesList.Where(x => x.IsChecked).Select(x => x.VrzId).ToList();
            }
       
        }
        #endregion
        

        #region IDisposable Implementation
        /// <summary>
        /// Child view models are cleaned up before their fields are nulled; the fields are cleared
        /// directly, so no property change is raised during teardown.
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
                _vRulesList.Cleanup();
                _vRulesList = null;
            }
            // Selections are simply dropped, since they point into the lists already cleared
            // above.
            _selectedSeverity = null;
            _selectedClassification = null;
            base.Cleanup();
        }
        #endregion
    }
}
