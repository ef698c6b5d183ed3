/*
 * Holds the state of a job details wizard step: backing fields, bound properties and the helpers
 * that fill and adjust them. Each property goes through MvvmLight's Set, which raises
 * PropertyChanged and returns true only when the value really changes; a few setters run an
 * On...Changed hook only in that case. The loaders call VesselServiceCoreAPI under a cancellation
 * token and swallow OperationCanceledException, so a cancelled load ends quietly and leaves later
 * properties as they were. Most helpers read the shared job in _sharedObject, and selections
 * restored from it depend on the lookup lists being loaded first.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs
{
    public partial class JobDetailsStepViewModel : WizardStepViewModel<JobCopyToVesselViewModel>
    {
        #region Private Methods

        /// <summary>
        /// True only when a CBM test is selected and its CbtId equals the Oil parameter's key
        /// value; with no selection the result is false, not an exception.
        /// </summary>
        private bool CheckIfOilJob()
        {
            return _selectedCbmTest != null && _selectedCbmTest.CbtId == ConditionBasedMonitoringParameters.Oil.GetKeyValue();
        }

        /// <summary>
        /// Same test as CheckIfOilJob, but against the ParameterAnalysis key; a null selection
        /// gives false.
        /// </summary>
        private bool CheckIfParameterAnalysisJob()
        {
            return _selectedCbmTest != null && _selectedCbmTest.CbtId == ConditionBasedMonitoringParameters.ParameterAnalysis.GetKeyValue();
        }

        /// <summary>
        /// Reads the Rounds flag of the shared job; with no shared job set the job counts as not a
        /// Rounds job.
        /// </summary>
        private bool CheckIfRoundJob()
        {
            return _sharedObject != null && _sharedObject.IsRoundsJob;
        }

        /// <summary>
        /// The lookup runs only for a non-blank system area id, which SetCategoryId stores; a
        /// cancelled call is swallowed, so the method returns normally.
        /// </summary>
        private async Task GetSystemAreaPath(CancellationToken token)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_selectedSystemAreaId))
                {
                    await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(_selectedSystemAreaId, token);
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Fills the oil analysis lookups in order: grade types, analysis companies, oil sources,
        /// then CBM task templates. A null service result becomes an empty list, so the bound
        /// collections are not null after a completed load. If the token is cancelled, every
        /// assignment after the cancelled await is skipped and those properties keep their earlier
        /// values.
        /// </summary>
        private async Task GetAdditionalParameters()
        {
            // Built before the try block, so the grade lookup exists even when the later loads are
            // cancelled; it offers only these three specifications.
            OilGradeTypeLookup = new OilGradeTypeLookupControlViewModel(NavigationContext, new List<OillGradeTypeSpecification>() { OillGradeTypeSpecification.CPL203, OillGradeTypeSpecification.CPL225, OillGradeTypeSpecification.CompactEngine }, null);
            // Uses the step's current token without releasing it first, so it shares that token
            // with any other load running at the same time.
            var token = GetCurrentCancellationToken();
            try
            {
                var companies = await VMService.DataService.VesselServiceCoreAPI.GetFluidAnalysisCompanies(token);
                AnalyseByCompanyList = new SpecialisedObservableCollection<Lookup>(NavigationContext, companies ?? new List<Lookup>());
                // Picks the source attribute set from the job's CBM type. For example, a CbtId
                // equal to the FuelOil key asks for FuelOilSource, and any other id, or no shared
                // job, asks for LubeOilSource.
                var code = _sharedObject != null && _sharedObject.CbtId == ConditionBasedMonitoringParameters.FuelOil.GetKeyValue() ? MaintenanceAttributeLookupCode.FuelOilSource : MaintenanceAttributeLookupCode.LubeOilSource;
                var sources = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode>() { code }, token);
                OilSourceList = new SpecialisedObservableCollection<MaintenanceAttributeLookupViewModel>(NavigationContext, (sources ?? new List<MaintenanceAttributeLookup>()).Select(x => new MaintenanceAttributeLookupViewModel(x, NavigationContext)).ToList());
                // Templates are fetched only when the job has a CBM type id; otherwise
                // CbmTaskTemplates keeps whatever it held before.
                if (_sharedObject != null && !string.IsNullOrWhiteSpace(_sharedObject.CbtId))
                {
                    CbmTaskTemplates = await VMService.DataService.VesselServiceCoreAPI.GetCBMTaskTemplate(_sharedObject.CbtId, token);
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Completes at once without reading the token or changing any state.
        /// </summary>
        private async Task GetParametersValues(CancellationToken token)
        {
            await Task.CompletedTask;
        }

        #endregion

        #region Fields

        private string _jobId;
        /// <summary>
        /// Set only by SetJobType and read by NavigateCopyDescription, which passes it on as the
        /// job type of the copy dialog.
        /// </summary>
        private string _jobTypeId;
        private string _ttcId;
        private string _oilGradeSourceId;
        private string _selectedAnalysisByCompanyId;
        private bool _isScheduleTaskCritical;
        private BaseScrollItem<Lookup> _selectedOilGrade;
        private OilGradeTypeLookupControlViewModel _oilGradeTypeLookup;
        private SpecialisedObservableCollection<Lookup> _analyseByCompanyList;
        private SpecialisedObservableCollection<Lookup> _approversList;
        private SpecialisedObservableCollection<MaintenanceAttributeLookupViewModel> _oilSourceList;
        private List<Lookup> _cbmTaskTemplates;
        private RelayCommand _viewParametersCommand;
        private Lookup _selectedDepartment;
        private BaseScrollItem<SearchCrewRankResponse> _selectedResponsibility;
        private List<Lookup> _departmentList;
        private string _approverRankId;
        private RankLookupControlViewModel _rankLookup;

        #endregion

        private SpecialisedObservableCollection<ConditionBasedMonitoringParameters> _cBMTestList;
        private List<Lookup> _counterBasedList;
        private SpecialisedObservableCollection<Lookup> _guidelineTemplateList;
        private bool _isCBMSelected;
        private bool _isCalendarRange;
        private bool _isCriticalityEnabled;
        private bool _isHSEAssesmentEnabled;
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;
        private SpecialisedObservableCollection<Lookup> _jobTypeList;
        private Lookup _previousJobType;
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _scheduleList;
        private Lookup _selectedGuidelineTemplate;

        #region Properties

        /// <summary>
        /// The properties from here on are plain bindable wrappers unless a comment says otherwise.
        /// </summary>
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { this.Set(() => this.DepartmentList, ref _departmentList, value); }
        }

        public Lookup SelectedDepartment
        {
            get { return _selectedDepartment; }
            set
            {
                // The department hook runs only on a real change, so assigning the same instance
                // again does not rerun it; the responsibility and approver setters below follow
                // the same rule.
                if (this.Set(() => this.SelectedDepartment, ref _selectedDepartment, value))
                {
                    OnSelectedDepartmentChanged();
                }
            }
        }

        public BaseScrollItem<SearchCrewRankResponse> SelectedResponsibility
        {
            get { return _selectedResponsibility; }
            set
            {
                if (this.Set(() => this.SelectedResponsibility, ref _selectedResponsibility, value))
                {
                    OnSelectedResponsibilityChanged();
                }
            }
        }

        public string ApproverRankId
        {
            get { return _approverRankId; }
            set
            {
                if (this.Set(() => this.ApproverRankId, ref _approverRankId, value))
                {
                    OnApproverRankIdChanged();
                }
            }
        }

        public RankLookupControlViewModel RankLookup
        {
            get { return _rankLookup; }
            set { this.Set(() => this.RankLookup, ref _rankLookup, value); }
        }

        public SpecialisedObservableCollection<ConditionBasedMonitoringParameters> CBMTestList
        {
            get => _cBMTestList;
            set => Set(() => CBMTestList, ref _cBMTestList, value);
        }

        public int? Calendar
        {
            get { return _calendar; }
            set { Set(() => Calendar, ref _calendar, value); }
        }

        public List<Lookup> CalendarBasedList
        {
            get { return _calendarBasedList; }
            set { Set(() => CalendarBasedList, ref _calendarBasedList, value); }
        }

        public int? CalendarFromValue
        {
            get { return _calendarFromValue; }
            set { Set(() => CalendarFromValue, ref _calendarFromValue, value); }
        }

        public int? CalendarToValue
        {
            get { return _calendarToValue; }
            set { Set(() => CalendarToValue, ref _calendarToValue, value); }
        }

        /// <summary>
        /// Returns true in every case, so this check never blocks the copy.
        /// </summary>
        private bool CanCopDescription()
        {
            return true;
        }

        public SpecialisedObservableCollection<CBMTask> CbmTaskTypeList
        {
            get { return _cbmTaskTypeList; }
            set { Set(() => CbmTaskTypeList, ref _cbmTaskTypeList, value); }
        }

        /// <summary>
        /// A true result clears the mapped-components flag and lets SetIntervalTypeEnablity decide,
        /// which may re-enable the control when nothing is selected. A false result marks
        /// components as mapped and disables the interval type directly, bypassing that
        /// null-selection rule.
        /// </summary>
        private void CheckIntervalTypes(bool result)
        {
            if (result)
            {
                _isAnyComponentsMapped = false;
                SetIntervalTypeEnablity();
            }
            else
            {
                _isAnyComponentsMapped = true;
                IsIntervalTypeEnable = false;
            }

            // Applied in both branches, so the counter and calendar drop-downs follow
            // CanUpdateInvervalValues whatever the mapping result.
            IsCounterDropDownEnable = CanUpdateInvervalValues;
            IsCalendarDropDownEnable = CanUpdateInvervalValues;
        }

        public int? Counter
        {
            get { return _counter; }
            set { Set(() => Counter, ref _counter, value); }
        }

        public List<Lookup> CounterBasedList
        {
            get { return _counterBasedList; }
            set { Set(() => CounterBasedList, ref _counterBasedList, value); }
        }

        public int? EventsValue
        {
            get { return _eventsValue; }
            set { Set(() => EventsValue, ref _eventsValue, value); }
        }

        /// <summary>
        /// Raises the busy counter and releases the current token before taking one, so the
        /// attribute load runs under the token obtained after the release.
        /// </summary>
        private async Task GetDropdownValues()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();
            await GetJobDropDownsBasedOnAttributes(token);

            RemoveIsBusy();
        }

        /// <summary>
        /// Loads the job origin source attributes into OriginalSourceList, creating the list on
        /// first use, and then applies the shared job's saved origin source. Example: a service
        /// result of two entries on a null list creates it with those two; a cancelled call leaves
        /// result null and the list unchanged.
        /// </summary>
        private async Task GetOriginalSource(CancellationToken token)
        {
            // RemoveIsBusy sits in finally, so the busy counter is balanced even when the call is
            // cancelled or throws.
            base.AddIsBusy();
            List<MaintenanceAttributeLookup> result = null;
            try
            {
                result = await base.VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode>() { MaintenanceAttributeLookupCode.MaintainerJobOriginSource}, token);
            }
            catch (OperationCanceledException) { }
            finally { base.RemoveIsBusy(); }

            // A null or empty result leaves the list as it was, which may still be null.
            if (result != null && result.Any())
            {
                if (OriginalSourceList == null)
                    OriginalSourceList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(base.NavigationContext);

                // AddRange appends to the existing list, so calling this again with the list
                // already filled adds duplicate entries.
                OriginalSourceList.AddRange(result);
            }
            // Runs even when the load was cancelled or returned nothing, so the identifier is set
            // against whatever the list holds at that point.
            if (SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.PJBOriginSource))
            {
                // The saved origin source is applied only after the list is filled, so the
                // identifier can be matched to an item in the list.
                OriginalSourceIdentifier = SharedObject.PJBOriginSource;
            }
        }

        public SpecialisedObservableCollection<Lookup> GuidelineTemplateList
        {
            get { return _guidelineTemplateList; }
            set { Set(() => GuidelineTemplateList, ref _guidelineTemplateList, value); }
        }

        public bool IsCBMSelected
        {
            get { return _isCBMSelected; }
            set { Set(() => IsCBMSelected, ref _isCBMSelected, value); }
        }

        public bool IsCalendarBased
        {
            get { return _isCalendarBased; }
            set { Set(() => IsCalendarBased, ref _isCalendarBased, value); }
        }

        public bool IsCalendarDropDownEnable
        {
            get => _isCalendarDropDownEnable;
            set => Set(() => IsCalendarDropDownEnable, ref _isCalendarDropDownEnable, value);
        }

        public bool IsCalendarRange
        {
            get { return _isCalendarRange; }
            set { Set(() => IsCalendarRange, ref _isCalendarRange, value); }
        }

        public bool IsCalendarVsSingleCounter
        {
            get { return _isCalendarVsSingleCounter; }
            set { Set(() => IsCalendarVsSingleCounter, ref _isCalendarVsSingleCounter, value); }
        }

        public bool IsCbmTaskEnable
        {
            get => _isCbmTaskEnabled;
            set => Set(() => IsCbmTaskEnable, ref _isCbmTaskEnabled, value);
        }

        public bool IsCbmTaskRequired
        {
            get => _isCbmTaskRequired;
            set => Set(() => IsCbmTaskRequired, ref _isCbmTaskRequired, value);
        }

        public bool IsCounterBased
        {
            get { return _isCounterBased; }
            set { Set(() => IsCounterBased, ref _isCounterBased, value); }
        }

        public bool IsCounterDropDownEnable
        {
            get => _isCounterDropDownEnable;
            set => Set(() => IsCounterDropDownEnable, ref _isCounterDropDownEnable, value);
        }

        public bool IsCriticalityEnabled
        {
            get => _isCriticalityEnabled;
            set => Set(() => IsCriticalityEnabled, ref _isCriticalityEnabled, value);
        }

        public bool IsHSEAssesmentEnabled
        {
            get => _isHSEAssesmentEnabled;
            set => Set(() => IsHSEAssesmentEnabled, ref _isHSEAssesmentEnabled, value);
        }

        public bool IsInEdit
        {
            get => _isInEdit;
            set => Set(() => IsInEdit, ref _isInEdit, value);
        }

        /// <summary>
        /// Written by SetIntervalTypeEnablity and CheckIntervalTypes, not only by the view.
        /// </summary>
        public bool IsIntervalTypeEnable
        {
            get => _isIntervalTypeEnable;
            set => Set(() => IsIntervalTypeEnable, ref _isIntervalTypeEnable, value);
        }

        public bool IsJobTypeEnable
        {
            get => _isJobTypeEnable;
            set => Set(() => IsJobTypeEnable, ref _isJobTypeEnable, value);
        }

        public bool IsMultipleCounter
        {
            get { return _isMultipleCounter; }
            set { Set(() => IsMultipleCounter, ref _isMultipleCounter, value); }
        }

        public bool IsRunningHoursRange
        {
            get { return _isRunningHoursRange; }
            set { Set(() => IsRunningHoursRange, ref _isRunningHoursRange, value); }
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get { return _jobIntervalTypeList; }
            set { Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value); }
        }

        public SpecialisedObservableCollection<Lookup> JobTypeList
        {
            get { return _jobTypeList; }
            set { Set(() => JobTypeList, ref _jobTypeList, value); }
        }

        public bool JobTypeRequired
        {
            get => _jobTypeRequired;
            set => Set(() => JobTypeRequired, ref _jobTypeRequired, value);
        }

        /// <summary>
        /// Opens the copy description dialog with this step's ID as parent and the job type stored
        /// by SetJobType; if SetJobType was never called, the job type sent is null.
        /// </summary>
        private void NavigateCopyDescription()
        {
            // No job id list is passed, so the dialog is not limited to a set of jobs.
            var navigationParams = new Dictionary<string, object>()
            {
                { DescriptionMappingTabKeys.ParentId.ToString(),  ID },
                { DescriptionMappingTabKeys.JobTypeId.ToString(), _jobTypeId},
                { DescriptionMappingTabKeys.JobIdListKey.ToString(),  null}
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateGenericCopyDescriptionDialog(NavigationContext, navigationParams);
        }

        /// <summary>
        /// Recomputes the general control states first and then the interval type state, so the
        /// interval rule is the one that holds last.
        /// </summary>
        private void OnIsRoundsChanged()
        {
            // SharedObject can be null during setup or after cleanup, and every setter below reads
            // it.
            if (SharedObject == null)
            {
                return;
            }
            SetControlEnabilities();
            SetIntervalTypeEnablity();
        }

        public Lookup PreviousJobType
        {
            get => _previousJobType;
            set => Set(() => PreviousJobType, ref _previousJobType, value);
        }

        private void RaiseValueChanged()
        {
            RaiseCommandChanges();
        }

        public int? RevolutionValue
        {
            get { return _revolutionValue; }
            set { Set(() => RevolutionValue, ref _revolutionValue, value); }
        }

        public int? RunningHoursFromValue
        {
            get { return _runningHoursFromValue; }
            set { Set(() => RunningHoursFromValue, ref _runningHoursFromValue, value); }
        }

        public int? RunningHoursToValue
        {
            get { return _runningHoursToValue; }
            set { Set(() => RunningHoursToValue, ref _runningHoursToValue, value); }
        }

        public int? RunningHoursValue
        {
            get { return _runningHoursValue; }
            set { Set(() => RunningHoursValue, ref _runningHoursValue, value); }
        }

        public string ScheduleBasedOnIdentifier
        {
            get { return _scheduleBasedOnIdentifier; }
            set { Set(() => ScheduleBasedOnIdentifier, ref _scheduleBasedOnIdentifier, value); }
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> ScheduleList
        {
            get { return _scheduleList; }
            set { Set(() => ScheduleList, ref _scheduleList, value); }
        }

        /// <summary>
        /// Opens the permit dialog in multi-select mode with the currently ticked permits
        /// preselected. When the dialog returns a list, every permit is re-ticked to match it. For
        /// example, with permits A, B and C and a returned list of B, only B stays ticked. A null
        /// returned list changes nothing.
        /// </summary>
        private void SelectRecommendedPermits()
        {
            // SelectedPermitTypes is null when no permit list is loaded, since the ?. stops the
            // chain.
            var parameter = new PMSNavigationParameter()
            {
                ParentId = base.ID,
                IsCreateEPermit = false,
                OnEpermitsSelected = permitTypes => { if (permitTypes != null && _permitTypeList != null) { _permitTypeList.ToList().ForEach(x => x.IsSelected = permitTypes.Contains(x.Symptom.Identifier)); } },
                IsMultiSelectEnabled = true,
                SelectedPermitTypes = _permitTypeList?.Where(permit => permit.IsSelected).Select(permit => permit.Symptom.Identifier).ToList(),
            };
            base.VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddVesselEPermitDialog(base.NavigationContext, parameter);
        }

        public Lookup SelectedCalendar
        {
            get { return _selectedCalendar; }
            set { Set(() => SelectedCalendar, ref _selectedCalendar, value); }
        }

        public CBMTask SelectedCbmTest
        {
            get { return _selectedCbmTest; }
            set { Set(() => SelectedCbmTest, ref _selectedCbmTest, value); }
        }

        public Lookup SelectedCounter
        {
            get { return _selectedCounter; }
            set { Set(() => SelectedCounter, ref _selectedCounter, value); }
        }

        public Lookup SelectedGuidelineTemplate
        {
            get { return _selectedGuidelineTemplate; }
            set { Set(() => SelectedGuidelineTemplate, ref _selectedGuidelineTemplate, value); }
        }

        public MaintenanceAttributeLookup SelectedJobIntervalType
        {
            get { return _selectedJobIntervalType; }
            set { Set(() => SelectedJobIntervalType, ref _selectedJobIntervalType, value); }
        }

        public Lookup SelectedJobType
        {
            get { return _selectedJobType; }
            set { Set(() => SelectedJobType, ref _selectedJobType, value); }
        }

        public MaintenanceAttributeLookup SelectedSchedule
        {
            get => _selectedSchedule;
            set => Set(() => SelectedSchedule, ref _selectedSchedule, value);
        }

        /// <summary>
        /// Writes SharedObject without a null check, so a shared job has to be set before this
        /// runs.
        /// </summary>
        private void SetCategoryId(string categoryId)
        {
            SharedObject.PgrId = categoryId;
            // Messages on this tab's ID token update both the shared job's category and the local
            // system area id.
            _selectedSystemAreaId = categoryId;
        }

        /// <summary>
        /// Ignores a null description; otherwise it keeps the description, converts its line
        /// breaks, selects its guideline template and marks the step dirty.
        /// </summary>
        private void SetCopiedStandardDescription(GenericJobDescriptionResponseViewModel selectedJobDescription)
        {
            if (selectedJobDescription != null)
            {
                _selectedJobDescription = selectedJobDescription;

                // Newlines become HTML breaks so the copied text keeps its line layout in the
                // rich-text view; the "\n" pass runs first, so in a "\r\n" pair the "\r" becomes a
                // space entity rather than a second break.
                StandardDescription = (selectedJobDescription.JobDescription).Replace("\n", "<br/>");
                // Worked example: "a\r\nb" first becomes "a\r<br/>b" and then "a&nbsp;<br/>b".
                StandardDescription = StandardDescription.Replace("\r", "&nbsp;");

                // Picks the guideline template the copied description belongs to; if the id is not
                // in GuidelineTemplateList the selection becomes null.
                SelectedGuidelineTemplate = GuidelineTemplateList.Where(x => x.Identifier == selectedJobDescription.JobGuidelineTemplateId).FirstOrDefault();

                // Cleared after the setters above run, so the copy itself does not count as a user
                // edit of the standard description.

                AddIsDirty();
                // Raised after the dirty flag is set, so anything that reacts to the change
                // already sees the step as dirty.
                RaiseValueChanged();
            }
        }

        /// <summary>
        /// Reads SharedObject without a null check; OnIsRoundsChanged guards it, and callers must
        /// do the same. Example: a Rounds job with an interval type selected gets the control
        /// disabled, while the same job with no selection gets it enabled.
        /// </summary>
        private void SetIntervalTypeEnablity()
        {
            IsIntervalTypeEnable = !SharedObject.IsRoundsJob && !_isAnyComponentsMapped;
            // When no interval type is selected the control stays enabled, so a value can always
            // be chosen, even on Rounds jobs or jobs with mapped components.
            if (SelectedJobIntervalType == null) { IsIntervalTypeEnable = true; }
        }

        /// <summary>
        /// Restores the shared job's saved interval type and guideline template into the
        /// selections. It needs the lists already loaded: when JobIntervalTypeList is null or
        /// empty, the interval selection is left untouched.
        /// </summary>
        private void SetJobDetails()
        {
            if (SharedObject != null)
            {
                if (!string.IsNullOrWhiteSpace(SharedObject.JobIntervalTypeId))
                {
                    if (JobIntervalTypeList != null && JobIntervalTypeList.Any())
                    {
                        // Sets the backing field so this setup does not trigger the setter's side
                        // effects. It is null when the job's interval type is not in the list.
                        _selectedJobIntervalType = JobIntervalTypeList
                            .Where(x => x.AttributeId == SharedObject.JobIntervalTypeId)
                            .FirstOrDefault();
                        RaisePropertyChanged(() => SelectedJobIntervalType);
                    }
                }

                // Only an existing job (PjbId set) with a description has a saved template to
                // restore.
                if (SharedObject.PjbId != null && SharedObject.JobDescription != null)
                {
                    // When GuidelineTemplateList is null, the ?. chain yields null, so the
                    // selection is cleared rather than throwing.
                    _selectedGuidelineTemplate = GuidelineTemplateList?
                        .Where(x => x.Identifier == SharedObject.JobDescription.PgtId)
                        .FirstOrDefault();
                    RaisePropertyChanged(() => SelectedGuidelineTemplate);
                }
            }
        }

        /// <summary>
        /// Only stores the id; no property change is raised and nothing else is refreshed.
        /// </summary>
        private void SetJobType(string jobTypeId)
        {
            _jobTypeId = jobTypeId;
        }

        /// <summary>
        /// The job being copied. The check helpers and GetAdditionalParameters read _sharedObject
        /// directly instead of going through this property.
        /// </summary>
        public GenericJobDetailViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }

        /// <summary>
        /// Holds text in which copied line breaks appear as "&lt;br/&gt;" and carriage returns as
        /// "&amp;nbsp;".
        /// </summary>
        public string StandardDescription
        {
            get { return _standardDescription; }
            set { Set(() => StandardDescription, ref _standardDescription, value); }
        }

        private int? _calendar;
        private List<Lookup> _calendarBasedList;
        private int? _calendarFromValue;
        private int? _calendarToValue;
        private bool _canSelectRoundsJob;
        private bool _canUpdateIntervalValues;
        private SpecialisedObservableCollection<CBMTask> _cbmTaskTypeList;
        private RelayCommand _copyDescriptionCommand;
        private int? _counter;
        private int? _eventsValue;
        private bool _isCalendarBased;
        private bool _isCalendarVsSingleCounter;
        private bool _isCounterBased;
        private bool _isJsaRequiredEnabled;
        private bool _isMultipleCounter;
        private bool _isOfficeApproverEnabled;
        private bool _isPermitRequiredEnabled;
        private bool _isRecommendedPermitsVisible ;
        private bool _isRunningHoursRange;
        private bool _isScheduledTaskBasedOnEnabled;
        private bool _isVesselApproverEnabled;
        private string _originalSourceIdentifier;
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _originalSourceList;
        /// <summary>
        /// The permits offered in the recommended permits dialog; the dialog callback in
        /// SelectRecommendedPermits sets each item's IsSelected.
        /// </summary>
        private SpecialisedObservableCollection<SymptomsWrapper<Lookup>> _permitTypeList;
        private int? _revolutionValue;
        private int? _runningHoursFromValue;
        private int? _runningHoursToValue;
        private int? _runningHoursValue;
        private string _scheduleBasedOnIdentifier;
        private RelayCommand _selectRecommendedPermitsCommand;
        private Lookup _selectedCalendar;
        /// <summary>
        /// Read by CheckIfOilJob and CheckIfParameterAnalysisJob; null means no CBM test is chosen.
        /// </summary>
        private CBMTask _selectedCbmTest;
        private Lookup _selectedCounter;
        /// <summary>
        /// The last description applied by SetCopiedStandardDescription.
        /// </summary>
        private GenericJobDescriptionResponseViewModel _selectedJobDescription;
        /// <summary>
        /// SetJobDetails writes this field directly and raises the change itself, so the setter's
        /// Set call is skipped during that restore.
        /// </summary>
        private MaintenanceAttributeLookup _selectedJobIntervalType;
        private Lookup _selectedJobType;
        private SpecialisedObservableCollection<Lookup> _selectedPermits;
        private MaintenanceAttributeLookup _selectedSchedule;
        /// <summary>
        /// Written by SetCategoryId together with the shared job's PgrId, and read by
        /// GetSystemAreaPath.
        /// </summary>
        private string _selectedSystemAreaId;
        private GenericJobDetailViewModel _sharedObject;
        private string _standardDescription;

        #endregion
    }
}
