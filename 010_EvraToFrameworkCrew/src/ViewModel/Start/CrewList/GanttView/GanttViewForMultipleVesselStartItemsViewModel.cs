namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.GanttView
{
    using EvraTo.Framework.Common.Model.SharedAPI;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using GalaSoft.MvvmLight.Command;
    using Newtonsoft.Json;
    using Telerik.Windows.Controls.ScheduleView;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Crew.ViewModel.EntityWrapper.Generated;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModelBase;

    /// <summary>
    /// Provides the functional capabilities for GanttViewForMultipleVesselStart items view model
    /// </summary>
    public class GanttViewForMultipleVesselStartItemsViewModel : SideListViewModel<CrewGanttViewSearchRequestViewModel>
    {
        #region private variables

        /// <summary>
        /// The _first day of month
        /// </summary>
        private DateTime _firstDayOfMonth;

        /// <summary>
        /// The _lastday of month
        /// </summary>
        private DateTime _lastDayOfMonth;

        /// <summary>
        /// The _shared data
        /// </summary>
        private CrewGanttViewSearchRequestViewModel _sharedData;

        /// <summary>
        /// The _cache gantt preference json path
        /// </summary>
        private string _cachedGanttPreferenceJsonPath;

        /// <summary>
        /// The _user preference directory path
        /// </summary>
        private string _userPreferenceDirectoryPath;

        /// <summary>
        /// The user preference vessel list
        /// </summary>
        private List<EvraTo.Contracts.Custom.Crew.CrewGanttViewFleetVesselDetail> userPreferenceVesselList;

        /// <summary>
        /// The _on rank group popup close
        /// </summary>
        private Action<object> _onRankGroupPopupClose;

        /// <summary>
        /// The _selected period change
        /// </summary>
        private string _selectedPeriodChange;

        /// <summary>
        /// The _is side list open
        /// </summary>
        private bool _isSideListOpen;

        /// <summary>
        /// The _fleet vessel list
        /// </summary>
        private GanttViewVesselHierarchy _fleetVesselList;

        /// <summary>
        /// The _period list
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _periodList = null;

        /// <summary>
        /// The _rank group list
        /// </summary>
        private SpecialisedObservableCollection<CrewRankGroups> _rankGroupList = null;

        /// <summary>
        /// The display by list
        /// </summary>
        private List<GanttViewDisplayType> _displayByList;

        /// <summary>
        /// The _selected display by
        /// </summary>
        private GanttViewDisplayType _selectedDisplayBy;

        /// <summary>
        /// The _range months before
        /// </summary>
        private int _rangeMonthsBefore;

        /// <summary>
        /// The _range months after
        /// </summary>
        private int _rangeMonthsAfter;

        /// <summary>
        /// The berth type list
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _berthTypeList;

        /// <summary>
        /// The _is safe manning filter selected
        /// </summary>
        private bool _isSafeManningFilterSelected;

        /// <summary>
        /// The _is historical filter selected
        /// </summary>
        private bool _isHistoricalFilterSelected;

        /// <summary>
        /// The _schedule view zoom value
        /// </summary>
        private int _scheduleViewZoomValue;

        /// <summary>
        /// The _schedule view maximum zoom value
        /// </summary>
        private int _scheduleViewMaxZoomValue;

        /// <summary>
        /// The _large change zoom value
        /// </summary>
        private int _largeChangeZoomValue;

        /// <summary>
        /// The _small change zoom value
        /// </summary>
        private int _smallChangeZoomValue;

        /// <summary>
        /// The _schedule view minimum zoom value
        /// </summary>
        private int _scheduleViewMinZoomValue;

        /// <summary>
        /// The _tick provider
        /// </summary>
        private ITickProvider _tickProvider;

        /// <summary>
        /// The rank list
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _rankList = null;

        /// <summary>
        /// The _is show berth type selected
        /// </summary>
        private bool _isShowBerthTypeSelected;

        /// <summary>
        /// The manage
        /// </summary>
        private MenuItem _manage;

        /// <summary>
        /// My rank groups
        /// </summary>
        private MenuItem _myRankGroups;

        /// <summary>
        /// The _range lower limit from
        /// </summary>
        private int _rangeLowerLimitFrom;

        /// <summary>
        /// The _range lower limit to
        /// </summary>
        private int _rangeLowerLimitTo;

        /// <summary>
        /// The _range higher limit from
        /// </summary>
        private int _rangeHigherLimitFrom;

        /// <summary>
        /// The _range higher limit to
        /// </summary>
        private int _rangeHigherLimitTo;

        /// <summary>
        /// The global setting
        /// </summary>
        GlobalSettings globalSetting = null;

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets a value indicating whether this instance is side list open.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is side list open; otherwise, <c>false</c>.
        /// </value>
        public bool IsSideListOpen
        {
            get
            {
                return _isSideListOpen;
            }

            set
            {
                Set(() => IsSideListOpen, ref _isSideListOpen, value);
            }
        }

        /// <summary>
        /// Gets or sets the fleet vessel list.
        /// </summary>
        /// <value>
        /// The fleet vessel list.
        /// </value>
        public GanttViewVesselHierarchy FleetVesselList
        {
            get
            {
                return _fleetVesselList;
            }

            set
            {
                Set(() => FleetVesselList, ref _fleetVesselList, value);
            }
        }

        /// <summary>
        /// Gets or sets the period list.
        /// </summary>
        /// <value>
        /// The period list.
        /// </value>
        public SpecialisedObservableCollection<Lookup> PeriodList
        {
            get
            {
                return _periodList;
            }

            set { Set(() => PeriodList, ref _periodList, value); }
        }

        /// <summary>
        /// Gets or sets the rank group list.
        /// </summary>
        /// <value>
        /// The rank group list.
        /// </value>
        public SpecialisedObservableCollection<CrewRankGroups> RankGroupList
        {
            get
            {
                return _rankGroupList;
            }

            set { Set(() => RankGroupList, ref _rankGroupList, value); }
        }

        /// <summary>
        /// Gets or sets the display by list.
        /// </summary>
        /// <value>
        /// The display by list.
        /// </value>
        public List<GanttViewDisplayType> DisplayByList
        {
            get { return _displayByList; }
            set { Set(() => DisplayByList, ref _displayByList, value); }
        }

        /// <summary>
        /// Gets or sets the selected display by.
        /// </summary>
        /// <value>
        /// The selected display by.
        /// </value>
        public GanttViewDisplayType SelectedDisplayBy
        {
            get
            {
                return _selectedDisplayBy;
            }

            set
            {
                if (Set(() => SelectedDisplayBy, ref _selectedDisplayBy, value))
                {
                    // The setters that follow the same pattern copy changes into the shared
                    // request view model once one exists, so the timeline follows the panel live.
                    if (_sharedData != null)
                    {
                        _sharedData.SelectedDisplayByType = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the range months before.
        /// </summary>
        /// <value>
        /// The range months before.
        /// </value>
        public int RangeMonthsBefore
        {
            get
            {
                return _rangeMonthsBefore;
            }

            set
            {
                Set(() => RangeMonthsBefore, ref _rangeMonthsBefore, value);
            }

        }

        /// <summary>
        /// Gets or sets the range months after.
        /// </summary>
        /// <value>
        /// The range months after.
        /// </value>
        public int RangeMonthsAfter
        {
            get
            {
                return _rangeMonthsAfter;
            }

            set
            {
                Set(() => RangeMonthsAfter, ref _rangeMonthsAfter, value);
            }

        }

        /// <summary>
        /// Gets or sets the berth type list.
        /// </summary>
        /// <value>
        /// The berth type list.
        /// </value>
        public SpecialisedObservableCollection<LookupViewModel> BerthTypeList
        {
            get
            {
                return _berthTypeList;
            }

            set
            {
                Set(() => BerthTypeList, ref _berthTypeList, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is safe manning filter selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is safe manning filter selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsSafeManningFilterSelected
        {
            get
            {
                return _isSafeManningFilterSelected;
            }

            set
            {
                Set(() => IsSafeManningFilterSelected, ref _isSafeManningFilterSelected, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is historical filter selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is historical filter selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsHistoricalFilterSelected
        {
            get
            {
                return _isHistoricalFilterSelected;
            }

            set
            {
                Set(() => IsHistoricalFilterSelected, ref _isHistoricalFilterSelected, value);
            }
        }

        /// <summary>
        /// Gets or sets the schedule view zoom value.
        /// </summary>
        /// <value>
        /// The schedule view zoom value.
        /// </value>
        public int ScheduleViewZoomValue
        {
            get { return _scheduleViewZoomValue; }
            set
            {
                if (Set(() => ScheduleViewZoomValue, ref _scheduleViewZoomValue, value))
                {
                    if (_sharedData != null)
                    {
                        _sharedData.ScheduleViewZoomValue = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the schedule view maximum zoom value.
        /// </summary>
        /// <value>
        /// The schedule view maximum zoom value.
        /// </value>
        public int ScheduleViewMaxZoomValue
        {
            get { return _scheduleViewMaxZoomValue; }
            set
            {
                if (Set(() => ScheduleViewMaxZoomValue, ref _scheduleViewMaxZoomValue, value))
                {
                    if (_sharedData != null)
                    {
                        _sharedData.ScheduleViewMaxZoomValue = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the large change zoom value.
        /// </summary>
        /// <value>
        /// The large change zoom value.
        /// </value>
        public int LargeChangeZoomValue
        {
            get { return _largeChangeZoomValue; }
            set
            {
                if (Set(() => LargeChangeZoomValue, ref _largeChangeZoomValue, value))
                {
                    if (_sharedData != null)
                    {
                        _sharedData.LargeChangeZoomValue = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the small change zoom value.
        /// </summary>
        /// <value>
        /// The small change zoom value.
        /// </value>
        public int SmallChangeZoomValue
        {
            get { return _smallChangeZoomValue; }
            set
            {
                if (Set(() => SmallChangeZoomValue, ref _smallChangeZoomValue, value))
                {
                    if (_sharedData != null)
                    {
                        _sharedData.SmallChangeZoomValue = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the schedule view minimum zoom value.
        /// </summary>
        /// <value>
        /// The schedule view minimum zoom value.
        /// </value>
        public int ScheduleViewMinZoomValue
        {
            get { return _scheduleViewMinZoomValue; }
            set
            {
                if (Set(() => ScheduleViewMinZoomValue, ref _scheduleViewMinZoomValue, value))
                {
                    if (_sharedData != null)
                    {
                        _sharedData.ScheduleViewMinZoomValue = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the tick provider.
        /// </summary>
        /// <value>
        /// The tick provider.
        /// </value>
        public ITickProvider TickProvider
        {
            get { return _tickProvider; }
            set
            {
                if (Set(() => TickProvider, ref _tickProvider, value))
                {
                    if (_sharedData != null)
                    {
                        _sharedData.TickProvider = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the rank list.
        /// </summary>
        /// <value>
        /// The rank list.
        /// </value>
        public SpecialisedObservableCollection<LookupViewModel> RankList
        {
            get
            {
                return _rankList;
            }

            set { Set(() => RankList, ref _rankList, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is show berth type selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is show berth type selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsShowBerthTypeSelected
        {
            get
            {
                return _isShowBerthTypeSelected;
            }

            set
            {
                if (Set(() => IsShowBerthTypeSelected, ref _isShowBerthTypeSelected, value))
                {
                    if (_sharedData != null)
                    {
                        _sharedData.IsShowBerthTypeSelected = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the manage.
        /// </summary>
        /// <value>
        /// The manage.
        /// </value>
        public MenuItem Manage
        {
            get { return _manage ?? (_manage = CreateManage()); }

        }

        /// <summary>
        /// Gets my rank groups.
        /// </summary>
        /// <value>
        /// My rank groups.
        /// </value>
        public MenuItem MyRankGroups
        {
            get { return _myRankGroups ?? (_myRankGroups = CreateRankGroupMaintainerMenu()); }

        }

        /// <summary>
        /// Gets or sets the range lower limit from.
        /// </summary>
        /// <value>
        /// The range lower limit from.
        /// </value>
        public int RangeLowerLimitFrom
        {
            get
            {
                return _rangeLowerLimitFrom;
            }

            set
            {
                Set(() => RangeLowerLimitFrom, ref _rangeLowerLimitFrom, value);
            }

        }

        /// <summary>
        /// Gets or sets the range lower limit to.
        /// </summary>
        /// <value>
        /// The range lower limit to.
        /// </value>
        public int RangeLowerLimitTo
        {
            get
            {
                return _rangeLowerLimitTo;
            }

            set
            {
                Set(() => RangeLowerLimitTo, ref _rangeLowerLimitTo, value);
            }

        }

        /// <summary>
        /// Gets or sets the range higher limit from.
        /// </summary>
        /// <value>
        /// The range higher limit from.
        /// </value>
        public int RangeHigherLimitFrom
        {
            get
            {
                return _rangeHigherLimitFrom;
            }

            set
            {
                Set(() => RangeHigherLimitFrom, ref _rangeHigherLimitFrom, value);
            }

        }

        /// <summary>
        /// Gets or sets the range higher limit to.
        /// </summary>
        /// <value>
        /// The range higher limit to.
        /// </value>
        public int RangeHigherLimitTo
        {
            get
            {
                return _rangeHigherLimitTo;
            }

            set
            {
                Set(() => RangeHigherLimitTo, ref _rangeHigherLimitTo, value);
            }

        }
        #endregion

        #region public commands

        /// <summary>
        /// The _navigate to line up command
        /// </summary>
        private RelayCommand _navigateToLineUpCommand;

        /// <summary>
        /// The _navigate to crew list command
        /// </summary>
        private RelayCommand _navigateToCrewListCommand;

        /// <summary>
        /// The _berth check unchecked command
        /// </summary>
        private RelayCommand _berthCheckUncheckedCommand;

        /// <summary>
        /// The _load gantt view command
        /// </summary>
        private RelayCommand _loadGanttViewCommand;

        /// <summary>
        /// The _rank check unchecked command
        /// </summary>
        private RelayCommand _rankCheckUncheckedCommand;


        /// <summary>
        /// Gets the navigate to line up command.
        /// </summary>
        /// <value>
        /// The navigate to line up command.
        /// </value>
        public RelayCommand NavigateToLineUpCommand
        {
            get { return _navigateToLineUpCommand ?? (_navigateToLineUpCommand = new RelayCommand(NavigateToLineupCommand)); }
        }

        /// <summary>
        /// Gets the navigate to crew list command.
        /// </summary>
        /// <value>
        /// The navigate to crew list command.
        /// </value>
        public RelayCommand NavigateToCrewListCommand
        {
            get { return _navigateToCrewListCommand ?? (_navigateToCrewListCommand = new RelayCommand(NavigateToCrewList)); }
        }

        /// <summary>
        /// Gets the berth check unchecked command.
        /// </summary>
        /// <value>
        /// The berth check unchecked command.
        /// </value>
        public RelayCommand BerthCheckUncheckedCommand
        {
            get { return _berthCheckUncheckedCommand ?? (_berthCheckUncheckedCommand = new RelayCommand(SetBerthSelection)); }
        }

        /// <summary>
        /// Gets the load gantt view command.
        /// </summary>
        /// <value>
        /// The load gantt view command.
        /// </value>
        public RelayCommand LoadGanttViewCommand
        {
            get { return _loadGanttViewCommand ?? (_loadGanttViewCommand = new RelayCommand(LoadGanttView)); }
        }


        /// <summary>
        /// Gets the rank check unchecked command.
        ///  Rank</summary>
        /// <value>
        /// The rank check unchecked command.
        ///  Rank</value>
        public RelayCommand RankCheckUncheckedCommand
        {
            get { return _rankCheckUncheckedCommand ?? (_rankCheckUncheckedCommand = new RelayCommand(SetRankSelection)); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GanttViewForMultipleVesselStartItemsViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public GanttViewForMultipleVesselStartItemsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "Gantt View")
        {
            // Kept as a field so the same delegate instance is passed to the rank group popup and
            // can be released in Cleanup.
            _onRankGroupPopupClose = OnRankGroupPopupClose;
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        public override void Initialise()
        {
            _userPreferenceDirectoryPath = SharedFunctions.GetCrewingUserPreferences();
            _cachedGanttPreferenceJsonPath = Path.Combine(_userPreferenceDirectoryPath, "GanttViewPreferences.json");
            _firstDayOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            _lastDayOfMonth = _firstDayOfMonth.AddMonths(1).AddDays(-1);

            PeriodList = new SpecialisedObservableCollection<Lookup>
            {
                OnSelectedItemChanged = OnSelectedPeriodChanged,
            };

            RankGroupList = new SpecialisedObservableCollection<CrewRankGroups>()
            {
                OnSelectedItemChanged = OnSelectedRankGroup
            };

            BerthTypeList = new SpecialisedObservableCollection<LookupViewModel>();
            FleetVesselList = new GanttViewVesselHierarchy(NavigationContext);
            RankList = new SpecialisedObservableCollection<LookupViewModel>();

            SetPeriodList();
            SetDisplayByTypeList();
            IsSideListOpen = true;
            base.Initialise();
        }

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="token">The token.</param>
        /// <returns>List of items</returns>
        protected override async System.Threading.Tasks.Task<EvraTo.Framework.Common.ViewModel.ScrollResult<System.Collections.Generic.List<EvraTo.Framework.Crew.ViewModel.EntityWrapper.Generated.CrewGanttViewSearchRequestViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, object parameter, System.Threading.CancellationToken token)
        {
            // Order matters: vessel tree, berth types, rank groups and global settings must be
            // loaded before defaults and saved preferences are applied, because those steps select
            // items in these lists and clamp the month range to the global limits.
            await FleetVesselList.Initialise();
            await this.SetBudgetTypeDetailsAsync(token);
            await this.GetCrewRankGroup(token);
            await InitialiseGlobalSettings(token);
            this.SetDefaultParameter();
            // Runs after SetDefaultParameter so that values read from the preference file override
            // the defaults; when no file exists, a new one is written from the defaults just set.
            this.CheckforJsonFileExists();
            // Vessels saved in the preference file are reselected only after the vessel tree has
            // been initialised; an empty or missing saved list leaves the tree as it is.
            if (userPreferenceVesselList != null && userPreferenceVesselList.Any())
            {
                FleetVesselList.CanSelectAndExpand(userPreferenceVesselList);
            }

            // No items are returned here; the timeline request is built later by
            // LoadGanttViewWithFilters and pushed through SelectedItem.
            return ScrollResult<List<CrewGanttViewSearchRequestViewModel>>.EmptyResult();
        }
        #endregion

        #region private methods

        /// <summary>
        /// Creates the manage.
        /// </summary>
        /// <returns>The manage menu item</returns>
        private MenuItem CreateManage()
        {
            MenuItem manage = new MenuItem();

            // The line-up entry appears only if the user holds this module permission; the crew
            // list entry is always added.
            ModuleSecurityDetail lineUpSecurity = VMService.ModuleService.GetSecurityKey("Crew", "E3349B1A-2288-4D92-A86B-38EC4AB4A45C");
            if (lineUpSecurity.Permission)
            {
                manage.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewNavigation.Lineup), EnumsHelper.GetDescription(CrewNavigation.Lineup), "CrewLineupGeometry", NavigateToLineUpCommand) { DisplaySize = DisplaySize.Large });
            }

            manage.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CrewList), EnumsHelper.GetDescription(CrewFunctions.CrewList), "CrewListGeometry", NavigateToCrewListCommand) { DisplaySize = DisplaySize.Large });

            return manage;
        }

        /// <summary>
        /// Navigates to lineup command.
        /// </summary>
        private void NavigateToLineupCommand()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpStartView(null);
        }

        /// <summary>
        /// Navigates to crew list.
        /// </summary>
        private void NavigateToCrewList()
        {
            // Only the first selected vessel is passed on. With none selected, or missing an id or
            // name, the crew list opens without a vessel.
            CrewGanttViewFleetVesselDetail selectedVessel = FleetVesselList.GetVesselSelectedList().FirstOrDefault();

            if (selectedVessel != null && !string.IsNullOrWhiteSpace(selectedVessel.VesselId) && !string.IsNullOrWhiteSpace(selectedVessel.VesselName))
            {
                VMService.ModuleNavigationService.Crew.CrewListStartView(selectedVessel.VesselId, selectedVessel.VesselName);
            }
            else
            {
                VMService.ModuleNavigationService.Crew.CrewListStartView();
            }
        }

        /// <summary>
        /// Creates the rank group maintainer menu.
        /// </summary>
        /// <returns>The rank group maintainer menu item menu</returns>
        private MenuItem CreateRankGroupMaintainerMenu()
        {
            MenuItem rankMenuItems = new MenuItem();
            ModuleSecurityDetail rankGroupMaintaineer = VMService.ModuleService.GetSecurityKey("Crew", "1CE8F5E5-32A9-401A-A4BD-4985E7D63281");
            if (rankGroupMaintaineer.Permission)
            {
                rankMenuItems.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewNavigation.MyRankGroups), EnumsHelper.GetDescription(CrewNavigation.MyRankGroups), "CrewGeometry", new RelayCommand(NavigateToMyRankGroups)) { DisplaySize = DisplaySize.Large });
            }

            return rankMenuItems;
        }

        /// <summary>
        /// Navigates to my rank groups.
        /// </summary>
        private void NavigateToMyRankGroups()
        {
            var data = new Dictionary<string, object>
            {
                { "OnClose", _onRankGroupPopupClose }
            };

            VMService.ModuleNavigationService.Crew.NavigateToMyRankGroups(NavigationContext, data);
        }

        /// <summary>
        /// Called when [rank group popup close].
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnRankGroupPopupClose(object obj)
        {
            CrewRankGroups selectedRankGroup = obj as CrewRankGroups;
            if (selectedRankGroup != null)
            {
                if (RankGroupList != null && RankGroupList.Any())
                {
                    RankGroupList.Clear();
                }

                if (FleetVesselList != null && FleetVesselList.Any())
                {
                    FleetVesselList.Clear();
                }

                // Dropping the shared request view model and clearing the lists lets Refresh rerun
                // GetItems, which reloads the rank groups after a group was changed in the popup.
                _sharedData = null;
                this.Refresh();
            }
        }

        /// <summary>
        /// Called when [selected period changed].
        /// </summary>
        /// <param name="period">The period.</param>
        private void OnSelectedPeriodChanged(Lookup period)
        {
            // A cleared period selection passes null, which ChangeIntervalType maps to the month
            // tick provider. SetZoomValues leaves the zoom untouched in that case.
            _selectedPeriodChange = period?.Identifier;
            this.ChangeIntervalType(_selectedPeriodChange);
        }

        /// <summary>
        /// Changes the type of the interval.
        /// </summary>
        /// <param name="interval">The interval.</param>
        private void ChangeIntervalType(string interval)
        {
            this.SetZoomValues(interval);
            // The zoom range is set before the tick provider is replaced, so the provider is
            // assigned while the bounds already match the new period.
            if (string.Equals(interval, EnumsHelper.GetKeyValue(GanttViewPeriodsType.Day)))
            {
                TickProvider = new DailyTickProvider();
            }
            else if (string.Equals(interval, EnumsHelper.GetKeyValue(GanttViewPeriodsType.Week)))
            {
                TickProvider = new WeeklyTickProvider();
            }
            else if (string.Equals(interval, EnumsHelper.GetKeyValue(GanttViewPeriodsType.Month)))
            {
                TickProvider = new MonthTickProvider();
            }
            else if (string.Equals(interval, EnumsHelper.GetKeyValue(GanttViewPeriodsType.Quarters)))
            {
                TickProvider = new QuarterTickProvider();
            }
            else
            {
                // Any unrecognised interval falls back to month ticks.
                TickProvider = new MonthTickProvider();
            }
        }

        /// <summary>
        /// Sets the period list.
        /// </summary>
        private void SetPeriodList()
        {
            PeriodList.AddRange(EnumsHelper.GetValues<GanttViewPeriodsType>().Select(period => new Lookup
            {
                Identifier = EnumsHelper.GetKeyValue(period),
                Description = EnumsHelper.GetDescription(period)
            }).ToList());

            PeriodList.SelectedItem = PeriodList.First();
        }

        /// <summary>
        /// Sets the budget type details asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Returns async task</returns>
        private async Task SetBudgetTypeDetailsAsync(CancellationToken token)
        {
            List<Lookup> tempBerthTypeList = new List<Lookup>();
            this.AddIsBusy();

            try
            {
                tempBerthTypeList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewBerthTypes(token);
            }
            catch (OperationCanceledException)
            {
                // Exception is ignored. This exception will call when user cancel the load operation.
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled load leaves the list empty rather than failing.
            if (tempBerthTypeList != null && tempBerthTypeList.Any() && BerthTypeList != null)
            {
                BerthTypeList.Clear();
                BerthTypeList.AddRange(tempBerthTypeList.Select(x => new LookupViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Sets the berth selection.
        /// </summary>
        private void SetBerthSelection()
        {
            // SelectedItemCount feeds the count of ticked items. It is refreshed by the check
            // command rather than by IsSelected itself.
            BerthTypeList.SelectedItemCount = BerthTypeList != null && BerthTypeList.Any() ? BerthTypeList.Where(x => x.IsSelected).Count() : 0;
        }

        /// <summary>
        /// Loads the gantt view.
        /// </summary>
        private void LoadGanttView()
        {
            // global validation - true = valid; false = invalid
            if (this.ValidLocalValidations())
            {
                this.LoadGanttViewWithFilters();
            }
        }

        /// <summary>
        /// Valids the local validations.
        /// </summary>
        /// <returns>local validation details</returns>
        private bool ValidLocalValidations()
        {
            // vessel selection validation
            if (FleetVesselList != null)
            {
                // Selecting no vessel blocks loading in every display mode.
                if (FleetVesselList.GetVesselSelectedList().Count() == 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select at least one vessel to filter.");
                    return false;
                }

                // The vessel limit applies only in vessel view, and the rank limit applies only in
                // rank view. Without global settings, neither limit is checked.
                if ((SelectedDisplayBy == GanttViewDisplayType.VesselView) && globalSetting != null && FleetVesselList.GetVesselSelectedList().Count() > globalSetting.CrewGanttViewVesselLimit)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Vessel selection exceeds the limit defined in the global parameter i.e. {0}. Please unselect some vessels.", globalSetting.CrewGanttViewVesselLimit));
                    return false;
                }
            }

            // rank group selection validations
            if (RankGroupList != null && RankGroupList.SelectedItem == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select rank group.");
                return false;
            }

            // rank selection validation
            if (this.SelectedDisplayBy == GanttViewDisplayType.RankView && globalSetting != null && RankList != null && RankList.Any() && RankList.Where(x => x.IsSelected).Count() > globalSetting.CrewGanttViewRankLimit)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Rank selection exceeds the limit defined in the global parameter i.e. {0}. Please unselect some ranks.", globalSetting.CrewGanttViewRankLimit));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the gantt view with filters.
        /// </summary>
        /// <param name="vChatRequest">The vChat request.</param>
        public async void LoadGanttViewWithFilters(CrewGanttViewSearchRequest vChatRequest = null)
        {
            bool isDaysTypeSelected = false;
            string intervalUnit = null;
            if (PeriodList != null && PeriodList.SelectedItem != null)
            {
                isDaysTypeSelected = PeriodList.SelectedItem.Identifier.Equals(EnumsHelper.GetKeyValue(GanttViewPeriodsType.Day));
                intervalUnit = PeriodList.SelectedItem.Identifier;
            }

            // Two paths build the request. With the panel open, the request is built from the
            // panel's own choices. With the panel closed and a request supplied, the supplied
            // request and its stored zoom values are replayed. Any other combination builds
            // nothing.
            if (this.IsSideListOpen && vChatRequest == null)
            {
                this.SetZoomValues(intervalUnit);
                CrewGanttViewSearchRequest request = new CrewGanttViewSearchRequest()
                {
                    BerthTypeIdList = BerthTypeList != null && BerthTypeList.Any() ? BerthTypeList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList() : new List<string>(),
                    DepartmentIdList = new List<string>(),
                    FromDate = _firstDayOfMonth.AddMonths(-RangeMonthsBefore),
                    IsHistorical = IsHistoricalFilterSelected,
                    IsShowOptimised = true,
                    IsShowSafeManning = IsSafeManningFilterSelected,
                    IsShowSlots = true,
                    IsViewByBerth = true,
                    RankCategoryIdList = new List<string>(),
                    ToDate = _lastDayOfMonth.AddMonths(RangeMonthsAfter),
                    VesselIds = FleetVesselList.GetVesselSelectedList().Select(x => x.VesselId).Distinct().ToList(),
                    CrewRankGroupId = null,
                    RankIdList = new List<string>(),
                    IsDayTypeSelected = isDaysTypeSelected
                };

                if (RankGroupList != null && RankGroupList.Any() && RankGroupList.SelectedItem != null)
                {
                    // When every rank in the group is ticked, the request sends the group id and
                    // an empty rank list. Otherwise it sends the chosen rank ids and a null group
                    // id, so the two are never both set.
                    if (RankList != null && RankList.ToList().All(x => x.IsSelected))
                    {
                        request.RankIdList = new List<string>();
                        request.CrewRankGroupId = RankGroupList.SelectedItem.RankGroupId;
                    }
                    else
                    {
                        request.RankIdList = RankList.Where(x => x.IsSelected).Select(x => x.Identifier).Distinct().ToList();
                        request.CrewRankGroupId = null;
                    }
                }

                if (request != null)
                {
                    request.SelectedPeriodChange = _selectedPeriodChange;
                    request.ScheduleViewMaxZoomValue = ScheduleViewMaxZoomValue;
                    request.ScheduleViewMinZoomValue = ScheduleViewMinZoomValue;
                    request.LargeChangeZoomValue = LargeChangeZoomValue;
                    request.SmallChangeZoomValue = SmallChangeZoomValue;
                    // This is an approximation that treats every month as 30 days. For example, 3
                    // months before, the current month and 9 months after gives (3 + 9 + 1) × 30 =
                    // 390 days.
                    request.ScheduleViewVisibleDays = this.GetScheduleViewVisibleDays();
                    request.SelectedDisplayName = EnumsHelper.GetKeyValue(SelectedDisplayBy);
                    request.IsShowBerthTypeSelected = IsShowBerthTypeSelected;
                    request.IsDayTypeSelected = isDaysTypeSelected;

                    SetURL(new PageSourceParameters()
                    {
                        NavigationDetails = new PageSourceNavigationDetails()
                        {
                            ModuleName = "Crew",
                            ViewName = "GanttViewForMultipleVesselStartView",
                            Param = request
                        }
                    });
                }

                _sharedData = new CrewGanttViewSearchRequestViewModel(request, NavigationContext)
                {
                    TickProvider = TickProvider,
                    ScheduleViewMaxZoomValue = ScheduleViewMaxZoomValue,
                    ScheduleViewMinZoomValue = ScheduleViewMinZoomValue,
                    LargeChangeZoomValue = LargeChangeZoomValue,
                    SmallChangeZoomValue = SmallChangeZoomValue,
                    ScheduleViewZoomValue = ScheduleViewZoomValue,
                    ScheduleViewVisibleDays = this.GetScheduleViewVisibleDays(),
                    SelectedDisplayByType = SelectedDisplayBy,
                    IsShowBerthTypeSelected = IsShowBerthTypeSelected
                };

                SelectedItem = _sharedData;
            }
            else if (!this.IsSideListOpen && vChatRequest != null)
            {
                GanttViewDisplayType parsedEnum;
                // If the name does not parse, parsedEnum keeps the enum's default value and the
                // request is still shown.
                Enum.TryParse(vChatRequest.SelectedDisplayName, out parsedEnum);

                if (!string.IsNullOrWhiteSpace(vChatRequest.SelectedPeriodChange))
                {
                    // Rebuilding the tick provider also resets the zoom bounds and steps to the
                    // period's range. In this path those values are then taken from the supplied
                    // request instead.
                    this.ChangeIntervalType(vChatRequest.SelectedPeriodChange);
                }

                vChatRequest.IsDayTypeSelected = string.IsNullOrWhiteSpace(vChatRequest.SelectedPeriodChange) ? vChatRequest.IsDayTypeSelected : string.Equals(vChatRequest.SelectedPeriodChange, EnumsHelper.GetKeyValue(GanttViewPeriodsType.Day));
                // A short delay before the view model is built; the following assignments run
                // after it on the same context.
                await Task.Delay(100);
                _sharedData = new CrewGanttViewSearchRequestViewModel(vChatRequest, NavigationContext)
                {
                    TickProvider = TickProvider,
                    ScheduleViewMaxZoomValue = vChatRequest.ScheduleViewMaxZoomValue,
                    ScheduleViewMinZoomValue = vChatRequest.ScheduleViewMinZoomValue,
                    LargeChangeZoomValue = vChatRequest.LargeChangeZoomValue,
                    SmallChangeZoomValue = vChatRequest.SmallChangeZoomValue,
                    ScheduleViewZoomValue = vChatRequest.ScheduleViewZoomValue,
                    ScheduleViewVisibleDays = vChatRequest.ScheduleViewVisibleDays,
                    SelectedDisplayByType = parsedEnum,
                    IsShowBerthTypeSelected = vChatRequest.IsShowBerthTypeSelected
                };

                SelectedItem = _sharedData;
            }

            // Preferences are saved only from the open panel, so replaying a supplied request
            // never overwrites the file.
            if (this.IsSideListOpen)
            {
                SaveUserPreferenceToJson();
            }
        }

        /// <summary>
        /// Gets the schedule view visible days.
        /// </summary>
        /// <returns>Visible days count</returns>
        private int GetScheduleViewVisibleDays()
        {
            return ((RangeMonthsBefore + RangeMonthsAfter + 1) * 30);
        }

        /// <summary>
        /// Sets the display by type list.
        /// </summary>
        private void SetDisplayByTypeList()
        {
            DisplayByList = EnumsHelper.GetValues<GanttViewDisplayType>().ToList();
        }

        /// <summary>
        /// Sets the default parameter.
        /// </summary>
        private void SetDefaultParameter()
        {
            // set default display name for display type
            this.SelectedDisplayBy = GanttViewDisplayType.VesselView;

            // set default interval for period
            PeriodList.SelectedItem = PeriodList.FirstOrDefault(x => x.Identifier.Equals(EnumsHelper.GetKeyValue(GanttViewPeriodsType.Month)));
            // Assumes a Month entry exists in PeriodList; if it doesn't, SelectedItem is null and
            // this line throws.
            this.SetZoomValues(PeriodList.SelectedItem.Identifier);

            // Zero counts as not yet set. At this point in GetItems it is always 0, so the
            // defaults are applied before any saved file is read.
            if (RangeMonthsBefore == 0)
            {
                RangeMonthsBefore = this.GetDefaultRangeLowerLimit();
            }

            if (RangeMonthsAfter == 0)
            {
                RangeMonthsAfter = this.GetDefaultRangeHigherLimit();
            }

            if (BerthTypeList != null && BerthTypeList.Any())
            {
                // Every berth type starts selected. A saved preference file can narrow this
                // afterwards.
                BerthTypeList.ToList().ForEach(x => x.IsSelected = true);
                BerthTypeList.SelectedItemCount = BerthTypeList.Where(x => x.IsSelected).Count();
            }
        }

        /// <summary>
        /// Sets the zoom values.
        /// </summary>
        /// <param name="interval">The interval.</param>
        private void SetZoomValues(string interval)
        {
            if (!string.IsNullOrWhiteSpace(interval))
            {
                decimal percentage = 0;
                int schduleViewValue = 0;

                if (ScheduleViewMinZoomValue > 0 && ScheduleViewMaxZoomValue > 0)
                {
                    // Keeps the current zoom as a position between the old minimum and maximum so
                    // it can be mapped onto the new range. With min 1125, max 7500 and zoom
                    // 4312.5, the position is 50 percent. Until both bounds are above zero, the
                    // percentage stays at 0 and the zoom falls to the new minimum.
                    percentage = (decimal)((decimal)(this._scheduleViewZoomValue - ScheduleViewMinZoomValue) / (ScheduleViewMaxZoomValue - ScheduleViewMinZoomValue)) * 100;
                }

                // The day scale uses a wider and higher zoom range and larger steps than every
                // other period. Week, month and quarter share the same range.
                if (interval.Equals(EnumsHelper.GetKeyValue(GanttViewPeriodsType.Day)))
                {
                    this.SetScheduleViewMaxMinZoomValueInternally(33000, 14000);
                    this.SetLargeSmallChangeValueInternally(1800, 1200);
                    // Read back from the properties rather than taken from the literals, so the
                    // values passed here are the bounds that were just set.
                    schduleViewValue = this.GetScheduleViewZoomValue(ScheduleViewMaxZoomValue, ScheduleViewMinZoomValue, percentage);
                    this.SetScheduleViewZoomValueInternally(schduleViewValue);
                }
                else
                {
                    this.SetScheduleViewMaxMinZoomValueInternally(7500, 1125);
                    this.SetLargeSmallChangeValueInternally(600, 400);
                    schduleViewValue = this.GetScheduleViewZoomValue(ScheduleViewMaxZoomValue, ScheduleViewMinZoomValue, percentage);
                    this.SetScheduleViewZoomValueInternally(schduleViewValue);
                }
            }
        }

        /// <summary>
        /// Gets the schedule view zoom value.
        /// </summary>
        /// <param name="max">The maximum.</param>
        /// <param name="min">The minimum.</param>
        /// <param name="percentage">The percentage.</param>
        /// <returns>ZoomValue</returns>
        private int GetScheduleViewZoomValue(int max, int min, decimal percentage)
        {
            // Linear mapping from a percentage onto [min, max]. For example, with min 14000, max
            // 33000 and 50 percent, the result is 14000 + 19000 × 0.5 = 23500, rounded to an int.
            decimal value = min + ((max - min) * (percentage / 100));

            return (int)Math.Round(value);
        }

        /// <summary>
        /// Sets the large small change value internally.
        /// </summary>
        /// <param name="largeChange">The large change.</param>
        /// <param name="smallChange">The small change.</param>
        private void SetLargeSmallChangeValueInternally(int largeChange, int smallChange)
        {
            this.LargeChangeZoomValue = largeChange;
            this.SmallChangeZoomValue = smallChange;
        }

        /// <summary>
        /// Sets the schedule view zoom value internally.
        /// </summary>
        /// <param name="value">The value.</param>
        private void SetScheduleViewZoomValueInternally(int value)
        {
            this.ScheduleViewZoomValue = value;
        }

        /// <summary>
        /// Sets the schedule view maximum minimum zoom value internally.
        /// </summary>
        /// <param name="max">The maximum.</param>
        /// <param name="min">The minimum.</param>
        private void SetScheduleViewMaxMinZoomValueInternally(int max, int min)
        {
            this.ScheduleViewMaxZoomValue = max;
            this.ScheduleViewMinZoomValue = min;
        }

        /// <summary>
        /// Checkfors the json file exists.
        /// </summary>
        public void CheckforJsonFileExists()
        {
            try
            {
                // Any failure while reading or creating the file is swallowed, leaving the
                // defaults already set in place.
                if (File.Exists(_cachedGanttPreferenceJsonPath))
                {
                    this.ReadJSONAndInitiliseParameter(_cachedGanttPreferenceJsonPath);
                }
                else
                {
                    this.CreateJsonToInitialiseParameter();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates the json to initialise parameter.
        /// </summary>
        private void CreateJsonToInitialiseParameter()
        {
            // If the preference directory is missing, no file is written. SaveUserPreferenceToJson
            // also does nothing until the file exists, so preferences are then never persisted.
            if (Directory.Exists(_userPreferenceDirectoryPath))
            {
                GanttViewUserPreferences userPreferences = new GanttViewUserPreferences()
                {
                    DisplayType = EnumsHelper.GetKeyValue(GanttViewDisplayType.VesselView),
                    TickInterval = EnumsHelper.GetKeyValue(GanttViewPeriodsType.Month),
                    RangeMonthsBefore = this.GetDefaultRangeLowerLimit(),
                    RangeMonthsAfter = this.GetDefaultRangeHigherLimit(),
                    BerthTypeId = BerthTypeList != null ? BerthTypeList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList() : null,
                    IsHistorical = IsHistoricalFilterSelected,
                    IsSafeManning = IsSafeManningFilterSelected,
                    ScheduleViewMaxZoomValue = ScheduleViewMaxZoomValue,
                    ScheduleViewMinZoomValue = ScheduleViewMinZoomValue,
                    LargeChangeZoomValue = LargeChangeZoomValue,
                    SmallChangeZoomValue = SmallChangeZoomValue,
                    ScheduleViewZoomValue = ScheduleViewZoomValue,
                    IsShowBerthTypeSelected = IsShowBerthTypeSelected
                };

                var iniUserPreferenceToJson = JsonConvert.SerializeObject(userPreferences);
                File.WriteAllText(_cachedGanttPreferenceJsonPath, iniUserPreferenceToJson);
            }
        }

        /// <summary>
        /// Gets the default range lower limit.
        /// </summary>
        /// <returns>The range lower limit from configuration </returns>
        private int GetDefaultRangeLowerLimit()
        {
            var defaultRangeLowerLimit = 3;
            // The result is at least 3, or the lower "from" limit from global settings if that is
            // larger. Only the "from" limit is checked here, not the "to" limit.
            return Math.Max(this.RangeLowerLimitFrom, defaultRangeLowerLimit);
        }

        /// <summary>
        /// Gets the default range higher limit.
        /// </summary>
        /// <returns>The range higher limit from configuration </returns>
        private int GetDefaultRangeHigherLimit()
        {
            var defaultRangeHigherLimit = 9;
            // The result is at least 9, or the higher "from" limit if that is larger.
            return Math.Max(this.RangeHigherLimitFrom, defaultRangeHigherLimit);
        }

        /// <summary>
        /// Reads the json and initialise parameters.
        /// </summary>
        /// <param name="jsonPath">The json path.</param>
        private void ReadJSONAndInitiliseParameter(string jsonPath)
        {
            GanttViewUserPreferences userPreferences = new GanttViewUserPreferences();

            //// Load user perference file from json file
            if (File.Exists(jsonPath))
            {
                string jsonFileContent = File.ReadAllText(jsonPath);
                userPreferences = JsonConvert.DeserializeObject<GanttViewUserPreferences>(jsonFileContent);

                //// Initlaise display by
                if (this.DisplayByList != null)
                {
                    GanttViewDisplayType? displayType = !EnumsHelper.HasValidEnumById<GanttViewDisplayType>(userPreferences.DisplayType) ? (GanttViewDisplayType?)null : EnumsHelper.GetEnumById<GanttViewDisplayType>(userPreferences.DisplayType);

                    if (displayType.HasValue)
                    {
                        SelectedDisplayBy = displayType.Value;
                    }
                }

                //// Initlaise ticker interval
                if (this.PeriodList != null)
                {
                    // If the saved interval matches no period, the selection becomes null. A
                    // missing TickInterval would make the Equals call on x.Identifier compare
                    // against null, which returns false.
                    this.PeriodList.SelectedItem = this.PeriodList.FirstOrDefault(x => x.Identifier.Equals(userPreferences.TickInterval));
                }

                //// Intilaise berth selection
                if (this.BerthTypeList != null && userPreferences.BerthTypeId != null)
                {
                    this.BerthTypeList.ToList().ForEach(x => x.IsSelected = false);
                    // Berths are cleared first, then only the ids saved in the file are
                    // reselected. A berth type that is new since the save stays unselected.
                    this.BerthTypeList.ToList().Where(x => userPreferences.BerthTypeId.Contains(x.Identifier)).ToList().ForEach(x => x.IsSelected = true);
                    SetBerthSelection();
                }

                //// Initlaise rank group
                if (this.RankGroupList != null && RankGroupList.Any() && !string.IsNullOrWhiteSpace(userPreferences.SelectedRankGroupId))
                {
                    // Selecting the group fires OnSelectedRankGroup, which rebuilds RankList with
                    // every rank selected. Only after that can the saved rank ids narrow the
                    // selection.
                    this.RankGroupList.SelectedItem = this.RankGroupList.Where(x => x.RankGroupId == userPreferences.SelectedRankGroupId).FirstOrDefault();

                    if (this.RankList != null && RankList.Any())
                    {
                        this.RankList.ToList().ForEach(x => x.IsSelected = false);

                        this.RankList.ToList().Where(x => userPreferences.SelectedRankIdList.Contains(x.Identifier)).ToList().ForEach(x => x.IsSelected = true);

                        SetRankSelection();
                    }
                }

                // The zoom bounds and steps come straight from the file, replacing the values
                // SetDefaultParameter derived, so the saved zoom is restored as it was.
                ScheduleViewMaxZoomValue = userPreferences.ScheduleViewMaxZoomValue;
                ScheduleViewMinZoomValue = userPreferences.ScheduleViewMinZoomValue;
                LargeChangeZoomValue = userPreferences.LargeChangeZoomValue;
                SmallChangeZoomValue = userPreferences.SmallChangeZoomValue;
                ScheduleViewZoomValue = userPreferences.ScheduleViewZoomValue;
                // Clamps the saved value into [RangeLowerLimitFrom, RangeLowerLimitTo] from the
                // global settings. With limits 1 to 6, a saved 12 becomes 6 and a saved 0 becomes
                // 1. If global settings failed to load, both limits stay 0 and the value becomes
                // 0.
                RangeMonthsBefore = userPreferences.RangeMonthsBefore < RangeLowerLimitFrom ? RangeLowerLimitFrom : userPreferences.RangeMonthsBefore > RangeLowerLimitTo ? RangeLowerLimitTo : userPreferences.RangeMonthsBefore;
                // Same clamp for the months after, using [RangeHigherLimitFrom,
                // RangeHigherLimitTo].
                RangeMonthsAfter = userPreferences.RangeMonthsAfter < RangeHigherLimitFrom ? RangeHigherLimitFrom : userPreferences.RangeMonthsAfter > RangeHigherLimitTo ? RangeHigherLimitTo : userPreferences.RangeMonthsAfter;
                IsHistoricalFilterSelected = userPreferences.IsHistorical;
                IsSafeManningFilterSelected = userPreferences.IsSafeManning;
                userPreferenceVesselList = userPreferences.SelectedVessels;
                IsShowBerthTypeSelected = userPreferences.IsShowBerthTypeSelected;
            }
        }

        /// <summary>
        /// Saves the user preference to json.
        /// </summary>
        private void SaveUserPreferenceToJson()
        {
            try
            {
                // Saving only updates an existing file, and it first reads that file so fields
                // this method doesn't set are kept.
                if (File.Exists(_cachedGanttPreferenceJsonPath))
                {
                    GanttViewUserPreferences userPreferences = new GanttViewUserPreferences();
                    string jsonFileContent = File.ReadAllText(_cachedGanttPreferenceJsonPath);
                    userPreferences = JsonConvert.DeserializeObject<GanttViewUserPreferences>(jsonFileContent);
                    if (userPreferences != null)
                    {
                        userPreferences.DisplayType = EnumsHelper.GetKeyValue(this.SelectedDisplayBy);
                        userPreferences.TickInterval = this.PeriodList != null && this.PeriodList.SelectedItem != null ? this.PeriodList.SelectedItem.Identifier : null;
                        userPreferences.RangeMonthsBefore = this.RangeMonthsBefore;
                        userPreferences.RangeMonthsAfter = this.RangeMonthsAfter;
                        userPreferences.BerthTypeId = this.BerthTypeList != null ? this.BerthTypeList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList() : null;
                        userPreferences.IsHistorical = IsHistoricalFilterSelected;
                        userPreferences.IsSafeManning = IsSafeManningFilterSelected;
                        userPreferences.ScheduleViewMaxZoomValue = ScheduleViewMaxZoomValue;
                        userPreferences.ScheduleViewMinZoomValue = ScheduleViewMinZoomValue;
                        userPreferences.LargeChangeZoomValue = LargeChangeZoomValue;
                        userPreferences.SmallChangeZoomValue = SmallChangeZoomValue;
                        userPreferences.ScheduleViewZoomValue = ScheduleViewZoomValue;
                        userPreferences.SelectedVessels = FleetVesselList.GetVesselSelectedList();
                        userPreferences.IsShowBerthTypeSelected = this.IsShowBerthTypeSelected;

                        if (RankGroupList != null && RankGroupList.Any() && RankGroupList.SelectedItem != null)
                        {
                            userPreferences.SelectedRankGroupId = RankGroupList.SelectedItem.RankGroupId;
                        }

                        if (this.RankList != null)
                        {
                            userPreferences.SelectedRankIdList = this.RankList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList();
                        }

                        var iniUserPreferenceToJson = JsonConvert.SerializeObject(userPreferences);
                        File.WriteAllText(_cachedGanttPreferenceJsonPath, iniUserPreferenceToJson);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gets the crew rank group.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>CrewRankGroup</returns>
        private async Task GetCrewRankGroup(CancellationToken token)
        {
            List<CrewRankGroups> crewRankGroupList = new List<CrewRankGroups>();
            this.AddIsBusy();

            try
            {
                crewRankGroupList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewRankGroups(true, false, token);
            }
            catch (OperationCanceledException)
            {
                // Exception is ignored. This exception will call when user cancel the load operation.
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled load leaves the rank group list empty, and ValidLocalValidations then
            // asks the user to pick a rank group.
            if (crewRankGroupList != null && crewRankGroupList.Any() && this.RankGroupList != null)
            {
                this.RankGroupList.AddRange(crewRankGroupList);
            }
        }

        /// <summary>
        /// Called when [selected rank group].
        /// </summary>
        /// <param name="selectedRankGroup">The selected rank group.</param>
        private void OnSelectedRankGroup(CrewRankGroups selectedRankGroup)
        {
            // A group that has no ranks clears RankList, which leaves the count at 0.
            if (selectedRankGroup != null && selectedRankGroup.RankIdList != null && selectedRankGroup.RankIdList.Any())
            {
                if (RankList != null)
                {
                    RankList.Clear();
                    RankList.AddRange(selectedRankGroup.RankIdList.Select(x => new LookupViewModel(new Lookup
                    {
                        Identifier = x.RankId,
                        Description = x.RankDescription
                    }, NavigationContext)));

                    RankList.ToList().ForEach(x => x.IsSelected = true);
                    SetRankSelection();
                }
            }
            else
            {
                if (RankList != null)
                {
                    RankList.Cleanup();
                    RankList.Clear();
                    SetRankSelection();
                }
            }
        }

        /// <summary>
        /// Sets the rank selection.
        /// </summary>
        private void SetRankSelection()
        {
            RankList.SelectedItemCount = RankList != null && RankList.Any() ? RankList.Where(x => x.IsSelected).Count() : 0;
        }

        /// <summary>
        /// Initialises the global settings.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Task GlobalSettings</returns>
        private async Task InitialiseGlobalSettings(CancellationToken token)
        {
            try
            {
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            {
                // No implementation to handle operation cancelled exception
            }

            if (globalSetting != null)
            {
                RangeLowerLimitFrom = globalSetting.CrewGanttViewLowerLimitFrom;
                RangeLowerLimitTo = globalSetting.CrewGanttViewLowerLimitTo;
                RangeHigherLimitFrom = globalSetting.CrewGanttViewHigherLimitFrom;
                RangeHigherLimitTo = globalSetting.CrewGanttViewHigherLimitTo;
            }
        }


        #endregion

        #region Cleanup
        /// <summary>
        /// Provides cleanup routine
        /// </summary>
        public override void Cleanup()
        {
            if (this._fleetVesselList != null)
            {
                this._fleetVesselList.Cleanup();
                this._fleetVesselList = null;
            }

            if (this._periodList != null)
            {
                this._periodList.Cleanup();
                this._periodList = null;
            }

            if (this._rankGroupList != null)
            {
                this._rankGroupList.Cleanup();
                this._rankGroupList = null;
            }

            if (this._displayByList != null)
            {
                this._displayByList.Clear();
                this._displayByList = null;
            }

            if (this._berthTypeList != null)
            {
                this._berthTypeList.Cleanup();
                this._berthTypeList = null;
            }

            if (userPreferenceVesselList != null)
            {
                this.userPreferenceVesselList.Clear();
                this.userPreferenceVesselList = null;
            }

            if (this._rankList != null)
            {
                this._rankList.Cleanup();
                this._rankList.Clear();
                this._rankList = null;
            }

            if (this._manage != null)
            {
                this._manage.Cleanup();
                this._manage = null;
            }

            if (this._myRankGroups != null)
            {
                this._myRankGroups.Cleanup();
                this._myRankGroups = null;
            }

            this._onRankGroupPopupClose = null;
            this._sharedData = null;
            this._berthCheckUncheckedCommand = null;
            this._loadGanttViewCommand = null;
            this._rankCheckUncheckedCommand = null;
            this._navigateToLineUpCommand = null;
            this._navigateToCrewListCommand = null;
            this.globalSetting = null;

            base.Cleanup();
        }
        #endregion
    }
}
