/*
 * Holds the schedule task being edited, along with the department, calendar, counter and interval
 * type lists that the task's interval fields are picked from. Nothing here loads those lists, so
 * they stay null until a caller assigns them. SetIntervalDetails copies the four lists onto the
 * task and then asks the task to set its interval details, so the lists should be assigned before
 * it is called. SetExtraInfo hands the fluid analysis setup to the task. Both methods do nothing
 * when no task is selected.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer.CBM
{
    /// <summary>
    /// The details of a lube oil job's selected component: staff, intervals, and the oil source,
    /// grade and analysis parameters of its schedule task.
    /// </summary>
    public class LubeOilJobsMaintainerViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// This is given at construction and can be replaced through SelectedScheduleTask. Both
        /// methods act on whichever task is current when they are called.
        /// </summary>
        private GenericScheduleTaskViewModel _selectedScheduleTask;
        /// <summary>
        /// These lookup lists are never filled in this class. They stay null until they are
        /// assigned through their properties.
        /// </summary>
        private List<Lookup> _departmentList;
        private List<Lookup> _calendarBasedList;
        private List<Lookup> _counterBasedList;
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;

        #endregion

        #region Constructors

        public LubeOilJobsMaintainerViewModel(INavigationContext navigationContext, GenericScheduleTaskViewModel selectedScheduleTask)
            : base(navigationContext)
        {
            _selectedScheduleTask = selectedScheduleTask;
        }

        #endregion

        #region Properties

        public GenericScheduleTaskViewModel SelectedScheduleTask
        {
            get { return _selectedScheduleTask; }
            set { Set(() => SelectedScheduleTask, ref _selectedScheduleTask, value); }
        }

        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        public List<Lookup> CalendarBasedList
        {
            get { return _calendarBasedList; }
            set { Set(() => CalendarBasedList, ref _calendarBasedList, value); }
        }

        public List<Lookup> CounterBasedList
        {
            get { return _counterBasedList; }
            set { Set(() => CounterBasedList, ref _counterBasedList, value); }
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get { return _jobIntervalTypeList; }
            set { Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gives the task this screen's interval lists and sets its interval details.
        /// </summary>
        public void SetIntervalDetails()
        {
            // Without a task, the lists are not copied anywhere and the call does nothing.
            if (SelectedScheduleTask != null)
            {
                SelectedScheduleTask.CalendarBasedList = CalendarBasedList;
                SelectedScheduleTask.CounterBasedList = CounterBasedList;
                SelectedScheduleTask.JobIntervalTypeList = JobIntervalTypeList;
                SelectedScheduleTask.DepartmentList = DepartmentList;
                // This is called last, after all four lists are on the task, so the task sees this
                // screen's lists when it sets its interval details.
                SelectedScheduleTask.SetIntervalDetails();
            }
        }

        /// <summary>
        /// Loads the oil sources and grades the selected task's oil details are picked from.
        /// </summary>
        public Task SetExtraInfo()
        {
            // With no task, an already completed Task is returned, so callers can still await it.
            return SelectedScheduleTask != null ? SelectedScheduleTask.SetUpFluidAnalysisData() : Task.FromResult(0);
        }

        #endregion
    }
}
