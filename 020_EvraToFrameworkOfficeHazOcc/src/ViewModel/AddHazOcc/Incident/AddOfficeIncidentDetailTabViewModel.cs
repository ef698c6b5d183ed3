/*
 * Backs the details tab of an add-incident form: it holds the lookup lists and current picks for
 * incident type, classification, severity and vessel, and copies chosen values into the shared
 * IncidentLightViewModel report. Refresh receives that report, then loads incident types and
 * severities side by side before registering the blank-value validation rules. Picking a type
 * clears classification and severity and reloads classifications for that type; picking a
 * classification fetches its description and default severity. A vessel can be picked only when
 * none was given at construction, and each pick is pushed to the report and announced through
 * RaiseSelectedVesselChanged.
 */
using System.Collections.Generic;
using System;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Contracts.HazardousOccurrences;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.Incident
{
    public class AddOfficeIncidentDetailTabViewModel : TabItemViewModel
    {
        #region Properties

        /// <summary>
        /// Invoked after a new vessel selection has been copied into the report; the
        /// null-conditional call means having no subscriber is fine.
        /// </summary>
        public Action RaiseSelectedVesselChanged;

        /// <summary>
        /// Starts as the constructor argument and is replaced by the id of each vessel picked in
        /// the lookup.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Set by SelectedVesselChanged: false when the vessel's management dates put today outside
        /// its active period, true otherwise.
        /// </summary>
        private bool _vesselInManagement;

        private MotoMocoVesselLookupConotrolViewModel _vesselLookup;
        public MotoMocoVesselLookupConotrolViewModel VesselLookup
        {
            get => _vesselLookup;
            set => Set(() => VesselLookup, ref _vesselLookup, value);
        }

        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                // Follow-up work runs only when Set reports a different value, so re-assigning the
                // same item neither re-copies it to the report nor re-raises the event.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                }
            }
        }

        private bool _isVesselLookupVisible;
        /// <summary>
        /// Decides both whether the vessel lookup control is built and whether the vessel
        /// validation rule can fail.
        /// </summary>
        public bool IsVesselLookupVisible
        {
            get => _isVesselLookupVisible;
            set => Set(() => IsVesselLookupVisible, ref _isVesselLookupVisible, value);
        }

        private List<IncidentType> _reportTypes;
        public List<IncidentType> ReportTypes
        {
            get => _reportTypes;
            set => Set(() => ReportTypes, ref _reportTypes, value);
        }

        private IncidentType _selectedReportedType;
        public IncidentType SelectedReportedType
        {
            get => _selectedReportedType;
            set
            {
                // A changed type clears classification and severity and reloads the classification
                // list for that type.
                if (Set(() => SelectedReportedType, ref _selectedReportedType, value))
                {
                    OnSelectedReportedTypeChanged();
                }
            }
        }

        private List<Lookup> _classificationTypes;
        public List<Lookup> ClassificationTypes
        {
            get => _classificationTypes;
            set => Set(() => ClassificationTypes, ref _classificationTypes, value);
        }

        private Lookup _selectedClassification;
        public Lookup SelectedClassification
        {
            get => _selectedClassification;
            set
            {
                // A changed classification triggers a fetch of its description and default
                // severity.
                if (Set(() => SelectedClassification, ref _selectedClassification, value))
                {
                    OnSelectedClassificationChanged();
                }
            }
        }

        private string _classificationDescription;
        public string ClassificationDescription
        {
            get => _classificationDescription;
            set => Set(() => ClassificationDescription, ref _classificationDescription, value);
        }

        private List<Lookup> _severityTypes;
        public List<Lookup> SeverityTypes
        {
            get => _severityTypes;
            set => Set(() => SeverityTypes, ref _severityTypes, value);
        }

        private Lookup _selectedSeverity;
        public Lookup SelectedSeverity
        {
            get => _selectedSeverity;
            // Plain setter with no side effects; filled either by the user or by
            // SetDefaultSeverity.
            set => Set(() => SelectedSeverity, ref _selectedSeverity, value);
        }

        private IncidentLightViewModel _report;
        public IncidentLightViewModel Report
        {
            get => _report;
            set => Set(() => Report, ref _report, value);
        }

        #endregion

        #region Constructors

        private bool _areComponentsMapped = true;

        public AddOfficeIncidentDetailTabViewModel(INavigationContext navigationContext, string vesselId)
            : base(navigationContext, "DETAILS")
        {
            _vesselId = vesselId;

            // The lookup is shown only when no vessel id was passed; null, "" and "  " all show
            // it.
            IsVesselLookupVisible = string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Parameterless constructor for the designer, using a design-time navigation context.
        /// </summary>
        public AddOfficeIncidentDetailTabViewModel() :
            base(Default.NavigationContext.DesignContext(), "DETAILS")
        {
            if (IsInDesignMode)
            {
                // Data used for design view
            }
        }

        #endregion

        #region Overrides

        public override void Refresh(object parameter)
        {
            // The parameter is cast with as, so any other type leaves Report null and every later
            // copy into the report is skipped. GetTabData is not awaited, so Refresh returns
            // before the lists are loaded.
            Report = parameter as IncidentLightViewModel;
            GetTabData();
        }

        public override bool Validate()
        {
            var reportSectionDetailsSuccess = true;
            if (_report != null)
            {
                // The report's own validation runs before the base check, so it always runs and
                // its errors show even when the base check fails.
                reportSectionDetailsSuccess = _report.Validate();
            }
            return base.Validate() && reportSectionDetailsSuccess;
        }

        #endregion

        #region Functions

        private async Task GetTabData()
        {
            // The lookup must exist before any vessel can be picked, and it is created only once.
            InitialiseVesselLookup();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Both loads share one token and run concurrently; each swallows cancellation, so
            // validations are still registered after a cancelled load.
            await Task.WhenAll(GetReportTypes(token),
                               GetSeverityTypes(token));

            CreateValidations();
        }

        private void CreateValidations()
        {
            AddPropertyValidation(() => SelectedClassification, () =>
            {
                if (SelectedClassification == null)
                    return "Classification cannot be blank.";
                return string.Empty;
            });
            AddPropertyValidation(() => SelectedReportedType, () =>
            {
                if (SelectedReportedType == null)
                    return "Incident Type cannot be blank.";
                return string.Empty;
            });
            AddPropertyValidation(() => SelectedSeverity, () =>
            {
                if (SelectedSeverity == null)
                    return "Actual severity cannot be blank.";
                return string.Empty;
            });
            AddPropertyValidation(() => SelectedVessel, () =>
            {
                // A tab opened with a vessel id never hides the lookup later, so this rule cannot
                // fail there.
                if (_isVesselLookupVisible && SelectedVessel == null)
                    return "Vessel cannot be blank.";
                return string.Empty;
            });
        }

        private void InitialiseVesselLookup()
        {
            if (_isVesselLookupVisible && _vesselLookup == null)
            {
                // SelectedVesselChanged is handed to the lookup as its callback; the control lives
                // until Cleanup.
                VesselLookup = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, SelectedVesselChanged, true);
            }
        }

        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> vessel)
        {

            // Null dates count as open-ended. Example: a vessel whose ManagementEndDate was
            // yesterday fails the first test, shows the alert and sets the flag false.
            if (vessel != null && vessel.Entity != null && ((vessel.Entity.ManagementEndDate != null && vessel.Entity.ManagementEndDate < DateTime.Now) ||
                (vessel.Entity.ManagementStartDate != null && vessel.Entity.ManagementStartDate > DateTime.Now)))
            {
                _vesselInManagement = false;
                VMService.DialogService.Alert("To add Hazocc report, vessel management should be full management or technical management, and in active state.");
            }
            else
            {
                _vesselInManagement = true;
            }

            // The vessel is assigned whatever the date check found, so the alert warns but does
            // not block the pick.
            SelectedVessel = vessel;
        }

        private void OnSelectedVesselChanged()
        {
            SetSelectedVesselDetail();
            RaiseSelectedVesselChanged?.Invoke();
        }

        private void SetSelectedVesselDetail()
        {
            // A cleared selection leaves _vesselId and the report's vessel unchanged.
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

        private async Task GetReportTypes(System.Threading.CancellationToken token)
        {
            // Every AddIsBusy here is paired with RemoveIsBusy in finally, so the busy state is
            // released even after an error or cancellation.
            AddIsBusy();
            try
            {
                // A cancelled request leaves ReportTypes holding its previous value.
                ReportTypes = await VMService.DataService.VesselHazoccService.GetIncidentTypesFiltered("INCMAN000028", token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetSeverityTypes(System.Threading.CancellationToken token)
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

        private async Task GetClassificationTypes()
        {
            AddIsBusy();
            // A new token is created before the request, and this token replaces the current one
            // that the other loads also use.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // With no report or an empty ReportTypeId, the previous classification list is
                // kept.
                if (_report != null && !string.IsNullOrWhiteSpace(_report.ReportTypeId))
                {
                    ClassificationTypes = await VMService.DataService.VesselHazoccService.GetIncidentClassificationFiltered(_report.ReportTypeId, token);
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

        private void OnSelectedReportedTypeChanged()
        {
            // A null type leaves ReportTypeId as it was, yet the reset and the reload still run.
            if (_selectedReportedType != null)
            {
                if (_report != null)
                {
                    Report.ReportTypeId = _selectedReportedType.ImdId;
                }
            }

            ResetIncidentOtherFields();

            // Not awaited; the classification list fills in after this handler returns.
            GetClassificationTypes();
        }

        private void ResetIncidentOtherFields()
        {
            // Clearing a set classification runs GetDefaultSeverity. With no classification it
            // awaits nothing, so it finishes at once and selects the last severity. The next line
            // then clears that, leaving severity null.
            SelectedClassification = null;
            SelectedSeverity = null;

            if (Report != null)
                Report.CreateDefect = false;
        }

        private void OnSelectedClassificationChanged()
        {
            // Clearing the classification does not reset the report's ClassificationId.
            if (_report != null && _selectedClassification != null)
            {
                Report.ClassificationId = _selectedClassification.Identifier;
            }
            GetDefaultSeverity();
        }

        private async Task GetDefaultSeverity()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            IncidentClassifications defaultSeverity = null;

            try
            {
                if (_selectedClassification != null && !string.IsNullOrWhiteSpace(_selectedClassification.Identifier))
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

            // When nothing is returned or the request is cancelled, the previous description stays
            // on screen.
            if (defaultSeverity != null)
            {
                ClassificationDescription = defaultSeverity.Description;
            }
            SetDefaultSeverity(defaultSeverity);
        }

        private void SetDefaultSeverity(IncidentClassifications defaultSeverity)
        {
            if (_severityTypes != null)
            {
                // Example: a default SeverityId that matches a loaded entry selects that entry. A
                // null default or one with no match falls back to the last entry in the list. With
                // no list loaded, the selection is left unchanged.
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
        #endregion

        public void SetSave()
        {
            
        }
        #region CleanUp

        /// <summary>
        /// The lookup and the selected vessel are cleaned up before being dropped, and each list is
        /// cleared and then nulled. Selections are reset through their backing fields, so no change
        /// handler runs and the report is untouched. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {

            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            if (_selectedVessel != null)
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

            _selectedSeverity = null;
            _selectedClassification = null;
            _selectedReportedType = null;
            base.Cleanup();
        }

        #endregion
    }
}
