/*
 * Builds and validates the job-details tab of a maintenance job editor. The main constructor links
 * the tab to a shared job-detail object and starts initialisation, while the parameterless
 * constructor fills sample lists only in design mode. Validate adds each property rule only if its
 * key is not yet in ValidationRules, so repeated runs never stack duplicates. It then runs
 * cross-field checks that raise alerts through the dialog service and combines them with the base
 * result. Paired Create and Remove helpers add or drop rules for fields that matter only under
 * certain interval settings, and the Remove helpers raise PropertyChanged so bound fields are
 * re-read without the dropped rule.
 */
#region AppInclude

using System.Collections.Generic;
using System.Linq;
using CefSharp.Wpf;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

using EvraTo.Framework.Resource;

// User Defined
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;


#endregion AppInclude

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public partial class JobsMaintainerDetailsTabViewModel : TabItemViewModel

    {
        #region fields

        #region private

        private bool _onInitialCertificateLoad = true;
        private bool _isCalendarFirstTimeSelect = true;
        private bool _isCounterFirstTimeSelect = true;
        private bool _isAnyComponentsMapped = false;
        private bool _isGuidelineChanged = false;
        private bool _isInitialLoad = true;
        private bool _createCopy = false;
        private bool _isCbmTaskRequired = true;
        private bool _jobTypeRequired = true;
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

        private string _calendarSharedScopeSizeName = Constant.CalendarSharedScopeName;
        private string _calendarAndMultipleCounterSharedScopeSizeName = Constant.CalendarAndMultipleCounterSharedScopeName;

        #endregion private

        #region protected

        #endregion protected

        #region public

        public SpecialisedObservableCollection<SymptomsWrapper<Lookup>> PermitTypeList
        {
            get { return _permitTypeList; }
            set { Set(() => PermitTypeList, ref _permitTypeList, value); }
        }

        public bool IsRecommendedPermitsVisible
        {
            get { return _isRecommendedPermitsVisible; }
            set { Set(() => IsRecommendedPermitsVisible, ref _isRecommendedPermitsVisible, value); }
        }

        public SpecialisedObservableCollection<Lookup> SelectedPermits
        {
            get { return _selectedPermits; }
            set { Set(() => SelectedPermits, ref _selectedPermits, value); }
        }

        public DocumentDetailCollectionViewModel AttachmentAndLinksCollection
        {
            get => _attachmentAndLinksCollection;
            set => Set(() => AttachmentAndLinksCollection, ref _attachmentAndLinksCollection, value);
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> OriginalSourceList
        {
            get => _originalSourceList;
            set => Set(() => OriginalSourceList, ref _originalSourceList, value);

        }

        public string OriginalSourceIdentifier
        {
            get => _originalSourceIdentifier;
            set
            {
                // Set returns true only when the new value differs from the stored one, so the
                // shared job detail is written only on a real change. The null check lets the
                // property be set while no shared object is attached.
                if (Set(() => OriginalSourceIdentifier, ref _originalSourceIdentifier, value))
                {
                    if (SharedObject != null)
                    {
                        SharedObject.PJBOriginSource = value;
                    }
                }
            }
        }

        #endregion public

        #endregion fields

        #region constructors

        /// <summary>
        /// SharedObject is assigned first so the rounds-job callback is hooked before OnInitialised
        /// runs. CanSelectRoundsJob is read from the backing field _isInViewMode right after the
        /// IsInViewMode setter runs, so rounds-job selection is offered only outside view mode.
        /// createCopy defaults to false.
        /// </summary>
        public JobsMaintainerDetailsTabViewModel(INavigationContext navigationContext, bool canChangeTabOnDirty, GenericJobDetailViewModel sharedObject, string selectedSystemAreaId, bool inInViewMode, bool createCopy = false) : base(navigationContext, "JOB DETAILS", canChangeTabOnDirty, true)
        {
            SharedObject = sharedObject;

            if (SharedObject != null)
            {
                // Plain assignment stores OnIsRoundsChanged as the shared object's callback and
                // replaces any handler already stored there, so only this tab reacts to rounds-job
                // changes.
                SharedObject.IsRoundsJobChanged = OnIsRoundsChanged;
            }

            _selectedSystemAreaId = selectedSystemAreaId;
            _createCopy = createCopy;
            IsInViewMode = inInViewMode;
            CanSelectRoundsJob = !_isInViewMode;
            // OnInitialised runs last, once the shared object, system area id, copy flag and view
            // mode are all in place.
            OnInitialised();

        }

        /// <summary>
        /// Design-time constructor using a design navigation context. Outside design mode the body
        /// does nothing, so every list stays at its default.
        /// </summary>
        public JobsMaintainerDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "JOB DETAILS", true)
        {

            if (IsInDesignMode)
            {
                IsIntervalTypeEnable = true;
                IsInEdit = true;
                IsCBMSelected = true;
                SharedObject = new GenericJobDetailViewModel(new GenericJobDetail(), NavigationContext)
                {
                    IsCriticalityYes = true,
                    IsHseAssessmentYes = true,
                    IsHeadofDepartmentYes = true,
                    IsOfficeApprovalRequiredYes = true,
                    IsRoundsJob = true,
                    JobName = "Job Name",
                };

                // Each sample list is built only if it is still null, so values that are already
                // present are kept.
                if (JobIntervalTypeList == null)
                {
                    JobIntervalTypeList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>();
                    JobIntervalTypeList.Add(new MaintenanceAttributeLookup
                    {
                        AttributeId = "GLAS00000015",
                        AttributeName = "Calendar or Multiple Counters"
                    });
                    JobIntervalTypeList.Add(new MaintenanceAttributeLookup
                    {
                        AttributeId = "GLAS00000016",
                        AttributeName = "Multiple Counters"
                    });
                }
                SharedObject.PjcId = "GLAS00000015";


                if (ScheduleList == null)
                {
                    ScheduleList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>();
                    ScheduleList.Add(new MaintenanceAttributeLookup
                    {
                        AttributeName = "Completion Date",
                    });
                    ScheduleList.Add(new MaintenanceAttributeLookup
                    {
                        AttributeName = "Due Date",
                    });
                }

                if (CalendarBasedList == null)
                {
                    CalendarBasedList = new List<Lookup>()
                    {
                        new Lookup() {Identifier = "1", Description = "Week(s)"},
                        new Lookup() {Identifier = "2", Description = "Month(s)"},
                    };
                }
                if (CounterBasedList == null)
                {
                    CounterBasedList = new List<Lookup>()
                        {
                            new Lookup() {Identifier = "1", Description = "Running Hours"},
                            new Lookup() {Identifier = "2", Description = "Revolution"},
                            new Lookup() {Identifier = "3", Description = "Trigger"},
                        };
                }

                if (JobTypeList == null)
                {
                    JobTypeList = new SpecialisedObservableCollection<Lookup>();
                    JobTypeList.Add(new Lookup
                    {
                        Identifier = "1",
                        Description = "Adjust (ADJ)",
                    });
                    JobTypeList.Add(new Lookup
                    {
                        Identifier = "2",
                        Description = "Analysis (ANY)"
                    });
                }

                // With the sample job types above, this sets PjcId to "1", the first identifier in
                // the list.
                SharedObject.PjcId = JobTypeList.Select(x => x.Identifier).FirstOrDefault();
                SharedObject.JobCode = "MC1234";

                CBMTestList = new SpecialisedObservableCollection<ConditionBasedMonitoringParameters>();

                CBMTestList.AddRange(EnumsHelper.GetValues<ConditionBasedMonitoringParameters>());

                // The sample schedule entries carry no AttributeId, so this yields null in design
                // mode.
                ScheduleBasedOnIdentifier = ScheduleList.Select(x => x.AttributeId).FirstOrDefault();

                // The schedule id comes from the enum's key value for Planned, not from a literal.
                SharedObject.JobScheduleId = EnumsHelper.GetKeyValue(JobScheduleMaintenanceType.Planned);

                SelectedJobIntervalType = JobIntervalTypeList.FirstOrDefault();

                // A counter of 12 with the first counter type ("Running Hours") gives the designer
                // a filled-in interval to render.
                Counter = 12;
                SelectedCounter = CounterBasedList.FirstOrDefault();
            }


        }

        #endregion constructors

        #region commands

        #region Pending Comments

        /// <summary>
        /// Both commands are created on first access and cached in their backing fields, so every
        /// binding shares one instance. CanCopDescription decides when the copy command is enabled.
        /// </summary>
        public RelayCommand CopyDescriptionCommand =>
            _copyDescriptionCommand ?? (_copyDescriptionCommand = new RelayCommand(NavigateCopyDescription, CanCopDescription));
        public RelayCommand SelectRecommendedPermitsCommand =>
            _selectRecommendedPermitsCommand ?? (_selectRecommendedPermitsCommand = new RelayCommand(SelectRecommendedPermits));
        #endregion Pending Comments

        #endregion commands

        #region overrides

        /// <summary>
        /// Refresh reloads the dropdown values through GetDropdownValues and does not use the
        /// parameter.
        /// </summary>
        public override void Refresh(object parameter)
        {
            var dropdownTask = GetDropdownValues();
        }

        public override bool Validate()
        {

            // Property names are taken from lambda expressions and used as the keys of
            // ValidationRules. Each is checked before a rule is added, so calling Validate many
            // times registers each rule once.
            var cbmName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.SelectedCbmTest);
            var jobType = PropertyName<JobsMaintainerDetailsTabViewModel>(property => property.SelectedJobType);
            var jobInterval = PropertyName<JobsMaintainerDetailsTabViewModel>(property => property.SelectedJobIntervalType);
            var originalSourceize = PropertyName<JobsMaintainerDetailsTabViewModel>(property => property.OriginalSourceIdentifier);


            if (!ValidationRules.ContainsKey(cbmName))
            {
                // The CBM task is required only while IsCBMSelected is true. An empty string means
                // the property is valid.
                AddPropertyValidation<CBMTask>(() => SelectedCbmTest, () =>
                     IsCBMSelected && SelectedCbmTest == null ? "CMT Task cannot be blank." : string.Empty);
            }

            if (!ValidationRules.ContainsKey(jobType))
            {
                AddPropertyValidation<Lookup>(() => SelectedJobType, () =>
                     SelectedJobType == null ? "Type cannot be blank." : string.Empty);
            }
            if (!ValidationRules.ContainsKey(jobInterval))
            {
                AddPropertyValidation<MaintenanceAttributeLookup>(() =>
                    SelectedJobIntervalType, () =>
                    SelectedJobIntervalType == null
                        ? "Interval type cannot be blank."
                        : string.Empty);
            }

            if (!ValidationRules.ContainsKey(originalSourceize))
            {
                AddPropertyValidation<string>(() => OriginalSourceIdentifier, () => string.IsNullOrWhiteSpace(OriginalSourceIdentifier) ? "Originated by cannot be blank" : string.Empty);
            }

            // Each helper checks for its own existing keys. Calendar range rules are added only
            // while IsCalendarRange is true, and nothing here removes them when it later turns
            // false.
            CreateValidationForMultipleCounters();
            CreateValidationsForCalendar();
            CreateValidationsForCounter();
            CreateValidationsForRunningHoursFromAndTo();
            CreateDecriptionOfEventValidation();

            if (IsCalendarRange)
            {
                CreateCalendarRangeValidations();
            }


            // num counts how many of the three counter values (running hours, revolution, events)
            // are missing, and result collects the outcome of the cross-field checks.
            bool result = true;
            int num = 0;

            if (SelectedJobIntervalType != null)
            {

                // For the two multiple-counter interval types, at most one counter may be empty.
                // For example, running hours 500 with revolution and events both null gives num 2,
                // which shows the error and sets result to false. If only events is null, num is 1
                // and the check passes.
                if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalendarOrMultipleCounters) ||
                    SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.MultipleCounters))
                {
                    if (RunningHoursValue == null)
                    {
                        num += 1;
                    }
                    if (RevolutionValue == null)
                    {
                        num += 1;
                    }
                    if (EventsValue == null)
                    {
                        num += 1;
                    }

                    if (num > 1)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "At least two counter values should be filled");
                        result = false;
                    }
                }




                // The schedule-basis check reads the entity's interval list and is skipped
                // entirely when that list is null.
                if (SharedObject.Entity.JobIntervalValue != null)
                {
                    // For calendar-based intervals only the first non-deleted calendar entry is
                    // looked at.
                    if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalendarBased))
                    {
                        var val = SharedObject.Entity.JobIntervalValue
                            .Where(x => x.IsCalendarBased && x.IsDeleted == false).FirstOrDefault();

                        // Completion-date scheduling is required only for long calendar intervals
                        // on a calendar-based job: more than 6 weeks or more than 25 months. For
                        // example, 8 weeks triggers the check, while 4 weeks or 20 months does
                        // not.
                        if (val != null && SharedObject.JobIntervalTypeId ==
                            EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalendarBased) && val.IntervalValue > 0
                            && !string.IsNullOrWhiteSpace(val.PjiId)
                            && val.IntervalValue != null
                            && (((val.PjiId.Equals(
                                EnumsHelper.GetKeyValue(CalendarIntervalTypes.Week)) && val.IntervalValue > 6) ||
                            (val.PjiId.Equals(
                                EnumsHelper.GetKeyValue(CalendarIntervalTypes.Month)) && val.IntervalValue > 25))))
                        {
                            // Any basis other than completion date fails here, including a null
                            // ScheduleBasedOnIdentifier.
                            if (ScheduleBasedOnIdentifier != EnumsHelper.GetKeyValue(ScheduleBasedOnType.CompletionDate))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information,
                                    "Schedule based on should be of type completion date.");
                                result = false;
                            }
                        }

                    }
                    else
                    {
                        // For non-calendar interval types only an explicit due-date basis is
                        // rejected. Any other value, including null, passes.
                        if (ScheduleBasedOnIdentifier == EnumsHelper.GetKeyValue(ScheduleBasedOnType.DueDate))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Schedule based on should be of type completion date.");
                            result = false;
                        }
                    }
                }
            }

            // base.Validate is on the left of &&, so it always runs and evaluates the registered
            // property rules even when the cross-field checks have already failed and shown
            // alerts.
            return base.Validate() && result;
        }

        #region Private Helpers

        #region Remove and Add Validations

        /// <summary>
        /// Removes the description-of-event rule, checking ValidationRules for null first. Raising
        /// PropertyChanged afterwards makes bindings re-read the property now that the rule is
        /// gone.
        /// </summary>
        private void RemoveDecriptionOfEventValidation()
        {
            var decriptionOfEvent = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.DescriptionOfEvent);
            if (ValidationRules != null && ValidationRules.ContainsKey(decriptionOfEvent))
            {
                ValidationRules.Remove(decriptionOfEvent);
            }

            RaisePropertyChanged(() => DescriptionOfEvent);
        }

        private void CreateDecriptionOfEventValidation()
        {
            var decriptionOfEvent = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.DescriptionOfEvent);
            if (!ValidationRules.ContainsKey(decriptionOfEvent))
            {
                // A blank description is reported only while the description field is visible, so
                // the rule can stay registered when the field is hidden.
                AddPropertyValidation<string>(() => DescriptionOfEvent, () => IsDecriptionOfEventVisible && string.IsNullOrWhiteSpace(DescriptionOfEvent) ? "Description of event cannot be blank." : string.Empty);
            }
        }
        /// <summary>
        /// Both rules are registered whether or not a range is in use. Each reads
        /// IsRunningHoursRange when it is evaluated and returns an empty string while the range is
        /// off.
        /// </summary>
        private void CreateValidationsForRunningHoursFromAndTo()
        {
            var runningHoursFromVal = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.RunningHoursFromValue);
            if (!ValidationRules.ContainsKey(runningHoursFromVal))
            {
                AddPropertyValidation<int?>(() => RunningHoursFromValue, () => IsRunningHoursRange ? RunningHoursFromValidation() : string.Empty);

            }

            var runningHoursToVal = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.RunningHoursToValue);
            if (!ValidationRules.ContainsKey(runningHoursToVal))
            {
                AddPropertyValidation<int?>(() => RunningHoursToValue, () => IsRunningHoursRange ? RunningHoursToValidaton() : string.Empty);
            }
        }
        /// <summary>
        /// A valid upper bound lies between 2 and 99,999. For example, 1 gives the "greater than 1"
        /// message, 2 passes and 100000 gives the range message.
        /// </summary>
        private string RunningHoursToValidaton()
        {
            if (RunningHoursToValue == null)
            {
                return "Running hours to cannot be blank.";
            }
            else if (RunningHoursToValue <= 1)
            {
                return "Running hours to should be greater than 1.";
            }
            else if (RunningHoursToValue > 99999)
            {
                return "Running hours to should be between 2 to 99,999";
            }
            return string.Empty;
        }
        /// <summary>
        /// The lower bound must be positive. It is compared with the upper bound only when the
        /// upper bound is above zero: From 50 with To 40 gives "between 1 and 40". With To null,
        /// the lifted comparison is false, so only positivity is checked, and From has no fixed
        /// maximum.
        /// </summary>
        private string RunningHoursFromValidation()
        {
            if (RunningHoursFromValue == null)
            {
                return "Running hours from cannot be blank.";
            }
            else if (RunningHoursFromValue <= 0)
            {
                return "Running hours from should be greater than zero.";
            }
            else if (RunningHoursToValue > 0 && RunningHoursFromValue >= RunningHoursToValue)
            {
                return $"Running hours from should be between 1 and {RunningHoursToValue}.";
            }

            return string.Empty;
        }
        /// <summary>
        /// Drops both range rules, then raises PropertyChanged for both fields so neither keeps
        /// showing a stale error.
        /// </summary>
        private void RemoveValidationsForRunningHoursRange()
        {
            var runningHoursFromVal = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.RunningHoursFromValue);
            if (ValidationRules.ContainsKey(runningHoursFromVal))
            {
                ValidationRules.Remove(runningHoursFromVal);
            }

            var runningHoursToVal = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.RunningHoursToValue);
            if (ValidationRules.ContainsKey(runningHoursToVal))
            {
                ValidationRules.Remove(runningHoursToVal);
            }

            RaisePropertyChanged(() => RunningHoursFromValue);
            RaisePropertyChanged(() => RunningHoursToValue);
        }
        /// <summary>
        /// Removes the rules for both the calendar value and the calendar dropdown, then notifies
        /// both properties so their bindings re-evaluate.
        /// </summary>
        private void RemoveValidationsForCalendar()
        {
            var calendarValidation = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.Calendar);
            if (ValidationRules.ContainsKey(calendarValidation))
            {
                ValidationRules.Remove(calendarValidation);
            }
            var calendarDroponVal = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.SelectedCalendar);
            if (ValidationRules.ContainsKey(calendarDroponVal))
            {
                ValidationRules.Remove(calendarDroponVal);
            }
            RaisePropertyChanged(() => Calendar);
            RaisePropertyChanged(() => SelectedCalendar);
        }
        /// <summary>
        /// The &amp;&amp; binds tighter than ?:, so the blank check applies only in
        /// calendar-versus-single-counter or counter-based mode. The checks after it apply in every
        /// mode: 0 or less gives "greater than zero", and any other value, or null outside those
        /// modes, goes to GetMaxEventsValidation.
        /// </summary>
        private void CreateValidationsForCounter()
        {
            var counterValidation = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.Counter);
            if (!ValidationRules.ContainsKey(counterValidation))
            {
                AddPropertyValidation<int?>(() => Counter, () =>
                    (IsCalendarVsSingleCounter || IsCounterBased) && Counter == null ? "Counter value cannot be blank." :
                    (Counter <= 0) ? "Counter value should be greater than zero."
                    : GetMaxEventsValidation());
            }

            var counterVal = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.SelectedCounter);
            if (!ValidationRules.ContainsKey(counterVal))
            {
                // The counter type is required under the same two modes as the counter value and
                // is optional otherwise.
                AddPropertyValidation<Lookup>(() => SelectedCounter, () =>
                    (IsCalendarVsSingleCounter || IsCounterBased) && SelectedCounter == null ? "Counter type cannot be blank." : string.Empty);
            }
        }
        #endregion Remove and Add Validations
        #endregion Private Helpers
        #endregion overrides
    }
}
