/*
 * Backs the details tab used when adding an office safe-act hazard occurrence report. Refresh
 * takes the shared report view model and stamps a fixed report type id on it. GetTabData then
 * builds the vessel lookup if needed and loads the VRules checklist, the classification list and
 * the vessel header, in that order. It registers the field validations last. A vessel picked in
 * the lookup reaches SelectedVesselChanged, which sets the management flag the vessel validation
 * reads, then copies the vessel onto the report and raises RaiseSelectedVesselChanged. SetSave
 * must run before saving so that the ids of the checked VRules reach the report entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.HazOcc;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.SafeAct
{
    public class AddOfficeSafeActDetailTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel
    {
        /// <summary>
        /// Invoked after a changed vessel has been copied onto the report. A null handler is
        /// allowed, because the call uses ?.Invoke.
        /// </summary>
        public Action RaiseSelectedVesselChanged;

        #region Fields
        private string _reportTypeId;
        private string _vesselId;
        private string _parentId;

        /// <summary>
        /// Read only by the vessel validation, and only when a vessel is selected. Both the lookup
        /// callback and GetVesselHeaderDetail overwrite it, so whichever ran last decides.
        /// </summary>
        private bool _vesselInManagement;
        MotoMocoVesselLookupConotrolViewModel _vesselLookupControl;
        BaseScrollItem<Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> _selectedVessel;
        bool _isVesselLookupVisible;
        List<OfficeHazoccClassification> _classificationTypes;
        OfficeHazoccClassification _selectedClassification;
        OfficeHazOccDetailViewModel _report;
        SpecialisedObservableCollection<IncManVRulesResponseViewModel> _vRulesList;
        private string _vRuleHeader;
        #endregion

        #region Properties
        public MotoMocoVesselLookupConotrolViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        public BaseScrollItem<Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                // Set returns true only when the value actually changes, so selecting the same
                // vessel again does not re-sync the report or raise the event.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                }
            }
        }

        public bool IsVesselLookupVisible
        {
            get
            {
                return _isVesselLookupVisible;
            }
            set
            {
                Set(() => IsVesselLookupVisible, ref _isVesselLookupVisible, value);
            }
        }

        public List<OfficeHazoccClassification> ClassificationTypes
        {
            get
            {
                return _classificationTypes;
            }
            set
            {
                Set(() => ClassificationTypes, ref _classificationTypes, value);
            }
        }

        public OfficeHazoccClassification SelectedClassification
        {
            get
            {
                return _selectedClassification;
            }
            set
            {
                // The report is updated only on a real change; SetDefaultClassification writes the
                // field directly and skips this path.
                if (Set(() => SelectedClassification, ref _selectedClassification, value))
                {
                    OnSelectedClassificationChanged();
                }
            }
        }

        public OfficeHazOccDetailViewModel Report
        {
            get
            {
                return _report;
            }
            set
            {
                Set(() => Report, ref _report, value);
            }
        }
        public SpecialisedObservableCollection<IncManVRulesResponseViewModel> VRulesList
        {
            get
            {
                return _vRulesList;
            }
            set
            {
                Set(() => VRulesList, ref _vRulesList, value);
            }
        }
        public string VRuleHeader
        {
            get
            {
                return _vRuleHeader;
            }
            set
            {
                Set(() => VRuleHeader, ref _vRuleHeader, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Lookup visibility is fixed here, once. A null or whitespace vesselId shows the lookup. A
        /// given id hides it, and that id is later used to fetch the vessel header. VRuleHeader
        /// names the rule group in the Validate alert.
        /// </summary>
        public AddOfficeSafeActDetailTabViewModel(INavigationContext navigationContext, string vesselId) : base(navigationContext, "DETAILS", true, true)
        {
            _vesselId = vesselId;
            IsVesselLookupVisible = string.IsNullOrWhiteSpace(_vesselId);
            _vRuleHeader = VMService.ModuleService.GlobalSettings.VRuleHeader;
        }

        /// <summary>
        /// Used by the designer only, with a design navigation context; it loads no data.
        /// </summary>
        public AddOfficeSafeActDetailTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion
        /// <summary>
        /// If the parameter is not an OfficeHazOccDetailViewModel, Report becomes null and the data
        /// is still loaded. The task is discarded, so Refresh returns before any data arrives.
        /// </summary>
        public override void Refresh(object parameter)
        {
            Report = parameter as OfficeHazOccDetailViewModel;
            if (Report != null)
                Report.Entity.ReportTypeId = "INCMAN000063";
            _ = GetTabData();
        }
        /// <summary>
        /// Combines three checks: the report's own validation, at least one checked VRule, and the
        /// property rules added in CreateValidations. For example, three rules with none checked
        /// gives false and a critical alert. If no rules were loaded, VRulesList stays null and the
        /// checklist check is skipped.
        /// </summary>
        public override bool Validate()
        {
            bool areChildrenValid = true;
            if (_report != null)
            {
                areChildrenValid = _report.Validate();
            }
            if (VRulesList != null && !VRulesList.Any(x => x.IsChecked))
            {
                areChildrenValid = false;
                VMService.DialogService.AlertOnUI(MessageType.Critical, string.Format("Atleast one {0} should be selected", VRuleHeader));
            }
            // base.Validate() is on the left of &&, so the property rules always run, even when a
            // child check already failed.
            return base.Validate() && areChildrenValid;
        }

        #region FetchData
        /// <summary>
        /// The token made here covers only the VRules fetch, because GetDropdownData replaces it
        /// with a new one. Validations are added after all loads so that they see the defaulted
        /// classification.
        /// </summary>
        private async Task GetTabData()
        {
            InitialiseVesselLookup();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetVRulesList(token);
            await GetDropdownData();
            CreateValidations();
        }
        /// <summary>
        /// Vessel rule: if the lookup is shown and nothing is selected, the vessel is blank. If a
        /// vessel is selected but the flag is false, the management message applies. Otherwise the
        /// vessel passes. When the vessel came from the constructor, no vessel is selected, so this
        /// rule never fails.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => SelectedClassification, () => SelectedClassification == null ? "Classification cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedVessel, () => _isVesselLookupVisible && _selectedVessel == null ? "Vessel cannot be blank."
                : _selectedVessel != null && !_vesselInManagement ? "Vessel management should be full management or technical management, and in active state." : string.Empty);
        }

        #endregion

        #region Methods
        /// <summary>
        /// The lookup is built at most once, and only when it is visible, so later Refresh calls
        /// reuse it. SelectedVesselChanged is passed as its callback.
        /// </summary>
        private void InitialiseVesselLookup()
        {
            if (_isVesselLookupVisible && _vesselLookupControl == null)
            {
                VesselLookupControl = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, SelectedVesselChanged, true);
            }
        }
        /// <summary>
        /// Callback from the lookup control. A vessel whose management ended before now or starts
        /// after now is flagged and warned about; it is still selected, and the vessel validation
        /// then rejects it.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> vessel)
        {
            // Example: a ManagementEndDate of yesterday sets the flag to false and shows the
            // alert. A vessel or entity that is null sets it to true.
            if (vessel?.Entity != null && (vessel.Entity.ManagementEndDate < DateTime.Now || vessel.Entity.ManagementStartDate > DateTime.Now))
            {
                _vesselInManagement = false;
                VMService.DialogService.Alert("To add Hazocc report, vessel management should be full management or technical management, and in active state.");
            }
            else
            {
                _vesselInManagement = true;
            }
            // The flag is set before the assignment, so handlers of RaiseSelectedVesselChanged
            // already see the current management state.
            SelectedVessel = vessel;
        }
        /// <summary>
        /// Runs only when the selection has an entity. Clearing the selection leaves _vesselId and
        /// the report's vessel untouched.
        /// </summary>
        private void SetVesselId()
        {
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
        /// <summary>
        /// Classifications load first and the vessel header second; both share one freshly created
        /// token.
        /// </summary>
        private async Task GetDropdownData()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetClassificationTypes(token);
            await GetVesselHeaderDetail(token);
        }
        /// <summary>
        /// A cancelled fetch is swallowed and keeps the previous list. If that list is not null,
        /// the default is still applied.
        /// </summary>
        private async Task GetClassificationTypes(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                ClassificationTypes = await VMService.DataService.VesselHazoccService.GetOfficeHazoccClassificationByTypeId("INCMAN000063", token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (ClassificationTypes != null)
            {
                SetDefaultClassification();
            }
        }
        /// <summary>
        /// The header is fetched only when a vessel id exists, from the constructor or from a
        /// selection. A null result or a cancellation leaves the management flag as it was.
        /// </summary>
        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            AddIsBusy();
            VesselPreview vesselDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselDetail != null)
            {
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
        /// <summary>
        /// Picks the item whose Identifier equals the SA key and raises the change manually,
        /// without running OnSelectedClassificationChanged. It writes the id to _report.Entity
        /// itself. If no item matches, the selection becomes null and validation reports a blank
        /// classification.
        /// </summary>
        private void SetDefaultClassification()
        {
            if (ClassificationTypes != null && ClassificationTypes.Any())
            {
                _selectedClassification = ClassificationTypes.FirstOrDefault(type => type.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccClassCodes.SA));
                RaisePropertyChanged(() => SelectedClassification);
                if (_report != null && _selectedClassification != null)
                {
                    _report.Entity.ClassificationId = _selectedClassification.Identifier;
                }
            }
        }
        /// <summary>
        /// A user's change writes to Report.ClassificationId, whereas the default writes to
        /// Entity.ClassificationId.
        /// </summary>
        private void OnSelectedClassificationChanged()
        {
            if (_report != null && _selectedClassification != null)
            {
                Report.ClassificationId = _selectedClassification.Identifier;
            }
        }

        /// <summary>
        /// Public and awaited by GetTabData. After a cancellation, result stays an empty list. A
        /// null or empty result leaves VRulesList unchanged, possibly null. Each response is
        /// wrapped in its own view model with this tab's navigation context.
        /// </summary>
        public async Task GetVRulesList(System.Threading.CancellationToken token)
        {
            List<IncManVRulesResponse> result = new List<IncManVRulesResponse>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetVRulesList(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                VRulesList = new SpecialisedObservableCollection<IncManVRulesResponseViewModel>(result.Select(x => new IncManVRulesResponseViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Overwrites VrzIds with the ids of the checked rules. For example, with A checked and B
        /// unchecked, the result is [A]. With no report or no rules, nothing is written and any
        /// earlier VrzIds remain.
        /// </summary>
        public void SetSave()
        {
            if (_report != null && VRulesList != null && VRulesList.Any())
            {
                _report.Entity.VrzIds = new List<string>();
                _report.Entity.VrzIds = VRulesList.Where(x => x.IsChecked).Select(x => x.VrzId).ToList();
            }
        }
        #endregion
        /// <summary>
        /// Children are cleaned and fields nulled before base.Cleanup. The classification list is
        /// cleared in place, so any other holder of the same list reference sees it empty.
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
            _selectedClassification = null;
            base.Cleanup();
        }
    }
}
