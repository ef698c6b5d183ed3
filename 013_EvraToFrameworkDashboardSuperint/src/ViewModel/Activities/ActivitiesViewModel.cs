/*
 * Drives an activities dashboard tile with five category tabs, sixteen legend filters and four
 * calendar periods. It tracks which of these are selected and asks the Prism region manager to
 * show a list view or a calendar view in the activities content region, passing parameters built
 * from those selections. View commands, Refresh calls carrying DashboardContentParameters and two
 * aggregator events (one list filter chosen, or a new set of enabled filters) all feed the same
 * selection properties, whose setters pass state to ActivitiesHelper. Legend selections are kept
 * separately for list and calendar modes and swapped when the mode changes. Cleanup unsubscribes
 * the handlers and nulls the collections.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Contracts.Enums.Activities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Events;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities
{
    internal class ActivitiesViewModel : TileViewModel
    {
        #region Private Variables

        /// <summary>
        /// Filter id from the last parameter that UpdateCounts accepted; Refresh compares incoming
        /// SelectedFilterId against it to decide whether to reload.
        /// </summary>
        private string _selectedId;
        /// <summary>
        /// Starts false so that the first qualifying Refresh call always recounts and navigates,
        /// whatever the other comparisons give.
        /// </summary>
        private bool _isInitialised = false;

        /// <summary>
        /// Last parameter accepted by Refresh. NavigateToList copies its vessel, type and
        /// management flags when it is set, and falls back to SelectedId and defaults when it is
        /// null.
        /// </summary>
        private DashboardContentParameters _navParameter;

        private readonly IRegionManager _regionManager;
        private readonly IEventAggregator _eventAggregator;
        private readonly ActivitiesHelper _activitiesHelper;

        /// <summary>
        /// Legend selection saved while the calendar is shown, restored when the user returns to a
        /// list tab.
        /// </summary>
        private List<FilterItemViewModel> _lastSelectedListActivities;
        /// <summary>
        /// Legend selection saved while a list tab is shown, restored when the calendar is chosen
        /// again. It starts empty, so the first switch to the calendar restores nothing and
        /// NavigateToCalendar then selects every filter.
        /// </summary>
        private List<FilterItemViewModel> _lastSelectedCalendarActivities;

        private List<ContentTabItemViewModel> _tabItems;
        private List<CalendarFilterItemViewModel> _calendarFilterItems;
        private List<FilterItemViewModel> _legendFilterItems;

        private ContentTabItemViewModel _selectedTabItem;
        private List<FilterItemViewModel> _selectedLegendFilterItems;
        private CalendarFilterItemViewModel _selectedCalendarFilterItem;

        private bool _calendarFilterEnabled;
        /// <summary>
        /// True until the first calendar navigation, which replaces the legend selection with all
        /// legend items.
        /// </summary>
        private bool _isFirstCalendarNavigation;

        /// <summary>
        /// Day of the month as text, for example "7", taken once at construction and not updated
        /// afterwards.
        /// </summary>
        private string _currentDay;
        /// <summary>
        /// Index into TabItems of the tab last shown: 0 Overdue through 4 Due, in CreateTabItems
        /// order. It is null until a list navigation or Refresh sets it.
        /// </summary>
        private int? _currentTab;
        /// <summary>
        /// Index into LegendFilterItems last applied by Refresh; only Refresh assigns it.
        /// </summary>
        private int? _currentFilter;

        private string _selectedFilterType;
       
        #endregion Private Variables

        #region Commands

        public ICommand SelectContentCommand { get; private set; }
        public ICommand SelectCurrentDayCommand { get; private set; }
        public ICommand SelectCalendarFilterCommand { get; private set; }
        public ICommand SelectLegendFilterCommand { get; private set; }

        #endregion Commands

        #region Public Properties

        public List<ContentTabItemViewModel> TabItems
        {
            get { return _tabItems; }
            set { Set(ref _tabItems, value); }
        }

        public List<CalendarFilterItemViewModel> CalendarFilterItems
        {
            get { return _calendarFilterItems; }
            set { Set(ref _calendarFilterItems, value); }
        }

        public List<FilterItemViewModel> LegendFilterItems
        {
            get { return _legendFilterItems; }
            set { Set(ref _legendFilterItems, value); }
        }

        /// <summary>
        /// Setter order matters: the backing field is stored first so the helper sees the new tab,
        /// then CalendarFilterEnabled is derived. The value must not be null, because its
        /// ContentType is read.
        /// </summary>
        public ContentTabItemViewModel SelectedTabItem
        {
            get { return _selectedTabItem; }
            set
            {
                Set(ref _selectedTabItem, value);
                _activitiesHelper.UpdateCollectionSelectionStates(TabItems, _selectedTabItem);
                CalendarFilterEnabled = value.ContentType == ActivityCategoryType.Calendar;
            }
        }

        /// <summary>
        /// Only assigning a new list reaches the helper. Adding to or removing from the current
        /// list, as the calendar legend toggle does, bypasses this setter.
        /// </summary>
        public List<FilterItemViewModel> SelectedLegendFilterItems
        {
            get { return _selectedLegendFilterItems; }
            set
            {
                Set(ref _selectedLegendFilterItems, value);
                _activitiesHelper.UpdateCollectionSelectionStates(LegendFilterItems, _selectedLegendFilterItems);
            }
        }

        public CalendarFilterItemViewModel SelectedCalendarFilterItem
        {
            get { return _selectedCalendarFilterItem; }
            set
            {
                Set(ref _selectedCalendarFilterItem, value);
                _activitiesHelper.UpdateCollectionSelectionStates(CalendarFilterItems, _selectedCalendarFilterItem);
            }
        }

        public bool CalendarFilterEnabled
        {
            get { return _calendarFilterEnabled; }
            set { Set(ref _calendarFilterEnabled, value); }
        }

        public string CurrentDay
        {
            get
            {
                return _currentDay;
            }
            set
            {
                Set(ref _currentDay, value);
            }
        }

        public string SelectedFilterType
        {
            get { return _selectedFilterType; }
            set { Set(ref _selectedFilterType, value); }
        }
        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Does nothing in design mode, which leaves every field and command null.
        /// </summary>
        public ActivitiesViewModel(
            IRegionManager regionManager,
            IEventAggregator eventAggregator)
            : base(eventAggregator, "ActivitiesView", true)
        {
            if (!IsInDesignMode)
            {
                _regionManager = regionManager;
                _eventAggregator = eventAggregator;

                _lastSelectedListActivities = new List<FilterItemViewModel>();
                _lastSelectedCalendarActivities = new List<FilterItemViewModel>();
                _activitiesHelper = new ActivitiesHelper();
                
                _isFirstCalendarNavigation = true;

                _currentDay = DateTime.Now.Day.ToString();

                // Each event is first cleared under this view model's name, then subscribed. The
                // returned token is passed to the base class under the same names.
                _eventAggregator.GetEvent<ListFilterSelectionChangedEvent>().ClearAllSubscriptions("ActivitiesViewModel");
                var tokenListFilterSelectionChangedEvent = _eventAggregator.GetEvent<ListFilterSelectionChangedEvent>().Subscribe(ListFilterSelectedHandler);
                AddEventAggregatorDetails("ListFilterSelectionChangedEvent", "ActivitiesViewModel", tokenListFilterSelectionChangedEvent);

                _eventAggregator.GetEvent<EnabledFiltersChangedEvent>().ClearAllSubscriptions("ActivitiesViewModel");
                var tokenEnabledFiltersChangedEvent = _eventAggregator.GetEvent<EnabledFiltersChangedEvent>().Subscribe(EnabledFiltersChangedHandler);
                AddEventAggregatorDetails("EnabledFiltersChangedEvent", "ActivitiesViewModel", tokenEnabledFiltersChangedEvent);

                // The collections must exist before the selections below are set, because the
                // selection setters pass these lists to ActivitiesHelper.
                TabItems = CreateTabItems();
                LegendFilterItems = CreateFilterItems();
                CalendarFilterItems = CreateCalendarFilterItems();

                InitializeCommands();

                // Starts on the Overdue tab. That tab is a list tab, so CalendarFilterEnabled
                // starts false.
                SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == ActivityCategoryType.Overdue);
                // An empty selection rather than null, so GetSelectedActivityTypes and the Count
                // check in ListFilterSelectedHandler work before any filter is chosen.
                SelectedLegendFilterItems = new List<FilterItemViewModel>();

                SelectedCalendarFilterItem = CalendarFilterItems.FirstOrDefault(filterItem => filterItem.CalendarFilterItemType == CalendarFilterItemType.Daily);
            }
        }

        #endregion Constructors

        #region Command Methods

        /// <summary>
        /// Ignores null and re-selection of the current tab. When moving into or out of the
        /// calendar, the outgoing mode's legend selection is saved and the other mode's saved list
        /// becomes current. Example: on Overdue with [Defect] selected, choosing Calendar stores
        /// [Defect] for list mode and restores the calendar list. Going back later restores
        /// [Defect].
        /// </summary>
        private void SelectContentExecute(ContentTabItemViewModel viewModel)
        {
            if (viewModel != null && SelectedTabItem.ContentType != viewModel.ContentType)
            {
                var oldSelectedLegendActivities = SelectedLegendFilterItems;

                if (viewModel.ContentType == ActivityCategoryType.Calendar)
                {
                    _lastSelectedListActivities = oldSelectedLegendActivities;
                    SelectedLegendFilterItems = _lastSelectedCalendarActivities;
                }
                else if (SelectedTabItem.ContentType == ActivityCategoryType.Calendar)
                {
                    _lastSelectedCalendarActivities = oldSelectedLegendActivities;
                    SelectedLegendFilterItems = _lastSelectedListActivities;
                }

                // Prefers the matching instance from TabItems. CreateTabItems contains no Calendar
                // entry, so the calendar tab keeps the passed view model itself.
                SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == viewModel.ContentType) ?? viewModel;
                var selectedActivityTypes = GetSelectedActivityTypes();
                if (viewModel.ContentType == ActivityCategoryType.Calendar)
                {
                    NavigateToCalendar(SelectedCalendarFilterItem, selectedActivityTypes);
                    // Clears the list heading, because the calendar shows no single category and
                    // filter pair.
                    SelectedFilterType = null;
                }
                else
                {
                    NavigateToList(viewModel, selectedActivityTypes);
                }
            }
        }

        /// <summary>
        /// Only publishes the event with a null payload; whoever subscribes to
        /// SelectCurrentDayEvent moves to today.
        /// </summary>
        private void SelectCurrentDayExecute()
        {
            _eventAggregator.GetEvent<SelectCurrentDayEvent>().Publish(null);
        }

        /// <summary>
        /// Ignores null and the period already selected. The instance from CalendarFilterItems
        /// becomes selected, but the passed view model is what navigation uses; both carry the same
        /// period type.
        /// </summary>
        private void SelectCalendarFilterExecute(CalendarFilterItemViewModel viewModel)
        {
            if (viewModel != null && SelectedCalendarFilterItem.CalendarFilterItemType != viewModel.CalendarFilterItemType)
            {
                SelectedCalendarFilterItem = CalendarFilterItems.FirstOrDefault(filterItem => filterItem.CalendarFilterItemType == viewModel.CalendarFilterItemType);
                var selectedActivityTypes = GetSelectedActivityTypes();
                NavigateToCalendar(viewModel, selectedActivityTypes);
            }
        }

        /// <summary>
        /// In calendar mode a legend item toggles and several can be active at once. In list mode
        /// exactly one item is selected, and the list reloads with just that type.
        /// </summary>
        private void SelectLegendFilterExecute(FilterItemViewModel viewModel)
        {
            if (viewModel != null)
            {
                if (SelectedTabItem.ContentType == ActivityCategoryType.Calendar)
                {
                    if (SelectedLegendFilterItems != null)
                    {
                        // The item's own IsSelected flips here, because the in-place Add or Remove
                        // below does not go through the property setter.
                        viewModel.IsSelected = !viewModel.IsSelected;

                        if (viewModel.IsSelected)
                        {
                            SelectedLegendFilterItems.Add(viewModel);
                        }
                        else
                        {
                            SelectedLegendFilterItems.Remove(viewModel);
                        }
                    }
                    else
                    {
                        // With no current list, the item joins a fresh list without its flag being
                        // toggled; the setter hands that list to the helper.
                        SelectedLegendFilterItems = new List<FilterItemViewModel> { viewModel };
                    }

                    var selectedActivityTypes = GetSelectedActivityTypes();
                    NavigateToCalendar(SelectedCalendarFilterItem, selectedActivityTypes);
                }
                else
                {
                    // Resolves the item from LegendFilterItems by type, so the selection holds the
                    // instance the legend shows rather than whatever was passed.
                    var filterItem = LegendFilterItems.FirstOrDefault(item => item.FilterItemType == viewModel.FilterItemType);
                    SelectedLegendFilterItems = new List<FilterItemViewModel> { filterItem };

                    NavigateToList(SelectedTabItem, new List<ActivityType> { filterItem.FilterItemType });
                }
            }
        }

        #endregion Command Methods

        #region Event Handlers

        /// <summary>
        /// Each legend item is enabled exactly when its type appears in enabledFilters. An empty
        /// sequence disables them all. NavigateToCalendar re-enables every item.
        /// </summary>
        private void EnabledFiltersChangedHandler(IEnumerable<ActivityType> enabledFilters)
        {
            foreach (var filterItem in LegendFilterItems)
            {
                filterItem.IsEnabled = enabledFilters.Any(filter => filter == filterItem.FilterItemType);
            }
        }

        /// <summary>
        /// An unknown type keeps the previous selection. The heading joins tab and filter text, for
        /// example "Overdue - Defect", and is set only when something is selected.
        /// </summary>
        private void ListFilterSelectedHandler(ActivityType filterType)
        {
            var filterItem = LegendFilterItems.FirstOrDefault(item => item.FilterItemType == filterType);

            if (filterItem != null)
            {
                SelectedLegendFilterItems = new List<FilterItemViewModel> { filterItem };
            }

            if (SelectedLegendFilterItems.Count > 0)
                SelectedFilterType = SelectedTabItem.Text.ToString() + " - " + SelectedLegendFilterItems[0].Text.ToString(); 
        }
        #endregion Event Handlers

        #region Private Methods
        private void InitializeCommands()
        {
            SelectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContentExecute);
            SelectCurrentDayCommand = new RelayCommand(SelectCurrentDayExecute);
            SelectCalendarFilterCommand = new RelayCommand<CalendarFilterItemViewModel>(SelectCalendarFilterExecute);
            SelectLegendFilterCommand = new RelayCommand<FilterItemViewModel>(SelectLegendFilterExecute);
        }

        /// <summary>
        /// Copies TypeId and the selected filter id into the base properties, then recomputes the
        /// five tab badges from the overview rows. Missing values count as zero: Overdue values 2,
        /// null and 3 give 5.
        /// </summary>
        private void UpdateCounts(DashboardContentParameters parameter)
        {
            int typeId = 0;

            if (parameter != null)
            {
                typeId = parameter.TypeId;
                TypeId = typeId;

                _selectedId = parameter.SelectedFilterId;
                SelectedId = parameter.SelectedFilterId;
            }

            // Counts are zeroed first, so a parameter whose Data is not an IList of
            // OverviewActivityViewModel leaves every badge at zero.
            TabItems[0].Count = 0;
            TabItems[1].Count = 0;
            TabItems[2].Count = 0;
            TabItems[3].Count = 0;
            TabItems[4].Count = 0;

            try
            {
                if (parameter.Data is IList<OverviewActivityViewModel>)
                {
                    IList<OverviewActivityViewModel> data = parameter.Data as IList<OverviewActivityViewModel>;
                    // Positions follow CreateTabItems order; the ForApproval column feeds the
                    // Pending Approval tab at index 2.
                    TabItems[0].Count = data.Sum(x => x.Overdue ?? 0);
                    TabItems[1].Count = data.Sum(x => x.Rescheduled ?? 0);
                    TabItems[2].Count = data.Sum(x => x.ForApproval ?? 0);
                    TabItems[3].Count = data.Sum(x => x.NeverDone ?? 0);
                    TabItems[4].Count = data.Sum(x => x.Due ?? 0);
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Builds the list view parameters. Vessel, type id, the three management flags and Data
        /// come from the last Refresh parameter when one was stored; otherwise the vessel is
        /// SelectedId and the rest default to 0, false or null.
        /// </summary>
        private void NavigateToList(ContentTabItemViewModel viewModel, IList<ActivityType> selectedFilters)
        {
            var navParameter = new NavigationParameters
            {
                { "ContentTabItemViewModel", viewModel.ContentType },
                { "FilterItemViewModel", selectedFilters },
                { "SelectedVessel", _navParameter != null ? _navParameter.SelectedFilterId : SelectedId },
                { "ParameterType", ParameterType },
                { "TypeId", _navParameter != null ? _navParameter.TypeId : 0 },
                { "IsEnteringMgmt", _navParameter != null ? _navParameter.IsEnteringMgmt : false },
                { "IsLeftMgmt", _navParameter != null ? _navParameter.IsLeftMgmt : false },
                { "IsLeavingMgmt", _navParameter != null ? _navParameter.IsLeavingMgmt : false },
                { "Data", _navParameter != null ? _navParameter.Data : null }
            };

            // Records which tab was shown so that Refresh can compare it with the next TabIndex. A
            // Calendar content type matches no case and leaves _currentTab unchanged.
            switch (viewModel.ContentType)
            {
                case ActivityCategoryType.Overdue: _currentTab = 0; break;
                case ActivityCategoryType.Rescheduled: _currentTab = 1; break;
                case ActivityCategoryType.PendingApproval: _currentTab = 2; break;
                case ActivityCategoryType.NeverDone: _currentTab = 3; break;
                case ActivityCategoryType.Due: _currentTab = 4; break;
            }

            // The null-conditional call means nothing is navigated when no region manager was
            // supplied.
            _regionManager?.RequestNavigate("Dashboard.Superintendent.ActivitiesContentRegion", "ActivitiesListView", navParameter);
        }

        /// <summary>
        /// On the first calendar visit the legend selection becomes every legend item, in a new
        /// list holding the same item instances, and the passed filters are recomputed to all
        /// sixteen types. Every later call uses selectedFilters as given.
        /// </summary>
        private void NavigateToCalendar(CalendarFilterItemViewModel viewModel, IList<ActivityType> selectedFilters)
        {
            if (_isFirstCalendarNavigation)
            {
                var filterItems = new FilterItemViewModel[LegendFilterItems.Count];
                LegendFilterItems.CopyTo(filterItems);

                SelectedLegendFilterItems = filterItems.ToList();
                selectedFilters = GetSelectedActivityTypes();
                _isFirstCalendarNavigation = false;
            }

            // The calendar always shows all legend items as enabled, undoing any narrowing done by
            // EnabledFiltersChangedHandler for the list view.
            EnableAllLegendFilters();

            // Unlike NavigateToList, this always uses SelectedId for the vessel and passes none of
            // the stored parameter's flags or data.
            var navParameter = new NavigationParameters
            {
                { "CalendarFilterItemViewModel", viewModel.CalendarFilterItemType },
                { "FilterItemViewModel", selectedFilters },
                { "SelectedVessel", SelectedId },
                { "ParameterType", ParameterType }
            };

            _regionManager?.RequestNavigate("Dashboard.Superintendent.ActivitiesContentRegion", "ActivitiesCalendarView", navParameter);
        }

        /// <summary>
        /// The order here fixes the indexes used by UpdateCounts, the _currentTab switch and
        /// TabIndex in Refresh. Overdue starts selected, matching the constructor's initial tab.
        /// </summary>
        private List<ContentTabItemViewModel> CreateTabItems()
        {
            return new List<ContentTabItemViewModel>
            {
                new ContentTabItemViewModel { ContentType = ActivityCategoryType.Overdue, Text = "Overdue", IsSelected = true },
                new ContentTabItemViewModel { ContentType = ActivityCategoryType.Rescheduled, Text = "Rescheduled" },
                new ContentTabItemViewModel { ContentType = ActivityCategoryType.PendingApproval, Text = "Pending Approval" },
                new ContentTabItemViewModel { ContentType = ActivityCategoryType.NeverDone, Text = "Never Done" },
                new ContentTabItemViewModel { ContentType = ActivityCategoryType.Due, Text = "Due" }
            };
        }

        /// <summary>
        /// The order fixes what FilterIndex in Refresh means: 0 is Maintenance and 15 is the last
        /// entry. No item starts selected.
        /// </summary>
        private List<FilterItemViewModel> CreateFilterItems()
        {
            return new List<FilterItemViewModel>
            {
                new FilterItemViewModel { FilterItemType = ActivityType.Maintenance, Text = "Maintenance" },
                new FilterItemViewModel { FilterItemType = ActivityType.CriticalMaintenance, Text = "Critical Maint." },
                new FilterItemViewModel { FilterItemType = ActivityType.Inspection, Text = "Inspection" },
                new FilterItemViewModel { FilterItemType = ActivityType.Observation, Text = "VIR" },
                new FilterItemViewModel { FilterItemType = ActivityType.AnnunalInspection, Text = "Annual. Insp" },
                new FilterItemViewModel { FilterItemType = ActivityType.Finding, Text = "Insp. Finding" },
                new FilterItemViewModel { FilterItemType = ActivityType.Defect, Text = "Defect" },
                new FilterItemViewModel { FilterItemType = ActivityType.CriticalDefect, Text = "Critical Defect" },
                new FilterItemViewModel { FilterItemType = ActivityType.CocAwaitingDefect, Text = "Coc Awaiting Defect" },
                new FilterItemViewModel { FilterItemType = ActivityType.Certification, Text = "Certification" },
                new FilterItemViewModel { FilterItemType = ActivityType.PmcCertificate, Text = "PMS Managed Certificate" },
                new FilterItemViewModel { FilterItemType = ActivityType.JobObservation, Text = "Job Safety Analysis" },
                new FilterItemViewModel { FilterItemType = ActivityType.SmsObservation, Text = "Office Safety Analysis" },
                new FilterItemViewModel { FilterItemType = ActivityType.CyberEvent, Text = "Cyber Security" },
                new FilterItemViewModel { FilterItemType = ActivityType.EngineRoundObservation, Text = "Engineering Audit" },
                new FilterItemViewModel { FilterItemType = ActivityType.SmsCoc, Text = "Coc" }
            };
        }

        /// <summary>
        /// Daily starts selected, matching the constructor's initial calendar filter.
        /// </summary>
        private List<CalendarFilterItemViewModel> CreateCalendarFilterItems()
        {
            return new List<CalendarFilterItemViewModel>
            {
                new CalendarFilterItemViewModel { CalendarFilterItemType = CalendarFilterItemType.Daily, IsSelected = true },
                new CalendarFilterItemViewModel { CalendarFilterItemType = CalendarFilterItemType.Weekly },
                new CalendarFilterItemViewModel { CalendarFilterItemType = CalendarFilterItemType.BiWeekly },
                new CalendarFilterItemViewModel { CalendarFilterItemType = CalendarFilterItemType.Monthly }
            };
        }

        /// <summary>
        /// Requires a non-null selection; the constructor starts it as an empty list. An empty
        /// selection yields an empty type list.
        /// </summary>
        private IList<ActivityType> GetSelectedActivityTypes()
        {
            return SelectedLegendFilterItems.Select(filter => filter.FilterItemType).ToList();
        }

        private void EnableAllLegendFilters()
        {
            foreach (var filterItem in LegendFilterItems)
            {
                filterItem.IsEnabled = true;
            }
        }

        #endregion Private Methods

        #region Public Overrides

        /// <summary>
        /// Only parameters flagged IsAlwaysRefresh and addressed to this view (empty ViewKey or
        /// "ActivitiesView") are considered. base.Refresh always runs at the end, whether or not
        /// anything reloaded.
        /// </summary>
        public override void Refresh(DashboardContentParameters parameter)
        {
            if (parameter != null && parameter.IsAlwaysRefresh)
            {
                if (string.IsNullOrWhiteSpace(parameter.ViewKey) || (!string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("ActivitiesView")))
                {
                    // A reload happens when any of these holds: the filter id changed and TypeId
                    // is nonzero; with the same id, the tab or filter index differs; the view key
                    // names this view and the tab or filter differs, or TabIndex is 0; TypeId
                    // differs; auto refresh is set; or this is the first call. Example: with id
                    // "A", current tab 0 and incoming tab 2 with key "ActivitiesView", the third
                    // clause fires. With an empty key it depends on TypeId or auto refresh.
                    if ((parameter.SelectedFilterId != _selectedId && parameter.TypeId != 0)
                        || (_selectedId != null && parameter.SelectedFilterId == _selectedId
                            && ((_currentTab != 0 && parameter.TabIndex.GetValueOrDefault() != 0 && _currentTab.GetValueOrDefault() != parameter.TabIndex.GetValueOrDefault())
                                || _currentFilter.GetValueOrDefault() != parameter.FilterIndex.GetValueOrDefault()))
                        || (!string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("ActivitiesView") && parameter.SelectedFilterId == _selectedId && _currentTab.GetValueOrDefault() != parameter.TabIndex.GetValueOrDefault())
                        || (!string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("ActivitiesView") && parameter.SelectedFilterId == _selectedId && _currentFilter.GetValueOrDefault() != parameter.FilterIndex.GetValueOrDefault())
                        || (!string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("ActivitiesView") && parameter.TabIndex == 0)
                        || parameter.TypeId != TypeId || parameter.IsAutoRefresh || _isInitialised == false)
                    {
                        _isInitialised = true;

                        // Stored before navigating, so NavigateToList below copies this
                        // parameter's vessel, flags and data.
                        _navParameter = parameter;

                        UpdateCounts(parameter);

                        // TabIndex indexes TabItems directly, so it must lie between 0 and 4.
                        if (parameter != null && parameter.TabIndex != null && _currentTab != parameter.TabIndex)
                        {
                            _currentTab = parameter.TabIndex;
                            SelectedTabItem = TabItems[(int)parameter.TabIndex];
                        }

                        // FilterIndex must lie between 0 and 15. It replaces the legend selection
                        // with that single filter.
                        if (parameter != null && parameter.FilterIndex != null && _currentFilter != parameter.FilterIndex)
                        {
                            _currentFilter = parameter.FilterIndex;
                            var list = new List<FilterItemViewModel>();
                            list.Add(LegendFilterItems[(int)parameter.FilterIndex]);
                            SelectedLegendFilterItems = list;
                        }

                        // A Calendar tab is always reloaded with the Daily period, using a new
                        // item rather than SelectedCalendarFilterItem.
                        if (SelectedTabItem.ContentType == ActivityCategoryType.Calendar)
                            NavigateToCalendar(new CalendarFilterItemViewModel{ CalendarFilterItemType = CalendarFilterItemType.Daily }, GetSelectedActivityTypes());
                        else
                            NavigateToList(SelectedTabItem, GetSelectedActivityTypes());
                    }
                }
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Unsubscribes both handlers first, so no event reaches the view model after its lists are
        /// cleared and nulled. It then drops the commands and finishes with the base class cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _eventAggregator.GetEvent<ListFilterSelectionChangedEvent>().Unsubscribe(ListFilterSelectedHandler);
            _eventAggregator.GetEvent<EnabledFiltersChangedEvent>().Unsubscribe(EnabledFiltersChangedHandler);

            if (_navParameter != null)
            {
                _navParameter = null;
            }

            if (_lastSelectedListActivities != null)
            {
                _lastSelectedListActivities.Clear();
                _lastSelectedListActivities = null;
            }

            if (_lastSelectedCalendarActivities != null)
            {
                _lastSelectedCalendarActivities.Clear();
                _lastSelectedCalendarActivities = null;
            }

            if (_tabItems != null)
            {
                _tabItems.Clear();
                _tabItems = null;
            }

            if (_calendarFilterItems != null)
            {
                _calendarFilterItems.Clear();
                _calendarFilterItems = null;
            }

            if (_legendFilterItems != null)
            {
                _legendFilterItems.Clear();
                _legendFilterItems = null;
            }

            if (_selectedTabItem != null)
            {
                _selectedTabItem = null;
            }

            if (_selectedLegendFilterItems != null)
            {
                // Clears the selected legend list in place. The first calendar navigation fills
                // this list with the same item instances the legend holds.
                _selectedLegendFilterItems.Clear();
                _selectedLegendFilterItems = null;
            }

            if (_selectedCalendarFilterItem != null)
            {
                // Only the selected calendar filter item has its own Cleanup called; the tab and
                // legend items are just dropped from their lists.
                _selectedCalendarFilterItem.Cleanup();
                _selectedCalendarFilterItem = null;
            }

            SelectContentCommand = null;
            SelectCurrentDayCommand = null;
            SelectCalendarFilterCommand = null;
            SelectLegendFilterCommand = null;

            base.Cleanup();
        }
        #endregion Public Overrides
    }
}
