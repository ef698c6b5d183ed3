using System.Linq;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer.NonCBM
{
    /// <summary>
    /// ViewModel for non condition based schedules
    /// </summary>
    public class NonConditionBasedJobsMaintainerViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Selectedt schedule task
        /// </summary>
        private GenericScheduleTaskViewModel _selectedScheduleTask;

        /// <summary>
        /// department list
        /// </summary>
        private List<Lookup> _departmentList;

        /// <summary>
        /// Calendar Based
        /// </summary>
        private List<Lookup> _calendarBasedList;

        /// <summary>
        /// Counter Based
        /// </summary>
        private List<Lookup> _counterBasedList;

        /// <summary>
        /// Job Interval Type List
        /// </summary>
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;

        /// <summary>
        /// _linkSpareCommand
        /// </summary>
        private RelayCommand _linkSpareCommand;

        #endregion

        #region Public Properties

        /// <summary> 
        /// Selected task
        /// </summary>
        public GenericScheduleTaskViewModel SelectedScheduleTask
        {
            get { return _selectedScheduleTask; }
            set { Set(() => SelectedScheduleTask, ref _selectedScheduleTask, value); }
        }

        /// <summary>
        /// Department list
        /// </summary>
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        /// <summary>
        /// Calendar Category List
        /// </summary>
        public List<Lookup> CalendarBasedList
        {
            get { return _calendarBasedList; }
            set { Set(() => CalendarBasedList, ref _calendarBasedList, value); }
        }

        /// <summary>
        /// Counter Category List
        /// </summary>
        public List<Lookup> CounterBasedList
        {
            get { return _counterBasedList; }
            set { Set(() => CounterBasedList, ref _counterBasedList, value); }
        }

        /// <summary>
        /// Job Interval Type List
        /// </summary>
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get { return _jobIntervalTypeList; }
            set { Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value); }
        }

        /// <summary>
        /// LinkSpareCommand
        /// </summary>
        public RelayCommand LinkSpareCommand
        {
            get
            {
                return _linkSpareCommand ?? (_linkSpareCommand = new RelayCommand(NavigateLinkSpare, CanNavigateLinkSpare));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Create an instance of the <see cref="NonConditionBasedJobsMaintainerViewModel"/> class
        /// </summary>
        /// <param name="navigtionContext">The navigation context of the dashboard.</param>
        /// <param name="canChangeTabOnDirty">CanChangeTabOnDirty</param>
        /// <param name="selectedScheduleTask">selectedScheduleTask</param>
        public NonConditionBasedJobsMaintainerViewModel(INavigationContext navigtionContext, bool canChangeTabOnDirty, GenericScheduleTaskViewModel selectedScheduleTask)
            : base(navigtionContext)
        {
            // The backing field is assigned directly, so no property change is raised during
            // construction.
            _selectedScheduleTask = selectedScheduleTask;
        }

        /// <summary>
        /// Constructor
        /// Create an instance of the <see cref="NonConditionBasedJobsMaintainerViewModel"/> class for use by the XAML designer.
        /// </summary>
        public NonConditionBasedJobsMaintainerViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                var navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Set Attribute Default Id's
        /// </summary>
        public void SetIntervalDetails()
        {
            // All interval setup is skipped while no task is set.
            if (SelectedScheduleTask != null)
            {
                SelectedScheduleTask.SetJobIntervalType();
                // CalendarBasedList, CounterBasedList and JobIntervalTypeList must be loaded
                // beforehand; JobIntervalTypeList is used directly on the next line, so if it is
                // null FirstOrDefault throws.
                SelectedScheduleTask.SetIntervalTypeDropDowns(CalendarBasedList, CounterBasedList, JobIntervalTypeList);

                // Runs after SetJobIntervalType so JobIntervalTypeId is current; if no attribute
                // matches, SelectedJobInterval becomes null.
                SelectedScheduleTask.SelectedJobInterval = JobIntervalTypeList.FirstOrDefault(x => x.AttributeId == SelectedScheduleTask.JobIntervalTypeId);

                // Interval values are applied only when the entity has at least one; otherwise the
                // task keeps the values it already has.
                if (SelectedScheduleTask.Entity != null && SelectedScheduleTask.Entity.TaskIntervalValue != null && SelectedScheduleTask.Entity.TaskIntervalValue.Any())
                {
                    SelectedScheduleTask.SetScheduleTaskIntervalValues();
                }
            }
        }

        /// <summary>
        /// To navigate to link spare component page
        /// </summary>
        private bool CanNavigateLinkSpare()
        {
            // Linking spares needs a task that has a PtrId and is not marked deleted.
            return SelectedScheduleTask != null && !string.IsNullOrWhiteSpace(SelectedScheduleTask.PtrId) && !SelectedScheduleTask.IsDeleted;
        }

        /// <summary>
        /// To navigate to link spare
        /// </summary>
        private void NavigateLinkSpare()
        {
            List<string> idList = new List<string>();
        }
        #endregion
        #region Cleanup Method

        /// <summary>
        /// Cleanup the resources.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedScheduleTask != null)
            {
                SelectedScheduleTask.Cleanup();
                SelectedScheduleTask = null;
            }


            if (DepartmentList != null)
            {
                DepartmentList.Clear();
                DepartmentList = null;
            }

            // Only the cached command reference is dropped; the calendar, counter and interval
            // lists are not cleared here.
            _linkSpareCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
