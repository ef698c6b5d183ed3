/*
 * Backs the details tab for adding a near-miss report. The user picks a vessel (only when no
 * vessel ID was supplied), a classification and a potential severity, and each choice is written
 * into the shared OfficeHazOccDetailViewModel passed to Refresh. Refresh stamps the near-miss
 * report type and starts an async load: it builds the vessel lookup, fetches classifications
 * first, then loads severities and the vessel header together, and only then registers the
 * property validations. Classification defaults to the first item returned. Severity defaults to
 * the lookup whose Identifier matches that classification's ImvId, so classifications must load
 * first. Vessel changes go into the report and are forwarded to the owner through
 * RaiseSelectedVesselChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.NearMiss
{
    public class AddOfficeNearMissDetailTabViewModel : TabItemViewModel
    {
        #region Properties

        /// <summary>
        /// Callback assigned by the owning view model and invoked after each accepted vessel
        /// change, so the parent can update other tabs and its command state.
        /// </summary>
        public Action RaiseSelectedVesselChanged;
        #region Fields

        /// <summary>
        /// Starts as the caller's vessel ID and is replaced by the lookup's VesselId once a vessel
        /// with an entity is picked; GetVesselHeaderDetail reads it.
        /// </summary>
        string _vesselId;
        MotoMocoVesselLookupConotrolViewModel _vesselLookupControl;
        BaseScrollItem<VesselLookupWrapper> _selectedVessel;
       
        bool _isVesselLookupVisible;
        List<OfficeHazoccClassification> _classificationTypes;
        OfficeHazoccClassification _selectedClassification;
        string _classificationDescription;
        List<Lookup> _severityTypes;
        Lookup _selectedSeverity;
        /// <summary>
        /// Report instance shared with the parent view model; selections write their IDs into it,
        /// and Validate and Cleanup delegate to it.
        /// </summary>
        OfficeHazOccDetailViewModel _report;
        #endregion
        #region Public properties

        public MotoMocoVesselLookupConotrolViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                // Set returns false when the value is unchanged, so re-selecting the same vessel
                // neither rewrites the report nor notifies the owner.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                }
            }
        }
      

        public bool IsVesselLookupVisible
        {
            get => _isVesselLookupVisible;
            set { Set(() => IsVesselLookupVisible, ref _isVesselLookupVisible, value); }
        }
        /// <summary>
        /// Starts true so a vessel supplied by ID passes the vessel rule; SelectedVesselChanged
        /// recomputes it for every pick made in the lookup.
        /// </summary>
        private bool _vesselInManagement = true;

        public List<OfficeHazoccClassification> ClassificationTypes
        {
            get => _classificationTypes;
            set { Set(() => ClassificationTypes, ref _classificationTypes, value); }
        }

        public OfficeHazoccClassification SelectedClassification
        {
            get => _selectedClassification;
            set
            {
                // Only a real change through this setter reaches OnSelectedClassificationChanged;
                // the default chosen by SetDefaultClassification bypasses it.
                if (Set(() => SelectedClassification, ref _selectedClassification, value))
                {
                    OnSelectedClassificationChanged();
                }
            }
        }
        public string ClassificationDescription
        {
            get => _classificationDescription;
            set { Set(() => ClassificationDescription, ref _classificationDescription, value); }
        }
        public List<Lookup> SeverityTypes
        {
            get => _severityTypes;
            set { Set(() => SeverityTypes, ref _severityTypes, value); }
        }

        public Lookup SelectedSeverity 
        { 
            get => _selectedSeverity; 
            set {
                // Only user changes through this setter reach OnSelectedSeverityChanged;
                // GetSeverityTypes assigns the backing field directly and updates the report
                // itself.
                if (Set(() => SelectedSeverity, ref _selectedSeverity, value))
                {
                    OnSelectedSeverityChanged();
                }
            }
        }

        public OfficeHazOccDetailViewModel Report
        {
            get => _report;
            set { Set(() => Report, ref _report, value); }
        }
        #endregion

    #endregion
        #region Constructor

        /// <summary>
        /// Lookup visibility is decided once here: a null, empty or whitespace vesselId shows the
        /// lookup, and any other value hides it. That choice later controls whether the lookup is
        /// created and whether a vessel is required.
        /// </summary>
        public AddOfficeNearMissDetailTabViewModel(INavigationContext navigationContext, string vesselId) : base(navigationContext, "DETAILS", true, true)
        {
            _vesselId = vesselId;

            // If vessel ID is blank, show the vessel lookup.
            if (string.IsNullOrWhiteSpace(_vesselId))
            {
                IsVesselLookupVisible = true;

            }
            else
            {
                IsVesselLookupVisible = false;

            }
        }

        /// <summary>
        /// Parameterless constructor used in design mode, built on the design navigation context.
        /// </summary>
        public AddOfficeNearMissDetailTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Override methods

        /// <summary>
        /// Expects the parent's OfficeHazOccDetailViewModel; any other parameter leaves Report
        /// null, and loading and validation still run but write nothing into a report.
        /// </summary>
        public override void Refresh(object parameter)
        {
            // Set report
            Report = parameter as OfficeHazOccDetailViewModel;
            if (Report != null)
            {
                // The report type is forced to the near-miss key before any dropdown data is
                // loaded.
                Report.Entity.ReportTypeId = EnumsHelper.GetKeyValue(OfficeHazOccTypeCodes.NEARMISS);
            }
            // Started without awaiting, so Refresh returns while data loads, and the validations
            // are registered only after loading finishes.
            _ = GetTabData();
        }
        /// <summary>
        /// The report's own validation runs first so its messages are produced even when the base
        /// check fails; both must pass.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;
            if (_report != null)
            {
                isValid = _report.Validate();
            }
            return base.Validate() && isValid;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Order matters: the lookup is created before data loads, and validations are added only
        /// after the dropdowns have loaded and their defaults are set.
        /// </summary>
        private async Task GetTabData()
        {
            // Initialises the vessel lookup
            InitialiseVesselLookup();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetDropdownData();
            CreateValidations();
        }

        void CreateValidations()
        {
            // Each rule returns an empty string when satisfied and its message otherwise.
            AddPropertyValidation(() => SelectedClassification, () => SelectedClassification == null ? "Classification cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedSeverity, () => SelectedSeverity == null ? "Potential severity cannot be blank." : string.Empty);
            // The vessel is required only when the lookup is shown. When the ID was passed in, a
            // null SelectedVessel is accepted. A picked vessel must be in management.
            AddPropertyValidation(() => SelectedVessel, () => _isVesselLookupVisible && SelectedVessel == null ? "Vessel cannot be blank."
                : SelectedVessel != null && !_vesselInManagement ? "Vessel management should be full management or technical management, and in active state." : string.Empty);

        }

        /// <summary>
        /// Creates the lookup at most once and only while it is visible; the lookup hands each user
        /// pick to SelectedVesselChanged.
        /// </summary>
        void InitialiseVesselLookup()
        {
            // Initialise the vessel lookup
            if (_isVesselLookupVisible && _vesselLookupControl == null)
            {
                VesselLookupControl = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, SelectedVesselChanged, true);
            }
        }

        /// <summary>
        /// The vessel is still selected after the alert, and the vessel validation then rejects an
        /// inactive vessel.
        /// </summary>
        void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> vessel)
        {
            // Reset before each check so an earlier inactive pick does not carry over. Example: an
            // end date of yesterday gives false, a start date next month gives false, and a null
            // end date with a past start gives true.
            _vesselInManagement = true;
            // Warn when the vessel's management has ended or has not started yet.
            if (vessel != null && vessel.Entity != null && ((vessel.Entity.ManagementEndDate != null && vessel.Entity.ManagementEndDate < DateTime.Now) || vessel.Entity.ManagementStartDate > DateTime.Now))
            {
                _vesselInManagement = false;
                VMService.DialogService.Alert("To add Hazocc report, vessel management should be full management or technical management, and in active state.");
            }
            // Assigned after the flag is computed, so the vessel rule reads the management state
            // of this vessel.
            SelectedVessel = vessel;
        }

         /// <summary>
         /// Only a vessel with an entity updates the ID; setting SelectedVessel to null leaves the
         /// previous _vesselId and report values in place.
         /// </summary>
         void SetVesselId()
        {
            // Sets the report vessel ID from the vessel lookup or the passed parameter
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
        /// Set Selected Vessel
        /// </summary>
        void OnSelectedVesselChanged()
        {
            SetVesselId();

            // placed external raise event to force Main View Model to raise events
            RaiseSelectedVesselChanged?.Invoke();
        }
        /// <summary>
        /// Classifications are awaited first because severity defaulting reads
        /// SelectedClassification.ImvId. Severity and vessel header loads then run concurrently
        /// under the same token.
        /// </summary>
        private async Task GetDropdownData()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetClassificationTypes(token);
            await Task.WhenAll(GetSeverityTypes(token), GetVesselHeaderDetail(token));
        }
        private async Task GetClassificationTypes(CancellationToken token)
        {
            // The busy counter is released in finally, so it stays balanced on failure; a
            // cancellation is swallowed and leaves ClassificationTypes at its previous value.
            AddIsBusy();
            try
            {
                ClassificationTypes = await VMService.DataService.VesselHazoccService.GetOfficeHazoccClassificationByTypeId(EnumsHelper.GetKeyValue(OfficeHazOccTypeCodes.NEARMISS), token);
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
                //Select Default Classification
                if (ClassificationTypes != null)
                {
                    SetDefaultClassification();
                }
            }
        }

        //Set Classification to default value
        private void SetDefaultClassification()
        {
            // Picks the first classification and sets the backing field directly, raising the
            // notification by hand; because this skips the setter's handler, the report's
            // Entity.ClassificationId is written here.
            if (ClassificationTypes != null && ClassificationTypes.Any())
            {
                _selectedClassification = ClassificationTypes.FirstOrDefault();
                RaisePropertyChanged(() => SelectedClassification);
                if (_report != null && _selectedClassification != null)
                {
                    _report.Entity.ClassificationId = _selectedClassification.Identifier;
                }
            }
        }

        private async Task GetSeverityTypes(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                SeverityTypes = await VMService.DataService.VesselHazoccService.GetIncidentSeverityLookups(true, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Example: when the default classification's ImvId equals one severity's Identifier,
            // that severity is preselected; when nothing matches, SelectedSeverity stays null and
            // the severity rule reports it as blank.
            if(_severityTypes!=null && SelectedClassification != null && _severityTypes.Any(severity => severity.Identifier == SelectedClassification.ImvId))
            {
                _selectedSeverity = _severityTypes.FirstOrDefault(severity => severity.Identifier == SelectedClassification.ImvId);
                RaisePropertyChanged(() => SelectedSeverity);
                if (_report != null && _selectedSeverity != null)
                {
                    _report.Entity.SeverityId = _selectedSeverity.Identifier;
                }
            }
        }

        /// <summary>
        /// Requests the header only when a vessel ID is known; a cancellation is swallowed and the
        /// busy counter is released in finally.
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
        }

        /// <summary>
        /// Runs only on user changes through the SelectedClassification setter and sets the
        /// report's ClassificationId.
        /// </summary>
        private void OnSelectedClassificationChanged()
        {
            if (_report != null && _selectedClassification != null)
            {
                Report.ClassificationId = _selectedClassification.Identifier;
            }
        }

        /// <summary>
        /// Runs only on user changes through the SelectedSeverity setter and sets the report's
        /// SeverityId.
        /// </summary>
        private void OnSelectedSeverityChanged()
        {
            if (_report != null && _selectedSeverity != null)
            {
                Report.SeverityId = _selectedSeverity.Identifier;
            }
        }
        public void SetSave()
        {
        }

        #endregion
        #region Cleanup
        /// <summary>
        /// Cleans up the lookup, selected vessel and report, and empties and releases both lookup
        /// lists before calling base cleanup last.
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
            _selectedSeverity = null;
            _selectedClassification = null;
            base.Cleanup();
        }

        #endregion
    }
}
