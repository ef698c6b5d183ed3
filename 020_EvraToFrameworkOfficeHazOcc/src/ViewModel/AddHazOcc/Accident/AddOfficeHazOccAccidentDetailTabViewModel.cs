/*
 * Drives the details tab for adding an office hazardous-occurrence accident report: it loads the
 * incident type, classification and severity dropdowns and copies each selection onto the shared
 * report view model. Refresh receives that report, then GetTabData builds the vessel lookup when
 * no vessel id was supplied, loads the three lists concurrently, and only afterwards registers the
 * field validations. Picking an incident type clears classification and severity and reloads
 * classifications. Picking a classification fetches its description and default severity, which
 * then sets the severity. Validate combines this tab's rules with the report's own rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.HazardousOccurrences;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.Accident
{
    public class AddOfficeHazOccAccidentDetailTabViewModel : TabItemViewModel
    {
        #region Constructors

        /// <summary>
        /// The vessel lookup is shown only when vesselId is null, empty or whitespace. Otherwise
        /// the given id is kept, and the vessel validation's blank check does not apply.
        /// </summary>
        public AddOfficeHazOccAccidentDetailTabViewModel(INavigationContext navigationContext, string vesselId) : base(navigationContext, "DETAILS", true, true)
        {
            _vesselId = vesselId;
            IsVesselLookupVisible = String.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Design-time constructor: it only supplies the design navigation context and does no
        /// loading.
        /// </summary>
        public AddOfficeHazOccAccidentDetailTabViewModel() : base(NavigationContext.DesignContext(), "DETAILS", true)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Boiler - Plate

        /// <summary>
        /// The parameter is cast with as, so any other type leaves Report null, and the selection
        /// handlers then skip copying values onto it. The GetTabData task is not awaited, so
        /// Refresh returns before the dropdowns finish loading.
        /// </summary>
        public override void Refresh(object parameter)
        {
            Report = parameter as OfficeHazOccDetailViewModel;

            var t = GetTabData();
        }

        public override bool Validate()
        {
            // The report's Validate is called before base.Validate, so both run whatever the other
            // returns. A missing report counts as valid.
            bool isOfficeReportValid = true;

            if (_report != null)
            {
                isOfficeReportValid = _report.Validate();
            }
            return base.Validate() && isOfficeReportValid;
        }

        private async Task GetTabData()
        {
            InitialiseVesselLookup();

            //Cancel previous queries & create new token
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            //Get Lookup Data
            await GetDropdownData();

            // Validations are registered only after the awaited dropdown load completes.
            CreateValidations();
        }

        private void CreateValidations()
        {
            AddPropertyValidation(() => SelectedClassification, () =>
            {
                if (SelectedClassification == null)
                {
                    return "Classification cannot be blank.";
                }
                return String.Empty;
            });
            AddPropertyValidation(() => SelectedReportedType, () =>
            {
                if (SelectedReportedType == null)
                {
                    return "Incident Type cannot be blank.";
                }
                return String.Empty;
            });
            AddPropertyValidation(() => SelectedSeverity, () =>
            {
                if (SelectedSeverity == null)
                {
                    return "Actual severity cannot be blank.";
                }
                return String.Empty;
            });

            // Example: if a vessel id was given to the constructor, the lookup is hidden, so an
            // empty selection passes. If a vessel whose management end date is in the past is
            // picked, _vesselInManagement is false, so the management message is returned.
            AddPropertyValidation(() => SelectedVessel, () =>
            {
                if (_isVesselLookupVisible && SelectedVessel == null)
                {
                    return "Vessel cannot be blank.";
                }
                if (SelectedVessel != null && !_vesselInManagement)
                {
                    return "Vessel management should be full management or technical management, and in active state.";
                }
                return String.Empty;
            });
        }

        #endregion

        #region Fields

        /// <summary>
        /// Optional callback invoked after every vessel change, once SetVesselId has pushed the id
        /// into the report. When it is null, nothing is notified.
        /// </summary>
        public Action RaiseSelectedVesselChanged;

        private string _reportTypeId;
        private string _vesselId;
        private string _parentId;
        /// <summary>
        /// Written only by SelectedVesselChanged and false until then. The vessel validation reads
        /// it only when a vessel is selected.
        /// </summary>
        private bool _vesselInManagement;

        #endregion

        #region Public Properties

        MotoMocoVesselLookupConotrolViewModel _vesselLookupControl;
        public MotoMocoVesselLookupConotrolViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get { return _selectedVessel; }
            // MVVM Light's Set returns true only when the value actually changed. Assigning the
            // same vessel again therefore skips OnSelectedVesselChanged, and the same holds for
            // the other selection setters below.
            set { if (Set(() => SelectedVessel, ref _selectedVessel, value)) OnSelectedVesselChanged(); }
        }

        private bool _isVesselLookupVisible;
        public bool IsVesselLookupVisible
        {
            get { return _isVesselLookupVisible; }
            set { Set(() => IsVesselLookupVisible, ref _isVesselLookupVisible, value); }
        }

        private List<IncidentType> _reportTypes;
        public List<IncidentType> ReportTypes
        {
            get { return _reportTypes; }
            set { Set(() => ReportTypes, ref _reportTypes, value); }
        }

        private IncidentType _selectedReportedType;
        public IncidentType SelectedReportedType
        {
            get { return _selectedReportedType; }
            set { if (Set(() => SelectedReportedType, ref _selectedReportedType, value)) OnSelectedReportedTypeChanged(); }
        }

        private List<OfficeHazoccClassification> _classificationTypes;
        public List<OfficeHazoccClassification> ClassificationTypes
        {
            get { return _classificationTypes; }
            set { Set(() => ClassificationTypes, ref _classificationTypes, value); }
        }

        private OfficeHazoccClassification _selectedClassification;
        public OfficeHazoccClassification SelectedClassification
        {
            get { return _selectedClassification; }
            set { if (Set(() => SelectedClassification, ref _selectedClassification, value)) OnSelectedClassificationChanged(); }
        }

        private string _classificationDescription;
        public string ClassificationDescription
        {
            get { return _classificationDescription; }
            set { Set(() => ClassificationDescription, ref _classificationDescription, value); }
        }

        private List<Lookup> _severityTypes;
        public List<Lookup> SeverityTypes
        {
            get { return _severityTypes; }
            set { Set(() => SeverityTypes, ref _severityTypes, value); }
        }

        private Lookup _selectedSeverity;
        public Lookup SelectedSeverity
        {
            get { return _selectedSeverity; }
            set { if (Set(() => SelectedSeverity, ref _selectedSeverity, value)) OnSelectedSeverityChanged(); }
        }

        private OfficeHazOccDetailViewModel _report;
        public OfficeHazOccDetailViewModel Report
        {
            get { return _report; }
            set { Set(() => Report, ref _report, value); }
        }

        private bool _isWorkRelatedEnabled;
        public bool IsWorkRelatedEnabled
        {
            get { return _isWorkRelatedEnabled; }
            set { Set(() => IsWorkRelatedEnabled, ref _isWorkRelatedEnabled, value); }
        }
        #endregion

        #region Get Vessel Id

        /// <summary>
        /// The lookup is created once, and only when it is visible. It reports each pick through
        /// the SelectedVesselChanged callback rather than writing SelectedVessel directly, so the
        /// management check runs before the selection is stored.
        /// </summary>
        private void InitialiseVesselLookup()
        {
            if (_isVesselLookupVisible && VesselLookupControl == null)
            {
                VesselLookupControl = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, SelectedVesselChanged, true);
            }
        }

        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> vessel)
        {
            // A vessel counts as out of management when its management has already ended or has
            // not yet started; a null end date means open-ended. The vessel is still selected
            // below, and the vessel validation then rejects it.
            if (vessel != null && vessel.Entity != null && ((vessel.Entity.ManagementEndDate != null && vessel.Entity.ManagementEndDate < DateTime.Now) ||
                vessel.Entity.ManagementStartDate > DateTime.Now))
            {
                _vesselInManagement = false;
                VMService.DialogService.Alert("To add Hazocc report, vessel management should be full management or technical management, and in active state.");
            }
            else
            {
                _vesselInManagement = true;
            }

            SelectedVessel = vessel;
        }

        /// <summary>
        /// A null selection, or one without an Entity, leaves _vesselId and the report untouched,
        /// so clearing the vessel does not clear the report's vessel. Otherwise the id is copied to
        /// the report, to its selected vessel and to its crew lookup, so they all share one vessel
        /// id.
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
                    if (Report.CrewLookup != null)
                    {
                        Report.CrewLookup.VesselId = _vesselId;
                    }
                }
            }
        }

        private void OnSelectedVesselChanged()
        {
            SetVesselId();

            if (RaiseSelectedVesselChanged != null)
            {
                RaiseSelectedVesselChanged();
            }
        }

        #endregion

        #region Get Lookup Data

        /// <summary>
        /// The previous token is cancelled, and one new token is shared by all three loads. Each
        /// loader swallows OperationCanceledException, so a cancelled load leaves its list as it
        /// was and WhenAll still completes normally.
        /// </summary>
        private async Task GetDropdownData()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await Task.WhenAll(GetReportedTypes(token), GetClassificationTypes(token), GetSeverityTypes(token));
        }

        private async Task GetReportedTypes(CancellationToken token)
        {
            // The busy counter is raised before the call and lowered in finally, so it is balanced
            // on success, cancellation or any other exception. Only cancellation is swallowed
            // here; other exceptions still reach the awaiting caller.
            AddIsBusy();
            try
            {
                ReportTypes = await VMService.DataService.VesselHazoccService.GetIncidentTypesFiltered("INCMAN000049", token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetClassificationTypes(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                ClassificationTypes = await VMService.DataService.VesselHazoccService.GetOfficeHazoccClassificationByTypeId("INCMAN000053", token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetSeverityTypes(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                SeverityTypes = await VMService.DataService.VesselHazoccService.GetIncidentSeverityLookups(false, token);
            }
            catch (OperationCanceledException) 
            { 
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region On Selected Changed

        /// <summary>
        /// The report's type is set from ImdId. Work-related answers are enabled unless that ImdId
        /// equals the Office type code. When disabled, both flags and WorkRelated are reset so the
        /// report carries no work-related answer.
        /// </summary>
        private void OnSelectedReportedTypeChanged()
        {
            if (_report != null && _selectedReportedType != null)
            {
                Report.ReportTypeId = _selectedReportedType.ImdId;
                IsWorkRelatedEnabled = _selectedReportedType.ImdId != EnumsHelper.GetKeyValue(HazOccTypeCodes.Office);
                if (!_isWorkRelatedEnabled)
                {
                    _report.WorkRelatedYes = false;
                    _report.WorkRelatedNo = false;
                    _report.WorkRelated = null;
                }
            }

            // If a classification was set, clearing it runs GetDefaultSeverity at once. With no
            // classification it awaits nothing, so it completes synchronously: it replaces the
            // shared token and selects the last severity. The next line then clears the severity
            // again.
            SelectedClassification = null;
            SelectedSeverity = null;
            // The reload uses whichever token is current, which may be the one GetDefaultSeverity
            // just created. Its task is not awaited.
            var c = GetClassificationTypes(GetCurrentCancellationToken());
        }

        private void OnSelectedClassificationChanged()
        {
            if (_report != null && _selectedClassification != null)
            {
                Report.ClassificationId = _selectedClassification.Identifier;
            }
            // A default severity is looked up on every change, including a change to null.
            var t = GetDefaultSeverity();
        }

        /// <summary>
        /// Replacing the shared token cancels any load still running on the old one, such as the
        /// dropdown loads. The lookup runs only for a classification with a non-blank Identifier.
        /// If it is skipped or cancelled, defaultSeverity stays null.
        /// </summary>
        private async Task GetDefaultSeverity()
        {
            AddIsBusy();
            IncidentClassifications defaultSeverity = null;
            
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                if(_selectedClassification != null && !string.IsNullOrWhiteSpace(_selectedClassification.Identifier))
                {
                    defaultSeverity = await VMService.DataService.VesselHazoccService.GetIncidentClassificationDescription(_selectedClassification.Identifier, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Without a result the previous classification's description stays on screen.
            if (defaultSeverity != null)
            {
                ClassificationDescription = defaultSeverity.Description;
            }


            SetDefaultSeverity(defaultSeverity);
        }

        /// <summary>
        /// Example: if the severities are A, B and C and the classification's SeverityId is B, then
        /// B is selected. If the SeverityId matches none of them, or there is no classification
        /// data, then C, the last entry, is chosen. Nothing changes while the list has not loaded.
        /// </summary>
        private void SetDefaultSeverity(IncidentClassifications defaultSeverity)
        {
            if (_severityTypes != null)
            {
                if (defaultSeverity != null && _severityTypes.Any(type => type.Identifier == defaultSeverity.SeverityId))
                {
                    SelectedSeverity = _severityTypes.FirstOrDefault(type => type.Identifier == defaultSeverity.SeverityId);
                }
                else
                {
                    SelectedSeverity = _severityTypes.Last();
                }
            }
        }

        private void OnSelectedSeverityChanged()
        {
            // A null severity leaves the report's SeverityId as it was, as the classification and
            // type handlers also do.
            if (_report != null && _selectedSeverity != null)
            {
                Report.SeverityId = _selectedSeverity.Identifier;
            }
        }

        #endregion

        #region Save

        public void SetSave()
        {
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Backing fields are cleared directly, bypassing the setters, so no change handlers or
        /// property notifications fire during teardown. The shared report's own Cleanup is called
        /// here, so the report is not usable afterwards. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if(_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            if (_reportTypes != null)
            {
                _reportTypes.Clear();
                _reportTypes = null;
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
            _selectedReportedType = null;

            base.Cleanup();
        }

        #endregion
    }
}
