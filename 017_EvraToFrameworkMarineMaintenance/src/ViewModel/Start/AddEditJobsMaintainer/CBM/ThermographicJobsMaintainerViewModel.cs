/*
 * Backs the editing of a schedule task's CBM conditions, holding the selected schedule task, its
 * job class id and the lookup lists used by the interval drop-downs. The main constructor stores
 * the task and id, then starts loading the task conditions for that job class without awaiting
 * them, so CBMStandardList fills after construction returns. SetIntervalDetails hands the interval
 * lookup lists to the selected task and picks its interval type. Every property setter goes
 * through Set, which raises change notification for bindings. Cleanup releases the task, the
 * condition list and the department list before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services.Default;

#pragma warning disable 1591
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer.CBM
{
    public class ThermographicJobsMaintainerViewModel : BaseViewModel
    {
        #region - Properties


        /// <summary>
        /// Defaults to true, and nothing in this class changes it, so it reads true unless a caller
        /// sets it.
        /// </summary>
        private bool _isInEditMode = true;
        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set { Set(() => IsInEditMode, ref _isInEditMode, value); }
        }

        /// <summary>
        /// Condition rows loaded for JobClassId; the collection is created on first load, refilled
        /// by GetSelectedStandardValues and released in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<CBMTaskConditionViewModel> _cBMStandardList;
        public SpecialisedObservableCollection<CBMTaskConditionViewModel> CBMStandardList
        {
            get { return _cBMStandardList; }
            set { Set(() => CBMStandardList, ref _cBMStandardList, value); }
        }

        private GenericScheduleTaskViewModel _selectedScheduleTask;
        public GenericScheduleTaskViewModel SelectedScheduleTask
        {
            get { return _selectedScheduleTask; }
            set { Set(() => SelectedScheduleTask, ref _selectedScheduleTask, value); }
        }

        private string _jobClassId;
        public string JobClassId
        {
            get { return _jobClassId; }
            set { Set(() => JobClassId, ref _jobClassId, value); }
        }

        private List<Lookup> _departmentList;
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        /// <summary>
        /// The interval lookup lists are never filled here; SetIntervalDetails passes them to the
        /// selected task, so a caller must assign them first.
        /// </summary>
        private List<Lookup> _calendarBasedList;
        public List<Lookup> CalendarBasedList
        {
            get { return _calendarBasedList; }
            set { Set(() => CalendarBasedList, ref _calendarBasedList, value); }
        }

        private List<Lookup> _counterBasedList;
        public List<Lookup> CounterBasedList
        {
            get { return _counterBasedList; }
            set { Set(() => CounterBasedList, ref _counterBasedList, value); }
        }

        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get { return _jobIntervalTypeList; }
            set { Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value); }
        }
        #endregion

        #region - Constructors

        /// <summary>
        /// Fields are assigned directly rather than through the property setters, so no change
        /// notifications fire before OnInitialised starts the load that reads JobClassId.
        /// </summary>
        public ThermographicJobsMaintainerViewModel(INavigationContext navigationContext, GenericScheduleTaskViewModel selectedScheduleTask, string jobClassId)
            : base(navigationContext)
        {
            _selectedScheduleTask = selectedScheduleTask;
            _jobClassId = jobClassId;
            OnInitialised();
        }
        public ThermographicJobsMaintainerViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region - OnInitialised

        private void OnInitialised()
        {
            if (SelectedScheduleTask != null)
            {
            }
            // The returned task is only kept in a local and is not awaited, so the constructor
            // returns while the fetch is still running, and an exception other than cancellation
            // is stored on that task rather than thrown to the caller.
            Task fillStandardValuesTask = GetSelectedStandardValues();
        }

        public void SetIntervalDetails()
        {
            if (SelectedScheduleTask != null)
            {
                SelectedScheduleTask.SetJobIntervalType();
                SelectedScheduleTask.SetIntervalTypeDropDowns(CalendarBasedList, CounterBasedList, JobIntervalTypeList);

                // JobIntervalTypeList is enumerated without a null check, so it must already be
                // assigned; SelectedJobInterval becomes null when no entry's AttributeId equals
                // JobIntervalTypeId, e.g. id "X" against entries "A" and "B".
                SelectedScheduleTask.SelectedJobInterval = JobIntervalTypeList.FirstOrDefault(x => x.AttributeId == SelectedScheduleTask.JobIntervalTypeId);

                // Stored interval values are applied only when the entity exists and holds at
                // least one TaskIntervalValue.
                if (SelectedScheduleTask.Entity != null && SelectedScheduleTask.Entity.TaskIntervalValue != null && SelectedScheduleTask.Entity.TaskIntervalValue.Any())
                {
                    SelectedScheduleTask.SetScheduleTaskIntervalValues();
                }
            }
        }

        #endregion

        /// <summary>
        /// Acts only when a schedule task is selected, and starts SetConditionalTriggers without
        /// awaiting it.
        /// </summary>
        public void Refresh()
        {
            if (SelectedScheduleTask != null)
            {
                Task checkTriggers = SetConditionalTriggers();
            }
        }

        #region - SetConrolValues

        private async Task SetConditionalTriggers()
        {

        }


        /// <summary>
        /// The existing collection object is reused and its Cleanup runs before any fetch; with a
        /// blank or whitespace JobClassId nothing is fetched or added.
        /// </summary>
        private async Task GetSelectedStandardValues()
        {
            if (CBMStandardList == null)
            {
                CBMStandardList = new SpecialisedObservableCollection<CBMTaskConditionViewModel>();
            }
            CBMStandardList.Cleanup();
            if (!string.IsNullOrWhiteSpace(JobClassId))
            {
                List<CBMTaskCondition> conditionList = null;
                // AddIsBusy and RemoveIsBusy bracket only the service call, with the removal in
                // finally so the busy state is released even when the call throws or is cancelled.
                AddIsBusy();
                try
                {
                    conditionList = await VMService.DataService.VesselServiceCoreAPI.GetCbmTaskConditions(JobClassId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) //TaskCancelled
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled fetch is swallowed and leaves conditionList null, so nothing is
                // added; an empty result adds nothing either.
                if (conditionList != null && conditionList.Any())
                {
                    // Each CBMTaskCondition is wrapped in its own CBMTaskConditionViewModel that
                    // shares this view model's NavigationContext, and all are added in one
                    // AddRange call.
                    CBMStandardList.AddRange(conditionList.Select(x => new CBMTaskConditionViewModel(x, NavigationContext)));
                }
            }
        }

        #endregion

        #region - Cleanup

        /// <summary>
        /// Cleans up each owned object, then nulls its property through the setter, and calls
        /// base.Cleanup last; the interval lookup lists are left as they are.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedScheduleTask != null)
            {
                SelectedScheduleTask.Cleanup();
                SelectedScheduleTask = null;
            }

            if (CBMStandardList != null)
            {
                CBMStandardList.Cleanup();
                CBMStandardList = null;
            }

            if (DepartmentList != null)
            {
                DepartmentList.Clear();
                DepartmentList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
#pragma warning restore 1591
