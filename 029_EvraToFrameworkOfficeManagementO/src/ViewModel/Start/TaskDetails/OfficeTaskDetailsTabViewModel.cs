/*
 * Backs the task-details tab of an office change record, loading its task breakdown and showing it
 * as a filterable tree list and an optional Gantt chart. Refresh records the vessel and record ids
 * from its parameter, zeroes the four summary counters and starts an unawaited load. The load
 * fetches control rights, then the task list, and fills two task collections and the Gantt list
 * from the same result. The count commands reset the tree list and then filter it through a static
 * tree-list reference, which the TreeList attached property sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using System.Windows;
using Telerik.Windows.Data;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Controls.GanttView;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.TaskDetails
{
    public class OfficeTaskDetailsTabViewModel : TabItemViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        #region Fields
        /// <summary>
        /// Rights from the last successful control-rights call; stays null until one returns and is
        /// passed on to the task details collection.
        /// </summary>
        private List<string> _availableRights;
        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// Record id used for both service calls; a blank value skips the task fetch.
        /// </summary>
        private string _modId;
        /// <summary>
        /// Last non-null Refresh parameter, kept so the details collection and the expired-permit
        /// start filter can read it.
        /// </summary>
        private OfficeManagementOfChangeDetailResponseViewModel _refreshParam;
        /// <summary>
        /// Separate copy of the fetched tasks: the summary counts and pending flags are set on
        /// these items, and FilterTotalTask copies them into the displayed list.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> _localTaskList;
        private GanttChartVisibleRange _visibleRange;
        private TimeSpan _pixelLength;
        private ITimeLineVisualizationBehavior _timeLineRecurrenceBehavior;
        private TaskDetailsCollection _taskDetailsList;
        private SpecialisedObservableCollection<GanttTaskBreakdownViewModel> _taskGanttList;
        private GanttTaskBreakdownViewModel _selectedChartItem;
        private ITimeRulerVisualizationBehavior timeRulerCustomBehavior;
        private bool _showGanttChart = false;
        /// <summary>
        /// Static, so every instance shares the last tree list that received the attached property;
        /// SetFilter and ClearFilter do nothing while it is null.
        /// </summary>
        private static VTreeListView treeListView = null;
        private string _toggleGanntChartLabel = "Show Gantt Chart";
        private int _totalTaskCount;
        private int _totalPendingTaskCount;
        private int _totalPendingExpiredTaskWithPermitCount;
        private int _totalPendingTaskWithRequisitionCount;
        private RelayCommand _toggleGanttChartCommand;
        private RelayCommand<LinkedJsaDetailViewModel> _navigateJSACommand;
        private RelayCommand _totalTaskCountFilterCommand;
        private RelayCommand _totalPendingTaskCountFilterCommand;
        private RelayCommand _totalPendingExpiredTaskWithPermitCountFilterCommand;
        private RelayCommand _totalPendingTaskWithRequisitionCountFilterCommand;
        #endregion
        #region Properties

        public string SelectedTaskId { get; set; }

        #region Static Properties
        /// <summary>
        /// Attached property registered under the name "TreeList"; its change callback keeps the
        /// element it is set on, not the value assigned.
        /// </summary>
        public static readonly DependencyProperty VTreeListViewProperty =
                           DependencyProperty.RegisterAttached("TreeList",
                           typeof(VTreeListView),
                           typeof(OfficeTaskDetailsTabViewModel),
                           new FrameworkPropertyMetadata((DependencyObject obj, DependencyPropertyChangedEventArgs args) =>
                           {
                               OnTreeListChanged(obj, args);
                           }));

        public static void SetTreeList(DependencyObject element, VTreeListView value)
        {
            element.SetValue(VTreeListViewProperty, value);
        }
        public static VTreeListView GetTreeList(DependencyObject element)
        {
            return (VTreeListView)element.GetValue(VTreeListViewProperty);
        }
        /// <summary>
        /// Stores the element carrying the property as the shared tree list; an element that is not
        /// a VTreeListView sets the reference to null.
        /// </summary>
        public static void OnTreeListChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            treeListView = obj as VTreeListView;
        }
        #endregion


        public GanttChartVisibleRange VisibleRange
        {
            get
            {
                return _visibleRange;
            }

            set
            {
                Set(() => VisibleRange, ref _visibleRange, value);
            }
        }

        /// <summary>
        /// Gets or sets the pixel length.
        /// </summary>
        /// <value>The pixel length.</value>

        public TimeSpan PixelLength
        {
            get
            {
                return _pixelLength;
            }

            set
            {
                Set(() => PixelLength, ref _pixelLength, value);
            }
        }

        public ITimeLineVisualizationBehavior TimeLineRecurrenceBehavior
        {
            get
            {
                return _timeLineRecurrenceBehavior;
            }

            // Returns early for the same instance, so no change notification is raised when the
            // same behavior is assigned again.
            set
            {
                if (_timeLineRecurrenceBehavior == value)
                {
                    return;
                }
                Set(() => TimeLineRecurrenceBehavior, ref _timeLineRecurrenceBehavior, value);
            }
        }

        public TaskDetailsCollection TaskDetailsList
        {
            get
            {
                return _taskDetailsList;
            }
            set
            {
                Set(() => TaskDetailsList, ref _taskDetailsList, value);
            }
        }

        public SpecialisedObservableCollection<GanttTaskBreakdownViewModel> TaskGanttList
        {
            get
            {
                return _taskGanttList;
            }

            set
            {
                Set(() => TaskGanttList, ref _taskGanttList, value);
            }
        }

        public GanttTaskBreakdownViewModel SelectedChartItem
        {
            get
            {
                return _selectedChartItem;
            }

            set
            {
                // Set returns true only when the value changed, so reselecting the same bar does
                // not re-run the selection sync.
                if (Set(() => SelectedChartItem, ref _selectedChartItem, value))
                {
                    OnSelectedChartItemChanged();
                }
            }
        }

        /// <summary>
        /// Passes the bar picked in the chart on to the task details collection, so the chart
        /// selection also selects that task in the list.
        /// </summary>
        private void OnSelectedChartItemChanged()
        {
            //Select the given task based on the gantt chart
            if (_taskDetailsList != null)
            {
                _taskDetailsList.SelectGanttChartItem(_selectedChartItem);
            }
        }
        public ITimeRulerVisualizationBehavior TimeRulerCustomBehavior
        {
            get
            {
                return timeRulerCustomBehavior;
            }

            set
            {
                Set(() => TimeRulerCustomBehavior, ref timeRulerCustomBehavior, value);
            }
        }

        public bool ShowGanttChart
        {
            get
            {
                return _showGanttChart;
            }

            set
            {
                // Only a real change is forwarded to the details collection; a collection created
                // later is not sent the current value here.
                if (Set(() => ShowGanttChart, ref _showGanttChart, value))
                {
                    OnShowGanttChartChanged();
                }
            }
        }

        /// <summary>
        /// Read-only; ToggleGanttChart writes the backing field and raises the change itself.
        /// </summary>
        public string ToggleGanntChartLabel
        {
            get
            {
                return _toggleGanntChartLabel;
            }
        }

        /// <summary>
        /// The four counters are set only by Refresh (to zero) and GetFilterCounts (incremented),
        /// each raising its own change notification.
        /// </summary>
        public int TotalTaskCount => _totalTaskCount;
        public int TotalPendingTaskCount => _totalPendingTaskCount;
        public int TotalPendingExpiredTaskWithPermitCount => _totalPendingExpiredTaskWithPermitCount;
        public int TotalPendingTaskWithRequisitionCount => _totalPendingTaskWithRequisitionCount;

        public RelayCommand ToggleGanttChartCommand
        {
            get
            {
                return _toggleGanttChartCommand
                    ?? (_toggleGanttChartCommand = new RelayCommand(ToggleGanttChart, CanToggleGanttChart));
            }
        }
        public RelayCommand<LinkedJsaDetailViewModel> NavigateJSACommand
        {
            get
            {
                return _navigateJSACommand
                    ?? (_navigateJSACommand = new RelayCommand<LinkedJsaDetailViewModel>(GetJSASummaryData));
            }
        }
        public RelayCommand TotalTaskCountFilterCommand
        {
            get
            {
                return _totalTaskCountFilterCommand
                    ?? (_totalTaskCountFilterCommand = new RelayCommand(FilterTotalTask));
            }
        }
        public RelayCommand TotalPendingTaskCountFilterCommand
        {
            get
            {
                return _totalPendingTaskCountFilterCommand
                    ?? (_totalPendingTaskCountFilterCommand = new RelayCommand(FilterTotalPendingTask));
            }
        }
        public RelayCommand TotalPendingExpiredTaskWithPermitCountFilterCommand
        {
            get
            {
                return _totalPendingExpiredTaskWithPermitCountFilterCommand
                    ?? (_totalPendingExpiredTaskWithPermitCountFilterCommand = new RelayCommand(FilterTotalPendingExpiredTaskWithPermit));
            }
        }
        public RelayCommand TotalPendingTaskWithRequisitionCountFilterCommand
        {
            get
            {
                return _totalPendingTaskWithRequisitionCountFilterCommand
                    ?? (_totalPendingTaskWithRequisitionCountFilterCommand = new RelayCommand(FilterTotalPendingTaskWithRequisition));
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Starts with a fixed chart range and hourly pixels; AddTaskToGanttList replaces the range
        /// once tasks load.
        /// </summary>
        public OfficeTaskDetailsTabViewModel(INavigationContext context) : base(context, "TASK DETAILS", false)
        {
            VisibleRange = new GanttChartVisibleRange(new DateTime(2020, 12, 1), new DateTime(2023, 12, 31));
            PixelLength = TimeSpan.FromMinutes(60);
            // Must run before the recurrence behavior below, which reads the Gantt list's count
            // (zero at this point).
            InitialiseTaskGanttList();
            TimeRulerCustomBehavior = new TimeRulerCustomBehavior();
            TimeLineRecurrenceBehavior = new TimeLineRecurrenceBehavior(new DateRange(VisibleRange.Start, VisibleRange.End), _taskGanttList.Count);
        }
        /// <summary>
        /// Design-time constructor; outside a designer it only runs the base setup and leaves the
        /// chart collections null.
        /// </summary>
        public OfficeTaskDetailsTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "TASK DETAILS", false)
        {
            if (IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
                ShowGanttChart = true;
                VisibleRange = new GanttChartVisibleRange(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), DateTime.Now.AddMonths(7));
                PixelLength = TimeSpan.FromHours(24);
                TaskGanttList = new SpecialisedObservableCollection<GanttTaskBreakdownViewModel>(NavigationContext);
                var scope = new RecurrenceOfficeMOCTaskBreakDownDetailViewModel(NavigationContext,
                    new OfficeMOCTaskBreakDownDetailViewModel { TaskDescription = "Scope" }, "Scope",
                    new DateTime(2021, 1, 1), new DateTime(2021, 1, 31));
                var inner1 = new RecurrenceOfficeMOCTaskBreakDownDetailViewModel(NavigationContext,
                    new OfficeMOCTaskBreakDownDetailViewModel { TaskDescription = "1.1 Determining Project Scope" }, "1.1 Determining Project Scope",
                    new DateTime(2021, 1, 1), new DateTime(2021, 1, 3));
                var inner2 = new RecurrenceOfficeMOCTaskBreakDownDetailViewModel(NavigationContext,
                    new OfficeMOCTaskBreakDownDetailViewModel { TaskDescription = "1.2 Determining Project Scope" }, "1.2 Determining Project Scope",
                    new DateTime(2021, 1, 4), new DateTime(2021, 1, 6));
                // The second sample task depends on the first, so the designer shows a dependency
                // link between the two children.
                inner2.Dependencies.Add(new Dependency { FromTask = inner1 });
                scope.Children.Add(inner1);
                scope.Children.Add(inner2);
                TaskGanttList.Add(scope);
                TimeRulerCustomBehavior = new TimeRulerCustomBehavior();
                TimeLineRecurrenceBehavior = new TimeLineRecurrenceBehavior(new DateRange(VisibleRange.Start, VisibleRange.End), 2500);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// ExtractParameters runs first so the load uses the new ids; a null parameter keeps the
        /// previous ones.
        /// </summary>
        public override void Refresh(OfficeManagementOfChangeDetailResponseViewModel parameter)
        {
            ExtractParameters(parameter);
            // Counters are zeroed here because GetFilterCounts only adds to them; without this,
            // each refresh would add on top of the last totals.
            _totalTaskCount = 0;
            RaisePropertyChanged(() => TotalTaskCount);
            _totalPendingTaskCount = 0;
            RaisePropertyChanged(() => TotalPendingTaskCount);
            _totalPendingExpiredTaskWithPermitCount = 0;
            RaisePropertyChanged(() => TotalPendingExpiredTaskWithPermitCount);
            _totalPendingTaskWithRequisitionCount = 0;
            RaisePropertyChanged(() => TotalPendingTaskWithRequisitionCount);
            // The load is not awaited, so Refresh returns before any data arrives and its
            // exceptions are not observed here.
            var _ = GetOfficeMOCTaskBreakdownList();
        }
        private void OnShowGanttChartChanged()
        {
            if (_taskDetailsList != null)
            {
                _taskDetailsList.SetShowGanttChart(_showGanttChart);
            }
        }

        /// <summary>
        /// Opens the job safety analysis view for one linked entry; a null entry does nothing.
        /// </summary>
        private void GetJSASummaryData(LinkedJsaDetailViewModel jobDetail)
        {
            #region Navigate to JSA using Navigation notifications
            if (jobDetail != null)
            {
                var jsaStatusList = new List<JSAStatus>();
                Dictionary<string, object> param = new Dictionary<string, object>();
                #region param_assignment
                param.Add("VesselId", _vesselId);
                param.Add("IsVesselClickedKey", false);
                // A blank vessel name is sent as an empty string rather than null or whitespace.
                param.Add("VesselName", !string.IsNullOrWhiteSpace(_vesselName) ? _vesselName : string.Empty);
                param.Add("IsFromVesselDashboard", true);

                // The status list always holds just this entry's status, so "JSAStatusList" is
                // added with one item.
                var jsaStatus = jobDetail.JobStatus;
                jsaStatusList.Add(jsaStatus);

                if (!param.ContainsKey("JSAStatusList") && jsaStatusList != null && jsaStatusList.Any())
                {
                    param.Add("JSAStatusList", jsaStatusList);
                }
                else if (jsaStatusList != null && jsaStatusList.Any())
                {
                    param["JSAStatusList"] = jsaStatusList;
                }

                if (jobDetail != null)
                {
                    // Job id and the two dates are added only when present, so the target view
                    // receives no keys for missing values.
                    if (!String.IsNullOrWhiteSpace(jobDetail.JsaId))
                    {
                        param.Add("JobId", jobDetail.JsaId);
                    }
                    if (jobDetail.ProposedStartDate != null)
                    {
                        param.Add("FromDate", jobDetail.ProposedStartDate);
                    }
                    if (jobDetail.EstimatedEndDate != null)
                    {
                        param.Add("ToDate", jobDetail.EstimatedEndDate);
                    }
                }
                #endregion
                VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateJobSafetyAnalysisView(param);
                #endregion  
            }
        }
        /// <summary>
        /// Always true, so the toggle command is never disabled.
        /// </summary>
        private bool CanToggleGanttChart()
        {
            return true;
        }

        /// <summary>
        /// Toggles the Gantt chart.
        /// </summary>
        private void ToggleGanttChart()
        {
            // Setting the property also pushes the new state to the details collection through
            // OnShowGanttChartChanged.
            ShowGanttChart = !ShowGanttChart;
            _toggleGanntChartLabel = ShowGanttChart ? "Hide Gantt Chart" : "Show Gantt Chart";
            RaisePropertyChanged(() => ToggleGanntChartLabel);
        }

        /// <summary>
        /// Pushes the current vessel, parameter and rights into an existing details collection; the
        /// collection is created only once, so later loads update it through this call.
        /// </summary>
        private void SetTaskListParameters()
        {
            if (_taskDetailsList != null)
            {
                _taskDetailsList.SetParameters(_vesselId, _vesselName, _refreshParam, _availableRights);
            }
        }
        private void ExtractParameters(OfficeManagementOfChangeDetailResponseViewModel parameter)
        {
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _refreshParam = parameter;
                // Vessel id and name change only when a vessel is selected; otherwise the previous
                // vessel's values stay.
                if (parameter.SelectedVessel != null)
                {
                    _vesselId = parameter.SelectedVessel.Identifier;
                    _vesselName = parameter.SelectedVessel.DisplayText;
                }
            }
        }
        /// <summary>
        /// Creates the details collection only on the first load and gives it RefreshTab as its
        /// reload callback.
        /// </summary>
        private void InitialiseTaskDetailsList()
        {
            if (_taskDetailsList == null)
            {
                TaskDetailsList = new TaskDetailsCollection(NavigationContext, _vesselId, _vesselName, _refreshParam,
                    _availableRights)
                {
                    RefreshTab = RefreshTab
                };
            }
        }
        /// <summary>
        /// Reload callback for the details collection; because Refresh does not await the load,
        /// this FilterTotalTask runs against the old items and the load itself ends by filtering
        /// again.
        /// </summary>
        private void RefreshTab()
        {
            this.Refresh(Parameter);
            FilterTotalTask();
        }
        private void InitialiseTaskGanttList()
        {
            if (_taskGanttList == null)
            {
                TaskGanttList = new SpecialisedObservableCollection<GanttTaskBreakdownViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Replaces any pending load's token first, so a newer refresh supersedes an older one
        /// still running.
        /// </summary>
        private async Task GetOfficeMOCTaskBreakdownList()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            // Rights are awaited before the lists are cleared, so SetTaskListParameters below
            // passes the freshly fetched rights.
            await GetControlRightsAsync(token);

            this.AddIsBusy();
            ClearLists();
            InitialiseTaskDetailsList();
            SetTaskListParameters();
            // Stays null if the record id is blank, the fetch is cancelled or returns nothing; the
            // lists then stay empty but the chart behaviors and the filter step still run.
            List<OfficeMOCTaskBreakDownDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCTaskBreakdownList(_modId,
                     token);
                }
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                if (_taskDetailsList != null)
                {
                    // Builds the displayed items with the third constructor argument false,
                    // tagging each with the current vessel.
                    TaskDetailsList.AddRange((from task in result select new OfficeMOCTaskBreakDownDetailViewModel(task, NavigationContext, false) { VesId = _vesselId, VesselName = _vesselName }));
                    TaskDetailsList.ToList().ForEach((child) => child.SetVesselId(_vesselId, _vesselName));
                    TaskDetailsList.OpenLastItem();

                    // A second, independent set of view models from the same result feeds the
                    // counts and later filter resets.
                    _localTaskList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext,
                        (from x in result select new OfficeMOCTaskBreakDownDetailViewModel(x, NavigationContext)));
                    _localTaskList.ToList().ForEach((child) => child.SetVesselId(_vesselId, _vesselName));

                    // Counts come from the local copy, so the pending flags used by the column
                    // filters are set on the items FilterTotalTask later shows.
                    GetFilterCounts(_localTaskList.ToList());
                }
            }
            AddTaskToGanttList(result);
            // A refresh parameter that asks for the expired-permit filter opens the tab already
            // filtered; otherwise all tasks are shown.
            if (_refreshParam != null && _refreshParam.IsApplyExpiredPermitFilter)
            {
                FilterTotalPendingExpiredTaskWithPermit();
            }
            else
            {
                FilterTotalTask();
            }
        }

        /// <summary>
        /// Walks the tasks and their ChildDetail recursively, so nested tasks are counted too. A
        /// task is pending when its status id is blank or equals the Pending key, and only pending
        /// tasks can count as expired-permit or requisition tasks. Example: one pending parent with
        /// two children, one pending with an expired permit and one not pending, gives total 3,
        /// pending 2, expired-permit 1.
        /// </summary>
        private void GetFilterCounts(List<OfficeMOCTaskBreakDownDetailViewModel> taskList)
        {
            if (taskList != null && taskList.Any())
            {
                taskList.ForEach(x =>
                {
                    _totalTaskCount++;
                    RaisePropertyChanged(() => TotalTaskCount);
                    if (string.IsNullOrWhiteSpace(x.StatusId) || x.StatusId == MocTaskStatus.Pending.GetKeyValue())
                    {
                        _totalPendingTaskCount++;
                        RaisePropertyChanged(() => TotalPendingTaskCount);
                        x.IsPendingTask = true;
                        if (x.IsTaskWithExpiredPermit)
                        {
                            x.IsPendingTaskWithPermit = true;
                            _totalPendingExpiredTaskWithPermitCount++;
                            RaisePropertyChanged(() => TotalPendingExpiredTaskWithPermitCount);
                        }
                        if (x.LinkedRequisition)
                        {
                            x.IsPendingTaskWithRequisition = true;
                            _totalPendingTaskWithRequisitionCount++;
                            RaisePropertyChanged(() => TotalPendingTaskWithRequisitionCount);
                        }
                    }
                    if (x.ChildDetail != null && x.ChildDetail.Any())
                    {
                        GetFilterCounts(x.ChildDetail.ToList());
                    }
                });
            }
        }
        /// <summary>
        /// Drops the chart selection and releases each item before emptying both collections, so
        /// items from a previous load are not kept.
        /// </summary>
        private void ClearLists()
        {
            if (_taskDetailsList != null)
            {
                _taskDetailsList.CleanupSelectedGanttChartItem();
                _taskDetailsList.CleanupItems();
                _taskDetailsList.Clear();
            }
            if (_taskGanttList != null)
            {
                _taskGanttList.CleanupItems();
                _taskGanttList.Clear();
            }
        }
        /// <summary>
        /// Builds one chart bar per top-level task with its ChildDetail as child bars, then widens
        /// the visible range to cover every known date.
        /// </summary>
        private void AddTaskToGanttList(List<OfficeMOCTaskBreakDownDetail> result)
        {
            DateTime startMin;
            DateTime endMax;

            if (_taskGanttList != null && result != null && result.Any())
            {
                // The range starts as today through one year ahead and only grows; a lifted
                // comparison with a null date is false, so tasks without dates leave it unchanged.
                endMax = DateTime.Now.AddYears(1).Date;
                startMin = DateTime.Now.Date;
                foreach (var task in result)
                {
                    // Missing dates fall back to today and today plus two days, so every task
                    // still draws a bar.
                    var parent = new RecurrenceOfficeMOCTaskBreakDownDetailViewModel(
                        NavigationContext, new OfficeMOCTaskBreakDownDetailViewModel(task, NavigationContext), null,
                        task.StartDateTime ?? DateTime.Now.Date, task.EstCompletionDateTime ?? DateTime.Now.Date.AddDays(2));

                    if (task.StartDateTime < startMin)
                    {
                        startMin = task.StartDateTime.Value;
                    }
                    if (task.EstCompletionDateTime > endMax)
                    {
                        endMax = task.EstCompletionDateTime.Value;
                    }
                    if (task.ChildDetail != null && task.ChildDetail.Any())
                    {
                        GanttTaskBreakdownViewModel previousChild = null;
                        foreach (var child in task.ChildDetail)
                        {
                            if (child.StartDateTime < startMin)
                            {
                                startMin = child.StartDateTime.Value;
                            }
                            if (child.EstCompletionDateTime > endMax)
                            {
                                endMax = child.EstCompletionDateTime.Value;
                            }
                            var parentChild = new RecurrenceOfficeMOCTaskBreakDownDetailViewModel(
                                NavigationContext, new OfficeMOCTaskBreakDownDetailViewModel(child, NavigationContext), null,
                                child.StartDateTime ?? DateTime.Now.Date, child.EstCompletionDateTime ?? DateTime.Now.Date.AddDays(2));
                            // Each child depends on the one before it, chaining the children in
                            // list order; the first child has no dependency.
                            if (previousChild != null)
                            {
                                parentChild.Dependencies.Add(new Dependency { FromTask = previousChild });
                            }
                            parent.Children.Add(parentChild);
                            previousChild = parentChild;
                        }
                    }
                    TaskGanttList.Add(parent);
                }
                // Two days of margin before the earliest start; for example, a task starting 30
                // days ago gives a range starting 32 days ago. With no tasks the previous range is
                // kept.
                VisibleRange = new GanttChartVisibleRange(startMin.AddDays(-2), endMax);
            }

            // The recurrence behavior covers ten more days before the visible range, so the
            // example above starts it 42 days ago; it is rebuilt even when nothing loaded.
            TimeLineRecurrenceBehavior = new TimeLineRecurrenceBehavior(new DateRange(VisibleRange.Start.AddDays(-10), VisibleRange.End), _taskGanttList.Count());
            TimeRulerCustomBehavior = new TimeRulerCustomBehavior();
        }
        /// <summary>
        /// Removes all column filters and restores the full local task list; the list is
        /// repopulated only when both the local and the displayed lists already hold items.
        /// </summary>
        private void FilterTotalTask()
        {
            ClearFilter();
            if (_localTaskList != null && _localTaskList.Any() && TaskDetailsList != null && TaskDetailsList.Any())
            {
                TaskDetailsList.Clear();
                TaskDetailsList.AddRange(_localTaskList);
            }
        }
        private void FilterTotalPendingTask()
        {
            FilterTotalTask();
            // Each count filter first restores the full list, then shows only rows whose column at
            // the given index has the value true, matching the flags GetFilterCounts set.
            SetFilter(8, true);
        }
        private void FilterTotalPendingExpiredTaskWithPermit()
        {
            FilterTotalTask();
            SetFilter(9, true);
        }
        private void FilterTotalPendingTaskWithRequisition()
        {
            FilterTotalTask();
            SetFilter(10, true);
        }

        /// <summary>
        /// Adds the value to the distinct filter of the column at that index on the shared tree
        /// list; suspending notifications makes the grid apply the change once.
        /// </summary>
        private void SetFilter(int columnIndex, object value)
        {
            if (treeListView == null)
            {
                return;
            }
            GridViewColumn column = null;
            column = treeListView.Columns[columnIndex];
            if (column != null)
            {
                var descrpt = column.ColumnFilterDescriptor;
                descrpt.SuspendNotifications();
                descrpt.DistinctFilter.AddDistinctValue(value);
                descrpt.ResumeNotifications();
            }
        }
        /// <summary>
        /// Clears every column's filters with the descriptor notifications suspended, so the grid
        /// re-filters once rather than per column.
        /// </summary>
        private void ClearFilter()
        {
            if (treeListView != null)
            {
                treeListView.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn column in treeListView.Columns)
                {
                    column.ClearFilters();
                }

                treeListView.FilterDescriptors.ResumeNotifications();
            }
        }
        /// <summary>
        /// Raises its own busy indicator around the rights call; a cancelled or empty response
        /// keeps the previously stored rights.
        /// </summary>
        private async Task GetControlRightsAsync(CancellationToken token)
        {
            this.AddIsBusy();
            WorkflowAvailableControlRightsResponse response = null;
            try
            {
                response = await this.VMService.DataService.SSMarineAPI.GetMOCTaskControlRights(_modId, token);
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null)
            {
                _availableRights = response.AvailableRights;
            }
        }
        #endregion
        #region Cleanup
        /// <summary>
        /// Releases the chart selection and the details collection, and drops the commands so their
        /// getters would create new ones.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedChartItem != null)
            {
                _selectedChartItem.Cleanup();
                _selectedChartItem = null;
            }
            if (_taskDetailsList != null)
            {
                _taskDetailsList.Cleanup();
                _taskDetailsList = null;
            }
            if (treeListView != null)
            {
                // The tree list reference is static, so clearing it here stops filtering for every
                // instance until the attached property is set again.
                treeListView = null;
            }
            _totalTaskCountFilterCommand = null;
            _totalPendingTaskCountFilterCommand = null;
            _totalPendingExpiredTaskWithPermitCountFilterCommand = null;
            _totalPendingTaskWithRequisitionCountFilterCommand = null;
            _toggleGanttChartCommand = null;
            _navigateJSACommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
