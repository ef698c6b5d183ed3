/*
 * Loads the task breakdown of one change record and shows it twice: as a tree list held in
 * TaskDetailsCollection and as a Gantt chart built from GanttTaskBreakdownViewModel items. Refresh
 * reads the vessel and record ids from its parameter, zeroes the four counters and starts
 * GetMOCTaskBreakdownList without awaiting it. That load fetches control rights, clears both
 * lists, fetches the tasks, and fills the tree list, a separate unfiltered copy (localTaskList)
 * and the Gantt list. It then tallies the counters and may apply a filter. The filter commands
 * rebuild the displayed tree list from localTaskList, so they do nothing until a load has filled
 * it. An attached property stores the tree list control in a static field so ClearFilter can clear
 * its column filters.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using Telerik.Windows.Controls.Scheduling;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using Telerik.Windows.Controls.GanttView;
using MOCTaskBreakDownDetail = EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.TaskDetails
{
	public class TaskDetailsTabViewModel : TabItemViewModel<ManagementOfChangeDetailResponseViewModel>
	{
		#region DependencyProperties
		/// <summary>
		/// Attached property named "TreeList", matching the SetTreeList and GetTreeList accessors.
		/// When it is set on an element, OnTreeListChanged stores that element in the static
		/// treeListView field.
		/// </summary>
		public static readonly DependencyProperty VTreeListViewProperty =
			DependencyProperty.RegisterAttached("TreeList", typeof(VTreeListView), typeof(TaskDetailsTabViewModel), new FrameworkPropertyMetadata(OnTreeListChanged));

		/// <summary>
		/// Static, so every instance of this view model shares it. The last element the attached
		/// property changed on wins, and Cleanup on any instance sets it back to null.
		/// </summary>
		private static VTreeListView? treeListView = null;

		[SuppressMessage("WpfAnalyzers.DependencyProperty", "WPF0012:PropertyMetadata.DefaultValue must match type parameter.", Justification = "Not needed.")]
		[AttachedPropertyBrowsableForType(typeof(DependencyObject))]
		public static void SetTreeList(DependencyObject element, VTreeListView value)
		{
			element.SetValue(VTreeListViewProperty, value);
		}

		public static VTreeListView? GetTreeList(DependencyObject element)
		{
			return (VTreeListView?)element.GetValue(VTreeListViewProperty);
		}

		public static void OnTreeListChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			// Stores the element the property was set on, not the new value. Because of the `as`
			// cast, an element that is not a VTreeListView leaves the field null.
			treeListView = obj as VTreeListView;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Read by SetSelectedTask at the end of each load to select the task whose MtdId matches.
		/// Setting it raises no change notification.
		/// </summary>
		public string? SelectedTaskId { get; set; }

		public GanttChartVisibleRange? VisibleRange
		{
			get => visibleRange;

			set
			{
				Set(() => VisibleRange, ref visibleRange, value);
			}
		}

		public TimeSpan PixelLength
		{
			get => pixelLength;

			set
			{
				Set(() => PixelLength, ref pixelLength, value);
			}
		}

		public ITimeLineVisualizationBehavior? TimeLineRecurrenceBehavior
		{
			get => timeLineRecurrenceBehavior;

			set
			{
				// A value that is reference-equal to the current one returns here, before Set is
				// reached.
				if (timeLineRecurrenceBehavior == value)
				{
					return;
				}
				Set(() => TimeLineRecurrenceBehavior, ref timeLineRecurrenceBehavior, value);
			}
		}

		public TaskDetailsCollection? TaskDetailsList
		{
			get => taskDetailsList;

			set
			{
				Set(() => TaskDetailsList, ref taskDetailsList, value);
			}
		}

		public SpecialisedObservableCollection<GanttTaskBreakdownViewModel>? TaskGanttList
		{
			get => taskGanttList;

			set
			{
				Set(() => TaskGanttList, ref taskGanttList, value);
			}
		}


		public GanttTaskBreakdownViewModel? SelectedChartItem
		{
			get => selectedChartItem;

			set
			{
				// Set returns true only when the value actually changed, so the tree list hears
				// only about real selection changes.
				if (Set(() => SelectedChartItem, ref selectedChartItem, value))
				{
					OnSelectedChartItemChanged();
				}
			}
		}
		private void OnSelectedChartItemChanged()
		{
			if (taskDetailsList != null)
			{
				taskDetailsList.SelectGanttChartItem(selectedChartItem);
			}
		}


		public ITimeRulerVisualizationBehavior? TimeRulerCustomBehavior
		{
			get => timeRulerCustomBehavior;

			set
			{
				Set(() => TimeRulerCustomBehavior, ref timeRulerCustomBehavior, value);
			}
		}

		public bool ShowGanttChart
		{
			get => showGanttChart;

			set
			{
				// Forwarded to the tree list only when the value changes, and only once the tree
				// list exists.
				if (Set(() => ShowGanttChart, ref showGanttChart, value))
				{
					OnShowGanttChartChanged();
				}
			}
		}

		/// <summary>
		/// Only ToggleGanttChart updates this label. Assigning ShowGanttChart directly leaves the
		/// label as it was.
		/// </summary>
		public string ToggleGanntChartLabel
		{
			get => toggleGanntChartLabel;
		}

		/// <summary>
		/// The four counters are read-only. Refresh zeroes them, and GetFilterCounts only ever
		/// increments them.
		/// </summary>
		public int TotalTaskCount
		{
			get => _totalTaskCount;
		}

		public int TotalPendingTaskCount
		{
			get => _totalPendingTaskCount;
		}

		public int TotalPendingExpiredTaskWithPermitCount
		{
			get => _totalPendingExpiredTaskWithPermitCount;
		}

		public int TotalPendingTaskWithRequisitionCount
		{
			get => _totalPendingTaskWithRequisitionCount;
		}

		public bool IsVesselConfigEPermitChecked
		{
			get => isVesselConfigEPermitChecked;

			set
			{
				Set(() => IsVesselConfigEPermitChecked, ref isVesselConfigEPermitChecked, value);
			}
		}

		public RelayCommand ToggleGanttChartCommand
		{
			// Each command is created on the first get and then cached. Cleanup nulls the backing
			// fields, so a get after Cleanup builds a new command.
			get => toggleGanttChartCommand != null ? toggleGanttChartCommand : (toggleGanttChartCommand = new RelayCommand(ToggleGanttChart, CanToggleGanttChart));
		}

		public RelayCommand<LinkedJsaDetailViewModel?> NavigateJSACommand
		{
			// The null-forgiving operator lets the non-nullable method serve the nullable command
			// type. A null argument reaches GetJSASummaryData and falls through its null check.
			get => navigateJSACommand != null ? navigateJSACommand : (navigateJSACommand = new RelayCommand<LinkedJsaDetailViewModel?>(GetJSASummaryData!));
		}

		public RelayCommand TotalTaskCountFilterCommand
		{
			get => totalTaskCountFilterCommand != null ? totalTaskCountFilterCommand : (totalTaskCountFilterCommand = new RelayCommand(FilterTotalTask));
		}

		public RelayCommand TotalPendingTaskCountFilterCommand
		{
			get => totalPendingTaskCountFilterCommand != null ? totalPendingTaskCountFilterCommand : (totalPendingTaskCountFilterCommand = new RelayCommand(FilterTotalPendingTask));
		}

		public RelayCommand TotalPendingExpiredTaskWithPermitCountFilterCommand
		{
			get => totalPendingExpiredTaskWithPermitCountFilterCommand != null ? totalPendingExpiredTaskWithPermitCountFilterCommand : (totalPendingExpiredTaskWithPermitCountFilterCommand = new RelayCommand(FilterTotalPendingExpiredTaskWithPermit));
		}

		public RelayCommand TotalPendingTaskWithRequisitionCountFilterCommand
		{
			get => totalPendingTaskWithRequisitionCountFilterCommand != null ? totalPendingTaskWithRequisitionCountFilterCommand : (totalPendingTaskWithRequisitionCountFilterCommand = new RelayCommand(FilterTotalPendingTaskWithRequisition));
		}

		#endregion


		#region Public Methods

		/// <summary>
		/// Order matters here. VisibleRange and the empty Gantt list must exist before
		/// TimeLineRecurrenceBehavior is built, because it reads VisibleRange.Start and End and the
		/// list count, which is 0 at this point.
		/// </summary>
		public TaskDetailsTabViewModel(INavigationContext context) : base(context, "TASK DETAILS", false)
		{
			VisibleRange = new GanttChartVisibleRange(new DateTime(2020, 12, 1), new DateTime(2023, 12, 31));
			PixelLength = TimeSpan.FromMinutes(60);
			InitialiseTaskGanttList();
			TimeRulerCustomBehavior = new TimeRulerCustomBehavior();
			TimeLineRecurrenceBehavior = new TimeLineRecurrenceBehavior(new DateRange(VisibleRange.Start, VisibleRange.End), taskGanttList!.Count);
		}

		/// <summary>
		/// Constructor for the designer. Outside design mode it leaves every property at its
		/// default. In design mode it builds a sample parent with two children, the second
		/// depending on the first.
		/// </summary>
		public TaskDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "TASK DETAILS", false)
		{
			if (IsInDesignMode)
			{
				ShowGanttChart = true;
				VisibleRange = new GanttChartVisibleRange(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), DateTime.Now.AddMonths(7));
				PixelLength = TimeSpan.FromHours(24);
				TaskGanttList = new SpecialisedObservableCollection<GanttTaskBreakdownViewModel>(NavigationContext);

				RecurrenceMOCTaskBreakDownDetailViewModel parent = new(NavigationContext, new MOCTaskBreakDownDetailViewModel() { TaskDescription = "Scope" }, "Scope", new DateTime(2021, 1, 1), new DateTime(2021, 1, 31));
				RecurrenceMOCTaskBreakDownDetailViewModel children = new(NavigationContext, new MOCTaskBreakDownDetailViewModel() { TaskDescription = "1.1 Determining Project Scope" }, "1.1 Determining Project Scope", new DateTime(2021, 1, 1), new DateTime(2021, 1, 3));
				RecurrenceMOCTaskBreakDownDetailViewModel childSecond = new(NavigationContext, new MOCTaskBreakDownDetailViewModel() { TaskDescription = "1.2 Determining Project Scope" }, "1.2 Determining Project Scope", new DateTime(2021, 1, 4), new DateTime(2021, 1, 6));
				childSecond.Dependencies.Add(new Dependency { FromTask = children });
				parent.Children.Add(children);
				parent.Children.Add(childSecond);
				TaskGanttList.Add(parent);
				TimeRulerCustomBehavior = new TimeRulerCustomBehavior();

				TimeLineRecurrenceBehavior = new TimeLineRecurrenceBehavior(new DateRange(VisibleRange.Start, VisibleRange.End), 2500);
			}
		}

		/// <summary>
		/// The load is discarded rather than awaited, so Refresh returns before any data arrives.
		/// The counters must be zeroed here because GetFilterCounts only adds to them.
		/// </summary>
		public override void Refresh(ManagementOfChangeDetailResponseViewModel parameter)
		{
			ExtractParameters(parameter);

			_totalTaskCount = 0;
			RaisePropertyChanged(() => TotalTaskCount);
			_totalPendingTaskCount = 0;
			RaisePropertyChanged(() => TotalPendingTaskCount);
			_totalPendingExpiredTaskWithPermitCount = 0;
			RaisePropertyChanged(() => TotalPendingExpiredTaskWithPermitCount);
			_totalPendingTaskWithRequisitionCount = 0;
			RaisePropertyChanged(() => TotalPendingTaskWithRequisitionCount);

			_ = GetMOCTaskBreakdownList();
		}

		#endregion

		#region Private Methods

		// Backing fields
		string toggleGanntChartLabel = "Show Gantt Chart";

		/// <summary>
		/// Does nothing until the first load has created the tree list.
		/// </summary>
		private void OnShowGanttChartChanged()
		{
			if (taskDetailsList != null)
			{
				taskDetailsList.SetShowGanttChart(showGanttChart);
			}
		}

		/// <summary>
		/// Builds the key-value filter for the job safety analysis view and navigates there. A null
		/// job does nothing.
		/// </summary>
		private void GetJSASummaryData(LinkedJsaDetailViewModel jobDetail)
		{
			if (jobDetail != null)
			{
				var jsaStatusFilter = new List<JSAStatus>();

				Dictionary<string, object> selectedJobFilter = new();
				// vesselId keeps whatever ExtractParameters last stored. It stays unset until a
				// parameter with a selected vessel arrives.
				selectedJobFilter.Add("VesselId", vesselId!);
				selectedJobFilter.Add("IsVesselClickedKey", false);
				// A blank vessel name is passed as an empty string rather than null.
				selectedJobFilter.Add("VesselName", !string.IsNullOrWhiteSpace(vesselName) ? vesselName! : String.Empty);
				selectedJobFilter.Add("IsFromVesselDashboard", true);
				var jobDetailStatus = jobDetail.JobStatus;
				jsaStatusFilter.Add(jobDetailStatus);
				// jsaStatusFilter is new and always holds the job's status, so JSAStatusList ends
				// up holding exactly that one status.
				if (!selectedJobFilter.ContainsKey("JSAStatusList") && (jsaStatusFilter is not null && jsaStatusFilter.Any()))
				{
					selectedJobFilter.Add("JSAStatusList", jsaStatusFilter);
				}
				else if (jsaStatusFilter is not null && jsaStatusFilter.Any())
				{
					selectedJobFilter["JSAStatusList"] = jsaStatusFilter;
				}
				if (jobDetail != null)
				{
					// JobId, FromDate and ToDate are added only when the job supplies them, so the
					// target view sees only those keys it can use.
					if (!string.IsNullOrWhiteSpace(jobDetail.JsaId))
					{
						selectedJobFilter.Add("JobId", jobDetail.JsaId);
					}

					if (jobDetail.ProposedStartDate.HasValue)
					{
						selectedJobFilter.Add("FromDate", jobDetail.ProposedStartDate);
					}

					if (jobDetail.EstimatedEndDate.HasValue)
					{
						selectedJobFilter.Add("ToDate", jobDetail.EstimatedEndDate);
					}
				}
				VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateJobSafetyAnalysisView(selectedJobFilter);
			}
		}

		private bool CanToggleGanttChart()
		{
			return true;
		}

		/// <summary>
		/// The label follows the new state. For example, false becomes true, and the label becomes
		/// "Hide Gantt Chart".
		/// </summary>
		private void ToggleGanttChart()
		{
			ShowGanttChart = !ShowGanttChart;
			toggleGanntChartLabel = ShowGanttChart ? "Hide Gantt Chart" : "Show Gantt Chart";
			RaisePropertyChanged(() => ToggleGanntChartLabel);
		}

		/// <summary>
		/// The tree list was constructed with the values current at that time. This call, made on
		/// every load, pushes the latest vessel, parameter, rights and ePermit flag into it.
		/// </summary>
		private void SetTaskListParameters()
		{
			if (taskDetailsList != null)
			{
				taskDetailsList.SetParameters(vesselId, vesselName, refreshParam, availableRights, isVesselConfigEPermitChecked);
			}
		}

		/// <summary>
		/// A null parameter changes nothing. A parameter without SelectedVessel updates modId and
		/// refreshParam but keeps the previous vessel id and name.
		/// </summary>
		private void ExtractParameters(ManagementOfChangeDetailResponseViewModel parameter)
		{
			if (parameter != null)
			{
				modId = parameter.ModId;
				refreshParam = parameter;

				if (parameter.SelectedVessel != null)
				{
					vesselId = parameter.SelectedVessel.Identifier;
					vesselName = parameter.SelectedVessel.DisplayText;
				}
			}
		}

		/// <summary>
		/// Created only on the first load; later loads reuse it and update it through
		/// SetParameters. The RefreshTab callback lets the collection trigger a reload of this tab.
		/// </summary>
		private void InitialiseTaskDetailsList()
		{
			if (taskDetailsList == null)
			{
				TaskDetailsList = new TaskDetailsCollection(NavigationContext, vesselId, vesselName, refreshParam, availableRights)
				{
					RefreshTab = RefreshTab,
				};
			}
		}

		/// <summary>
		/// Refresh only starts the load, which pauses at its first await before clearing anything.
		/// FilterTotalTask therefore runs against localTaskList as it stands at that moment.
		/// </summary>
		private void RefreshTab()
		{
			Refresh(Parameter);
			FilterTotalTask();
		}

		private void InitialiseTaskGanttList()
		{
			if (taskGanttList == null)
			{
				TaskGanttList = new SpecialisedObservableCollection<GanttTaskBreakdownViewModel>(NavigationContext);
			}
		}

		/// <summary>
		/// The cancellation token is replaced before any await, so both API calls in this load use
		/// the same fresh token. Rights are fetched first so availableRights is current when
		/// SetTaskListParameters passes them on.
		/// </summary>
		private async Task GetMOCTaskBreakdownList()
		{
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();

			await GetControlRightsAsync(token);

			AddIsBusy();
			// Both lists are cleared on every load, including one that is later cancelled or
			// returns nothing.
			ClearLists();

			InitialiseTaskDetailsList();
			SetTaskListParameters();

			List<MOCTaskBreakDownDetail>? result = null;
			try
			{
				// A blank modId skips the request. result stays null, and the lists stay empty.
				if (!string.IsNullOrWhiteSpace(modId))
				{
					result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownList(modId, token);
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (result != null && result.Any() && taskDetailsList != null)
			{
				// Items shown in the tree list and items in localTaskList are built separately
				// from the same result, so they are distinct objects. Counts and filter flags are
				// set only on the localTaskList items.
				TaskDetailsList.AddRange(result.Select(task => new MOCTaskBreakDownDetailViewModel(task, NavigationContext, false) { VesId = vesselId, VesselName = vesselName, RefreshTab = RefreshTab }));

				TaskDetailsList.IsVesselConfigEPermitChecked = isVesselConfigEPermitChecked;
				TaskDetailsList.ToList().ForEach(child =>
				{
					child.SetVesselId(vesselId, vesselName);
					child.SetIsVesselConfigEPermitChecked(IsVesselConfigEPermitChecked);
				});

				TaskDetailsList.OpenLastItem();
				localTaskList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext, result.Select(x => new MOCTaskBreakDownDetailViewModel(x, NavigationContext) { RefreshTab = RefreshTab, IsVesselConfigEPermitChecked = IsVesselConfigEPermitChecked }));
				localTaskList.ToList().ForEach(child =>
				{
					child.SetVesselId(vesselId, vesselName);
					child.SetIsVesselConfigEPermitChecked(IsVesselConfigEPermitChecked);
				});
				// Besides counting, this marks the IsPending… flags on localTaskList items, and
				// FilterTasks later tests those flags.
				GetFilterCounts(localTaskList.ToList());
			}

			// Runs even when result is null. In that case VisibleRange keeps its previous value,
			// but the timeline and ruler behaviours are still rebuilt.
			AddTaskToGanttList(result);

			if (refreshParam != null)
			{
				// When the parameter asks for both filters, the expired-permit filter wins.
				if (refreshParam.IsApplyExpiredPermitFilter)
				{
					FilterTotalPendingExpiredTaskWithPermit();
				}
				else if (refreshParam.IsApplyRequisitionRequiredFilter)
				{
					FilterTotalPendingTaskWithRequisition();
				}
			}

			SetSelectedTask();
		}

		/// <summary>
		/// Walks the tree recursively through ChildDetail, so every task at every level counts
		/// toward the total. A blank status or Pending counts as pending. For example, take a
		/// non-pending parent with a plain child and a pending child with a linked requisition:
		/// that gives total 3, pending 1 and requisition 1.
		/// </summary>
		private void GetFilterCounts(List<MOCTaskBreakDownDetailViewModel> taskList)
		{
			if (taskList is not null && taskList.Any())
			{
				taskList.ForEach(x =>
					{
						_totalTaskCount++;
						RaisePropertyChanged(() => TotalTaskCount);
						if (string.IsNullOrWhiteSpace(x.StatusId) || x.StatusId == EnumsHelper.GetKeyValue(MocTaskStatus.Pending))
						{
							_totalPendingTaskCount++;
							RaisePropertyChanged(() => TotalPendingTaskCount);
							x.IsPendingTask = true;
							// The ePermit setting decides which expiry flag is checked.
							// IsTaskWithExpiredPermit is used when it is off and
							// IsTaskWithExpiredEPermit when it is on. The two conditions exclude
							// each other, so a task adds at most 1 to the expired count.
							if (!IsVesselConfigEPermitChecked &&
							x.IsTaskWithExpiredPermit)
							{
								x.IsPendingTaskWithPermit = true;
								_totalPendingExpiredTaskWithPermitCount++;
								RaisePropertyChanged(() => TotalPendingExpiredTaskWithPermitCount);
							}
							if (IsVesselConfigEPermitChecked &&
							x.IsTaskWithExpiredEPermit)
							{
								x.IsTaskWithExpiredEPermit = true;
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
		/// If the call is cancelled or returns null, availableRights keeps its previous value.
		/// </summary>
		private async Task GetControlRightsAsync(CancellationToken token)
		{
			AddIsBusy();
			WorkflowAvailableControlRightsResponse? response = null;
			try
			{
				response = await VMService.DataService.SSMarineAPI.GetMOCTaskControlRights(modId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (response != null)
			{
				availableRights = response.AvailableRights;
			}
		}

		private void ClearLists()
		{
			// The items are cleaned up before Clear, while the collection still holds them.
			if (taskDetailsList != null)
			{
				taskDetailsList.CleanupSelectedGanttChartItem();
				taskDetailsList.CleanupItems();
				taskDetailsList.Clear();
			}

			if (taskGanttList != null)
			{
				taskGanttList.CleanupItems();
				taskGanttList.Clear();
			}
		}

		/// <summary>
		/// The chart range starts as today to one year ahead and widens to cover every task's and
		/// subtask's start and estimated end. Missing dates draw the bar from today to today plus
		/// two days but do not move the range. Only two levels are drawn: top-level tasks and their
		/// direct children.
		/// </summary>
		private void AddTaskToGanttList(List<MOCTaskBreakDownDetail>? result)
		{
			if (taskGanttList != null && result != null && result.Any())
			{
				DateTime min = DateTime.Now.Date;
				DateTime max = DateTime.Now.AddYears(1).Date;
				foreach (MOCTaskBreakDownDetail item in result)
				{
					MOCTaskBreakDownDetailViewModel tempTask = new MOCTaskBreakDownDetailViewModel(item, NavigationContext);
					tempTask.IsVesselConfigEPermitChecked = IsVesselConfigEPermitChecked;
					GanttTaskBreakdownViewModel parent = new RecurrenceMOCTaskBreakDownDetailViewModel(NavigationContext, tempTask, null, item.StartDateTime ?? DateTime.Now.Date, item.EstCompletionDateTime ?? DateTime.Now.Date.AddDays(2));
					// A lifted comparison with a null StartDateTime is false, so .Value is read
					// only when a date is present. The same holds for every date check below.
					if (item.StartDateTime < min)
					{
						min = item.StartDateTime.Value;
					}
					if (item.EstCompletionDateTime > max)
					{
						max = item.EstCompletionDateTime.Value;
					}

					if (item.ChildDetail != null && item.ChildDetail.Any())
					{
						GanttTaskBreakdownViewModel? previous = null;
						foreach (MOCTaskBreakDownDetail subtask in item.ChildDetail)
						{
							if (subtask.StartDateTime < min)
							{
								min = subtask.StartDateTime.Value;
							}
							if (subtask.EstCompletionDateTime > max)
							{
								max = subtask.EstCompletionDateTime.Value;
							}

							GanttTaskBreakdownViewModel child = new RecurrenceMOCTaskBreakDownDetailViewModel(NavigationContext, new(subtask, NavigationContext), null, subtask.StartDateTime ?? DateTime.Now.Date, subtask.EstCompletionDateTime ?? DateTime.Now.Date.AddDays(2));
							if (previous != null)
							{
								// Each subtask depends on the sibling before it, which chains the
								// children in list order on the chart.
								child.Dependencies.Add(new Dependency { FromTask = previous });
							}
							parent.Children.Add(child);
							previous = child;
						}
					}
					TaskGanttList.Add(parent);
				}
				// For example, if the earliest date is ten days ago, the visible range starts
				// twelve days ago.
				VisibleRange = new GanttChartVisibleRange(min.AddDays(-2), max);
			}
			// The timeline starts a further 10 days before the visible range. It receives the
			// number of top-level Gantt items.
			TimeLineRecurrenceBehavior = new TimeLineRecurrenceBehavior(new DateRange(VisibleRange!.Start.AddDays(-10), VisibleRange.End), Enumerable.Count(taskGanttList));
			TimeRulerCustomBehavior = new TimeRulerCustomBehavior();
		}

		/// <summary>
		/// Clears the column filters on the control, then restores the full unfiltered tree. When
		/// localTaskList is empty, the displayed list is left as it is.
		/// </summary>
		private void FilterTotalTask()
		{
			ClearFilter();
			if (localTaskList != null && localTaskList.Any())
			{
				if (taskDetailsList != null)
				{
					taskDetailsList.Clear();
					taskDetailsList.AddRange(localTaskList);
				}
			}
		}

		private void FilterTotalPendingTask()
		{
			FilterTasks(true);
		}

		private void FilterTotalPendingExpiredTaskWithPermit()
		{
			FilterTasks(false, true);
		}

		private void FilterTotalPendingTaskWithRequisition()
		{
			FilterTasks(false, false, true);
		}

		/// <summary>
		/// Each shortcut command sets exactly one of the three flags. The flags are tested on the
		/// marks that GetFilterCounts left on localTaskList items.
		/// </summary>
		private void FilterTasks(bool checkIsPendingTask = false, bool checkIsPendingTaskWithPermit = false, bool checkIsPendingTaskWithRequisition = false)
		{
			if (localTaskList is not null && localTaskList.Any())
			{
				// The displayed list is replaced even when it is currently empty.
				if (taskDetailsList != null)
				{
					taskDetailsList.Clear();
					taskDetailsList.AddRange(GetFilteredTasks(localTaskList, checkIsPendingTask, checkIsPendingTaskWithPermit, checkIsPendingTaskWithRequisition));
				}
			}
		}

		/// <summary>
		/// Returns a new tree of copies. A task is kept if any of its descendants is kept or if it
		/// matches the chosen flag, so non-matching parents remain as containers. For example, a
		/// pending filter over a non-pending parent with one pending child yields a copy of the
		/// parent holding only that child.
		/// </summary>
		private SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> GetFilteredTasks(SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> taskList, bool checkIsPendingTask,
	bool checkIsPendingTaskWithPermit, bool checkIsPendingTaskWithRequisition)
		{
			SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> filteredChildDetailsList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>();

			if (taskList is not null && taskList.Any())
			{
				foreach (var task in taskList)
				{
					SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> childTaskDetailList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>();

					if (task.ChildDetail != null && task.ChildDetail.Any())
					{
						childTaskDetailList = GetFilteredTasks(task.ChildDetail, checkIsPendingTask,
					checkIsPendingTaskWithPermit, checkIsPendingTaskWithRequisition);
					}

					if (childTaskDetailList != null && childTaskDetailList.Any() ||
					(checkIsPendingTask && task.IsPendingTask) ||
					(checkIsPendingTaskWithPermit && task.IsPendingTask && (isVesselConfigEPermitChecked ? task.IsTaskWithExpiredEPermit : task.IsPendingTaskWithPermit)) ||
					(checkIsPendingTaskWithRequisition && task.IsPendingTask && task.IsPendingTaskWithRequisition))
					{
						// The copy is rebuilt from Entity, and its display state, lists and flags
						// are copied from the source item so the filtered row looks the same.
						MOCTaskBreakDownDetailViewModel taskDetail = new MOCTaskBreakDownDetailViewModel(task.Entity, NavigationContext)
						{
							VesId = vesselId,
							VesselName = vesselName,
							RefreshTab = RefreshTab,
							IsVesselConfigEPermitChecked = IsVesselConfigEPermitChecked,
							IsEscalated = task.IsEscalated,
							IsEscalationReviewed = task.IsEscalationReviewed,
							IsSelectable = task.IsSelectable,
							IsCompleted = task.IsCompleted,
							CheckList = task.CheckList,
							IsJSAVisible = task.IsJSAVisible,
							IsRequisitionVisible = task.IsRequisitionVisible,
							IsDefectManagerVisible = task.IsDefectManagerVisible,
							IsWorkOrderVisible = task.IsWorkOrderVisible,
							IsPermitsVisible = task.IsPermitsVisible,
							JSAList = task.JSAList,
							DefectList = task.DefectList,
							RequisitionList = task.RequisitionList,
							WorkOrderList = task.WorkOrderList,
							PermitsCallout = task.PermitsCallout,
							TaskPermits = task.TaskPermits,
							TaskEPermits = task.TaskEPermits,
							WorkOrders = task.WorkOrders,
							Requisitions = task.Requisitions,
							LinkedJobs = task.LinkedJobs,
							LinkedDefects = task.LinkedDefects,
							Attachments = task.Attachments,
							SequenceNo = task.SequenceNo,
							EstCompletionTime = task.EstCompletionTime,
							IsTaskOverdue = task.IsTaskOverdue,
							IsPendingTask = task.IsPendingTask,
							IsPendingTaskWithPermit = task.IsPendingTaskWithPermit,
							IsPendingTaskWithRequisition = task.IsPendingTaskWithRequisition,
						};

						// When no child survived, any children the copy picked up from Entity are
						// removed so unmatched subtasks are not shown.
						if (childTaskDetailList != null && childTaskDetailList.Any())
						{
							taskDetail.ChildDetail = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(childTaskDetailList);
						}
						else if (taskDetail.ChildDetail != null && taskDetail.ChildDetail.Any())
						{
							taskDetail.ChildDetail = null;
						}

						filteredChildDetailsList.Add(taskDetail);
					}
				}
			}

			return filteredChildDetailsList;
		}

		private void ClearFilter()
		{
			if (treeListView != null)
			{
				// Notifications are suspended so clearing each column does not refilter
				// separately; they resume once at the end.
				treeListView.FilterDescriptors.SuspendNotifications();
				foreach (Telerik.Windows.Controls.GridViewColumn gridViewColumn in treeListView.Columns)
				{
					gridViewColumn.ClearFilters();
				}
				treeListView.FilterDescriptors.ResumeNotifications();
			}
		}

		private void SetSelectedTask()
		{
			// Matches SelectedTaskId against MtdId on the items TaskDetailsList enumerates. With
			// no match, the current selection stays.
			if (TaskDetailsList != null && !string.IsNullOrWhiteSpace(SelectedTaskId) && TaskDetailsList.Any(x => x.MtdId == SelectedTaskId))
			{
				TaskDetailsList.SelectedTask = TaskDetailsList.FirstOrDefault(x => x.MtdId == SelectedTaskId);
			}
		}

		/// <summary>
		/// Releases the selected chart item, the tree list and the shared control reference, and
		/// nulls the command fields so the lazy getters would build new commands.
		/// </summary>
		public override void Cleanup()
		{
			if (selectedChartItem != null)
			{
				selectedChartItem.Cleanup();
				selectedChartItem = null;
			}

			if (taskDetailsList != null)
			{
				taskDetailsList.Cleanup();
				taskDetailsList = null;
			}

			if (treeListView != null)
			{
				treeListView = null;
			}

			totalTaskCountFilterCommand = null;
			totalPendingTaskCountFilterCommand = null;
			totalPendingExpiredTaskWithPermitCountFilterCommand = null;
			totalPendingTaskWithRequisitionCountFilterCommand = null;
			toggleGanttChartCommand = null;
			navigateJSACommand = null;

			base.Cleanup();
		}
		#endregion

		#region Private fields
		/// <summary>
		/// Replaced by GetControlRightsAsync whenever the rights call returns a response.
		/// </summary>
		List<string> availableRights = new();

		string vesselId = default!;
		string vesselName = default!;
		string modId = default!;

		ManagementOfChangeDetailResponseViewModel? refreshParam;
		/// <summary>
		/// Unfiltered copy of the last non-empty load. It is the source for the counters and for
		/// every filter command.
		/// </summary>
		SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> localTaskList = default!;

		private GanttChartVisibleRange? visibleRange;
		private TimeSpan pixelLength;
		private ITimeLineVisualizationBehavior? timeLineRecurrenceBehavior;
		private TaskDetailsCollection? taskDetailsList;
		private SpecialisedObservableCollection<GanttTaskBreakdownViewModel>? taskGanttList;
		private GanttTaskBreakdownViewModel? selectedChartItem;
		private ITimeRulerVisualizationBehavior? timeRulerCustomBehavior;

		private bool showGanttChart;
		private int _totalTaskCount;
		private int _totalPendingTaskCount;
		private int _totalPendingExpiredTaskWithPermitCount;
		private int _totalPendingTaskWithRequisitionCount;
		/// <summary>
		/// Chooses whether the ePermit or the permit expiry flag is counted and filtered.
		/// </summary>
		private bool isVesselConfigEPermitChecked;
		private RelayCommand? toggleGanttChartCommand;
		private RelayCommand<LinkedJsaDetailViewModel?>? navigateJSACommand;
		private RelayCommand? totalTaskCountFilterCommand;
		private RelayCommand? totalPendingTaskCountFilterCommand;
		private RelayCommand? totalPendingExpiredTaskWithPermitCountFilterCommand;
		private RelayCommand? totalPendingTaskWithRequisitionCountFilterCommand;
		#endregion
	}
}
