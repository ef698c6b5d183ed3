using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    /// <summary>
    /// View Model Class
    /// </summary>
    public class MappedGenericJobList : BaseEntityCollection<GenericScheduleTaskViewModel>
    {
        #region Delegates

        /// <summary>
        /// Raise External Change
        /// </summary>
        public Action RaiseExternalChange;

        #endregion Delegates
        #region Private Variables

        /// <summary>
        /// Component ID for which job are mapped
        /// </summary>
        private string _componentId;

        /// <summary>
        /// Calendar based uist
        /// </summary>
        private List<Lookup> _calendarBasedList;

        /// <summary>
        /// Counter based list
        /// </summary>
        private List<Lookup> _counterBasedList;

        /// <summary>
        /// Job interval Type list
        /// </summary>
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;

        /// <summary>
        /// Department List
        /// </summary>
        private List<Lookup> _departmentList;

        /// <summary>
        /// Is Revolution Counter
        /// </summary>
        private bool _isRevolution;

        /// <summary>
        /// Is running Hours
        /// </summary>
        private bool _isRunningHours;

        /// <summary>
        /// Is Events
        /// </summary>
        private bool _isEvents;

        /// <summary>
        /// Shared Object
        /// </summary>
        private GenericComponentDetailViewModel _sharedObject;

        /// <summary>
        /// Is In View Mode
        /// </summary>
        private bool _isInViewMode;

        /// <summary>
        /// Is Any Job Removed
        /// </summary>
        private bool _isAnyJobRemoved;

        /// <summary>
        /// Unmap Job Command
        /// </summary>
        private RelayCommand _unmapJobCommand;

        /// <summary>
        /// Map Job Command
        /// </summary>
        private RelayCommand _mapJobCommand;

        /// <summary>
        /// Office Job Description Command
        /// </summary>
        private RelayCommand _officeJobDescriptionCommand;
        #endregion Private Variables

        #region Properties

        /// <summary>
        /// Gets or sets the shared object
        /// </summary>
        public GenericComponentDetailViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is in view mode.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is in view mode; otherwise, <c>false</c>.
        /// </value>
        public bool IsInViewMode
        {
            get => _isInViewMode;
            set
            {
                // Set returns true only when the value really changes, so the command states are
                // refreshed just on an actual switch of view mode.
                if (Set(() => IsInViewMode, ref _isInViewMode, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is any job removed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is any job removed; otherwise, <c>false</c>.
        /// </value>
        public bool IsAnyJobRemoved
        {
            get => _isAnyJobRemoved;
            set => Set(() => IsAnyJobRemoved, ref _isAnyJobRemoved, value);
        }

        /// <summary>
        /// Gets the Unmap job command.
        /// </summary>
        /// <value>
        /// The unmap job command.
        /// </value>
        public RelayCommand UnmapJobCommand => _unmapJobCommand ?? (_unmapJobCommand = new RelayCommand(UnmapJobs, CanUnmapJobCommand));

        /// <summary>
        /// Gets the map job command.
        /// </summary>
        /// <value>
        /// The map job command.
        /// </value>
        public RelayCommand MapJobCommand => _mapJobCommand ?? (_mapJobCommand = new RelayCommand(NavigateMapJobs, CanMapJob));

        /// <summary>
        /// Gets the office job description command.
        /// </summary>
        /// <value>
        /// The office job description command.
        /// </value>
        public RelayCommand OfficeJobDescriptionCommand => _officeJobDescriptionCommand ?? (_officeJobDescriptionCommand = new RelayCommand(ViewJobDescription, CanViewJobDescription));

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MappedGenericJobList" /> class.
        /// </summary>
        /// <param name="navigationContext">Navigation Context</param>
        /// <param name="sharedObject">Shared Object</param>
        /// <param name="isInViewMode">Is In View Mode</param>
        public MappedGenericJobList(INavigationContext navigationContext, GenericComponentDetailViewModel sharedObject, bool isInViewMode)
            : base(navigationContext)
        {
            // Job ids chosen in the job library come back through the messenger under this
            // instance's ID as the token, so only this list gets them. UnregisterMessengers
            // removes the same registration in Cleanup.
            Messenger.Default.Register<List<string>>(this, ID, AddGenericJob);
            SharedObject = sharedObject;
            _componentId = SharedObject?.PtrId;
            IsInViewMode = isInViewMode;

            // SharedObject was already dereferenced with ?. above, but these lines read it
            // directly, so a null sharedObject fails here.
            _isRevolution = SharedObject.IsRevolutionCounter;
            _isRunningHours = SharedObject.IsRunningHoursCounter;
            _isEvents = SharedObject.IsEventCounter;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MappedGenericJobList" /> class.
        /// </summary>
        public MappedGenericJobList()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                INavigationContext navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                Add(new GenericScheduleTaskViewModel(
                    new GenericScheduleTask
                    {
                        JobName = "ME Performance check",
                        JobTypeShortCode = "CHK",
                        JobIntervalType = "Counter Based"
                    },
                    navigationContext)
                {
                    RunningHoursFromValue = 600,
                    RunningHoursToValue = 900,
                    RevolutionValue = 10000,
                    EventsValue = 5
                });

                SelectedItem = Items.FirstOrDefault();
            }
        }

        #endregion Constructor

        #region Protected Methods

        /// <summary>
        /// Raise Command Changes
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            UnmapJobCommand?.RaiseCanExecuteChanged();
            OfficeJobDescriptionCommand?.RaiseCanExecuteChanged();
            MapJobCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// On Selected Item Changed
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Initialises the context menu.
        /// </summary>
        /// <returns>
        /// The context menu item.
        /// </returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menu = new List<MenuItem>
            {
                new MenuItem
                {
                    Command = UnmapJobCommand,
                    Icon = new ResourceIcon("UnMapGeometry"),
                    Label = "Unmap Jobs"
                },
            };

            return menu;
        }

        /// <summary>
        /// Refresh all the data
        /// </summary>
        /// <param name="token">cancellation token</param>
        protected override async Task Refresh(CancellationToken token)
        {
            // GetDropDownValues builds the item view models from the entity, so the loop below
            // sees only items added by that call.
            await GetDropDownValues();
            if (Items != null && Items.Any())
            {
                foreach (GenericScheduleTaskViewModel item in Items)
                {
                    item.SetIntervalDetails();
                    // The handler is attached here for loaded jobs and in AddGenericJobToComponent
                    // for jobs added later. Any edit on a row is then forwarded through
                    // RaiseExternalChange.
                    item.PropertyChanged += ScheduleTask_PropertyChanged;

                    if (item.ShowCMTParameters)
                    {
                        await item.SetUpFluidAnalysisData();
                    }
                }

                // The selection is reset to the first job after each refresh, so an earlier
                // selection is not kept.
                SelectedItem = Items?.FirstOrDefault();
            }
        }

        /// <summary>
        /// Get the drop down values
        /// </summary>
        private async Task GetDropDownValues()
        {
            AddIsBusy();
            // The previous token is released before a new one is made, so a refresh that starts
            // again supersedes one still running.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                Task taskDepartments = GetResponsibleDepartments(cancelToken);
                Task taskIntervals = GetIntervalTypes(cancelToken);

                // Departments and interval types load at the same time. A cancellation is
                // swallowed, so the lookup fields may stay null and still be handed to the job
                // view models below.
                await Task.WhenAll(new Task[]
                {
                    taskDepartments,
                    taskIntervals
                });
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (SharedObject.Entity != null && SharedObject.Entity.ScheduleTask != null && SharedObject.Entity.ScheduleTask.Any())
            {
                // Set PtrId as it is required when mapping ComponentIssueReport
                string ptrId = SharedObject.Entity.PtrId;
                // Every loaded task gets the entity's PtrId before the view models are built, so a
                // task that came without it matches its component.
                SharedObject.Entity.ScheduleTask.ForEach(st => st.PtrId = ptrId);

                // The lookup lists are shared by reference across all job view models rather than
                // fetched per job.
                this.AddRange(SharedObject.Entity.ScheduleTask.Select(x => new GenericScheduleTaskViewModel(x, NavigationContext, x.CbtId, x.MlaIndicationTypeId)
                {
                    IsInViewMode = IsInViewMode,
                    IsApproverRequired = x.RequiredHODApproval,
                    CalendarBasedList = _calendarBasedList,
                    CounterBasedList = _counterBasedList,
                    DepartmentList = _departmentList,
                    JobIntervalTypeList = _jobIntervalTypeList
                }));
            }
        }

        /// <summary>
        /// Schedule Task PropertyChanged
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="eventArgs">Event Arguments</param>
        private void ScheduleTask_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseValuesChanged();
        }

        /// <summary>
        /// Gets the responsible department values
        /// </summary>
        /// <param name="cancelToken">cancellation token</param>
        private async Task GetResponsibleDepartments(CancellationToken cancelToken)
        {
            DepartmentFilter deptFilter = new DepartmentFilter
            {
                IsUsedInMarine = true
            };

            try
            {
                _departmentList = await VMService.DataService.SSSharedAPI.GetDepartmentList(deptFilter, true, cancelToken);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Gets the interval types.
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        private async Task GetIntervalTypes(CancellationToken token)
        {
            List<MaintenanceAttributeLookup> jobAttributeList = new List<MaintenanceAttributeLookup>();
            List<JobAttributeEnum> lookupCodes = new List<JobAttributeEnum> { JobAttributeEnum.JobDetailIntervalType };

            try
            {
                // These calls run one after another on the same token. A cancellation part way
                // leaves later lists unassigned, and the flag passed picks counter-based (false)
                // or calendar-based (true) interval types.
                _counterBasedList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(false, token);
                _calendarBasedList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token);
                jobAttributeList = await VMService.DataService.VesselServiceCoreAPI.GetJobAttributes(lookupCodes, token);
            }
            catch (OperationCanceledException)
            { }

            // _jobIntervalTypeList is replaced only when the attribute call returns entries. An
            // empty or cancelled result keeps whatever list was set before.
            if ((jobAttributeList != null) && jobAttributeList.Any())
            {
                _jobIntervalTypeList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(jobAttributeList.OrderBy(x => x.SortOrder)); // Sort order is set to job interval type in database
            }
        }

        /// <summary>
        /// Add generic job sent back from pms library
        /// </summary>
        /// <param name="jobIds">List of job ids</param>
        private void AddGenericJob(List<string> jobIds)
        {
            // The task is neither awaited nor observed, because a messenger handler cannot be
            // async. Exceptions other than cancellation raised inside AddGenericJobToComponent are
            // not seen here.
            Task task = AddGenericJobToComponent(jobIds);
        }

        /// <summary>
        /// Get Generic jobs from pms library
        /// </summary>
        /// <param name="jobIds">List of Job Ids from PMSLibrary module</param>
        private async Task AddGenericJobToComponent(List<string> jobIds)
        {
            // Each id gets its own busy marker and token, and the token is replaced on every pass.
            // If one fetch is cancelled, that job is skipped and the loop goes on to the next id.
            foreach (var id in jobIds) // Service call for each job is made so that we get job details like attachments, job description, etc. 
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                GenericScheduleTask job = null;

                try
                {
                    job = await VMService.DataService.PMSLibraryService.GetGenericJobDetails(id, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (job != null)
                {
                    // The job is tied to this component and added to the entity's ScheduleTask
                    // list as well as to this collection. That keeps the saved entity and the grid
                    // in step.
                    job.PtrId = _componentId;
                    SharedObject.Entity.ScheduleTask.Add(job);

                    GenericScheduleTaskViewModel newJob = new GenericScheduleTaskViewModel(job, NavigationContext, job.CbtId, job.MlaIndicationTypeId)
                    {
                        PgrId = SharedObject.PgrId,
                        CalendarBasedList = _calendarBasedList,
                        CounterBasedList = _counterBasedList,
                        DepartmentList = _departmentList,
                        JobIntervalTypeList = _jobIntervalTypeList,
                        IsApproverRequired = job.RequiredHODApproval,
                        IsInViewMode = IsInViewMode
                    };
                    // The interval details are set before the CMT check and the Add call, so the
                    // row shows correct values when it appears.
                    newJob.SetIntervalDetails();

                    if (newJob.ShowCMTParameters)
                    {
                        await newJob.SetUpFluidAnalysisData();
                    }

                    newJob.PropertyChanged += ScheduleTask_PropertyChanged;

                    // The list is marked dirty and the parent is told after each added job, not
                    // once after the whole batch.
                    AddIsDirty();
                    Add(newJob);
                    RaiseValuesChanged();
                    RaiseCommandChanges();
                }
            }

            // Jobs with a blank PstId are taken as the newly added ones, so the first of them is
            // selected. If none has a blank PstId, nothing is selected.
            SelectedItem = Items.Where(items => string.IsNullOrWhiteSpace(items.PstId)).FirstOrDefault();
        }

        /// <summary>
        /// Raise Values Changed
        /// </summary>
        private void RaiseValuesChanged()
        {
            if (RaiseExternalChange != null)
            {
                RaiseExternalChange.Invoke();
            }
        }

        /// <summary>
        /// Can Unmap Job Command
        /// </summary>
        private bool CanUnmapJobCommand()
        {
            return SelectedItem != null && !IsInViewMode;
        }

        /// <summary>
        /// Is CBM Task
        /// </summary>
        private bool IsCbmTask()
        {
            // CBM tasks are found by comparing JobTypeId with the key of JobType.CBM.
            return SelectedItem != null && SelectedItem.JobTypeId == EnumsHelper.GetKeyValue(JobType.CBM);
        }

        /// <summary>
        /// Unmap Selected Job(Removes the selected item from the list of mapped jobs)
        /// </summary>
        private void UnmapJobs()
        {
            DialogParameters parameters = new DialogParameters
            {
                Content = "Are you sure you want to unmap selected job?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = OnUnmapDialogClosed
            };

            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// Unmap Dialog Closed
        /// </summary>
        /// <param name="value">Value</param>
        private void OnUnmapDialogClosed(bool? value)
        {
            // object.Equals treats a null result (the dialog closed without a choice) the same as
            // No.
            if (object.Equals(value, true))
            {
                UnmapSelectedJob();
                AddIsDirty();

                // After an unmap the first remaining job is selected. If the list is now empty,
                // SelectedItem is not set here.
                if (Items != null && Items.Any())
                {
                    SelectedItem = Items?.FirstOrDefault();
                }

                RaiseValuesChanged();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Unmaps the selected job.
        /// </summary>
        private void UnmapSelectedJob()
        {
            if ((SharedObject != null) &&
                (SharedObject.Entity != null) &&
                (SharedObject.Entity.ScheduleTask != null) &&
                SharedObject.Entity.ScheduleTask.Any())
            {
                // The entity task is matched to the selected row by PjbId, so the first task with
                // that PjbId is the one affected.
                GenericScheduleTask selectedTempJob = SharedObject.Entity.ScheduleTask.FirstOrDefault(x => x.PjbId == SelectedItem.PjbId);

                // With a component PtrId set, the task is only marked IsDeleted so the save can
                // delete it. Otherwise it is dropped from the list, because it was never stored.
                if ((selectedTempJob != null) &&
                   (SharedObject.PtrId != null)) //Edit Mode
                {
                    selectedTempJob.IsDeleted = true;
                }
                else
                {
                    SharedObject.Entity.ScheduleTask.Remove(selectedTempJob);
                }
            }

            // The row always leaves the grid, whether the entity task was flagged or removed.
            Remove(SelectedItem);
            // IsAnyJobRemoved stays true after an unmap; nothing in this class resets it.
            IsAnyJobRemoved = true;
        }

        /// <summary>
        /// Can Map Job
        /// </summary>
        private bool CanMapJob()
        {
            return !IsInViewMode;
        }

        /// <summary>
        /// Navigate Map Jobs
        /// </summary>
        private void NavigateMapJobs()
        {
            bool isRevolution = SharedObject.IsRevolutionCounter;
            bool isRunningHours = SharedObject.IsRunningHoursCounter;
            bool isEvents = SharedObject.IsEventCounter;
            // isTimeBased is worked out here but is not passed in the navigation parameters.
            bool isTimeBased = !isRevolution && !isRunningHours && !isEvents;

            List<string> mappedJobList = new List<string>(); // This list is passed to pms library   

            if (Items != null && Items.Any())
            {
                // Ids already mapped are passed to the job library, which may use them to leave
                // those jobs out. Rows flagged IsDeleted are not counted, so an unmapped job can
                // be picked again.
                mappedJobList = Items.Where(x => !x.IsDeleted).Select(y => y.PjbId).ToList();
            }

            PMSLibraryNavigationParameter parameters = new PMSLibraryNavigationParameter
            {
                ParentId = ID,
                PgrId = SharedObject.PgrId,
                MappedJobIds = mappedJobList,
                HasRunningHrsCounter = isRunningHours,
                HasRevolutionCounter = isRevolution,
                HasEventsCounter = isEvents
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateMapGenericJobView(NavigationContext, parameters);
        }

        /// <summary>
        /// View job description
        /// 1. Description (2015 Schema)
        /// </summary>
        private void ViewJobDescription()
        {
            // The guideline text and the description are joined with a line break. JobDescription
            // is used without a null check.
            string jobText = SelectedItem.JobDescription.GuidelineText + Environment.NewLine + SelectedItem.JobDescription.Description;
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateToOfficeJobDescription(NavigationContext, jobText);
        }

        /// <summary>
        /// Can View Job Description
        /// </summary>
        private bool CanViewJobDescription()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Validate before Save
        /// </summary>
        /// <returns>
        /// True or False
        /// </returns>
        public bool Validate()
        {
            bool result = true;
            foreach (GenericScheduleTaskViewModel item in Items)
            {
                // The result of each job's Validate is stored on the item before it is checked, so
                // the grid can flag the rows that are invalid.
                item.IsValidScheduleTask = item.Validate();
                // Every item is checked, without stopping at the first failure, so all the invalid
                // rows get flagged. A null IsValidScheduleTask does not by itself fail the list.
                result &= item.IsValid;
                if (item.IsValidScheduleTask.HasValue)
                {
                    result &= item.IsValidScheduleTask.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Sets Edit Mode
        /// </summary>
        public void SetEditMode()
        {
            foreach (GenericScheduleTaskViewModel item in Items)
            {
                // Each job leaves view mode, but this list's own IsInViewMode is left as it is, so
                // CanMapJob and CanUnmapJobCommand still follow that flag.
                item.IsInViewMode = false;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Clean up resources and remove unmanaged objects from memory
        /// </summary>
        public override void Cleanup()
        {
            // The messenger registration is removed first, so no job ids arrive while the list is
            // being torn down.
            UnregisterMessengers();
            if (RaiseExternalChange != null)
            {
                RaiseExternalChange = null;
            }

            CleanupCommands();
            CleanupObjects();
            base.Cleanup();
        }

        /// <summary>
        /// Cleanup view model commands.
        /// </summary>
        private void CleanupCommands()
        {
            _unmapJobCommand = null;
            _mapJobCommand = null;
            _officeJobDescriptionCommand = null;
        }

        /// <summary>
        /// Cleanup view model objects.
        /// </summary>
        private void CleanupObjects()
        {
            if (_sharedObject != null)
            {
                // The shared component detail view model is cleaned up here, so it must not be
                // used after this list's Cleanup.
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
        }

        /// <summary>
        /// Unregister messengers.
        /// </summary>
        private void UnregisterMessengers()
        {
            Messenger.Default.Unregister<List<string>>(this, ID, AddGenericJob);
        }
        #endregion Protected Methods
    }
}
