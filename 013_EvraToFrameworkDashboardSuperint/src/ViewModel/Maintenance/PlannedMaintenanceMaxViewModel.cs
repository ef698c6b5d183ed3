/*
 * View model for the maximized planned-maintenance tile, which offers five status tabs (overdue,
 * rescheduled, pending approval, due, planned for) crossed with two filters (all maintenance and
 * critical maintenance). Each filter carries delegates to the superintendent dashboard service,
 * one per tab, and GetMaintenanceDetails calls the one matching the selected tab. Refresh is the
 * entry point: it records the incoming parameters, selects the tab and filter by index, loads all
 * counts, spreads them over tabs and filters, then loads the list. Changing tab or filter reuses
 * the stored parameters to reload filter counts and the list. The navigate command turns a clicked
 * row into a work-basket request and hands it to the navigation service.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.DtoClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance.Enumeration;
using MaintenanceType = EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance.Enumeration.MaintenanceType;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance
{
    internal partial class PlannedMaintenanceMaxViewModel : TileViewModel
    {
        /// <summary>
        /// Called with TabItems or FilterItems and the newly chosen item whenever a tab or filter
        /// selection changes.
        /// </summary>
        private readonly ActivitiesHelper _activitiesHelper;
        /// <summary>
        /// Last parameter given to Refresh, stored even when Refresh does nothing else;
        /// SelectFilter passes it to GetMaintenanceDetails, so it is null until the first Refresh.
        /// </summary>
        private DashboardContentParameters _parameter;
        /// <summary>
        /// The three management flags are taken from a parameter by Refresh, GetMaintenanceDetails
        /// and UpdateTabCounts, and passed to every service call.
        /// </summary>
        private bool _isEnteringMgmt;
        private bool _isLeftMgmt;
        private bool _isLeavingMgmt;
        /// <summary>
        /// Set only in Refresh; list loads pass this field rather than the TypeId of the parameter
        /// they receive.
        /// </summary>
        private int _typeId;
        /// <summary>
        /// SelectedFilterId from the last Refresh that loaded data; compared on each Refresh to
        /// detect a change and passed as the last argument of every list load.
        /// </summary>
        private string _identifier;
        /// <summary>
        /// Tab and filter indexes of the last Refresh that loaded data; together with _identifier
        /// they decide whether a new Refresh reloads.
        /// </summary>
        private int? _tabIndex;
        private int? _filterIndex;
        /// <summary>
        /// Replaced only when a Refresh parameter carries a context, so a parameter without one
        /// keeps the previous context.
        /// </summary>
        private INavigationContext _navigationContext;
        /// <summary>
        /// Result of the overview count call; null after a failed call, which makes UpdateTabCounts
        /// zero the tab counts and UpdateFilterCounts leave filter counts as they were.
        /// </summary>
        private ActivitiesMaintenancePMSCertSummary _maintenanceCounts;

        private IList<ContentTabItemViewModel> _tabItems;
        private ContentTabItemViewModel _selectedTabItem;
        private IEnumerable<dynamic> _selectedMaintenanceDetails;
        private List<FilterItemViewModel> _filterItems;
        private FilterItemViewModel _selectedFilterItem;
        private RelayCommand<ContentTabItemViewModel> _selectContentCommand;
        private RelayCommand<object> _navigateMaintenanceCommand;
        private dynamic _selectedMaintenance;

        public IList<ContentTabItemViewModel> TabItems
        {
            get => _tabItems;
            set => Set(ref _tabItems, value);
        }
        /// <summary>
        /// Setting this, including from code such as SetSelectedTabItem, also refreshes the
        /// selection states of TabItems, so the highlighted tab follows programmatic changes.
        /// </summary>
        public ContentTabItemViewModel SelectedTabItem
        {
            get => _selectedTabItem;
            set
            {
                Set(ref _selectedTabItem, value);
                _activitiesHelper.UpdateCollectionSelectionStates(TabItems, _selectedTabItem);
            }
        }
        /// <summary>
        /// Rows for the selected tab and filter; typed dynamic because the row class differs by
        /// tab, which NavigateMaintenance tests with type checks.
        /// </summary>
        public IEnumerable<dynamic> SelectedMaintenanceDetails
        {
            get => _selectedMaintenanceDetails;
            set => Set(ref _selectedMaintenanceDetails, value);
        }
        public List<FilterItemViewModel> FilterItems
        {
            get => _filterItems;
            set => Set(ref _filterItems, value);
        }
        public FilterItemViewModel SelectedFilterItem
        {
            get => _selectedFilterItem;
            set => Set(ref _selectedFilterItem, value);
        }
        public dynamic SelectedMaintenance
        {
            get => _selectedMaintenance;
            set => Set(ref _selectedMaintenance, value);
        }
        /// <summary>
        /// Created in InitializeCommands and set to null in Cleanup.
        /// </summary>
        public ICommand SelectFilterCommand { get; private set; }
        public RelayCommand<ContentTabItemViewModel> SelectContentCommand
        {
            // Created on first read and kept for the view model's lifetime.
            get { return _selectContentCommand ?? (_selectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContent)); }
        }
        public RelayCommand<object> NavigateMaintenanceCommand
        {
            // The command parameter is the clicked row object from SelectedMaintenanceDetails.
            get { return _navigateMaintenanceCommand ?? (_navigateMaintenanceCommand = new RelayCommand<object>(NavigateMaintenance)); }
        }

        //constructor
        public PlannedMaintenanceMaxViewModel(
            IEventAggregator eventAggregator) : base(eventAggregator, "PlannedMaintenanceMaxView", false)
        {
            // The helper must exist before SelectedTabItem is set, because its setter calls it;
            // TabItems must likewise be filled before that lookup.
            _activitiesHelper = new ActivitiesHelper();
            TabItems = CreateTabItems();
            FilterItems = CreateFilterItems();
            // Overdue starts selected, matching the IsSelected flag in CreateTabItems;
            // SelectedFilterItem stays null until Refresh or a filter command, and
            // GetMaintenanceDetails then falls back to the first filter.
            SelectedTabItem = TabItems.FirstOrDefault(tabitem => tabitem.ContentType == MaintenanceType.OverdueMaintenance);
            InitializeCommands();
        }

        /// <summary>
        /// Chooses one of four request shapes from the row's type and the active tab; the first
        /// matching branch wins, and every other combination falls through to the due-work branch.
        /// </summary>
        private void NavigateMaintenance(object obj)
        {
            if (obj is PlannedMaintenanceWorkOrder && SelectedTabItem.ContentType == MaintenanceType.ForApprovalMaintenance)
            {
                // Pending-approval rows are work orders identified by PwoId and VesId rather than
                // WorkOrderId and VesselId.
                var dto = obj as PlannedMaintenanceWorkOrder;

                
                var currentdate = DateTime.Now;

                // The window runs from one month before the due date to the last day of the
                // current month; a due date on the 15th gives a start on the 15th of the previous
                // month.
                var minDate = dto.DueDate.AddMonths(-1);
                // DaysInMonth returns 28 to 31, so in a 30-day month ToDate is the 30th at
                // midnight.
                var maxDate = new DateTime(currentdate.Year, currentdate.Month, DateTime.DaysInMonth(currentdate.Year, currentdate.Month));

                var vessel = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    DisplayText = dto.VesselName,
                    Identifier = dto.VesId
                };

                // Shows overdue from all months plus due items, limited to the ForApproval status.
                var workBasketDetailRequest = new WorkBasketDetailRequest
                {
                    FromDate = minDate,
                    ToDate = maxDate,
                    VesselId = dto.VesId,
                    ShowCurrentMonthOverdue = true,
                    ShowPreviousMonthsOverdue = true,
                    ShowDue = true,
                    Criticality = 0,
                    WorkOrderStatusIds = new List<string>() { EnumsHelper.GetKeyValue(JobStatus.ForApproval) }
                };

                // The work order id tells the navigated view which item to focus on.
                VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(vessel, workBasketDetailRequest, dto.PwoId, false);
            }
            else if (obj is WorkBasketDetail && SelectedTabItem.ContentType == MaintenanceType.OverdueMaintenance)
            {
                // Overdue rows: the window spans two months around the due date, e.g. a due date
                // on the 15th gives the 15th of the month before through the 14th of the month
                // after.
                var dto = obj as WorkBasketDetail;

                var currentdate = DateTime.Now;

                var minDate = dto.DueDate.AddMonths(-1);
                var maxDate = dto.DueDate.AddMonths(1).AddDays(-1);

                var status = dto.Status;
                var type = dto.Type;

                var vessel = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    DisplayText = dto.VesselName,
                    Identifier = dto.VesselId
                };

                // Only previous-month overdue is requested here, with scheduled tasks hidden and
                // five statuses from Open to Completed allowed; ShowCurrentMonthOverdue and
                // ShowDue are left unset.
                var workBasketDetailRequest = new WorkBasketDetailRequest
                {
                    FromDate = minDate,
                    ToDate = maxDate,
                    VesselId = dto.VesselId,
                    Criticality = 0,
                    ShowPreviousMonthsOverdue = true,
                    ShowAllScheduleTask = false,
                    WorkOrderStatusIds = new List<string>() { EnumsHelper.GetKeyValue(JobStatus.Open), EnumsHelper.GetKeyValue(JobStatus.Deferred), EnumsHelper.GetKeyValue(JobStatus.Released), EnumsHelper.GetKeyValue(JobStatus.InProgress), EnumsHelper.GetKeyValue(JobStatus.Completed)}
                };

                VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(vessel, workBasketDetailRequest, dto.WorkOrderId, false);
            }
            else if (obj is WorkBasketDetail && SelectedTabItem.ContentType == MaintenanceType.RescheduledMaintenance)
            {
                // Rescheduled rows use the same two-month window as overdue rows but allow only
                // the Deferred status.
                var dto = obj as WorkBasketDetail;

                var currentdate = DateTime.Now;

                var minDate = dto.DueDate.AddMonths(-1);
                var maxDate = dto.DueDate.AddMonths(1).AddDays(-1);

                var status = dto.Status;
                var type = dto.Type;

                var vessel = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    DisplayText = dto.VesselName,
                    Identifier = dto.VesselId
                };

                // Both overdue flags are set so deferred items from the current and earlier months
                // appear.
                var workBasketDetailRequest = new WorkBasketDetailRequest
                {
                    FromDate = minDate,
                    ToDate = maxDate,
                    VesselId = dto.VesselId,
                    ShowCurrentMonthOverdue = true,
                    ShowPreviousMonthsOverdue = true,
                    Criticality = 0,
                    WorkOrderStatusIds = new List<string>() { EnumsHelper.GetKeyValue(JobStatus.Deferred) }
                };

                VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(vessel, workBasketDetailRequest, dto.WorkOrderId, false);
            }
            else
            {
                // Reached for the Due and Planned For tabs and for any row whose type does not
                // match the active tab; the row must be a WorkBasketDueDetail, otherwise the
                // as-cast yields null and reading VesselName throws.
                var dto = obj as WorkBasketDueDetail;

                var currentdate = DateTime.Now;

                // The window runs from today to the day before the same date next month, e.g. on
                // the 10th it ends on the 9th of the next month.
                var minDate = currentdate.Date;
                var maxDate = minDate.Date.AddMonths(1).Date.AddDays(-1);

                var vessel = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    DisplayText = dto.VesselName,
                    Identifier = dto.VesselId
                };

                // FromDate keeps the current time of day, whereas the computed ToDate is at
                // midnight; overdue flags are off so only upcoming due work appears.
                var workBasketDetailRequest = new WorkBasketDetailRequest
                {
                    FromDate = currentdate,
                    ToDate = maxDate,
                    VesselId = dto.VesselId,
                    ShowDue = true,
                    ShowCurrentMonthOverdue = false,
                    ShowPreviousMonthsOverdue = false,
                    Criticality = 0,
                    WorkOrderStatusIds = new List<string>() { EnumsHelper.GetKeyValue(JobStatus.Open), EnumsHelper.GetKeyValue(JobStatus.Deferred), EnumsHelper.GetKeyValue(JobStatus.Released), EnumsHelper.GetKeyValue(JobStatus.InProgress), EnumsHelper.GetKeyValue(JobStatus.Completed)}
                };

                VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(vessel, workBasketDetailRequest, dto.WorkOrderId,  false);
            }

        }

        /// <summary>
        /// The order of these five items is relied on: UpdateTabCounts writes counts by index 0 to
        /// 4 and SetSelectedTabItem maps indexes 0 to 4 to these same types, so any reorder must
        /// change all three together.
        /// </summary>
        private List<ContentTabItemViewModel> CreateTabItems()
        {
            return new List<ContentTabItemViewModel>
                  {
                      new ContentTabItemViewModel
                      {
                          // Marked selected to agree with the constructor's initial
                          // SelectedTabItem.
                          ContentType = MaintenanceType.OverdueMaintenance,
                          Text = "Overdue",
                          Tooltip = "Overdue Maintenance",
                          IsSelected = true
                      },
                      new ContentTabItemViewModel
                      {
                          ContentType = MaintenanceType.RescheduledMaintenance,
                          Text = "Rescheduled",
                          Tooltip = "Rescheduled Maintenance",
                      },
                      new ContentTabItemViewModel
                      {
                          ContentType = MaintenanceType.ForApprovalMaintenance,
                          Text = "Pending Approval",
                          Tooltip = "Pending Approval Maintenance",
                      },
                      new ContentTabItemViewModel
                      {
                          ContentType = MaintenanceType.DueMaintenance,
                          Text = "Due Maintenance",
                          Tooltip = "Due Maintenance",
                      },
                      new ContentTabItemViewModel
                      {
                          ContentType = MaintenanceType.PlannedForMaintenance,
                          Text = "Planned For ",
                          Tooltip = "Planned For Maintenance",
                      }
                  };
        }

        private List<FilterItemViewModel> CreateFilterItems()
        {
            // One filter per maintenance category; each hands the selected tab's list load to the
            // superintendent dashboard service calls of its category.
            var service = VMService.DataService.SuperintendentDashboardService;
            return new List<FilterItemViewModel>
                  {
                      new FilterItemViewModel
                      {
                          // The plain maintenance filter must stay first: SelectFilter falls back
                          // to FilterItems[0], and filter index 0 in SetSelectedFilterItem maps to
                          // this type.
                          FilterItemType = MaintenanceCategory.Maintenance,
                          Text = "Maintenance",
                          IsEnabled = true,
                          IsSelected = true,
                          RefreshForDue = service.GetDueMaintenanceActivities,
                          RefreshOverdue = service.GetOverDueMaintenanceActivities,
                          RefreshRescheduled = service.GetRescheduledMaintenanceActivities,
                          RefreshForApproval = service.GetForApprovalMaintenanceActivities,
                          RefreshPlannedFor = service.GetPlannedForMaintenanceDetails
                      },
                      new FilterItemViewModel
                      {
                          FilterItemType = MaintenanceCategory.CriticalMaintenance,
                          Text = "Critical Maint.",
                          IsEnabled = true,
                          RefreshForDue = service.GetDueCriticalMaintenanceActivities,
                          RefreshOverdue = service.GetOverDueCriticalMaintenanceActivities,
                          RefreshRescheduled = service.GetRescheduledCriticalMaintenanceActivities,
                          RefreshForApproval = service.GetForApprovalCriticalMaintenanceActivities,
                          RefreshPlannedFor = service.GetPlannedForCriticalMaintenanceDetails
                      }
                  };
        }

        /// <summary>
        /// Clicking the tab that is already selected, or acting before any tab is selected, does
        /// nothing; the tab is looked up again in TabItems by content type rather than taken from
        /// the argument.
        /// </summary>
        private async void SelectContent(ContentTabItemViewModel viewModel)
        {
            if (viewModel != null && SelectedTabItem != null && SelectedTabItem.ContentType != viewModel.ContentType)
            {
                SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == viewModel.ContentType);
                // Re-applies the current filter with reload on, so filter counts and rows follow
                // the new tab; while SelectedFilterItem is still null, SelectFilter returns at
                // once and only the tab selection changes.
                SelectFilter(SelectedFilterItem, filter: true);
            }
        }

        /// <summary>
        /// The parameter must not be null, since its flags are read before anything else;
        /// SelectFilter passes the stored _parameter, which is null before the first Refresh.
        /// </summary>
        private async Task GetMaintenanceDetails(DashboardContentParameters parameter)
        {
            _isLeavingMgmt = _isLeftMgmt = _isEnteringMgmt = false;

            _isEnteringMgmt = parameter.IsEnteringMgmt;
            _isLeftMgmt = parameter.IsLeftMgmt;
            _isLeavingMgmt = parameter.IsLeavingMgmt;

            var typeId = parameter.TypeId;

            // The busy marker is added before the try so the finally always removes exactly the
            // one added here.
            AddIsBusy();
            // A cancelled load leaves the list empty and is not reported; any other exception
            // propagates once the busy marker has been removed.
            try
            {
                // With no filter selected yet, the first filter, plain maintenance, is used.
                var filter = SelectedFilterItem ?? FilterItems.FirstOrDefault();
                // Clearing first makes the view empty while loading, and it stays empty when the
                // delegate is missing or the call is cancelled.
                SelectedMaintenanceDetails = null;
                switch (SelectedTabItem.ContentType)
                {
                    case MaintenanceType.OverdueMaintenance:
                        if (filter.RefreshOverdue != null) SelectedMaintenanceDetails = await filter.RefreshOverdue(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _identifier);
                        break;
                    case MaintenanceType.RescheduledMaintenance:
                        if (filter.RefreshRescheduled != null) SelectedMaintenanceDetails = await filter.RefreshRescheduled(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _identifier);
                        break;
                    case MaintenanceType.ForApprovalMaintenance:
                        if (filter.RefreshForApproval != null) SelectedMaintenanceDetails = await filter.RefreshForApproval(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _identifier);
                        break;
                    case MaintenanceType.PlannedForMaintenance:
                        // Planned For rows load only under the plain maintenance filter, so with
                        // the critical filter this tab always shows an empty list.
                        if (filter.RefreshPlannedFor != null && filter.FilterItemType == MaintenanceCategory.Maintenance) SelectedMaintenanceDetails = await filter.RefreshPlannedFor(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _identifier);
                        break;
                    case MaintenanceType.DueMaintenance:
                        if (filter.RefreshForDue != null) SelectedMaintenanceDetails = await filter.RefreshForDue(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _identifier);
                        break;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Skipped entirely when no parameter or no tab is selected, leaving counts as they were.
        /// </summary>
        private async Task UpdateTabCounts(DashboardContentParameters paramter)
        {
            if (paramter != null && SelectedTabItem != null)
            {
                _isLeavingMgmt = _isLeftMgmt = _isEnteringMgmt = false;

                _isEnteringMgmt = paramter.IsEnteringMgmt;
                _isLeftMgmt = paramter.IsLeftMgmt;
                _isLeavingMgmt = paramter.IsLeavingMgmt;

                var typeId = paramter.TypeId;

                // Cleared first so a failed call leaves null and the tab counts drop to zero.
                _maintenanceCounts = null;
                AddIsBusy();
                try
                {
                    // Unlike the list loads, this call uses the parameter's own TypeId and
                    // SelectedFilterId; any exception is swallowed by the empty catch below.
                    _maintenanceCounts = await VMService.DataService.SuperintendentDashboardService.GetActivitesOverviewMaintenancePMSCert(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, paramter.SelectedFilterId);
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Counts go by position, e.g. OverdueTotal 7 and DueTotal 2 put 7 on the overdue
                // tab at index 0 and 2 on the due tab at index 3.
                if (_maintenanceCounts != null)
                {
                    TabItems[0].Count = _maintenanceCounts.OverdueTotal;
                    TabItems[1].Count = _maintenanceCounts.RescheduledTotal;
                    TabItems[2].Count = _maintenanceCounts.ForApprovalTotal;
                    TabItems[3].Count = _maintenanceCounts.DueTotal;
                    TabItems[4].Count = _maintenanceCounts.PlannedForTotal;
                }
                else
                {
                    TabItems[0].Count = 0;
                    TabItems[1].Count = 0;
                    TabItems[2].Count = 0;
                    TabItems[3].Count = 0;
                    TabItems[4].Count = 0;
                }

            }
        }

        /// <summary>
        /// Contains no await, so it runs synchronously to completion even though callers do not
        /// await it; it only reads the counts already fetched by UpdateTabCounts.
        /// </summary>
        private async Task UpdateFilterCounts()
        {
            // Without fetched counts the filter badges keep their previous values rather than
            // being zeroed.
            if (_maintenanceCounts != null)
            {
                // Each tab chooses its own pair of nullable counts, a null becoming 0; on pending
                // approval, 3 plain and null critical give badges of 3 and 0.
                switch (SelectedTabItem.ContentType)
                {
                    case MaintenanceType.OverdueMaintenance:
                        foreach (var item in FilterItems)
                        {
                            if (item.FilterItemType == MaintenanceCategory.Maintenance)
                            {
                                item.Count = _maintenanceCounts.OverdueMaintenance.GetValueOrDefault();
                            }
                            if (item.FilterItemType == MaintenanceCategory.CriticalMaintenance)
                            {
                                item.Count = _maintenanceCounts.OverdueCriticalMaintenance.GetValueOrDefault();
                            }
                        }
                        break;
                    case MaintenanceType.RescheduledMaintenance:
                        foreach (var item in FilterItems)
                        {
                            if (item.FilterItemType == MaintenanceCategory.Maintenance)
                            {
                                item.Count = _maintenanceCounts.RescheduledMaintenance.GetValueOrDefault();
                            }
                            if (item.FilterItemType == MaintenanceCategory.CriticalMaintenance)
                            {
                                item.Count = _maintenanceCounts.RescheduledCriticalMaintenance.GetValueOrDefault(); ;
                            }
                        }
                        break;
                    case MaintenanceType.ForApprovalMaintenance:
                        foreach (var item in FilterItems)
                        {
                            if (item.FilterItemType == MaintenanceCategory.Maintenance)
                            {
                                item.Count = _maintenanceCounts.ForApprovalMaintenance.GetValueOrDefault();
                            }
                            if (item.FilterItemType == MaintenanceCategory.CriticalMaintenance)
                            {
                                item.Count = _maintenanceCounts.ForApprovalCriticalMaintenance.GetValueOrDefault();
                            }
                        }
                        break;
                    case MaintenanceType.DueMaintenance:
                        foreach (var item in FilterItems)
                        {
                            if (item.FilterItemType == MaintenanceCategory.Maintenance)
                            {
                                item.Count = _maintenanceCounts.DueMaintenance.GetValueOrDefault();
                            }
                            if (item.FilterItemType == MaintenanceCategory.CriticalMaintenance)
                            {
                                item.Count = _maintenanceCounts.DueCriticalMaintenance.GetValueOrDefault();
                            }
                        }
                        break;
                    case MaintenanceType.PlannedForMaintenance:
                        foreach (var item in FilterItems)
                        {
                            if (item.FilterItemType == MaintenanceCategory.Maintenance)
                            {
                                item.Count = _maintenanceCounts.PlannedForMaintenance.GetValueOrDefault();
                            }
                            if (item.FilterItemType == MaintenanceCategory.CriticalMaintenance)
                            {
                                item.Count = _maintenanceCounts.PlannedForCriticalMaintenance.GetValueOrDefault();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// A null index or any value outside 0 to 4 leaves the current tab unchanged.
        /// </summary>
        private void SetSelectedTabItem(int? tabIndex)
        {
            switch (tabIndex)
            {
                case 0:
                    SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == MaintenanceType.OverdueMaintenance);
                    break;
                case 1:
                    SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == MaintenanceType.RescheduledMaintenance);
                    break;
                case 2:
                    SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == MaintenanceType.ForApprovalMaintenance);
                    break;
                case 3:
                    SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == MaintenanceType.DueMaintenance);
                    break;
                case 4:
                    SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == MaintenanceType.PlannedForMaintenance);
                    break;

            }
        }

        /// <summary>
        /// Refresh passes 0 when FilterIndex is null; any value other than 0 or 1 leaves the
        /// current filter unchanged.
        /// </summary>
        private void SetSelectedFilterItem(int filterIndex)
        {
            switch (filterIndex)
            {
                case 0:
                    SelectedFilterItem = FilterItems.FirstOrDefault(x => x.FilterItemType == MaintenanceCategory.Maintenance);
                    // Only the chosen filter is flagged here; the other filter's IsSelected is not
                    // cleared.
                    SelectedFilterItem.IsSelected = true;
                    break;
                case 1:
                    SelectedFilterItem = FilterItems.FirstOrDefault(x => x.FilterItemType == MaintenanceCategory.CriticalMaintenance);
                    SelectedFilterItem.IsSelected = true;
                    break;
            }
        }

        /// <summary>
        /// Only a call with filter set to true reloads filter counts and rows; otherwise it just
        /// moves the selection.
        /// </summary>
        private async void SelectFilter(FilterItemViewModel filterViewModel, bool publish = true, bool filter = false)
        {
            if (filterViewModel != null)
            {
                // Busy markers are cleared before a possible reload so any earlier pending markers
                // do not keep the view busy.
                ClearIsBusy();
                // A filter whose type is not among FilterItems is replaced by the first filter.
                if (FilterItems.All(filterItem => filterItem.FilterItemType != filterViewModel.FilterItemType))
                {
                    filterViewModel = FilterItems[0];
                    publish = true;
                }

                SelectedFilterItem = filterViewModel;
                _activitiesHelper.UpdateCollectionSelectionStates(FilterItems, filterViewModel);
                if (filter)
                {
                    // Not awaited, but it contains no await and so finishes before the list load
                    // starts.
                    UpdateFilterCounts();
                    await GetMaintenanceDetails(_parameter);
                }
            }
        }

        private void InitializeCommands()
        {
            // Only the filter command is built here; the other two are created lazily by their
            // properties.
            SelectFilterCommand = new RelayCommand<FilterItemViewModel>(SelectFilterExecute);
        }

        private void SelectFilterExecute(FilterItemViewModel viewModel)
        {
            // Filter clicks from the view always reload counts and rows.
            SelectFilter(viewModel, filter: true);
        }


        //used for when maximize - to load data
        public override async void Refresh(DashboardContentParameters parameter)
        {
            // Stored before the check below, so later tab or filter changes use the newest
            // parameter even when this call loads nothing.
            _parameter = parameter;
            // Reloads only for this view's key and only when the filter id, tab index or filter
            // index differ from the last load; a call changing only TypeId or the management flags
            // reloads nothing.
            if (parameter != null && parameter.ViewKey == "PlannedMaintenanceMaxView"
                && (parameter.SelectedFilterId != _identifier ||
                parameter.TabIndex != _tabIndex || parameter.FilterIndex != _filterIndex))
            {
                _isEnteringMgmt = parameter.IsEnteringMgmt;
                _isLeftMgmt = parameter.IsLeftMgmt;
                _isLeavingMgmt = parameter.IsLeavingMgmt;
                _typeId = parameter.TypeId;
                _identifier = parameter.SelectedFilterId;
                _tabIndex = parameter.TabIndex;
                _filterIndex = parameter.FilterIndex;

                if (parameter.NavigationContext != null)
                {
                    _navigationContext = parameter.NavigationContext;
                }

                // Tab and filter are chosen first because the count and list steps read them; tab
                // counts are awaited before UpdateFilterCounts, which reads _maintenanceCounts.
                SetSelectedTabItem(_tabIndex);
                SetSelectedFilterItem(parameter.FilterIndex.GetValueOrDefault());
                await UpdateTabCounts(_parameter);
                UpdateFilterCounts();
                await GetMaintenanceDetails(_parameter);
            }
        }

        /// <summary>
        /// Fields are cleared directly, bypassing the property setters, so no change notifications
        /// are raised; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabItems != null)
            {
                // Items are removed before dropping the reference, so anything still holding the
                // same list also sees it empty.
                _tabItems.Clear();
                _tabItems = null;
            }
            if (_filterItems != null)
            {
                _filterItems.Clear();
                _filterItems = null;
            }

            if (_selectedMaintenance != null)
            {
                _selectedMaintenance = null;
            }

            if (_selectedTabItem != null)
            {
                _selectedTabItem = null;
            }

            if (_selectedFilterItem != null)
            {
                _selectedFilterItem = null;
            }

            if (_navigationContext != null)
            {
                _navigationContext = null;
            }

            SelectFilterCommand = null;
            base.Cleanup();
        }
    }
}
