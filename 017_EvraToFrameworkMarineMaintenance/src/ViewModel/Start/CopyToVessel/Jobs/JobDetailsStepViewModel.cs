/*
 * A partial view model for the job-details step of a copy-to-vessel job wizard. It binds the job's
 * scheduling, approval, permit, oil-analysis and condition-monitoring fields through MvvmLight's
 * Set, and some setters call a change handler only when the value actually changes. The
 * constructor registers a rounds-job callback on the shared object and then runs initialisation.
 * CanGoNext gates leaving the step on department, responsibility, approver rank and
 * job-type-specific fields. GoNext copies the chosen values into SharedData and builds a readable
 * interval summary before handing over to the base wizard step. GetApproverList reloads crew ranks
 * for the selected department asynchronously.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs
{
    /// <summary>
    /// The ViewModel for JobDetailsStep
    /// </summary>
    public partial class JobDetailsStepViewModel : WizardStepViewModel<JobCopyToVesselViewModel>
    {
        public bool IsVesselApproverEnabled
        {
            get { return _isVesselApproverEnabled; }
            set
            {
                // Set compares the new value with the field and raises PropertyChanged only when
                // they differ, so assigning the same value again notifies nothing.
                this.Set(() => this.IsVesselApproverEnabled, ref _isVesselApproverEnabled, value);
            }
        }

        private bool _onInitialCertificateLoad = true;
        /// <summary>
        /// Both first-time-select flags start true and are cleared in SetDropDownEnabilities when
        /// an existing job (non-blank PjbId) is being shown.
        /// </summary>
        private bool _isCalendarFirstTimeSelect = true;
        private bool _isCounterFirstTimeSelect = true;
        /// <summary>
        /// Recomputed in SetDropDownEnabilities: true only when the shared entity has a non-empty
        /// ScheduleTask collection.
        /// </summary>
        private bool _isAnyComponentsMapped=false;
        private bool _isGuidelineChanged = false;
        private bool _isInitialLoad = true;
        private bool _isCbmTaskRequired = true;
        private bool _jobTypeRequired = true;

        /// <summary>
        /// These enable flags start true, so a new job has every interval and CBM control editable
        /// until SetDropDownEnabilities or SetCBMDropdownEnabilities turns some off.
        /// </summary>
        private bool _isCbmTaskEnabled = true;
        private bool _isJobTypeEnable = true;
        private bool _isUpdateScheduleTaskEnable = false;
        private bool _isInEdit = false;
        private bool _isIntervalTypeEnable = true;
        private bool _isCounterDropDownEnable = true;
        private bool _isCalendarDropDownEnable = true;

        private bool _isRunningHoursEnable = true;
        private bool _isRevolutionEnable = true;
        private bool _isEventsEnable = true;

        private bool _updateScheduleTask = false;


        /// <summary>
        /// Scope names are copied from Constant once, when the instance is created.
        /// </summary>
        private string _calendarSharedScopeSizeName = Constant.CalendarSharedScopeName;
        private string _calendarAndMultipleCounterSharedScopeSizeName = Constant.CalendarAndMultipleCounterSharedScopeName;

        public bool IsOfficeApproverEnabled
        {
            get { return _isOfficeApproverEnabled; }
            set
            {
                this.Set(() => this.IsOfficeApproverEnabled, ref _isOfficeApproverEnabled, value);
            }
        }

        public bool IsScheduleTaskBasedOnEnabled
        {
            get { return _isScheduledTaskBasedOnEnabled; }
            set
            {
                this.Set(() => this.IsScheduleTaskBasedOnEnabled, ref _isScheduledTaskBasedOnEnabled, value);
            }
        }

        public bool CanUpdateInvervalValues
        {
            get { return _canUpdateIntervalValues; }
            set
            {
                this.Set(() => this.CanUpdateInvervalValues, ref _canUpdateIntervalValues, value);
            }
        }

        public bool CanSelectRoundsJob
        {
            get { return _canSelectRoundsJob; }
            set
            {
                this.Set(() => this.CanSelectRoundsJob, ref _canSelectRoundsJob, value);
            }
        }

        public bool IsJsaRequiredEnabled
        {
            get
            {
                return _isJsaRequiredEnabled;
            }
            set
            {
                this.Set(() => this.IsJsaRequiredEnabled, ref _isJsaRequiredEnabled, value);
            }
        }

        public bool IsPermitRequiredEnabled
        {
            get
            {
                return _isPermitRequiredEnabled;
            }
            set
            {
                this.Set(() => this.IsPermitRequiredEnabled, ref _isPermitRequiredEnabled, value);
            }
        }

        public SpecialisedObservableCollection<SymptomsWrapper<Lookup>> PermitTypeList
        {
            get { return _permitTypeList; }
            set { this.Set(() => this.PermitTypeList, ref _permitTypeList, value); }
        }

        public bool IsRecommendedPermitsVisible
        {
            get { return _isRecommendedPermitsVisible; }
            set { this.Set(() => this.IsRecommendedPermitsVisible, ref _isRecommendedPermitsVisible, value); }
        }

        public SpecialisedObservableCollection<Lookup> SelectedPermits
        {
            get { return _selectedPermits; }
            set { this.Set(() => this.SelectedPermits, ref _selectedPermits, value); }
        }

        public bool IsScheduleTaskCritical
        {
            get
            {
                return _isScheduleTaskCritical;
            }
            set
            {
                // OnIsScheduleTaskCriticalChanged runs only when Set reports a real change, so
                // re-assigning the current value does not trigger it.
                if (this.Set(() => this.IsScheduleTaskCritical, ref _isScheduleTaskCritical, value))
                {
                    OnIsScheduleTaskCriticalChanged();
                }
            }
        }

        public SpecialisedObservableCollection<Lookup> ApproversList
        {
            get
            {
                return _approversList;
            }
            set
            {
                this.Set(() => this.ApproversList, ref _approversList, value);
            }
        }

        public OilGradeTypeLookupControlViewModel OilGradeTypeLookup
        {
            get { return _oilGradeTypeLookup; }
            set
            {
                this.Set(() => this.OilGradeTypeLookup, ref _oilGradeTypeLookup, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> AnalyseByCompanyList
        {
            get
            {
                return _analyseByCompanyList;
            }
            set
            {
                this.Set(() => this.AnalyseByCompanyList, ref _analyseByCompanyList, value);
            }
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookupViewModel> OilSourceList
        {
            get
            {
                return _oilSourceList;
            }
            set
            {
                this.Set(() => this.OilSourceList, ref _oilSourceList, value);
            }
        }

        public string OilGradeSourceId
        {
            get
            {
                return _oilGradeSourceId;
            }
            set
            {
                // The source-change handler fires only on an actual change; setting the same id
                // again is a no-op.
                if (this.Set(() => this.OilGradeSourceId, ref _oilGradeSourceId, value))
                {
                    OnOilGradeSourceIdChanged();
                }
            }
        }

        public string SelectedAnalysisByCompanyId
        {
            get
            {
                return _selectedAnalysisByCompanyId;
            }
            set
            {
                // As with the oil source, OnSelectedAnalysisByCompanyIdChanged runs only when the
                // id differs from the stored one.
                if (this.Set(() => this.SelectedAnalysisByCompanyId, ref _selectedAnalysisByCompanyId, value))
                {
                    OnSelectedAnalysisByCompanyIdChanged();
                }
            }
        }
        public BaseScrollItem<Lookup> SelectedOilGrade
        {
            get { return _selectedOilGrade; }
            set
            {
                // Selecting the same grade object again does not re-run OnSelectedOilGradeChanged.
                if (this.Set(() => SelectedOilGrade, ref _selectedOilGrade, value))
                {
                    OnSelectedOilGradeChanged();
                }
            }
        }

        public List<Lookup> CbmTaskTemplates
        {
            get { return _cbmTaskTemplates; }
            set { this.Set(() => this.CbmTaskTemplates, ref _cbmTaskTemplates, value); }
        }

        public string TtcId
        {
            get { return _ttcId; }
            set
            {
                // OnTtcIdChanged fires only on change; CanGoNext also requires this id to be
                // non-blank for parameter-analysis jobs.
                if (this.Set(() => TtcId, ref _ttcId, value))
                {
                    OnTtcIdChanged();
                }
            }
        }

        public bool HasAdditionalParameters
        {
            get
            {
                // The value is computed on every read and has no backing field, so bound views
                // update only when PropertyChanged is raised for this name. Example: a rounds job
                // that is neither an oil job nor a parameter-analysis job still returns true.
                return (HasParameterAnalysisParameters || HasOilParameters || HasRoundJobParameters) ? true : false;
            }
        }

        public bool HasOilParameters
        {
            get
            {
                return CheckIfOilJob();
            }
        }

        public bool HasParameterAnalysisParameters
        {
            get
            {
                return CheckIfParameterAnalysisJob();
            }
        }

        public bool HasRoundJobParameters
        {
            get
            {
                return CheckIfRoundJob();
            }
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> OriginalSourceList
        {
            get { return _originalSourceList; }
            set
            {
                this.Set(() => OriginalSourceList, ref _originalSourceList, value);
            }
        }

        public string OriginalSourceIdentifier
        {
            get { return _originalSourceIdentifier; }
            set
            {
                this.Set(() => this.OriginalSourceIdentifier, ref _originalSourceIdentifier, value);
            }
        }

        public RelayCommand CopyDescriptionCommand
        {
            get
            {
                // The command is created on first read and cached in the field, so every later
                // read returns the same instance; CanCopDescription decides whether it can run.
                return _copyDescriptionCommand ?? (
                _copyDescriptionCommand = new RelayCommand(
                    NavigateCopyDescription,
                    CanCopDescription));
            }
        }
        public RelayCommand ViewParametersCommand
        {
            get
            {
                // Lazily created and cached like the copy command; CanViewParameters always
                // returns true, so the command is always executable.
                return _viewParametersCommand ?? (
                _viewParametersCommand = new RelayCommand(
                    ViewParameters,
                    CanViewParameters));
            }
        }

        public RelayCommand SelectRecommendedPermitsCommand
        {
            get
            {
                // No can-execute predicate is given, so the command is always enabled.
                return _selectRecommendedPermitsCommand ?? (
                _selectRecommendedPermitsCommand = new RelayCommand(
                    SelectRecommendedPermits));
            }
        }

        /// <summary>
        /// Initializes a new instance of the JobDetailsStepViewModel class.
        /// </summary>
        public JobDetailsStepViewModel(INavigationContext navigationContext, Action commandChangesAction, JobCopyToVesselViewModel sharedObject, string jobId)
             : base(navigationContext, "Job Details", commandChangesAction, sharedObject)
        {
            // The designer constructor passes a null shared object, hence the guard; otherwise
            // OnIsRoundsChanged is stored as the shared object's IsRoundsJobChanged callback.
            if (SharedObject != null)
            {
                SharedObject.IsRoundsJobChanged = OnIsRoundsChanged;
            }
            // The job id is stored and rounds-job selection is switched off before OnInitialised
            // is called, so initialisation runs with both already in place.
            _jobId = jobId;
            CanSelectRoundsJob = false;
            OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the JobDetailsStepViewModel class for the designer.
        /// </summary>
        public JobDetailsStepViewModel()
             : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "JOB DETAILS", null, null)
        {
            // Only the designer gets sample data; at run time this constructor does nothing beyond
            // the base call.
            if (IsInDesignMode)
            {
                IsIntervalTypeEnable = true;
                IsInEdit = true;
                IsCBMSelected = true;
                SharedObject = new GenericJobDetailViewModel(new GenericJobDetail(), NavigationContext);
                SharedObject.IsCriticalityYes = true;
                SharedObject.IsHseAssessmentYes = true;
                SharedObject.IsHeadofDepartmentYes = true;
                SharedObject.IsOfficeApprovalRequiredYes = true;
                SharedObject.IsRoundsJob = true;
                SharedObject.JobName = "Job Name";
                // Each sample list is built only when it is still null, so values that already
                // exist are kept.
                if (JobIntervalTypeList == null)
                {
                    JobIntervalTypeList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>();
                    JobIntervalTypeList.Add(new MaintenanceAttributeLookup() { AttributeId = "GLAS00000015", AttributeName = "Calendar or Multiple Counters" });
                    JobIntervalTypeList.Add(new MaintenanceAttributeLookup() { AttributeId = "GLAS00000016", AttributeName = "Multiple Counters" });
                }
                SharedObject.PjcId = "GLAS00000015";
                if (ScheduleList == null)
                {
                    ScheduleList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>();
                    ScheduleList.Add(new MaintenanceAttributeLookup() { AttributeName = "Completion Date" });
                    ScheduleList.Add(new MaintenanceAttributeLookup() { AttributeName = "Due Date" });
                }
                if (CalendarBasedList == null)
                {
                    CalendarBasedList = new List<Lookup>();
                    CalendarBasedList.Add(new Lookup() { Identifier = "1", Description = "Week(s)" });
                    CalendarBasedList.Add(new Lookup() { Identifier = "2", Description = "Month(s)" });
                }
                if (CounterBasedList == null)
                {
                    CounterBasedList = new List<Lookup>();
                    CounterBasedList.Add(new Lookup() { Identifier = "1", Description = "Running Hours" });
                    CounterBasedList.Add(new Lookup() { Identifier = "2", Description = "Revolution" });
                    CounterBasedList.Add(new Lookup() { Identifier = "3", Description = "Trigger" });
                }
                if (JobTypeList == null)
                {
                    JobTypeList = new SpecialisedObservableCollection<Lookup>();
                    JobTypeList.Add(new Lookup() { Identifier = "1", Description = "Adjust (ADJ)" });
                    JobTypeList.Add(new Lookup() { Identifier = "2", Description = "Analysis (ANY)" });
                }
                // This overwrites the PjcId assigned a few lines above with the first job-type
                // identifier, or null if the list is empty.
                SharedObject.PjcId = JobTypeList.Select(x => x.Identifier).FirstOrDefault();
                SharedObject.JobCode = "MC1234";
                CBMTestList = new SpecialisedObservableCollection<ConditionBasedMonitoringParameters>();
                // CBMTestList receives every value of ConditionBasedMonitoringParameters.
                CBMTestList.AddRange(EnumsHelper.GetValues<ConditionBasedMonitoringParameters>());
                // The sample schedule items set no AttributeId, so with them this assigns null.
                ScheduleBasedOnIdentifier = ScheduleList.Select(x => x.AttributeId).FirstOrDefault();
                SharedObject.JobScheduleId = EnumsHelper.GetKeyValue(JobScheduleMaintenanceType.Planned);
                SelectedJobIntervalType = JobIntervalTypeList.FirstOrDefault();
                Counter = 12;
                SelectedCounter = CounterBasedList.FirstOrDefault();
            }
        }

        // ----------------------------------------------------------------------

        /// <summary>
        /// prevents the user to proceed with completing the step.
        /// </summary>
        /// <returns>true, if the user is allowed to complete this step.</returns>
        public override bool CanGoNext()
        {
            // Department and responsibility are always required. Every later check can only set
            // the flag to false, never back to true.
            bool canGotNext = _selectedDepartment != null && _selectedResponsibility != null;
            // An approver rank is required only when head-of-department approval is set to yes;
            // with no shared object this check is skipped.
            if (_sharedObject != null && _sharedObject.IsHeadofDepartmentYes)
            {
                canGotNext = !string.IsNullOrWhiteSpace(ApproverRankId) && canGotNext;
            }
            // An oil job also needs an oil source, an analysing company and an oil grade. Example:
            // if all three are set except the grade, the result is false.
            if (CheckIfOilJob())
            {
                if (string.IsNullOrWhiteSpace(_oilGradeSourceId))
                {
                    canGotNext = false;
                }
                if (string.IsNullOrWhiteSpace(_selectedAnalysisByCompanyId))
                {
                    canGotNext = false;
                }
                if (_selectedOilGrade == null)
                {
                    canGotNext = false;
                }
            }
            // A parameter-analysis job also needs a non-blank TtcId.
            if (CheckIfParameterAnalysisJob())
            {
                if (string.IsNullOrWhiteSpace(TtcId))
                {
                    canGotNext = false;
                }
            }
            // The base rules must pass as well; both results are combined with AND.
            return base.CanGoNext() && canGotNext;
        }

        public override void GoNext()
        {
            // Values are copied only when Validate passes and both SharedData and the shared
            // object exist. base.GoNext below runs in every case.
            if (Validate() && SharedData != null && _sharedObject != null)
            {
                SharedData.SharedObject = _sharedObject;
                // A missing selection is passed on as null rather than raising an error; the same
                // applies to interval type, rank and department.
                SharedData.ScheduleBasedOn = _selectedSchedule != null ? _selectedSchedule.AttributeName : null;
                SharedData.IntervalType = _selectedJobIntervalType != null ? _selectedJobIntervalType.AttributeName : null;
                SharedData.RankId = _selectedResponsibility != null && _selectedResponsibility.Entity != null ? _selectedResponsibility.Entity.RankId : null;
                SharedData.ResponsibleDepartmentId = _selectedDepartment != null ? _selectedDepartment.Identifier : null;
                SharedData.IsCritical = _isScheduleTaskCritical;
                SharedData.ApproverRankId = ApproverRankId;
                SharedData.SelectedAnalysisByCompanyId = _selectedAnalysisByCompanyId;
                SharedData.SelectedOilGrade = _selectedOilGrade;
                SharedData.OilGradeSourceId = _oilGradeSourceId;
                SharedData.TtcId = _ttcId;
                // Only the first matching interval mode writes the Counter summary: counter,
                // calendar, calendar vs single counter, multiple counters, running-hours range,
                // then calendar range. If none matches, the existing SharedData.Counter value is
                // left as it was. Example: counter 12 with a lookup whose LongDescription is
                // "Hours" gives "12 Hours".
                if (_isCounterBased && _selectedCounter != null && _counter.HasValue)
                {
                    SharedData.Counter = _counter.Value.ToString() + " " + _selectedCounter.LongDescription;
                }
                else if (_isCalendarBased && _selectedCalendar != null && _calendar.HasValue)
                {
                    SharedData.Counter = _calendar.Value.ToString() + " " + _selectedCalendar.LongDescription;
                }
                else if (_isCalendarVsSingleCounter && _selectedCounter != null && _counter.HasValue && _selectedCalendar != null && _calendar.HasValue)
                {
                    // Calendar part first, then counter part, joined by ", ". _counter.ToString()
                    // prints the number here because HasValue was checked.
                    SharedData.Counter = _calendar.Value.ToString() + " " + _selectedCalendar.LongDescription + ", " + _counter.ToString() + " " + _selectedCounter.LongDescription;
                }
                else if (_isMultipleCounter && _runningHoursValue.HasValue && _revolutionValue.HasValue && _eventsValue.HasValue)
                {
                    // Example: values 500, 1000 and 3 give "500 Hours, 1000 Revolutions, 3
                    // Events". All three values must be present or this branch is skipped.
                    SharedData.Counter = _runningHoursValue.Value.ToString() + " Hours, " + _revolutionValue.Value.ToString() + " Revolutions, " + _eventsValue.Value.ToString() + " Events";
                }
                else if (_isRunningHoursRange && _runningHoursFromValue.HasValue && _runningHoursToValue.HasValue)
                {
                    // Example: from 100 to 200 gives "From 100 Hours to 200 Hours".
                    SharedData.Counter = "From " + _runningHoursFromValue.Value.ToString() + " Hours to " + _runningHoursToValue.Value.ToString() + " Hours";
                }
                else if (IsCalendarRange && _selectedCalendar != null && _calendarFromValue.HasValue && _calendarToValue.HasValue)
                {
                    // The same calendar unit text is used for both ends of the range, e.g. "From 2
                    // X to 4 X" where X is the selected calendar's LongDescription.
                    var ago = SelectedCalendar.LongDescription;
                    SharedData.Counter = "From " + _calendarFromValue.Value.ToString() + " " + ago + " to " + _calendarToValue.Value.ToString() + " " + ago;
                }
            }
            base.GoNext();
        }
        // ----------------------------------------------------------------------

        private void SetDropDownEnabilities()
        {

            // A non-blank PjbId on the shared object marks an existing job. For one, the current
            // job type is remembered, the counter and calendar dropdowns and the CBM controls are
            // locked, and the stored schedule basis is kept. A new job instead gets completion
            // date as its schedule basis.
            if (SharedObject != null)
            {
                if (SharedObject.PjbId != null && !string.IsNullOrWhiteSpace(SharedObject.PjbId))
                {
                    PreviousJobType = SelectedJobType;
                    _isCalendarFirstTimeSelect = false;
                    _isCounterFirstTimeSelect = false;

                    // True only when the entity exists and its ScheduleTask collection is non-null
                    // and has at least one item.
                    _isAnyComponentsMapped = SharedObject.Entity != null && SharedObject.Entity.ScheduleTask != null
                        && SharedObject.Entity.ScheduleTask.Any();
                    SetIntervalTypeEnablity();

                    IsCounterDropDownEnable = false;
                    IsCalendarDropDownEnable = false;

                    _jobTypeId = SharedObject.PjcId;

                    SetCBMDropdownEnabilities();

                    // A blank stored ScheduleBasedOnId leaves _scheduleBasedOnIdentifier
                    // unchanged.
                    if (SharedObject.ScheduleBasedOnId != null && !string.IsNullOrWhiteSpace(SharedObject.ScheduleBasedOnId))
                    {
                        _scheduleBasedOnIdentifier = SharedObject.ScheduleBasedOnId;
                    }
                }
                else
                {
                    _scheduleBasedOnIdentifier = EnumsHelper.GetKeyValue(ScheduleBasedOnType.CompletionDate);
                }

                // The backing field is written directly, bypassing the property setter, so the
                // notification is raised here once for both branches.
                this.RaisePropertyChanged(() => ScheduleBasedOnIdentifier);
            }
        }

        private void SetStandardDescription()
        {
            // Applies only to an existing job (non-blank PjbId) that has a JobDescription;
            // otherwise _standardDescription is left untouched.
            if (SharedObject != null && SharedObject.PjbId != null && !string.IsNullOrWhiteSpace(SharedObject.PjbId) &&
                SharedObject.JobDescription != null)
            {
                _standardDescription = SharedObject.JobDescription.Description;
                // The description is turned into HTML: newlines become <br/> and carriage returns
                // become &nbsp;. A "\r\n" therefore ends up as "<br/>&nbsp;". Swapping these two
                // Replace calls would not change that result.
                _standardDescription = _standardDescription.Replace("\n", "<br/>");
                _standardDescription = _standardDescription.Replace("\r", "&nbsp;");
                // Raised by hand because the field was written directly rather than through a
                // setter.
                this.RaisePropertyChanged(() => StandardDescription);
            }
        }

        private void SetCBMDropdownEnabilities()
        {
            // Job type and CBM task lose both their enabled and their required state together, so
            // validation does not demand fields the user cannot edit.
            IsJobTypeEnable = false;
            IsCbmTaskEnable = false;
            JobTypeRequired = false;
            IsCbmTaskRequired = false;
        }

        private bool CanViewParameters()
        {
            return true;
        }
        private void ViewParameters()
        {
            // The parameters screen opens read-only, with this step's ID as its parent and the
            // shared entity's round-job parameters.
            PMSNavigationParameter parameter = new PMSNavigationParameter()
            {
                ParentId = base.ID,
                Parameters = GetRoundJobParameters(),
                IsInViewMode = true
            };
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateToManageParameters(NavigationContext, parameter);
        }
        private List<RoundsJobParameter> GetRoundJobParameters()
        {
            // For a job with no parameters this returns null, not an empty list, so the parameters
            // screen receives null in that case.
            if (SharedObject != null && SharedObject.Entity != null && SharedObject.Entity.Parameters != null &&
                SharedObject.Entity.Parameters.Any())
            {
                // ToList gives the navigation parameter its own list instance, holding the same
                // parameter objects.
                return _sharedObject.Entity.Parameters.ToList();
            }
            else
            {
                return null;
            }
        }

        public async Task GetApproverList()
        {
            // The old list is cleared and the property set to null before loading. Stale ranks
            // from a previous department therefore never remain, even if the new call is cancelled
            // or returns nothing.
            if (_approversList != null)
            {
                _approversList.Clear();
                ApproversList = null;
            }
            List<Lookup> approvers = null;

            // The token is fetched before the busy marker is added; cancelling it makes the
            // awaited call throw OperationCanceledException.
            var cancelToken = base.GetCurrentCancellationToken();
            // Paired with RemoveIsBusy in the finally block, so the busy count is released on
            // success, cancellation or any other exception.
            AddIsBusy();
            try
            {
                // If no department is selected, or its identifier is blank, no request is made and
                // ApproversList stays null.
                if (SelectedDepartment != null && !string.IsNullOrWhiteSpace(SelectedDepartment.Identifier))
                {
                    approvers = await VMService.DataService.VesselServiceCoreAPI.GetCrewRanks(SelectedDepartment.Identifier, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Cancellation is swallowed above and leaves approvers null. Any other exception
                // still propagates to the caller after this line runs.
                RemoveIsBusy();
            }

            // A null or empty result leaves ApproversList null rather than an empty collection.
            if (approvers != null && approvers.Any())
            {
                ApproversList = new SpecialisedObservableCollection<Lookup>(NavigationContext, approvers);
            }
        }
    }
}
