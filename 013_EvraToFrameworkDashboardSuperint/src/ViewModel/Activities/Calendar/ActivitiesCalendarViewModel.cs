/*
 * Loads activity summaries for a date window and turns them into calendar entries for a daily,
 * weekly, bi-weekly or monthly view. OnNavigatedTo builds the per-type filter table once, reads
 * the calendar type, selected activity types, vessel and parameter type from the navigation
 * parameters, and calls FilterData. FilterData derives the window from CurrentDate.
 * GetAllActivities then starts one fetch per filter and polls a shared bag until each has reported
 * or a time limit passes. The Create methods group the results by vessel and date into
 * dictionaries keyed by vessel id, with "" meaning all vessels. Vessel selection events and the
 * date-change command run FilterData again, guarded by _refreshing so only one load runs at a
 * time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.Enums.Activities;
using EvraTo.Contracts.Enums.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.PubSubEvents;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Calendar
{
    internal partial class ActivitiesCalendarViewModel : BaseViewModel, INavigationAware
    {
        // Fields
        private readonly ActivitiesHelper _activitiesHelper;

        /// <summary>
        /// Full table with one filter per activity type, built once by CreateAllFilters and reused
        /// on later navigations.
        /// </summary>
        private Dictionary<ActivityType, FilterItemViewModel> _allFilters;
        /// <summary>
        /// Filters passed to every FilterData call. When navigation selects no types, this is the
        /// same dictionary object as _allFilters, not a copy.
        /// </summary>
        private Dictionary<ActivityType, FilterItemViewModel> _filters;
        /// <summary>
        /// True from the start of FilterData until its finally block. Handlers and OnNavigatedTo
        /// skip a new load while it is set, so a second trigger during a fetch starts nothing.
        /// </summary>
        private bool _refreshing;

        /// <summary>
        /// Lists bound by the view, one per calendar type. FilterData replaces only the list for
        /// the chosen type and leaves the other two as they were.
        /// </summary>
        private List<VesselDetailEventViewModel> _dailyEvents;
        private List<VesselActivityCountEventViewModel> _weeklyEvents;
        private List<TotalActivityCountEventViewModel> _monthlyEvents;

        /// <summary>
        /// Per-vessel lookups shaped like the results of the Create methods; Cleanup empties and
        /// drops them.
        /// </summary>
        private Dictionary<string, List<VesselActivityCountEventViewModel>> _allWeeklyEvents;
        private Dictionary<string, List<VesselDetailEventViewModel>> _allDailyEvents;
        private Dictionary<string, List<TotalActivityCountEventViewModel>> _allMonthlyEvents;
        
        /// <summary>
        /// Vessel id used both as the lookup key into the Create results and as the argument to
        /// every RefreshDue call. An empty string selects the all-vessels entries.
        /// </summary>
        private string _selectedId;
        /// <summary>
        /// Read from the "ParameterType" navigation parameter and passed unchanged to each
        /// RefreshDue call.
        /// </summary>
        private QueryParameterType _paramterType;
        private DateTime? _selectDay;
        private CalendarFilterItemType _selectedCalendarType;
        /// <summary>
        /// Activity types from the "FilterItemViewModel" navigation parameter; an empty list means
        /// no restriction.
        /// </summary>
        private IList<ActivityType> _selectedFilters;

        /// <summary>
        /// Anchor of the query window. FilterData reads its Value, and OnNavigatedTo sets it to
        /// today when it has none before making its own FilterData call.
        /// </summary>
        private DateTime? _currentDate;

        // Constructor
        public ActivitiesCalendarViewModel(IEventAggregator eventAggregator)
        {
            _activitiesHelper = new ActivitiesHelper();

            // Clears subscriptions registered under this class name, then subscribes and records
            // the returned token under the event and class names.
            eventAggregator.GetEvent<VesselSelectionChangedEvent>().ClearAllSubscriptions(nameof(ActivitiesCalendarViewModel));
            var vesselSelectionChangedEvent =
                eventAggregator.GetEvent<VesselSelectionChangedEvent>()
                    .Subscribe(VesselSelectionChangedHandler);
            AddEventAggregatorDetails("VesselSelectionChangedEvent", nameof(ActivitiesCalendarViewModel), vesselSelectionChangedEvent);

            eventAggregator.GetEvent<SelectCurrentDayEvent>().ClearAllSubscriptions(nameof(ActivitiesCalendarViewModel));
            var selectCurrentDayEvent = eventAggregator.GetEvent<SelectCurrentDayEvent>()
                .Subscribe(SelectCurrentDayHandler);
            AddEventAggregatorDetails("SelectCurrentDayEvent", nameof(ActivitiesCalendarViewModel), selectCurrentDayEvent);

            //Default select day
            SelectDay = DateTime.Today;

            LoadData();
        }

        // Properties
        public DateTime? SelectDay
        {
            get { return _selectDay; }
            set
            {
                // MvvmLight's Set raises PropertyChanged only when the value actually differs.
                Set(ref _selectDay, value);
            }
        }

        public CalendarFilterItemType SelectedCalendarType
        {
            get { return _selectedCalendarType; }
            // Chooses which FilterData branch runs, and so which of the three event lists is
            // refreshed.
            set { Set(ref _selectedCalendarType, value);
            }
        }

        public List<VesselDetailEventViewModel> DailyEvents
        {
            get { return _dailyEvents; }
            set { Set(ref _dailyEvents, value);
            }
        }

        public List<VesselActivityCountEventViewModel> WeeklyEvents
        {
            get { return _weeklyEvents; }
            set { Set(ref _weeklyEvents, value);
            }
        }

        public List<TotalActivityCountEventViewModel> MonthlyEvents
        {
            get { return _monthlyEvents; }
            set { Set(ref _monthlyEvents, value);
            }
        }

        public DateTime? CurrentDate
        {
            get { return _currentDate; }
            set
            {
                Set(ref _currentDate, value);
            }
        }
        
        // Commands
        private RelayCommand _currentDateChangeCommand;
        public RelayCommand CurrentDateChangeCommand
        {
            // Created on first access and cached. Cleanup nulls the field, so the next access
            // builds a new command.
            get { return _currentDateChangeCommand ?? (_currentDateChangeCommand = new RelayCommand(CurrentDateChange, CanCurrentDateChange)); }
        }

        // Command Handlers
        public void CurrentDateChange()
        {
            // Reloads with the current vessel, calendar type and filters. A date change made while
            // a load is running is not loaded until another trigger arrives.
            if (!_refreshing)
                FilterData(_selectedId, SelectedCalendarType, _filters);
        }

        public bool CanCurrentDateChange()
        {
            return true;
        }

        // Event Handlers
        private void VesselSelectionChangedHandler(string vesselId)
        {
            // The id is stored before the _refreshing check. Even when this reload is skipped, the
            // next FilterData, and the RefreshDue calls made from it, use the new vessel.
            _selectedId = vesselId;
            if (!_refreshing)
                FilterData(_selectedId, SelectedCalendarType, _filters);
        }

        private void SelectCurrentDayHandler(object obj)
        {
            // Setting today and then null leaves SelectDay null. Because Set raises only on
            // change, a later request for today will always raise a notification again.
            SelectDay = DateTime.Today;
            SelectDay = null;
        }

        private void LoadData()
        {
        }

        // Create and Filter Data
        private Dictionary<string, List<VesselDetailEventViewModel>> CreateAllDailyEvents(List<ActivitySummary> activities)
        {
            // Daily data is built per vessel, and "" then holds the concatenation of every
            // vessel's lists. Example: vessel A has two activities on a day and B has one. Keys A
            // and B each get one entry for that day, and "" gets both entries. Empty input gives
            // only "" with an empty list.
            var vesselsIds = activities.Select(activity => activity.VesselId).Distinct();
            var dates = activities.Select(activity => activity.Date.Date).Distinct().ToList();

            var dailyEvents = new Dictionary<string, List<VesselDetailEventViewModel>>();
            foreach (var vesselId in vesselsIds)
            {
                dailyEvents.Add(vesselId, CreateDailyEventsById(vesselId, activities, dates));
            }
            var allVesselEvents = new List<VesselDetailEventViewModel>();
            foreach (var dailyEvent in dailyEvents)
            {
                allVesselEvents.AddRange(dailyEvent.Value);
            }
            // Added after the loop so it holds every vessel's entries. Each other key comes from
            // Distinct, so the Adds above never meet a duplicate key.
            dailyEvents.Add("", allVesselEvents);

            return dailyEvents;
        }

        private Dictionary<string, List<VesselActivityCountEventViewModel>> CreateAllWeeklyEvents(List<ActivitySummary> activities)
        {
            // The "" entry counts activities across all vessels, while each vessel key counts only
            // that vessel's. Each vessel list is checked against every date in the input, and
            // dates with zero counts are dropped.
            var vesselsIds = activities.GroupBy(x => x.VesselId).Select(x => x.Key).ToList();
            var dates = activities.GroupBy(x => x.Date.Date).Select(x => x.Key).ToList();
            
            var weeklyEvents = new Dictionary<string, List<VesselActivityCountEventViewModel>>();
            weeklyEvents.Add("", CreateWeeklyEventsById("", activities, dates));
            foreach (string vesselsId in vesselsIds)
            {
                weeklyEvents.Add(vesselsId, CreateWeeklyEventsById(vesselsId, activities, dates));    
            }
            return weeklyEvents;
        }

        private Dictionary<string, List<TotalActivityCountEventViewModel>> CreateAllMonthlyEvents(List<ActivitySummary> activities)
        {
            // Same keying as the weekly build: "" totals all vessels and each vessel id gets its
            // own per-day totals.
            var vesselsIds = activities.GroupBy(x => x.VesselId).Select(x => x.Key).ToList();
            var dates = activities.GroupBy(x => x.Date.Date).Select(x => x.Key).ToList();
            
            var monthlyEvents = new Dictionary<string, List<TotalActivityCountEventViewModel>>();
            monthlyEvents.Add("", CreateMonthlyEventsById("", activities, dates));
            foreach (string vesselsId in vesselsIds)
            {
                monthlyEvents.Add(vesselsId, CreateMonthlyEventsById(vesselsId, activities, dates));
            }
            return monthlyEvents;
        }

        /// <summary>
        /// Each weekly entry is one activity type on one day, so ActivityCount here is the number
        /// of types on that day, not the sum of their counts. Example: Maintenance with count 3 and
        /// Defect with count 1 on the same day give ActivityCount 2. A null input gives an empty
        /// dictionary.
        /// </summary>
        private Dictionary<string, List<TotalActivityCountEventViewModel>> CreateAllMonthlyEvents(Dictionary<string, List<VesselActivityCountEventViewModel>> allWeeklyEvents)
        {
            var allMonthlyEvents = new Dictionary<string, List<TotalActivityCountEventViewModel>>();
            if (allWeeklyEvents != null)
            {
                foreach (var weeklyEvents in allWeeklyEvents)
                {
                    var events = new List<TotalActivityCountEventViewModel>();
                    var groups = weeklyEvents.Value.GroupBy(evt => evt.Date.Date);
                    foreach (var group in groups)
                    {
                        events.Add(new TotalActivityCountEventViewModel()
                        {
                            Date = @group.Key,
                            ActivityCount = @group.Count(),
                            VesselEvents = @group.ToList()
                        });
                    }

                    allMonthlyEvents.Add(weeklyEvents.Key, events);
                }
            }
            return allMonthlyEvents;
        }

        /// <summary>
        /// For each date, takes this vessel's activities on that day and groups them by type. Each
        /// type becomes one detail holding the Id and Details of its activities. Null activities or
        /// dates give an empty list.
        /// </summary>
        private List<VesselDetailEventViewModel> CreateDailyEventsById(string vesselId, List<ActivitySummary> activities, IEnumerable<DateTime> dates)
        {
            var daiylEvents = new List<VesselDetailEventViewModel>();
            if (activities != null && dates != null)
            {
                foreach (var date in dates)
                {
                    var dailyEvent = new VesselDetailEventViewModel()
                    {
                        Date = date.Date,
                        VesselActivityDetails = new List<VesselActivityDetailViewModel>()
                    };

                    // The callers pass dates already cut to midnight, so comparing with
                    // activity.Date.Date matches on the calendar day.
                    var activitiesGroupByVesselIdAndDate = activities.Where(activity => activity.Date.Date == date && activity.VesselId == vesselId);
                    var activitiesGroupByTypes = activitiesGroupByVesselIdAndDate.GroupBy(activity => activity.ActivityType);

                    foreach (var typeGroup in activitiesGroupByTypes)
                    {
                        var activityDetail = new VesselActivityDetailViewModel()
                        {
                            ActivityType = typeGroup.Key,
                            Activities = typeGroup.Select(typeGroupItem => new ActivityDetailViewModel()
                            {
                                Id = typeGroupItem.Id,
                                Description = typeGroupItem.Details
                            }).ToList()
                        };
                        dailyEvent.VesselActivityDetails.Add(activityDetail);
                    }

                    // The dates come from all vessels, so days when only other vessels were active
                    // produce no type groups and are skipped here.
                    if (dailyEvent.VesselActivityDetails.Count > 0)
                    {
                        // At least one type group exists at this point, so a matching activity
                        // exists and FirstOrDefault finds one. The name comes from this vessel's
                        // first activity anywhere in the list.
                        dailyEvent.VesselName =
                            activities.FirstOrDefault(activity => activity.VesselId == vesselId).VesselName;
                        daiylEvents.Add(dailyEvent);
                    }
                }
            }
            return daiylEvents;
        }

        /// <summary>
        /// Produces one entry per date and activity type. Example: on one day A has two Maintenance
        /// activities and B has one. With "" the result is one entry with count 3 and no
        /// Description. With A the result is count 2 and Description set to A's vessel name, and
        /// with B it is count 1.
        /// </summary>
        private List<VesselActivityCountEventViewModel> CreateWeeklyEventsById(string vesselId, List<ActivitySummary> activities, IEnumerable<DateTime> dates)
        {
            var vesselEvents = new List<VesselActivityCountEventViewModel>();
            if (activities != null && dates != null)
            {
                foreach (var date in dates)
                {
                    var activitiesGroupByByDate = activities.Where(activity => activity.Date.Date == date).GroupBy(activity => activity.ActivityType);
                    foreach (var activitiesTypeByDate in activitiesGroupByByDate)
                    {
                        var event1 = new VesselActivityCountEventViewModel()
                        {
                            ActivityType = activitiesTypeByDate.Key, Date = date
                        };
                        if (vesselId == "")
                        {
                            event1.ActivityCount = activitiesTypeByDate.Count();
                        }
                        else
                        {
                            var actVsl = activitiesTypeByDate.Where(item => item.VesselId == vesselId).ToList();
                            if (actVsl != null && actVsl.Count > 0)
                            {
                                event1.ActivityCount = actVsl.Count;
                                event1.Description = actVsl[0].VesselName;
                            }
                        }
                        // Zero counts are dropped, so a type present that day only for other
                        // vessels leaves no entry in this vessel's list.
                        if (event1.ActivityCount > 0)
                        {
                            vesselEvents.Add(event1);
                        }
                    }
                    
                }
            }
            return vesselEvents;
        }

        /// <summary>
        /// Produces one total per date, summed over all activity types. Example: A has two
        /// Maintenance and one Defect on a day, and B has one Defect. For A this gives
        /// ActivityCount 3 with three detail entries; for "" it gives 4.
        /// </summary>
        private List<TotalActivityCountEventViewModel> CreateMonthlyEventsById(string vesselId, List<ActivitySummary> activities, IEnumerable<DateTime> dates)
        {
            var monthlyEvents = new List<TotalActivityCountEventViewModel>();
            if (activities != null && dates != null)
            {
                foreach (var date in dates)
                {
                    var activitiesGroupByByDate = activities.Where(activity => activity.Date.Date == date).GroupBy(activity => activity.ActivityType);
                    var event1 = new TotalActivityCountEventViewModel()
                    {
                        Date = date
                    };
                    var dayCount = 0;
                    var dayVesselEvents = new List<VesselActivityCountEventViewModel>();
                    foreach (var activitiesTypeByDate in activitiesGroupByByDate)
                    {
                        List<ActivitySummary> actVsl;
                        if (vesselId == "")
                        {
                            actVsl = activitiesTypeByDate.ToList();
                        }
                        else
                        {
                            actVsl = activitiesTypeByDate.Where(item => item.VesselId == vesselId).ToList();
                        }
                        dayCount += actVsl.Count;
                        // The detail list holds one entry per counted activity, each with a
                        // count of 1.
                        dayVesselEvents.AddRange(actVsl.Select(x => new VesselActivityCountEventViewModel()
                        {
                            Date = x.Date,
                            Description = x.Details,
                            ActivityType = x.ActivityType,
                            ActivityCount = 1
                        }));
                    }
                    event1.ActivityCount = dayCount;
                    event1.VesselEvents = dayVesselEvents;
                    // Days with nothing for this vessel are dropped.
                    if (event1.ActivityCount > 0)
                    {
                        monthlyEvents.Add(event1);
                    }
                }
            }
            return monthlyEvents;
        }

        /// <summary>
        /// Windows end one second before the next period starts. With a midnight CurrentDate, Daily
        /// covers 00:00:00 to 23:59:59 of that day. Weekly and BiWeekly cover 7 and 14 days from
        /// the result of StartOfWeek(DayOfWeek.Sunday). Monthly runs from day 1 at 00:00:00 of
        /// CurrentDate's month to 23:59:59 of its last day.
        /// </summary>
        private async Task FilterData(string vesselId, CalendarFilterItemType calendarType, Dictionary<ActivityType, FilterItemViewModel> filters)
        {
            try
            {
                // Set before the first await so that events arriving while the fetches run already
                // see it.
                _refreshing = true;
                ClearIsBusy();
                AddIsBusy();

                // These bounds remain only for calendar types the switch does not handle, and then
                // no query is made and no list changes.
                DateTime from = DateTime.MinValue;
                DateTime to = DateTime.MaxValue;

                switch (calendarType)
                {
                    case CalendarFilterItemType.Daily:
                        from = CurrentDate.Value;
                        to = CurrentDate.Value.AddDays(1).AddSeconds(-1);
                        var activities = await GetAllActivities(filters, from, to);
                        var dailyEvents = CreateAllDailyEvents(activities);
                        // The key "" holds the all-vessels list. Any other key exists only if that
                        // vessel had activities in the window; if it is missing, an empty list is
                        // shown.
                        DailyEvents = dailyEvents.ContainsKey(vesselId) ? dailyEvents[vesselId] : new List<VesselDetailEventViewModel>();
                        break;
                    case CalendarFilterItemType.Weekly:
                        var sunday = CurrentDate.Value.StartOfWeek(DayOfWeek.Sunday);
                        from = sunday;
                        to = sunday.AddDays(7).AddSeconds(-1);
                        var allActivitiesW = await GetAllActivities(filters, from, to);
                        var weeklyEvents = CreateAllWeeklyEvents(allActivitiesW);
                        // Only entries whose activity type is one of the filter keys are kept.
                        WeeklyEvents = (weeklyEvents.ContainsKey(vesselId) ? weeklyEvents[vesselId] : new List<VesselActivityCountEventViewModel>()).Where(item => filters.Keys.Contains(item.ActivityType)).ToList();
                        break;
                    case CalendarFilterItemType.BiWeekly:
                        var sunday2 = CurrentDate.Value.StartOfWeek(DayOfWeek.Sunday);
                        from = sunday2;
                        to = sunday2.AddDays(14).AddSeconds(-1);
                        var allActivitiesW2 = await GetAllActivities(filters, from, to);
                        var weeklyEvents2 = CreateAllWeeklyEvents(allActivitiesW2);
                        WeeklyEvents = (weeklyEvents2.ContainsKey(vesselId) ? weeklyEvents2[vesselId] : new List<VesselActivityCountEventViewModel>()).Where(item => filters.Keys.Contains(item.ActivityType)).ToList();
                        break;
                    case CalendarFilterItemType.Monthly:
                        from = new DateTime(CurrentDate.Value.Year, CurrentDate.Value.Month, 1);
                        to = from.AddMonths(1).AddSeconds(-1);
                        var allActivitiesM = await GetAllActivities(filters, from, to);
                        var monthlyEvents = CreateAllMonthlyEvents(allActivitiesM);
                        // A vessel with no activities in the month has no key and gets an empty
                        // list.
                        MonthlyEvents = monthlyEvents.ContainsKey(vesselId) ? monthlyEvents[vesselId] : new List<TotalActivityCountEventViewModel>();
                        break;
                }
            }
            catch (Exception)
            {
                // An exception leaves the displayed lists as they were. Busy state is cleared
                // here, and finally still resets _refreshing.
                ClearIsBusy();
            }
            finally
            {
                // Reset in finally so a failed load does not block later triggers.
                _refreshing = false;
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Each filter's fetch adds one list to the bag when it completes. The loop stops when
        /// every filter has contributed or after 600 waits of 50 ms, about 30 seconds, whichever
        /// comes first. Lists that arrive later are not in the result. With no filters it returns
        /// an empty list at once.
        /// </summary>
        private async Task<List<ActivitySummary>> GetAllActivities(Dictionary<ActivityType, FilterItemViewModel> filters, DateTime from, DateTime to)
        {
            // A ConcurrentBag is used because fetches can complete and add on other threads at the
            // same time. Its enumeration order is not the filter order.
            var bag = new ConcurrentBag<List<ActivitySummary>>();
            var activities = new List<ActivitySummary>();
            
            foreach (var filter in filters)
            {
                // Started without await so that all fetches run together; the polling loop below
                // does the waiting.
                AddtoActivities(filter, bag, from, to);
            }
            int counter = 0;
            while (bag.Count < filters.Count && counter < 600)
            {
                await Task.Delay(50);
                counter++;
            }
            foreach (var col in bag)
            {
                activities.AddRange(col);
            }
            return activities;
        }
        
        /// <summary>
        /// A filter with no RefreshDue still adds an empty list, so the bag count in
        /// GetAllActivities can reach the filter count. A fetch that throws adds no list.
        /// </summary>
        private async Task AddtoActivities(KeyValuePair<ActivityType, FilterItemViewModel> filter,
            ConcurrentBag<List<ActivitySummary>> bag,
            DateTime from, DateTime to)
        {
            try
            {
                if (filter.Value != null && filter.Value.RefreshDue != null)
                {
                    var acts = await filter.Value.RefreshDue(from, to, _paramterType, _selectedId);
                    bag.Add(acts);
                }
                else
                {
                    bag.Add(new List<ActivitySummary>());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// One filter per activity type the service lists by date range; the calendar reads
        /// only RefreshDue.
        /// </summary>
        private void CreateAllFilters()
        {
            var service = VMService.DataService.SuperintendentDashboardService;
            // Pairs an activity type with the service method that lists its due activities for a
            // date range.
            FilterItemViewModel Due(ActivityType type, Func<DateTime, DateTime, QueryParameterType, string, Task<List<ActivitySummary>>> refresh)
                => new FilterItemViewModel { FilterItemType = type, RefreshDue = refresh };
            // Keyed by FilterItemType, so each of the six types appears exactly once; a repeated
            // type would make ToDictionary throw.
            _allFilters = new[]
            {
                Due(ActivityType.Maintenance, service.GetDueMaintenanceActivities),
                Due(ActivityType.CriticalMaintenance, service.GetDueCriticalMaintenanceActivities),
                Due(ActivityType.Inspection, service.GetDueInspectionActivities),
                Due(ActivityType.Finding, service.GetDueFindingActivities),
                Due(ActivityType.Defect, service.GetDueDefectActivities),
                Due(ActivityType.Certification, service.GetDueCertificateActivities)
            }.ToDictionary(x => x.FilterItemType);
        }

        // Interface implementation
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // Returning true tells Prism to reuse this instance for every navigation to the view
            // instead of creating a new one.
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

        /// <summary>
        /// Order matters: filters are built and CurrentDate is defaulted before FilterData, which
        /// reads both.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (DailyEvents == null || WeeklyEvents == null)
            {
                LoadData();
            }
            if (_allFilters == null)
                CreateAllFilters();

            if (!CurrentDate.HasValue)
                CurrentDate = DateTime.Today;

            // The calendar type is replaced only when the parameter is present; otherwise the
            // previous value is kept.
            if (navigationContext.Parameters.Where(x => x.Key == "CalendarFilterItemViewModel").Any())
                SelectedCalendarType = (CalendarFilterItemType)navigationContext.Parameters["CalendarFilterItemViewModel"];
            _selectedFilters = (IList<ActivityType>)navigationContext.Parameters["FilterItemViewModel"];
            // A null vessel maps to "", which is the all-vessels key in every Create result.
            _selectedId = navigationContext.Parameters["SelectedVessel"] != null
                ? navigationContext.Parameters["SelectedVessel"].ToString()
                : string.Empty;
            _paramterType = (QueryParameterType)navigationContext.Parameters["ParameterType"];

            // An empty selection uses every filter.
            _filters = _selectedFilters.Any()
                ? _allFilters.Where(x => _selectedFilters.Contains(x.Key)).ToDictionary(x => x.Key, x => x.Value)
                : _allFilters;

            // Skipped if a load is already running.
            if (!_refreshing)
                FilterData(_selectedId, _selectedCalendarType, _filters);
        }

        // Cleanup
        public override void Cleanup()
        {
            // Empties and drops every list and dictionary and the cached command, then runs the
            // base cleanup.
            if (_allFilters != null)
            {
                _allFilters.Clear();
                _allFilters = null;
            }

            if (_filters != null)
            {
                _filters.Clear();
                _filters = null;
            }

            if (_dailyEvents != null)
            {
                _dailyEvents.Clear();
                _dailyEvents = null;
            }

            if (_weeklyEvents != null)
            {
                _weeklyEvents.Clear();
                _weeklyEvents = null;
            }

            if (_monthlyEvents != null)
            {
                _monthlyEvents.Clear();
                _monthlyEvents = null;
            }

            if (_allWeeklyEvents != null)
            {
                _allWeeklyEvents.Clear();
                _allWeeklyEvents = null;
            }

            if (_allDailyEvents != null)
            {
                _allDailyEvents.Clear();
                _allDailyEvents = null;
            }

            if (_allMonthlyEvents != null)
            {
                _allMonthlyEvents.Clear();
                _allMonthlyEvents = null;
            }

            // _selectedFilters is the same list object taken from the navigation parameters, so
            // Clear empties it for any other holder as well.
            if (_selectedFilters != null)
            {
                _selectedFilters.Clear();
                _selectedFilters = null;
            }


            _currentDateChangeCommand = null;

            base.Cleanup();
        }
    }
}
