/*
 * Backs a per-vessel drills and campaigns browse page. It loads lookup data (group types,
 * statuses, categories, types and crew responsibilities) to build the filter menus and trees. For
 * the selected vessel it then fetches header details, the next position, the pending-plan count
 * and statistics in parallel, and hands one combined filter to the schedule and log tabs.
 * RefreshAsync is the entry point: it stores the navigation parameter in param, sets the date
 * range, picks the vessel and builds the filters before the first load, and most later methods
 * read param without a null check. Menu toggles, tree filters, messenger messages and the
 * dashboard side view all end in RefreshDrillsAndCampaigns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using GalaSoft.MvvmLight.Command;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Telerik.Windows.Controls.GanttView.CellContainer;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start
{
    /// <summary>
    /// Represents the drills and campaigns browsing view navigation page by module code.
    /// </summary>                                  
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class DrillsAndCampaignsBrowseViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by SetDrillCampaignTypesAsync to the number of type lookups returned, and to zero
        /// when the call returned null or was cancelled.
        /// </summary>
        private int _totalCategoryCount = 0;
        /// <summary>
        /// The _drill campaign to be deleted list
        /// </summary>
        private List<DrillCampaignVesselSearchDetail> _drillCampaignToBeDeletedList;

        /// <summary>
        /// The status filter
        /// </summary>
        private MenuItemMultiSelection statusFilter;

        /// <summary>
        /// The parameter
        /// </summary>
        private DrillsAndCampaignsParameter param;

        /// <summary>
        /// The _drill campaign statistics local filter
        /// </summary>
        private DrillCampaignStatisticsResponseViewModel _localFilter;

        /// <summary>
        /// The _vessel identifier
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// The _details tab
        /// </summary>
        private DrillsAndCampaignsScheduleTabViewModel _detailsTab;

        /// <summary>
        /// The _logs tab
        /// </summary>
        private DrillsAndCampaignsLogTabViewModel _logsTab;

        /// <summary>
        /// The all group types
        /// </summary>
        private List<Lookup> _allGroupTypes;

        /// <summary>
        /// The vessel group types
        /// </summary>
        private List<Lookup> _vesselGroupTypes;

        /// <summary>
        /// The maintainer group types
        /// </summary>
        private List<Lookup> _maintainerGroupTypes;

        /// <summary>
        /// The status types
        /// </summary>
        private List<Lookup> _statusTypes;

        /// <summary>
        /// The subcategoty by catetgory identifier
        /// </summary>
        private Dictionary<string, List<Lookup>> _subCategoryByCatetgoryId;

        /// <summary>
        /// The categories by group identifier
        /// </summary>
        private Dictionary<string, List<Lookup>> _categoriesByGroupId;

        /// <summary>
        /// The _request map groups ids
        /// </summary>
        private List<string> _requestMapGroupsIds;

        /// <summary>
        /// The _add group commands
        /// </summary>
        private List<Action> _addGroupCommands;

        /// <summary>
        /// The _resposnsibility list
        /// </summary>
        private List<ResponsibleRankDetail> _resposnsibilityList;

        /// <summary>
        /// The _selected day count
        /// </summary>
        private int _selectedDayCount;

        /// <summary>
        /// The _type filters list
        /// </summary>
        private List<Lookup> _typeFiltersList;

        /// <summary>
        /// The _is vessel selected
        /// </summary>
        private bool _isVesselSelected;

        /// <summary>
        /// The _selected vessel
        /// </summary>
        private UserMenuItem _selectedVessel;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is vessel selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is vessel selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            // Set returns true only when the value actually changed, and only then is a
            // property-changed notification raised.
            set { Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        }

        /// <summary>
        /// Gets or sets the selected vessel.
        /// </summary>
        /// <value>
        /// The selected vessel.
        /// </value>
        public UserMenuItem SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                // Command availability is re-evaluated only when the vessel really changes. The
                // history and print commands both require a non-null SelectedVessel, so they
                // enable or disable with it.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// The _vessel next position view model
        /// </summary>
        private VesselPostionViewModel _vesselNextPosition;
        /// <summary>
        /// Gets or sets the vessel next position.
        /// </summary>
        /// <value>
        /// The vessel next position.
        /// </value>
        public VesselPostionViewModel VesselNextPosition
        {
            get { return _vesselNextPosition; }
            set
            {
                if (Set(() => VesselNextPosition, ref _vesselNextPosition, value))
                {
                    // RemainingDaysStatus is computed from this property, so its notification must
                    // be raised here as well, or the bound text would keep showing the previous
                    // vessel's arrival status.
                    RaisePropertyChanged(() => RemainingDaysStatus);
                }
            }
        }

        /// <summary>
        /// Gets the remaining days status.
        /// </summary>
        /// <value>
        /// The remaining days status.
        /// </value>
        public string RemainingDaysStatus
        {
            get
            {
                // With no position or no entity the text is empty. Otherwise a value of 0 or -2
                // gives "Arrived", 1 gives "1 Day to go" and 5 gives "5 Days to go".
                if (VesselNextPosition != null && VesselNextPosition.Entity != null)
                {
                    if (VesselNextPosition.Entity.RemainingDaysforArrival <= 0)
                    {
                        return "Arrived";
                    }
                    else if (VesselNextPosition.Entity.RemainingDaysforArrival == 1)
                    {
                        return string.Format("{0} Day to go", VesselNextPosition.Entity.RemainingDaysforArrival);
                    }
                    else
                    {
                        return string.Format("{0} Days to go", VesselNextPosition.Entity.RemainingDaysforArrival);
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// The _manage menus
        /// </summary>
        private MenuItem _manageMenus;

        /// <summary>
        /// Gets the manage menus.
        /// </summary>
        /// <value>
        /// The manage menus.
        /// </value>
        public MenuItem ManageMenus
        {
            // Built on first access. Until then _manageMenus stays null, and
            // UpdateMapPendingDrillAndCampaignMenuCount silently skips the update, so the pending
            // count only lands once the view has read this property.
            get { return _manageMenus ?? (_manageMenus = GetManageMenus()); }
        }


        /// <summary>
        /// The _add menus
        /// </summary>
        private MenuItemGroup _addMenus;

        /// <summary>
        /// Gets the add menus.
        /// </summary>
        /// <value>
        /// The add menus.
        /// </value>
        public MenuItemGroup AddMenus
        {
            // Not lazy: this is null until InitAddMenus runs during filter initialisation, and
            // each run of InitAddMenus replaces it with a new group.
            get { return _addMenus; }
        }

        /// <summary>
        /// The _filters menus
        /// </summary>
        private SpecialisedObservableCollection<object> _filtersMenus;

        /// <summary>
        /// Gets the filters menus.
        /// </summary>
        /// <value>
        /// The filters menus.
        /// </value>
        public SpecialisedObservableCollection<object> FiltersMenus
        {
            // Holds whatever CreateFilters last received: the responsibility tree, the type tree
            // and the status multi-selection, in that order. GetSelectedStatusIds and SetupFilter
            // search it by runtime type and label, so the status menu must keep the label
            // "Status".
            get { return _filtersMenus; }
        }

        /// <summary>
        /// The _other filters menus
        /// </summary>
        private MenuItem _otherFiltersMenus;
        /// <summary>
        /// Gets the other filters menus (due and overdue toggles).
        /// </summary>
        public MenuItem OtherFiltersMenus
        {
            // Built lazily with both toggles checked. Methods that read _otherFiltersMenus
            // directly see null until this getter has run once; IsCheckedOtherFilterMenu then
            // returns false for both toggles, and the Due and Overdue flags in the tab filter are
            // false.
            get { return _otherFiltersMenus ?? (_otherFiltersMenus = GetOtherFiltersMenus()); }
        }

        /// <summary>
        /// The _actions menus
        /// </summary>
        private MenuItem _actionsMenus;

        /// <summary>
        /// Gets the actions menus.
        /// </summary>
        /// <value>
        /// The actions menus.
        /// </value>
        public MenuItem ActionsMenus
        {
            // Built lazily. Its history entry reuses NavigateDrillHistoryCommand, so
            // RaiseCommandChanges can update that entry's enabled state.
            get { return _actionsMenus ?? (_actionsMenus = GetActionsMenus()); }
        }

        /// <summary>
        /// The _reports group
        /// </summary>
        private MenuItem _reportsGroup;

        /// <summary>
        /// Gets the reports group.
        /// </summary>
        /// <value>
        /// The reports group.
        /// </value>
        public MenuItem ReportsGroup
        {
            // Built lazily. Its List entry is bound to PrintListCommand, so the entry is disabled
            // while no vessel is selected.
            get { return _reportsGroup ?? (_reportsGroup = CreateReportGroup()); }
        }

        /// <summary>
        /// The _start date
        /// </summary>
        private DateTime _startDate;
        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                if (Set(() => StartDate, ref _startDate, value))
                {
                    // Keeps the range ordered. A new start later than the end pushes the end to
                    // start plus one month; for example, start on the 15th of one month with the
                    // end on the 1st gives an end on the 15th of the next month. The field is
                    // written directly so the EndDate setter does not start a second refresh, and
                    // its notification is raised by hand.
                    if (_startDate > _endDate)
                    {
                        _endDate = _startDate.AddMonths(1);
                        RaisePropertyChanged(() => EndDate);
                    }
                    // One reload per accepted change. The statistics request and the tab filter
                    // both read StartDate and EndDate at the time they run.
                    RefreshDrillsAndCampaigns();
                }
            }
        }

        /// <summary>
        /// The _end date
        /// </summary>
        private DateTime _endDate;
        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                if (Set(() => EndDate, ref _endDate, value))
                {
                    // Mirror of the StartDate rule. An end earlier than the start pulls the start
                    // back one month from the new end; an end on the 1st with a start on the 10th
                    // moves the start to the 1st of the previous month. The setter is bypassed to
                    // avoid a second refresh.
                    if (_endDate < _startDate)
                    {
                        _startDate = _endDate.AddMonths(-1);
                        RaisePropertyChanged(() => StartDate);
                    }
                    RefreshDrillsAndCampaigns();
                }
            }
        }

        /// <summary>
        /// The _dashboard side view model
        /// </summary>
        private DrillsAndCampaignsDashboardSideViewModel _dashboardSideView;
        /// <summary>
        /// Gets or sets the dashboard side view.
        /// </summary>
        /// <value>
        /// The dashboard side view.
        /// </value>
        public DrillsAndCampaignsDashboardSideViewModel DashboardSideView
        {
            get { return _dashboardSideView; }
            // Assigned once by InitVesselFilter and released in Cleanup. OnApplyFilterAction reads
            // its vessel lists and selected menu item.
            set { Set(() => DashboardSideView, ref _dashboardSideView, value); }
        }


        /// <summary>
        /// The _vessel header detail
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// Gets or sets the vessel header detail.
        /// </summary>
        /// <value>
        /// The vessel header detail.
        /// </value>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }


        /// <summary>
        /// The _tabs
        /// </summary>
        private TabCollectionViewModel _tabs;
        /// <summary>
        /// Gets or sets the tabs.
        /// </summary>
        /// <value>
        /// The tabs.
        /// </value>
        public TabCollectionViewModel Tabs
        {
            get { return _tabs; }
            set { Set(() => Tabs, ref _tabs, value); }
        }


        /// <summary>
        /// The _group tree
        /// </summary>
        private PathButtonTreeDropDownFilterViewModel _groupTree;
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public PathButtonTreeDropDownFilterViewModel GroupTree
        {
            get { return _groupTree; }
            set { Set(() => GroupTree, ref _groupTree, value); }
        }


        /// <summary>
        /// The _progress
        /// </summary>
        private ProgressIndicator _progress;
        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        /// <value>
        /// The progress.
        /// </value>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }


        /// <summary>
        /// The _drill campaign statistics
        /// </summary>
        private SpecialisedObservableCollection<DrillCampaignStatisticsResponseViewModel> _drillCampaignStatistics;
        /// <summary>
        /// Gets or sets the drill campaign statistics.
        /// </summary>
        /// <value>
        /// The drill campaign statistics.
        /// </value>
        public SpecialisedObservableCollection<DrillCampaignStatisticsResponseViewModel> DrillCampaignStatistics
        {
            get { return _drillCampaignStatistics; }
            set { Set(() => DrillCampaignStatistics, ref _drillCampaignStatistics, value); }
        }

        /// <summary>
        /// The _responsibility identifier list
        /// </summary>
        private List<string> _responsibilityIdList;
        /// <summary>
        /// Gets or sets the responsibility identifier list.
        /// </summary>
        /// <value>
        /// The responsibility identifier list.
        /// </value>
        public List<string> ResponsibilityIdList
        {
            get { return _responsibilityIdList; }
            set { Set(() => ResponsibilityIdList, ref _responsibilityIdList, value); }
        }

        /// <summary>
        /// The _department responsibility tree
        /// </summary>
        private PathButtonTreeDropDownFilterViewModel _departmentResponsibilityTree;
        /// <summary>
        /// Gets or sets the department responsibility tree.
        /// </summary>
        /// <value>
        /// The department responsibility tree.
        /// </value>
        public PathButtonTreeDropDownFilterViewModel DepartmentResponsibilityTree
        {
            get { return _departmentResponsibilityTree; }
            set { Set(() => DepartmentResponsibilityTree, ref _departmentResponsibilityTree, value); }
        }

        /// <summary>
        /// The _group category type identifier list
        /// </summary>
        private List<string> _groupCategoryTypeIdList;
        /// <summary>
        /// Gets or sets the group category type identifier list.
        /// </summary>
        /// <value>
        /// The group category type identifier list.
        /// </value>
        public List<string> GroupCategoryTypeIdList
        {
            get { return _groupCategoryTypeIdList; }
            set { Set(() => GroupCategoryTypeIdList, ref _groupCategoryTypeIdList, value); }
        }


        /// <summary>
        /// The _navigate reschedule history command
        /// </summary>
        private RelayCommand<CellProxy> _navigateRescheduleHistoryCommand;
        /// <summary>
        /// Gets the navigate reschedule history command.
        /// </summary>
        /// <value>
        /// The navigate reschedule history command.
        /// </value>
        public RelayCommand<CellProxy> NavigateRescheduleHistoryCommand
        {
            get
            {
                // The CellProxy argument is not read. The dialog is opened with the current
                // _vesselId and this page's ID as parent.
                return _navigateRescheduleHistoryCommand ?? (_navigateRescheduleHistoryCommand = new RelayCommand<CellProxy>(NavigateRescheduleHistory));
            }
        }

        /// <summary>
        /// The _navigate drill history command
        /// </summary>
        private RelayCommand _navigateDrillHistoryCommand;
        /// <summary>
        /// Gets the navigate drill history command.
        /// </summary>
        /// <value>
        /// The navigate drill history command.
        /// </value>
        public RelayCommand NavigateDrillHistoryCommand
        {
            get
            {
                // CanNavigateDrillHistory only checks that a vessel is selected.
                // RaiseCommandChanges re-queries it whenever SelectedVessel or the menus change.
                return _navigateDrillHistoryCommand ?? (_navigateDrillHistoryCommand = new RelayCommand(NavigateDrillHistory, CanNavigateDrillHistory));
            }
        }

        /// <summary>
        /// The _sync command
        /// </summary>
        private RelayCommand _syncCommand;
        /// <summary>
        /// Gets the sync command.
        /// </summary>
        /// <value>
        /// The sync command.
        /// </value>
        public RelayCommand SyncCommand
        {
            get
            {
                return _syncCommand ?? (_syncCommand = new RelayCommand(SyncDrillCampaign));
            }
        }

        /// <summary>
        /// The _print list command
        /// </summary>
        private RelayCommand _printListCommand;
        /// <summary>
        /// Gets the print list command.
        /// </summary>
        /// <value>
        /// The print list command.
        /// </value>
        public RelayCommand PrintListCommand
        {
            get
            {
                // RelayCommand takes an Action, so the Task-returning PrintList is wrapped in an
                // async lambda. CanPrintList gates execution on a selected vessel.
                return _printListCommand ?? (_printListCommand = new RelayCommand(async () => await PrintList(), CanPrintList));
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="DrillsAndCampaignsBrowseViewModel"/> class.
        /// </summary>
        public DrillsAndCampaignsBrowseViewModel()
            : base("Drills & Campaigns Schedule", "Drills & Campaigns Schedule", new ResourceIcon("DrillGeometry"))
        {
            // MvvmLight's messenger matches on both the token and the message type. The string
            // message and the DrillCampaignVesselDetailViewModel message share one token but reach
            // different handlers, and Cleanup unregisters both.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "UpdateDrillsAndCampaignsBrowsingPage", OnUpdateDrillsAndCampaignsBrowsingPage);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<DrillCampaignVesselDetailViewModel>(this, "UpdateDrillsAndCampaignsBrowsingPage", OnUpdateDrillsAndCampaignsBrowsingPageDetail);
            // A bool message on this token reloads the page. The bool value itself is ignored by
            // the handler.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<bool>(this, "RefreshDrillCampaignBrowsePage", RefreshBrowsingPageDetails);

            // Default range is three months either side of today, so a day in June gives March to
            // September of the same day. The fields are written directly because the setters would
            // start a refresh, and RefreshDrillsAndCampaignsAsync reads param, which is still null
            // at this point.
            _startDate = DateTime.Now.Date.AddMonths(-3);
            _endDate = DateTime.Now.Date.AddMonths(3);
            RaisePropertyChanged(() => StartDate);
            RaisePropertyChanged(() => EndDate);
            // At design time a design-time navigation context is hooked, because no runtime
            // context is supplied to the designer.
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        /// <summary>
        /// Initialises all aspects of this view model.
        /// </summary>
        protected override void Initialise()
        {
            // The schedule tab gets callbacks instead of values. RaiseCommandChanges lets it
            // re-query this page's commands, RefreshFilterChange applies a pending statistics
            // filter, and the four vessel getters read VesselHeaderDetail or SelectedVessel at the
            // moment they are called, so the tab sees the vessel loaded later rather than the
            // state at construction.
            _detailsTab = new DrillsAndCampaignsScheduleTabViewModel(NavigationContext);
            _detailsTab.RaiseCommandChangesExternal = RaiseCommandChanges;
            _detailsTab.RaiseRefreshChange = RefreshFilterChange;
            _detailsTab.GetVesselDisplayText = OnGetVesselDisplayText;
            _detailsTab.GetVesselImo = OnGetVesselImo;
            _detailsTab.GetVesselName = OnGetVesselName;
            _detailsTab.GetVesselType = OnGetVesselType;
            _logsTab = new DrillsAndCampaignsLogTabViewModel(NavigationContext);
            // Tabs stays null until this runs, and RefreshAllTabs skips the refresh while it is
            // null.
            Tabs = new TabCollectionViewModel(NavigationContext, _detailsTab, _logsTab);
        }

        /// <summary>
        /// Refresh filter change
        /// </summary>
        private void RefreshFilterChange()
        {
            // One-shot application of the statistics filter stored by a messenger handler or a
            // statistics click. Clearing it afterwards stops every later tab reload from forcing
            // the same category selection and filter menus again.
            if(_localFilter != null)
            {
                FilterDrillAndCampaignList(_localFilter);
                _localFilter = null;
            }
        }

        /// <summary>
        /// Refresh Browse View
        /// </summary>
        /// <param name="parameter"></param>
        public override async Task RefreshAsync(object parameter)
        {
            // A string parameter is parsed into a DrillsAndCampaignsParameter by
            // ContextDataHelper. Otherwise the object is used directly, and any other type leaves
            // param null, in which case only command states are refreshed.
            if (parameter != null && parameter is string)
            {
                param = ContextDataHelper.GetAllSourceParameters(new DrillsAndCampaignsParameter(), parameter as string) as DrillsAndCampaignsParameter;
            }
            else
            {
                param = parameter as DrillsAndCampaignsParameter;
            }
           
            if (param != null)
            {
                // The previous token is released before a new one is created. The new one is
                // passed to filter initialisation, while later loads fetch it again through
                // GetCurrentCancellationToken.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Dates missing from param default to the current month, from the 1st at midnight
                // to the last day at 23:59:59; in a 30-day month the end is day 30 at 23:59:59.
                // This replaces the constructor's six-month default, and fields are set directly
                // so no refresh starts before the vessel and filters are ready.
                DateTime startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                _startDate = param.FromDate ?? startDate; _endDate = param.ToDate ?? startDate.AddMonths(1).AddDays(-1).AddHours(23).AddMinutes(59).AddSeconds(59);
                // Passed on as InDays to both the statistics request and the tab filter.
                _selectedDayCount = param.SelectedDayCount;
                RaisePropertyChanged(() => StartDate);
                RaisePropertyChanged(() => EndDate);
                // In a vessel view the vessel comes from the module service, with no DisplayText;
                // GetVesselDetailAsync fills DisplayText from the header name later. If the
                // service has no vessel id, nothing is loaded, and neither filters nor lists are
                // built.
                if (IsVesselView)
                {
                    IsVesselSelected = true;
                    if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                    {
                        _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                        var vesselMenuItem = new UserMenuItem
                        {
                            Identifier = _vesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };
                        SelectedVessel = vesselMenuItem;
                        // Filters must exist before the first refresh, because the tab filter
                        // reads GroupCategoryTypeIdList, the status menu, the responsibility ids
                        // and the Due and Overdue toggles that initialisation sets up.
                        await InitialiseFiltersAsync(token);
                        await GetEventsToBeDeletedList(GetCurrentCancellationToken());
                        RefreshDrillsAndCampaigns();
                    }
                }
                else
                {
                    // Outside a vessel view the vessel comes from param. Without a VesselDetail
                    // the item is typed None, so IsVesselSelected becomes false while
                    // SelectedVessel is still a non-null item, and commands that only check for
                    // null stay enabled.
                    var vesselMenuItem = new UserMenuItem
                    {
                        DisplayText = param.VesselDetail != null ? param.VesselDetail.Name : null,
                        Identifier = !string.IsNullOrWhiteSpace(param.VesselId) ? param.VesselId : null,
                        UserMenuItemType = param.VesselDetail != null ? UserMenuItemType.Vessel : UserMenuItemType.None
                    };

                    SelectedVessel = vesselMenuItem;
                    if (SelectedVessel != null)
                    {
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        _vesselId = SelectedVessel.Identifier;
                    }
                    // Here the pending-deletion check runs before filter initialisation, the
                    // reverse of the vessel-view branch. InitVesselFilter then creates the
                    // dashboard side view, which needs SelectedVessel to be set.
                    await GetEventsToBeDeletedList(GetCurrentCancellationToken());
                    await InitialiseFiltersAsync(token);
                    InitVesselFilter();
                    RefreshDrillsAndCampaigns();
                }
                // Arriving from the not-planned-due path opens the plan-events page once. Clearing
                // the flag keeps later refreshes with the same param object from opening it again.
                if (param.IsFromNotPlannedDue)
                {
                    MapDrillAndCampaign();
                    param.IsFromNotPlannedDue = false;
                }
                // Records param together with the module and view names as this page's source
                // parameters.
                SetURL(new PageSourceParameters
                {
                    PageTags = ContextDataHelper.GenerateSourceTags(param, null, null, true),
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "DrillsAndCampaigns",
                        ViewName = "DrillsAndCampaignsBrowseView",
                        Param = param
                    }
                });
            }
            // Runs even when param is null, so command and menu states always reflect the current
            // selection.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Each menu tree is walked recursively. The three commands are created lazily, so any
            // that have not been built yet are skipped.
            RaiseCommandChanges(_addMenus);
            RaiseCommandChanges(_actionsMenus);
            RaiseCommandChanges(_reportsGroup);
            if (_printListCommand != null)
            {
                _printListCommand.RaiseCanExecuteChanged();
            }
            if (_syncCommand != null)
            {
                _syncCommand.RaiseCanExecuteChanged();
            }
            if (_navigateDrillHistoryCommand != null)
            {
                _navigateDrillHistoryCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Messenger handler for the bool refresh message. The payload is not used.
        /// </summary>
        private void RefreshBrowsingPageDetails(bool obj)
        {
            RefreshDrillsAndCampaigns();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        /// <param name="menuItem">The menu item.</param>
        public void RaiseCommandChanges(MenuItem menuItem)
        {
            // Depth-first walk: the item's own command is re-queried, then each child. A null item
            // or null child list ends that branch.
            if (menuItem != null && menuItem.Command != null)
            {
                menuItem.Command.RaiseCanExecuteChanged();
            }
            if (menuItem != null && menuItem.Items != null)
            {
                foreach (var x in menuItem.Items)
                {
                    RaiseCommandChanges(x);
                }
            }
        }

        #region Messangers

        /// <summary>
        /// Updates the drill campaign browsing page.
        /// </summary>
        /// <param name="vdcId">The Drill Campaign identifier.</param>
        private void OnUpdateDrillsAndCampaignsBrowsingPage(string vdcId)
        {
            // The statistics item selected before the reload is stored so that RefreshFilterChange
            // can apply it again once the schedule tab has reloaded. The vdcId argument is not
            // read.
            _localFilter = DrillCampaignStatistics?.SelectedItem;
            RefreshDrillsAndCampaigns();
        }

        /// <summary>
        /// Updates the drill campaign browsing page by detail.
        /// </summary>
        /// <param name="drillCampaign">The drill campaign.</param>
        private void OnUpdateDrillsAndCampaignsBrowsingPageDetail(DrillCampaignVesselDetailViewModel drillCampaign)
        {
            _localFilter = DrillCampaignStatistics?.SelectedItem;
            // A null message, or an item whose responsibility rank is not in the current
            // responsibility selection, goes through RefreshListingWithResponsibilityFilter; any
            // other item goes straight to RefreshDrillsAndCampaigns. Both branches end in the same
            // refresh.
            if (drillCampaign == null || (drillCampaign != null && !string.IsNullOrWhiteSpace(drillCampaign.RnkIDResponsibility) && ResponsibilityIdList != null && !ResponsibilityIdList.Any(x => x == drillCampaign.RnkIDResponsibility)))
            {
                RefreshListingWithResponsibilityFilter();
            }
            else
            {
                RefreshDrillsAndCampaigns();
            }
        }

        /// <summary>
        /// Refreshes the listing with responsibility filter.
        /// </summary>
        private void RefreshListingWithResponsibilityFilter()
        {
            RefreshDrillsAndCampaigns();
        }

        /// <summary>
        /// Called when [get vessel type].
        /// </summary>
        /// <returns></returns>
        private string OnGetVesselType()
        {
            // Returns null until VesselHeaderDetail has loaded its vessel detail. The schedule tab
            // calls this through its GetVesselType delegate.
            return VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null
                ? VesselHeaderDetail.VesselDetail.Type
                : null;
        }

        /// <summary>
        /// Called when [get vessel imo].
        /// </summary>
        /// <returns></returns>
        private string OnGetVesselImo()
        {
            // Same null rule as the type getter; this one supplies the IMO through the schedule
            // tab's GetVesselImo delegate.
            return VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null
                ? VesselHeaderDetail.VesselDetail.Imo
                : null;
        }

        /// <summary>
        /// Called when [get vessel name].
        /// </summary>
        /// <returns></returns>
        private string OnGetVesselName()
        {
            // Same null rule; this one supplies the vessel name to the schedule tab.
            return VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null
                ? VesselHeaderDetail.VesselDetail.Name
                : null;
        }

        /// <summary>
        /// Called when [get vessel display text].
        /// </summary>
        /// <returns></returns>
        private string OnGetVesselDisplayText()
        {
            // Reads SelectedVessel at call time, so it reflects the DisplayText that
            // GetVesselDetailAsync may have filled in after the vessel was chosen.
            return SelectedVessel != null
                ? SelectedVessel.DisplayText
                : null;
        }
        #endregion

        #region Fetch Data


        /// <summary>
        /// Sets the drill campaign to map count asynchronous.
        /// </summary>
        /// <param name="vesId">The identifier.</param>
        /// <param name="categoryIds">The category ids.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetDrillCampaignToMapCountAsync(string vesId, List<string> categoryIds, CancellationToken token)
        {
            // response stays null when the call is cancelled, so GetValueOrDefault turns it into a
            // count of 0 on the Plan Events item. categoryIds is _requestMapGroupsIds, which stays
            // null when no office-only group types were loaded.
            int? response = null;
            // Busy state is a counter: each AddIsBusy is matched by the RemoveIsBusy in finally,
            // so a cancelled call still releases it.
            AddIsBusy();
            try
            {
                GetDrillCampaignToMapCountRequest request = new GetDrillCampaignToMapCountRequest
                {
                    CategoryIds = categoryIds,
                    VesId = vesId
                };

                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignToMapCount(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            UpdateMapPendingDrillAndCampaignMenuCount(response.GetValueOrDefault());
        }

        #endregion

        #region Filters & Menus

        /// <summary>
        /// Initializes the vessel filter.
        /// </summary>
        private void InitVesselFilter()
        {
            // Created only once, and only when a vessel item exists. The side view receives the
            // vessel's id, the item itself and its display text.
            if (DashboardSideView == null && SelectedVessel != null)
            {
                DashboardSideView = new DrillsAndCampaignsDashboardSideViewModel(NavigationContext,
                    SelectedVessel.Identifier, SelectedVessel, SelectedVessel.DisplayText, true);
                // Applying a filter in the side view calls OnApplyFilterAction. Cleanup detaches
                // this handler before disposing the view.
                DashboardSideView.ApplyFilterAction += OnApplyFilterAction;
            }
        }

        /// <summary>
        /// Called when [apply filter action].
        /// </summary>
        private void OnApplyFilterAction()
        {
            if (DashboardSideView != null)
            {
                // First path: the side view's vessel list has a vessel-type entry selected. The
                // panel is closed, and the vessel is taken from VesselLookup when that has a
                // selection, or from the list entry otherwise.
                if (DashboardSideView.Vessels != null && DashboardSideView.Vessels.SelectedItem != null &&
                    DashboardSideView.Vessels.SelectedItem.Entity != null &&
                    object.Equals(DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType,
                        UserMenuItemType.Vessel))
                {
                    DashboardSideView.IsVesselsOpen = false;

                    if (DashboardSideView.VesselLookup.SelectedItem != null)
                    {
                        // A vessel picked through the lookup gets a new menu item whose display
                        // text is the vessel name and accounting company id joined by " - ".
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " +
                                          DashboardSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                        _vesselId = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        SelectedVessel = DashboardSideView.Vessels.SelectedItem.Entity;
                        _vesselId = SelectedVessel.Identifier;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                    }

                    OnVesselFilterChange();
                }
                else if (DashboardSideView.SelectedMenuItem != null)
                {
                    if (object.Equals(DashboardSideView.SelectedMenuItem.UserMenuItemType, UserMenuItemType.Vessel) &&
                        !object.Equals(DashboardSideView.SelectedMenuItem.Identifier, _vesselId))
                    {
                        DashboardSideView.IsVesselsOpen = false;
                        SelectedVessel = DashboardSideView.SelectedMenuItem;
                        _vesselId = SelectedVessel.Identifier;
                        IsVesselSelected = true;

                        // The returned Task is not awaited, so the URL update and command refresh
                        // below run while the deletion check and reload are still in progress.
                        OnVesselFilterChange();
                    }
                }

                // Runs after either path, and also when neither path switched vessel. The param
                // object passed here is not changed by this method.
                SetURL(new PageSourceParameters
                {
                    PageTags = ContextDataHelper.GenerateSourceTags(param, null, null, true),
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "DrillsAndCampaigns",
                        ViewName = "DrillsAndCampaignsBrowseView",
                        Param = param
                    }
                });
                RaiseCommandChanges();
            }

        }

        /// <summary>
        /// Called when [vessel filter change].
        /// </summary>
        private async Task OnVesselFilterChange()
        {
            // The pending-deletion check runs first, and can navigate to the to-be-deleted list
            // before the browse data reloads.
            await GetEventsToBeDeletedList(GetCurrentCancellationToken());
            RefreshDrillsAndCampaigns();
        }


        /// <summary>
        /// Refresh Drills and campaigns
        /// </summary>
        private void RefreshDrillsAndCampaigns()
        {
            // Starts the reload without waiting for it, so setters and handlers return at once.
            // The load runs under whichever token is current, which RefreshAsync or PrintList may
            // have replaced.
            var x = RefreshDrillsAndCampaignsAsync(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Refresh Drills and campaigns
        /// </summary>
        private async Task RefreshDrillsAndCampaignsAsync(CancellationToken token)
        {
            if (SelectedVessel != null)
            {
                // The four vessel loads run concurrently and all share the current token. Without
                // a selected vessel none of them runs, and only the tab refresh below happens.
                await Task.WhenAll(GetVesselDetailAsync(SelectedVessel),
                GetVesselPositionAsync(SelectedVessel.Identifier, token),
                SetDrillCampaignToMapCountAsync(SelectedVessel.Identifier, _requestMapGroupsIds, token),
                SetDrillCampaignStatisticsAsync(SelectedVessel.Identifier, token));
            }
            // param must already be set by RefreshAsync. A dashboard-selected item id is handed to
            // the schedule tab once and then cleared, so later refreshes do not select it again.
            if (param.IsFromDashboard)
            {
                _detailsTab.SelectedVdcId = param.SelectedId;
                param.SelectedId = null;
            }
            RefreshTabs();
        }

        /// <summary>
        /// Gets the events to deleted list.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetEventsToBeDeletedList(CancellationToken token)
        {
            // Gated by a security-key permission. Without it nothing is fetched and no navigation
            // happens.
            var permission = VMService.ModuleService.GetSecurityKey("DrillsAndCampaigns", "EEC62C3E-9AA3-4EEC-887F-31963A9B0306").Permission;
            if (permission)
            {
                AddIsBusy();
                try
                {
                    // Fetched only when a vessel id is known. A cancelled call leaves the field
                    // holding its earlier value.
                    if (!string.IsNullOrWhiteSpace(_vesselId))
                    {
                        _drillCampaignToBeDeletedList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignToBeDeletedList(_vesselId, token);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Any non-empty result opens the to-be-deleted list for this vessel, on every call
                // that finds entries.
                if (_drillCampaignToBeDeletedList != null && _drillCampaignToBeDeletedList.Any())
                {
                    VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateDrillCampaignToBeDeletedList(NavigationContext, new DrillsAndCampaignsParameter { VesselId = _vesselId });
                }
            }
        }
        /// <summary>
        /// Refreshes all tabs.
        /// </summary>
        private void RefreshTabs()
        {

            // The returned Task is discarded.
            var x = GetResponsibilityOnRefresh();
        }

        /// <summary>
        /// Get Responsibilities On Refresh
        /// </summary>
        /// <returns></returns>
        private async Task GetResponsibilityOnRefresh()
        {
            // Snapshot of the current filter state: type ids from GroupTree, checked status ids,
            // selected responsibility ids, the Due and Overdue toggles (false while that menu is
            // unbuilt), the date range and the day count. The method contains no await, so the
            // refresh is issued synchronously.
            RefreshAllTabs(new DrillCampaignVesselDetailFilter
            {
                VesId = _vesselId,
                TypeList = GroupCategoryTypeIdList,
                StatusList = GetSelectedStatusIds(),
                ResponsibilityList = ResponsibilityIdList,
                IsShowDue = IsCheckedOtherFilterMenu("Due"),
                IsShowOverDue = IsCheckedOtherFilterMenu("Overdue"),
                StartDate = StartDate,
                EndDate = EndDate,
                InDays = _selectedDayCount
            });
        }

        /// <summary>
        /// Refreshes all tabs.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void RefreshAllTabs(DrillCampaignVesselDetailFilter parameter)
        {
            // Tabs is null before Initialise has run, and then no tab is refreshed.
            if (Tabs != null)
            {
                Tabs.Refresh(parameter);
            }
        }


        /// <summary>
        /// Gets the manage menus.
        /// </summary>
        /// <returns></returns>
        private MenuItem GetManageMenus()
        {

            // The Plan Events item starts at 0 with its count shown.
            // UpdateMapPendingDrillAndCampaignMenuCount finds this item by its label, so the label
            // and that lookup must stay in step.
            var menuItems = new List<MenuItem>
            {
                new MenuItem("Plan Events", "Plan training, drills and tests added by the office", "MapGeometry",
                    new RelayCommand(MapDrillAndCampaign))
                {
                    Count = 0,
                    ShowCount = true,
                    DisplaySize = DisplaySize.Medium
                }
            };


            // The permission is read once, when the menu is first built; later permission changes
            // do not update it.
            var manageMenus = new MenuItem
            {
                IsEnabled = VMService.ModuleService.GetSecurityKey("DrillsAndCampaigns", "C78AADD0-D00C-407A-88D2-BC3BE349A079").Permission
            };
            manageMenus.Items.AddRange(menuItems);

            return manageMenus;
        }

        /// <summary>
        /// Initialises the add menus.
        /// </summary>
        private void InitAddMenus(List<Lookup> groupTypes)
        {
            // Replaces the whole add menu on every call and enables it from a security-key
            // permission. With null or empty group types the Add drop-down is still added but has
            // no entries.
            _addMenus = new MenuItemGroup("")
            {
                IsEnabled = VMService.ModuleService.GetSecurityKey("DrillsAndCampaigns", "36CE062A-ECAA-473B-9181-8DFA0262C759").Permission
            };

            var group = new MenuItemDropDownButton("Add", "PlusGeometry", null) { DisplaySize = DisplaySize.Medium };

            if (groupTypes != null && groupTypes.Any())
            {
                foreach (Lookup Lookup in groupTypes)
                {
                    // Each iteration's lambda captures that iteration's Lookup, because C# gives
                    // each foreach pass a fresh variable, so every entry adds its own group.
                    Action command = () =>
                    {
                        AddGroupById(Lookup.Identifier);
                    };
                    // Every command is also kept in _addGroupCommands, which Cleanup clears. The
                    // list is created on first use and grows with each call.
                    if (_addGroupCommands == null) _addGroupCommands = new List<Action>();
                    _addGroupCommands.Add(command);

                    var menu = new MenuItem
                    {
                        Command = new RelayCommand(command),
                        Label = Lookup.Description,
                        Icon = "PlusGeometry"
                    };

                    group.Items.Add(menu);
                }
            }

            AddMenus.Items.Add(group);
            RaisePropertyChanged(() => AddMenus);
        }

        /// <summary>
        /// Adds the group by identifier.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        private void AddGroupById(string identifier)
        {
            // Needs both a vessel id and a group id. The vessel name is taken from the loaded
            // header, and is null if the header has not loaded yet.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(identifier))
            {
                var parameter = new DrillsAndCampaignsParameter
                {
                    CanEditView = true,
                    VesselId = _vesselId,
                    GroupId = identifier,
                    VesselName = VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null ? VesselHeaderDetail.VesselDetail.Name : null
                };

                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToAddEditDrills(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Gets the actions menus.
        /// </summary>
        /// <returns></returns>
        private MenuItem GetActionsMenus()
        {
            // History reuses the shared command so its enabled state follows SelectedVessel.
            // Refresh reloads with the current filters.
            var menuItems = new List<MenuItem> 
            { 
                new MenuItem("Drills & Campaigns History", "Drills & Campaigns History", "DrillAndCampaignHistoryGeometry", NavigateDrillHistoryCommand) {DisplaySize = DisplaySize.Medium },
                new MenuItem("Refresh", "Refresh", "RefreshGeometry", new RelayCommand(RefreshDrillsAndCampaigns)) { DisplaySize = DisplaySize.Medium }
            };

            var actionsMenu = new MenuItem();
            actionsMenu.Items.AddRange(menuItems);

            return actionsMenu;
        }
        /// <summary>
        /// Creates the group of report menus.
        /// </summary>
        /// <returns></returns>
        private MenuItem CreateReportGroup()
        {
            // A single Drills & Campaigns drop-down with one List entry bound to PrintListCommand.
            var reportsMenuGroup = new MenuItem();
            var maintenanceActivity = new MenuItemDropDownButton("Drills & Campaigns", "PrintGeometry", new[]{
                new MenuItem("List", "Print the list of all available campaigns/ drills/ tests/ training)", null, PrintListCommand, null) })
            {
                DisplaySize = DisplaySize.Medium
            };
            reportsMenuGroup.Items.Add(maintenanceActivity);

            return reportsMenuGroup;
        }

        /// <summary>
        /// Gets the other filters menus.
        /// </summary>
        /// <returns></returns>
        private MenuItem GetOtherFiltersMenus()
        {
            MenuItemToggleButton dueMenu = null;
            MenuItemToggleButton overDueMenu = null;
            // Both toggles share this handler. ResetStatusFilter acts only when a toggle is
            // switched on, and the list is reloaded on every change.
            Action<MenuItem, bool> OnChange = (menuItem, isChecked) =>
            {
                ResetStatusFilter(isChecked);
                RefreshDrillsAndCampaigns();
            };
            // Both toggles start checked. IsCheckedOtherFilterMenu, SetupFilter and
            // InitialiseFiltersAsync find them by their labels "Due" and "Overdue".
            dueMenu = new MenuItemToggleButton("Due", "DueGeometry", OnChange)
            {
                DisplaySize = DisplaySize.Medium,
                IsChecked = true
            };

            overDueMenu = new MenuItemToggleButton("Overdue", "DueGeometry", OnChange)
            {
                DisplaySize = DisplaySize.Medium,
                IsChecked = true
            };


            var menuItems = new List<MenuItem> { dueMenu, overDueMenu };

            var filterGroup = new MenuItem();
            filterGroup.Items.AddRange(menuItems);

            return filterGroup;
        }

        /// <summary>
        /// Resets the status filter.
        /// </summary>
        /// <param name="isChecked">if set to <c>true</c> [is checked].</param>
        private void ResetStatusFilter(bool isChecked)
        {
            // When a Due or Overdue toggle is switched on, the Overdue status checkbox is
            // unchecked and the other checked statuses are checked again. OnStatusFilterChanged
            // does the reverse, clearing both toggles when Overdue status is checked, so the two
            // controls do not filter overdue at the same time.
            if (statusFilter != null && statusFilter.Items != null && statusFilter.Items.Any() && isChecked)
            {
                statusFilter.Items.ToList().ForEach(x =>
                {
                    if (x.Label == DrillCampaignStatus.OverDue.GetDescription())
                    {
                        x.UnCheck();
                    }
                    else if (x.Label != DrillCampaignStatus.OverDue.GetDescription() && x.IsChecked)
                    {
                        x.Check();
                    }
                });
                statusFilter.UnSelectMulti();
            }
        }

        /// <summary>
        /// Determines whether this instance [can navigate drill history].
        /// </summary>
        /// <returns></returns>
        private bool CanNavigateDrillHistory()
        {
            // Only checks for a non-null vessel item; the item's type is not considered.
            return SelectedVessel != null;
        }

        /// <summary>
        /// Called when [navigate drill campaign history].
        /// </summary>
        private void NavigateDrillHistory()
        {
            // The history page receives only the selected vessel item.
            VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateDrillHistoryBrowse(new DrillsAndCampaignsParameter { SelectedVessel = SelectedVessel });
        }

        /// <summary>
        /// Initialises the filters asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task InitialiseFiltersAsync(CancellationToken token)
        {
            // A cancelled fetch stops here before any menu is built, because the lookup fields may
            // be null.
            await FetchFilterDataAsync(token);
            if (token.IsCancellationRequested) return;
            // The Add menu uses the vessel-applicable group types only.
            InitAddMenus(_vesselGroupTypes);
            var allGroupIds = _allGroupTypes.Select(lookup => lookup.Identifier).ToList();
            // The responsibility tree is built only when the vessel has responsibilities.
            // Otherwise DepartmentResponsibilityTree keeps its earlier value, which may be null,
            // and that value still goes into the filter collection.
            if (_resposnsibilityList != null && _resposnsibilityList.Any())
            {
                InitResponsibilityFilter();
            }

            // The status menu's initial checks use the incoming parameter's flag.
            statusFilter = GetMultiSelectionMenus("Status", _statusTypes, OnStatusFilterChanged, param.StatusIds);
            CreateFilters(DepartmentResponsibilityTree, GroupTree, statusFilter);
            // Dashboard Due and Overdue values are applied only when navigating from the
            // dashboard. The other-filter menu is created through its getter if needed.
            if (param.IsFromDashboard && OtherFiltersMenus != null && OtherFiltersMenus.Items != null)
            {
                // Reading OtherFiltersMenus just above builds the toggles if needed. Here they
                // take the Due and Overdue flags from a dashboard navigation.
                _otherFiltersMenus.Items.FirstOrDefault(obj => obj.Label == "Due").IsChecked = param.IsDue;
                _otherFiltersMenus.Items.FirstOrDefault(obj => obj.Label == "Overdue").IsChecked = param.IsOverDue;
            }
            // The group ids for the plan-events count are the office-only group types minus the
            // Activities category. When none were loaded, the field keeps its previous value.
            if (_maintainerGroupTypes != null && _maintainerGroupTypes.Any())
            {
                _requestMapGroupsIds = _maintainerGroupTypes.Select(lookup => lookup.Identifier).Where(id => !object.Equals(id, DrillCampaignCategory.Activities.GetKeyValue())).ToList();
            }

        }

        /// <summary>
        /// Creates the filters.
        /// </summary>
        /// <param name="menus">The menus.</param>
        private void CreateFilters(params object[] menus)
        {
            // Replaces the collection on every call. Null arguments are kept as elements, and the
            // lookups over this collection skip null entries.
            if (menus != null && menus.Any())
            {
                _filtersMenus = new SpecialisedObservableCollection<object>();
                _filtersMenus.AddRange(menus);
                RaisePropertyChanged(() => FiltersMenus);
            }
        }

        /// <summary>
        /// Gets the multi selection menus.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="lookupList">The item list.</param>
        /// <param name="OnFilterChanged">The on filter changed.</param>
        /// <param name="selectedIds"></param>
        /// <returns></returns>
        private MenuItemMultiSelection GetMultiSelectionMenus(string label, List<Lookup> lookupList, Action<MenuItem> OnFilterChanged, List<string> selectedIds)
        {
            // The All checkbox is built before the menu that owns it exists. The delegate returns
            // multiSelection once assigned, so the checkbox handler can reach the menu later.
            MenuItemMultiSelection multiSelection = null;

            Func<MenuItemMultiSelection> MultiSelectionRef = () => multiSelection;

            multiSelection = new MenuItemMultiSelection(label, OnFilterChanged, GetCheckboxMenuItem("All", MultiSelectionRef))
            {
                DisplaySize = DisplaySize.Medium,
                Icon = "FilterGeometry"
            };

            // The lookup list must not be null.
            foreach (var value in lookupList)
            {
                // The Deleted status lookup has its Description overwritten to "Deleted", which
                // changes the shared lookup object itself.
                if (value != null && value.Identifier == DrillCampaignStatus.Deleted.GetKeyValue())
                {
                    value.Description = "Deleted";
                }
                // Whatever param.IsFromDashboard holds, an item is checked when selectedIds
                // contains its id, and every item is checked when selectedIds is null. For
                // statuses A, B and C with selectedIds [B], only B starts checked.
                multiSelection.Items.Add(new MenuItemCheckbox<Lookup>(value.Description, null, OnCheckOrUncheck("All", multiSelection))
                {
                    Entity = value,
                    IsChecked = param.IsFromDashboard && selectedIds != null ? selectedIds.Any(x => x == value.Identifier) : (selectedIds != null ? selectedIds.Any(x => x == value.Identifier) : true)
                });
            }

            if (multiSelection != null && multiSelection.MultiSelectItems != null)
            {
                // The All entry is checked only when every item is checked. An empty lookup list
                // makes All() true, so All starts checked.
                multiSelection.MultiSelectItems.FirstOrDefault().IsChecked = multiSelection.Items != null && multiSelection.Items.All(x => x.IsChecked);
            }

            return multiSelection;
        }

        /// <summary>
        /// Action to handle checkbox action for a multiselect control and undcheck/check menu item with label "ALL" based on the check/unchecking
        /// the items of the multiselect.
        /// </summary>
        /// <param name="label"></param>
        /// <param name="multiSelction"></param>
        /// <returns></returns>
        private Action<MenuItem, bool> OnCheckOrUncheck(string label, MenuItemMultiSelection multiSelction)
        {
            // Keeps the All entry consistent with the items. Checking an item checks All once
            // every item is checked; unchecking an item unchecks All as soon as any item is
            // unchecked. The entry is found by the label passed in.
            return (item, b) =>
            {
                if (multiSelction != null)
                {
                    if (b)
                    {
                        if (multiSelction.Items.All(x => x.IsChecked))
                        {
                            var menu = multiSelction.MultiSelectItems.FirstOrDefault(obj => obj.Label == label);
                            if (menu != null)
                            {
                                menu.Check();
                            }
                        }
                    }
                    else
                    {
                        if (multiSelction.Items.Any(x => x.IsChecked == false))
                        {
                            var menu = multiSelction.MultiSelectItems.FirstOrDefault(obj => obj.Label == label);
                            if (menu != null)
                            {
                                menu.UnCheck();
                            }
                        }
                    }
                }
                else
                {
                    multiSelction.UnSelectMulti();
                }
            };
        }

        /// <summary>
        /// Gets the checkbox menu item.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="getMultiSelectionRef">The get multi selection reference.</param>
        /// <returns></returns>
        private MenuItemCheckbox GetCheckboxMenuItem(string label, Func<MenuItemMultiSelection> getMultiSelectionRef)
        {
            // Wraps the supplied delegate so a null delegate behaves as "no menu". The menu is
            // looked up on every click rather than captured at creation.
            Func<MenuItemMultiSelection> MultiSelectionRef = () => getMultiSelectionRef != null ? getMultiSelectionRef() : null;

            // Checking All checks every item in the menu, and unchecking it unchecks them all.
            // Nothing happens while the menu reference is still null.
            MenuItemCheckbox checkboxItem = new MenuItemCheckbox(label, null, (menuItem, isChecked) =>
            {
                if (MultiSelectionRef() != null)
                {
                    if (isChecked)
                    {
                        foreach (var item in MultiSelectionRef().Items)
                        {
                            item.Check();
                        }
                    }
                    else
                    {
                        foreach (var item in MultiSelectionRef().Items)
                        {
                            item.UnCheck();
                        }

                    }
                }
            });
            // All starts checked. GetMultiSelectionMenus later resets it from the items' actual
            // states.
            checkboxItem.Check();
            return checkboxItem;
        }


        /// <summary>
        /// Fetches the filter data asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task FetchFilterDataAsync(CancellationToken token)
        {
            // Reset before the loads, because the group and type steps below append to this list.
            // It ends up as one flat list in which LongDescription holds each entry's parent id.
            _typeFiltersList = new List<Lookup>();
            // The four independent lookups run concurrently. Groups and types below depend on
            // their results, so those run in sequence afterwards.
            await Task.WhenAll(SetAllGroupTypesAsync(token), SetVesselGroupTypesAsync(token),
                SetMaintainerGroupTypesAsync(token), SetDrillCampaignVesselStatusAsync(token));
            // A cancelled load stops here, since it may have left _allGroupTypes null.
            if (token.IsCancellationRequested) return;
            // All group ids feed the group request, which returns categories keyed by their group
            // id in LongDescription.
            List<string> allGroupIds = _allGroupTypes.Select(lookup => lookup.Identifier).ToList();
            await SetDrillCampaignGroupAsync(allGroupIds, token);
            // Flattens the categories of every group into one id list; groups G1 with C1 and C2
            // and G2 with C3 give C1, C2, C3.
            var allCategoryIds = _categoriesByGroupId.SelectMany(group => group.Value.Select(lookup => lookup.Identifier)).ToList();
            await SetDrillCampaignTypesAsync(allCategoryIds, token);
            // The type tree is built only when some categories or types came back; otherwise
            // GroupTree keeps its earlier state.
            if(_typeFiltersList != null && _typeFiltersList.Any())
            {
                CreateTreeForCategoryAndGroup(_typeFiltersList);
            }
            // Responsibilities are loaded last and depend on SelectedVessel, which both branches
            // of RefreshAsync set before filter initialisation.
            await GetVesselDetailResponsibilityDetail(token);


        }

        /// <summary>
        /// Creates the category and group tree
        /// </summary>
        /// <param name="typeFiltersList"></param>
        private void CreateTreeForCategoryAndGroup(List<Lookup> typeFiltersList)
        {
            // Builds a three-level tree of group, category and type from the flat list, using
            // LongDescription as the parent link. A group G with categories C1 and C2, and types
            // T1 and T2 under C1, becomes G containing C1 (with T1 and T2) and C2 (empty).
            List<string> allGroupIds = null;
            List<TreeViewFilterItem> allCategoryTypeList = new List<TreeViewFilterItem>();
            if (_allGroupTypes != null && _allGroupTypes.Any())
            {
                allGroupIds = _allGroupTypes.Select(x => x.Identifier).ToList();
            }
            if (allGroupIds != null && allGroupIds.Any())
            {
                foreach (var TypeHeaderId in allGroupIds)
                {
                    string TypeHeaderText = null;
                    // If several lookups share the same id, the last match supplies the group's
                    // text.
                    foreach (Lookup Categorydata in _allGroupTypes)
                    {
                        if (Categorydata != null && !string.IsNullOrWhiteSpace(Categorydata.Identifier) && Categorydata.Identifier.Equals(TypeHeaderId))
                        {
                            TypeHeaderText = Categorydata.Description;
                        }
                    }
                    List<string> typeHeaderIdList = null;
                    List<TreeViewFilterItem> filterTypeList = new List<TreeViewFilterItem>();
                    if(typeFiltersList != null && typeFiltersList.Any())
                    {
                        // Categories are the entries whose parent is this group, with duplicates
                        // removed, and are ordered below by the default string comparer on their
                        // ids.
                        typeHeaderIdList = typeFiltersList.Where(x => x.LongDescription == TypeHeaderId).Select(y => y.Identifier).Distinct().ToList();
                    }
                    
                    if (typeHeaderIdList != null && typeHeaderIdList.Any())
                    {
                        foreach (var typeHeaderIds in typeHeaderIdList.OrderBy(y => y))
                        {
                            List<TreeViewFilterItem> childItems = new List<TreeViewFilterItem>();
                            string displayText = null;
                            // The category's display text comes from the group-to-categories
                            // dictionary built by SetDrillCampaignGroupAsync.
                            List<Lookup> filterList = _categoriesByGroupId.GetValue(TypeHeaderId);
                            if(filterList != null)
                            {
                                foreach (Lookup item in filterList)
                                {
                                    if (item != null && !string.IsNullOrWhiteSpace(item.Identifier) && item.Identifier.Equals(typeHeaderIds))
                                    {
                                        displayText = item.Description;
                                    }
                                }
                            }
                            
                            // Children are the type entries whose parent is this category. A
                            // category with no types becomes a node with an empty child list.
                            if (typeFiltersList.Any(x => x.LongDescription == typeHeaderIds))
                            {
                                childItems.AddRange(typeFiltersList.Where(x => x.LongDescription == typeHeaderIds).Select(y => new TreeViewFilterItem(NavigationContext, null, y.Description, y.Identifier)));
                            }
                            filterTypeList.Add(new TreeViewFilterItem(NavigationContext, childItems, displayText, typeHeaderIds));
                        }

                    }
                    // Every group is added, including one with no categories.
                    allCategoryTypeList.Add(new TreeViewFilterItem(NavigationContext, filterTypeList, TypeHeaderText, TypeHeaderId));
                }
            }
            // The tree view model is created once and reused. Cleanup followed by CreateFilter
            // replaces its items on each rebuild.
            if (GroupTree == null)
            {
                GroupTree = new PathButtonTreeDropDownFilterViewModel(NavigationContext,"Type", "FilterGeometry");
            }
            GroupTree.Cleanup();
            GroupTree.CreateFilter(allCategoryTypeList);
            if(GroupTree != null && GroupTree.FilterItemsSource != null && GroupTree.FilterItemsSource.Any())
            {
                foreach (TreeViewFilterItem item in GroupTree.FilterItemsSource)
                {
                    // With GroupIds in param, a group and its types are checked only when the
                    // group's id is listed. Without GroupIds, every group and type starts checked.
                    // SetParentCheckState is then run on each category after its types are
                    // updated.
                    if (param != null && param.GroupIds != null)
                    {
                        bool check = param.GroupIds.Any(x => x.Equals(item.Identifier));
                        item.UpdateIsCheckedInternally(check);
                        foreach (TreeViewFilterItem subItem in item.ChildItems)
                        {
                            subItem.ChildItems.ToList().ForEach(x => x.UpdateIsCheckedInternally(check));
                            subItem.SetParentCheckState(subItem);
                        }
                    }
                    else
                    {
                        item.UpdateIsCheckedInternally(true);
                        foreach (TreeViewFilterItem subItem in item.ChildItems)
                        {
                            subItem.ChildItems.ToList().ForEach(x => x.UpdateIsCheckedInternally(true));
                            subItem.SetParentCheckState(subItem);
                        }
                    }
                }
            }
            // Applying the tree filter copies the selection into GroupCategoryTypeIdList and
            // reloads. The handler is attached on every rebuild.
            GroupTree.ApplyFilterAction += SetDrillCampaignsTypeIdList;
            // Select-all is shown only when every top-level group is checked.
            GroupTree.IsAllSelected = GroupTree != null && GroupTree.FilterItemsSource != null && GroupTree.FilterItemsSource.All(x => Convert.ToBoolean(x.IsChecked));
            // The initial selection feeds the tab filter's TypeList. The zero-selected flag is set
            // when the tree returns an empty id list.
            GroupCategoryTypeIdList = GroupTree.GetSelectedFilterIds();
            if (GroupTree != null)
            {
                GroupTree.IsZeroItemsSelected = GroupCategoryTypeIdList != null && !GroupCategoryTypeIdList.Any();
            }
        }

        /// <summary>
        /// Sets the drill campaign category asynchronous.
        /// </summary>
        /// <param name="groupIds">The group ids.</param>
        /// <param name="token">The token.</param>
        private async Task SetDrillCampaignGroupAsync(List<string> groupIds, CancellationToken token)
        {
            // The dictionary is reset first, so a cancelled or empty response leaves it empty
            // rather than holding the previous vessel's data.
            _categoriesByGroupId = new Dictionary<string, List<Lookup>>();
            List<Lookup> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignGroup(groupIds, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Categories are grouped by their parent group id. Entries C1 and C2 under G1 and
                // C3 under G2 give G1 mapped to [C1, C2] and G2 mapped to [C3].
                _categoriesByGroupId = response.GroupBy(lookup => lookup.LongDescription).ToDictionary(group => group.Key, group => group.ToList());
            }
            // The categories are also appended to the flat type list, so the tree builder can find
            // them by parent id.
            if(_typeFiltersList != null && response != null)
            {
                foreach(var item in response)
                {
                    _typeFiltersList.Add(item);
                }
            }

        }

        /// <summary>
        /// Sets the drill campaign types asynchronous.
        /// </summary>
        /// <param name="categoryIds">The category ids.</param>
        /// <param name="token">The token.</param>
        private async Task SetDrillCampaignTypesAsync(List<string> categoryIds, CancellationToken token)
        {
            // Same reset rule as for the categories: an empty or cancelled load leaves an empty
            // dictionary.
            _subCategoryByCatetgoryId = new Dictionary<string, List<Lookup>>();
            List<Lookup> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignTypes(categoryIds,token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Counts the returned types, giving 0 for a null response.
            _totalCategoryCount = response != null ? response.Count() : 0;
            if (response != null && response.Any())
            {
                // Types are grouped by their parent category id, which is the key used for
                // children in CreateTreeForCategoryAndGroup.
                _subCategoryByCatetgoryId = response.GroupBy(lookup => lookup.LongDescription).ToDictionary(group => group.Key, group => group.ToList());
            }
            if (_typeFiltersList != null && response != null)
            {
                foreach (var item in response)
                {
                    _typeFiltersList.Add(item);
                }
            }
        }


        /// <summary>
        /// Gets the vessel detail asynchronous.
        /// </summary>
        /// <param name="selectedVessel">The selected vessel.</param>
        private async Task GetVesselDetailAsync(UserMenuItem selectedVessel)
        {
            // The header view model is created once with this page's ID. Later calls only change
            // its vessel id and reload it.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = selectedVessel != null ? selectedVessel.Identifier : null;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();

            // A vessel chosen without display text gets the header's name. This writes into the
            // SelectedVessel item that OnGetVesselDisplayText and GetVesselPositionAsync read, and
            // the position load runs at the same time.
            if (selectedVessel != null && string.IsNullOrWhiteSpace(selectedVessel.DisplayText))
            {
                selectedVessel.DisplayText = VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null
                   ? VesselHeaderDetail.VesselDetail.Name
                   : null;
            }
            RemoveIsBusy();
        }
        #endregion
        #region Navigation

        /// <summary>
        /// Navigates the reschedule history.
        /// </summary>

        private void NavigateRescheduleHistory(CellProxy source)
        {
            // The cell argument is ignored. The dialog gets the current vessel id and this page's
            // ID as its parent.
            VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToRescheduleHistoryDialog(NavigationContext, new DrillsAndCampaignsParameter { VesselId = _vesselId, ParentId = ID });
        }


        #endregion
        #region Vessel Next Position


        /// <summary>
        /// Gets the vessel position.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        private async Task GetVesselPositionAsync(string vesselId, CancellationToken token)
        {
            VesselPosition nextPosition = null;
            // The old position is disposed and cleared first, so RemainingDaysStatus shows an
            // empty string while the new one loads.
            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }
            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    List<VesselPosition> nextPositions =
                        await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(new[] { vesselId }, token);
                    // Of the vessel's returned positions, the one with the earliest DateOfArrival
                    // is used.
                    nextPosition = nextPositions != null && nextPositions.Any() ? nextPositions.OrderBy(x => x.DateOfArrival).FirstOrDefault() : null;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // With no position, whether from a cancelled or empty result, a placeholder position
            // model is built from the vessel's id and display text. The property stays null when
            // either of those is blank.
            VesselNextPosition = nextPosition != null
                ? new VesselPostionViewModel(nextPosition, NavigationContext)
                : SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier) && !string.IsNullOrWhiteSpace(SelectedVessel.DisplayText)
                    ? new VesselPostionViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel.DisplayText) : null;
        }

        #endregion
        #region Filters



        /// <summary>
        /// Called when [sub category filter changed].
        /// </summary>

        private void OnSubCategoryFilterChange()
        {
            // Reloads the list with the current filter state.
            RefreshDrillsAndCampaigns();
        }

        /// <summary>
        /// Called when [status filter changed].
        /// </summary>
        /// <param name="menuItem">The menu item.</param>
        private void OnStatusFilterChanged(MenuItem menuItem)
        {
            // Checking the Overdue status switches both Due and Overdue toggles off, the reverse
            // of ResetStatusFilter. The toggles are changed only if their menu has been built.
            if (statusFilter != null && statusFilter.Items != null && statusFilter.Items.Any() && statusFilter.Items.Any(x => x.IsChecked && x.Label == DrillCampaignStatus.OverDue.GetDescription()))
            {
                if (_otherFiltersMenus != null && _otherFiltersMenus.Items != null)
                {
                    _otherFiltersMenus.Items.FirstOrDefault(obj => obj.Label == "Due").IsChecked = false;
                    _otherFiltersMenus.Items.FirstOrDefault(obj => obj.Label == "Overdue").IsChecked = false;
                }
            }
            RefreshDrillsAndCampaigns();
        }

        /// <summary>
        /// Gets the selected status ids.
        /// </summary>
        /// <returns></returns>
        private List<string> GetSelectedStatusIds()
        {
            // The status menu is found by runtime type and the label "Status". The All entry lives
            // in MultiSelectItems, so only real status items are read here, and each item was
            // added as a MenuItemCheckbox of Lookup.
            if (_filtersMenus != null && _filtersMenus.Any(menuItem => menuItem != null && object.Equals(menuItem.GetType(), typeof(MenuItemMultiSelection))))
            {
                MenuItem item = _filtersMenus.FirstOrDefault(menuItem => menuItem != null && object.Equals(menuItem.GetType(), typeof(MenuItemMultiSelection)) && object.Equals((menuItem as MenuItemMultiSelection).Label, "Status")) as MenuItemMultiSelection;
                if (item != null && item.Items.Any())
                {
                    return item.Items.Where(obj => obj.IsChecked).Select(obj => (obj as MenuItemCheckbox<Lookup>).Entity.Identifier).ToList();
                }
            }
            // Returns an empty list, never null, when no status menu exists or it has no items.
            return new List<string>();
        }

        /// <summary>
        /// Determines whether [is checked other filter menu] [the specified name].
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        private bool IsCheckedOtherFilterMenu(string name)
        {
            // Returns false when the toggle menu has not been built or no item carries that label.
            if (_otherFiltersMenus != null && _otherFiltersMenus.Items.Any(obj => obj.Label == name))
            {
                return _otherFiltersMenus.Items.FirstOrDefault(obj => obj.Label == name).IsChecked;
            }
            return false;
        }




        #endregion

        #region Map Drills and Campaign

        /// <summary>
        /// Navigates to map drill and campign.
        /// </summary>
        private void MapDrillAndCampaign()
        {
            // Nothing opens until a vessel id is known.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var parameter = new DrillsAndCampaignsParameter
                {
                    VesselId = _vesselId
                };
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToMapDrillsAndCampaigns(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Updates the map pending drill and campaign.
        /// </summary>
        /// <param name="count">The count.</param>
        private void UpdateMapPendingDrillAndCampaignMenuCount(int count)
        {
            // Only applies once the manage menu has been built, and finds the item by its Plan
            // Events label.
            if (_manageMenus != null && _manageMenus.Items != null && _manageMenus.Items.Any(obj => object.Equals(obj.Label, "Plan Events")))
            {
                var menuItem = _manageMenus.Items.FirstOrDefault(obj => object.Equals(obj.Label, "Plan Events"));
                if (menuItem != null)
                {
                    menuItem.Count = count;
                }
            }
        }
        #endregion
        #region Fetch Lookups

        /// <summary>
        /// Sets the drill campaign group asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task SetAllGroupTypesAsync(CancellationToken token)
        {
            // Reset to null first, so a cancelled call leaves null; FetchFilterDataAsync checks
            // the token before reading it. The request covers groups applicable to both vessel and
            // office.
            _allGroupTypes = null;
            AddIsBusy();
            try
            {
                
                GetDrillCampaignCategoryRequest request = new GetDrillCampaignCategoryRequest { IsApplicableForVessel = true, IsApplicableForOffice = true};
                _allGroupTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignCategory(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sets the vessel group types asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task SetVesselGroupTypesAsync(CancellationToken token)
        {
            // Vessel-applicable only. These group types become the entries of the Add menu.
            _vesselGroupTypes = null;
            AddIsBusy();
            try
            {
                GetDrillCampaignCategoryRequest request = new GetDrillCampaignCategoryRequest { IsApplicableForOffice = false, IsApplicableForVessel = true };
                _vesselGroupTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignCategory(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sets the maintainer group types asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task SetMaintainerGroupTypesAsync(CancellationToken token)
        {
            // Office-applicable only. These feed the group ids used for the plan-events count.
            _maintainerGroupTypes = null;
            AddIsBusy();
            try
            {
                GetDrillCampaignCategoryRequest request = new GetDrillCampaignCategoryRequest { IsApplicableForOffice = true, IsApplicableForVessel = false };
                _maintainerGroupTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignCategory(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sets the drill campaign vessel status asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task SetDrillCampaignVesselStatusAsync(CancellationToken token)
        {
            // Status lookups for the Status multi-selection; null when the call is cancelled.
            _statusTypes = null;
            AddIsBusy();
            try
            {
                _statusTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignVesselStatus(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the drill campaign statistics.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        private async Task SetDrillCampaignStatisticsAsync(string vesselId, CancellationToken token)
        {
            List<DrillCampaignStatisticsResponse> response = null;
            AddIsBusy();
            try
            {
                // The statistics use the same date range and day count as the tab filter, read
                // when the request is built.
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillAndCampaignStatistics(new DrillCampaignStatisticsRequest
                {
                    VesselId = vesselId,
                    FromDate = StartDate,
                    ToDate = EndDate,
                    ViewType = 1,
                    InDays = _selectedDayCount
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The collection is replaced only on a non-null response, so a cancelled call keeps
            // the previous statistics on screen. Each item calls FilterDrillAndCampaignListAsync
            // when chosen.
            if (response != null)
            {
                DrillCampaignStatistics = new SpecialisedObservableCollection<DrillCampaignStatisticsResponseViewModel>(NavigationContext,
                    response.Select(x => new DrillCampaignStatisticsResponseViewModel(NavigationContext, x, 1, FilterDrillAndCampaignListAsync)));
            }
        }

        /// <summary>
        /// Applies the selected statistics item as the local filter and refreshes the list.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void FilterDrillAndCampaignListAsync(DrillCampaignStatisticsResponseViewModel selectedItem)
        {
            // A chosen statistics item is stored as the pending filter, the filter menus are set
            // from it and the list reloads. RefreshFilterChange then applies the selection to the
            // statistics and tabs once.
            if (selectedItem != null)
            {
                _localFilter = selectedItem;
                SetupFilter(_localFilter);
                RefreshDrillsAndCampaigns();
            }
        }

        /// <summary>
        /// Filters the drill and campaign list.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void FilterDrillAndCampaignList(DrillCampaignStatisticsResponseViewModel selectedItem)
        {
            // Hides the schedule tab's details pane before the filtered list is shown.
            if (_detailsTab != null && _detailsTab.DetailsView != null)
            {
                _detailsTab.DetailsView.IsVisible = false;
            }

            if (selectedItem != null)
            {
                // Marks the statistics row whose category matches as selected and clears the rest,
                // then puts the stored filter back as the collection's selected item.
                if (DrillCampaignStatistics != null && DrillCampaignStatistics.Any())
                {
                    DrillCampaignStatistics.SelectedItem = _localFilter;
                    DrillCampaignStatistics.ToList().ForEach(x =>
                            {
                                if (x.CategoryId == selectedItem.CategoryId)
                                {
                                    x.IsCategorySelected = true;
                                }
                                else
                                {
                                    x.IsCategorySelected = false;
                                }
                            });
                }
                // The menus are set again and the item is broadcast under the "RefreshLocalList"
                // token for listeners to filter their local lists.
                SetupFilter(selectedItem);
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(selectedItem, "RefreshLocalList");
            }
        }

        /// <summary>
        /// Setup Filter
        /// </summary>
        /// <param name="selectedItem"></param>
        private void SetupFilter(DrillCampaignStatisticsResponseViewModel selectedItem)
        {
            // Works only on multi-selection menus in the filter collection. A menu labelled Group,
            // if present, checks the item matching the statistics category; the category "All"
            // checks every item, and any other category unchecks the rest.
            if (_filtersMenus != null && _filtersMenus.Any(menuItem => menuItem != null && object.Equals(menuItem.GetType(), typeof(MenuItemMultiSelection))))
            {
                var groupMenuItem = _filtersMenus.FirstOrDefault(menuItem => menuItem != null && object.Equals(menuItem.GetType(), typeof(MenuItemMultiSelection)) && object.Equals((menuItem as MenuItemMultiSelection).Label, "Group")) as MenuItemMultiSelection;
                if (groupMenuItem != null && groupMenuItem.Items.Any())
                {
                    groupMenuItem.Items.ToList().ForEach(x =>
                    {
                        if (x is MenuItemCheckbox<Lookup>)
                        {
                            MenuItemCheckbox<Lookup> checkboxMenuItem = x as MenuItemCheckbox<Lookup>;
                            if (checkboxMenuItem != null && checkboxMenuItem.Entity != null && !string.IsNullOrWhiteSpace(checkboxMenuItem.Entity.Identifier) &&
                                checkboxMenuItem.Entity.Identifier.Equals(selectedItem.CategoryId))
                            {
                                x.IsChecked = true;
                            }
                            else if (selectedItem.CategoryId != "All")
                            {
                                x.IsChecked = false;
                            }
                            else
                            {
                                x.IsChecked = true;
                            }
                        }
                    });
                    // The All entry is synced to whether every group item ended up checked.
                    groupMenuItem.MultiSelectItems.FirstOrDefault().IsChecked = groupMenuItem.Items.All(item => item.IsChecked);

                }
                var statusMenueItem = _filtersMenus.FirstOrDefault(menuItem => menuItem != null && object.Equals(menuItem.GetType(), typeof(MenuItemMultiSelection)) && object.Equals((menuItem as MenuItemMultiSelection).Label, "Status")) as MenuItemMultiSelection;
                if (statusMenueItem != null && statusMenueItem.Items.Any())
                {
                    statusMenueItem.Items.ToList().ForEach(x =>
                    {
                        if (x is MenuItemCheckbox<Lookup>)
                        {
                            var checkboxMenuItem = x as MenuItemCheckbox<Lookup>;
                            if (checkboxMenuItem != null && checkboxMenuItem.Entity != null && !string.IsNullOrWhiteSpace(checkboxMenuItem.Entity.Identifier))
                            {
                                // For types 2 and 3, every status except New and Rejected is
                                // checked; New, Approved, Rejected and Deleted give only Approved
                                // and Deleted. Any other type checks every status except Deleted.
                                if (selectedItem.SelectedType == 2 || selectedItem.SelectedType == 3)
                                {
                                    x.IsChecked = !(checkboxMenuItem.Entity.Identifier == DrillCampaignStatus.New.GetKeyValue()
                           || checkboxMenuItem.Entity.Identifier == DrillCampaignStatus.Rejected.GetKeyValue()) || checkboxMenuItem.Entity.Identifier == DrillCampaignStatus.Approved.GetKeyValue();
                                }
                                else
                                {
                                    if (checkboxMenuItem.Entity.Identifier == DrillCampaignStatus.Deleted.GetKeyValue())
                                    {
                                        x.IsChecked = false;
                                    }
                                    else
                                    {
                                        x.IsChecked = true;
                                    }
                                    
                                }
                            }
                          
                        }
                    });
                    // The status menu's All entry follows its items, the same rule as for groups.
                    statusMenueItem.MultiSelectItems.FirstOrDefault().IsChecked = statusMenueItem.Items.All(item => item.IsChecked);
                }
            }
            // Type 1 turns both Due and Overdue on, type 2 turns on Due only, and type 3 turns on
            // Overdue only. Other values leave the toggles unchanged, and an unbuilt toggle menu
            // is skipped.
            if (selectedItem.SelectedType == 1)
            {
                if (_otherFiltersMenus != null && _otherFiltersMenus.Items != null && _otherFiltersMenus.Items.Any())
                {
                    _otherFiltersMenus.Items.ToList().ForEach(x => x.IsChecked = true);
                }
            }
            if (selectedItem.SelectedType == 2)
            {
                if (_otherFiltersMenus != null && _otherFiltersMenus.Items != null && _otherFiltersMenus.Items.Any())
                {
                    _otherFiltersMenus.Items.FirstOrDefault(obj => obj.Label == "Due").IsChecked = true;
                    _otherFiltersMenus.Items.FirstOrDefault(obj => obj.Label == "Overdue").IsChecked = false;
                }
            }
            if (selectedItem.SelectedType == 3)
            {
                if (_otherFiltersMenus != null && _otherFiltersMenus.Items != null && _otherFiltersMenus.Items.Any())
                {
                    _otherFiltersMenus.Items.FirstOrDefault(obj => obj.Label == "Due").IsChecked = false;
                    _otherFiltersMenus.Items.FirstOrDefault(obj => obj.Label == "Overdue").IsChecked = true;

                }
            }
        }
        #endregion
        #region Sync
        /// <summary>
        /// Syncs the drill campaign.
        /// </summary>
        private void SyncDrillCampaign()
        {

        }
        #endregion
        #region Print List
        /// <summary>
        /// Determines whether this instance [can execute print list command].
        /// </summary>
        /// <returns></returns>
        private bool CanPrintList()
        {
            // Shares the vessel check with the history command, so the List entry is disabled with
            // no vessel.
            return SelectedVessel != null;
        }

        /// <summary>
        /// Prints the list.
        /// </summary>
        private async Task PrintList()
        {
            if (CanPrintList())
            {
                AddIsBusy();
                // Replaces the page's current token, so later refreshes started through
                // RefreshDrillsAndCampaigns also run under this new token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // The report definition is looked up by its file-name key. A null result shows
                    // an alert instead of exporting.
                    ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.VesselDrillsCampaignsAttendanceReport.GetKeyValue(), token);
                
                    if (reportRequest != null)
                    {
                        reportRequest.ReportFormat = ReportExportTypes.PDF;
                        // Parameters are matched by substring of their names. Vessel id and both
                        // dates are filled, and the dates lose their time part, so a range ending
                        // at 23:59:59 prints to that day's date.
                        foreach(var reportParameter in reportRequest.ReportParameters)
                        {
                            if (reportParameter.ParameterName.Contains("@sVES_ID"))
                            {
                                reportParameter.ValueToSet = new List<object>() { SelectedVessel.Identifier };
                            }
                            if (reportParameter.ParameterName.Contains("@FromDate"))
                            {
                                reportParameter.ValueToSet = new List<object>() { StartDate.Date };
                            }
                            if (reportParameter.ParameterName.Contains("@ToDate"))
                            {
                                reportParameter.ValueToSet = new List<object>() { EndDate.Date };
                            }
                        }

                        // A progress indicator is created for the export and removed in finally,
                        // whether the export succeeds, is cancelled or ends otherwise.
                        CreateProgess();
                        await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Alert, "Report details not found.");
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                    CleanupProgess();
                }
            }
        }
        #endregion
        #region Indicator
        private void CreateProgess()
        {
            // Created only when none exists. Its completion event removes it through the same
            // cleanup that PrintList's finally calls.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Handles the <see cref="E:ProgressIndicatorOnProgressComplete" /> event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // CleanupProgess checks for null, so completion and PrintList's finally can both call
            // it safely.
            CleanupProgess();
        }
        #endregion
        #region Filter & Methods
        /// <summary>
        /// Get the vessel details With Responsibilities
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetVesselDetailResponsibilityDetail(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Only loads with a selected vessel id. Otherwise, or on cancellation, the list
                // keeps its earlier value, and InitialiseFiltersAsync builds the tree from
                // whatever it holds.
                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                {
                    _resposnsibilityList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetVesselResponsibilityFilter(SelectedVessel.Identifier, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Initialise Responsibility Filter
        /// </summary>
        private void InitResponsibilityFilter()
        {
            // Builds the department and rank tree from the loaded responsibility list.
            GroupResponsibityByDepartMent(_resposnsibilityList);
        }

        /// <summary>
        /// GroupResponsibityByDepartMent
        /// </summary>
        /// <param name="responsibilityRanks"></param>
        private void GroupResponsibityByDepartMent(List<ResponsibleRankDetail> responsibilityRanks)
        {
            List<string> departmentNameList = null;
            List<TreeViewFilterItem> allResponsibilityRankList = new List<TreeViewFilterItem>();
            if (responsibilityRanks != null && responsibilityRanks.Any())
            {
                // Departments appear in the order their first rank appears. Ranks Master (MST) and
                // Chief Officer (C/O) in Deck (DK) give a parent "Deck (DK)" with children "Master
                // (MST)" and "Chief Officer (C/O)".
                departmentNameList = responsibilityRanks.Select(x => x.DepartmentName).Distinct().ToList();
            }
            if (departmentNameList != null && departmentNameList.Any())
            {
                foreach (var departmentName in departmentNameList)
                {
                    var departmentId = string.Empty;
                    var departmentShortCode = string.Empty;
                    List<TreeViewFilterItem> responsibilityRankList = new List<TreeViewFilterItem>();
                    if (responsibilityRanks.Where(x => x.DepartmentName == departmentName).Any())
                    {
                        // A department's id and short code come from its first rank; the child
                        // nodes carry crew rank ids.
                        departmentId = responsibilityRanks.Where(x => x.DepartmentName == departmentName).FirstOrDefault().DepartmentId;
                        departmentShortCode = responsibilityRanks.Where(x => x.DepartmentName == departmentName).FirstOrDefault().DepartmentShortCode;
                        responsibilityRankList.AddRange(responsibilityRanks.Where(x => x.DepartmentName == departmentName).Select(y => new TreeViewFilterItem(NavigationContext, null, y.CrewRankDescription + " (" + y.CrewRankShortCode + ")", y.CrewRankId, TreeFilterNodeType.ChildItem)));
                    }

                    allResponsibilityRankList.Add(new TreeViewFilterItem(NavigationContext, responsibilityRankList, departmentName + " (" + departmentShortCode + ")", departmentId, TreeFilterNodeType.ParentItem));
                }
            }
            // The tree is created once and reused; its items are replaced on each build.
            if (DepartmentResponsibilityTree == null)
            {
                DepartmentResponsibilityTree = new PathButtonTreeDropDownFilterViewModel(NavigationContext, "Responsibility", "FilterGeometry", true);
            }
            DepartmentResponsibilityTree.Cleanup();
            DepartmentResponsibilityTree.CreateFilter(allResponsibilityRankList);
            // Applying the tree filter stores the selected ids and reloads. Everything starts
            // selected, and the initial ids seed ResponsibilityIdList for the tab filter.
            DepartmentResponsibilityTree.ApplyFilterAction += SetResponsibilityIdList;
            DepartmentResponsibilityTree.IsAllSelected = true;
            ResponsibilityIdList = DepartmentResponsibilityTree.GetSelectedFilterIds();
        }

        /// <summary>
        /// Sets the responsibility identifier list.
        /// </summary>
        public void SetResponsibilityIdList()
        {
            // Copies the tree's selected ids into the list used by the tab filter, then reloads;
            // with no tree it only reloads.
            if (DepartmentResponsibilityTree != null)
            {
                ResponsibilityIdList = DepartmentResponsibilityTree.GetSelectedFilterIds();
                var selectedFilterItems = DepartmentResponsibilityTree.GetSelectedFilterItems();
                var selectedTreeFilters = DepartmentResponsibilityTree.GetSelectedFilterItems(true);
                var rankIds = selectedTreeFilters != null ? selectedTreeFilters.Where(x => x.FilterType == TreeFilterNodeType.ChildItem).Select(x => x.Identifier).ToList() : null;
            }
            RefreshDrillsAndCampaigns();
        }

        /// <summary>
        /// Sets the drill campaigns type identifier list.
        /// </summary>
        public void SetDrillCampaignsTypeIdList()
        {
            // Copies the type tree's selected ids into GroupCategoryTypeIdList before reloading.
            if(GroupTree != null)
            {
                GroupCategoryTypeIdList = GroupTree.GetSelectedFilterIds();
                var selectedFilterItems = GroupTree.GetSelectedFilterItems();
                var selectedTreeFilters = GroupTree.GetSelectedFilterItems(true);
            }
            RefreshDrillsAndCampaigns();
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Cleanup Progess
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                // The handler is detached before the indicator is dropped, so a late completion
                // event cannot reach this page.
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Cleanup Drill& Campaign Statistics
        /// </summary>
        private void CleanupDrillCampaignStatistics()
        {
        }

        /// <summary>
        /// Cleans up this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The messenger keeps references to registered handlers, so unregistering here lets
            // the page be collected.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "UpdateDrillsAndCampaignsBrowsingPage", OnUpdateDrillsAndCampaignsBrowsingPage);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<DrillCampaignVesselDetailViewModel>(this, "UpdateDrillsAndCampaignsBrowsingPage", OnUpdateDrillsAndCampaignsBrowsingPageDetail);

            // The commands are cleared before SelectedVessel is reset. The RaiseCommandChanges
            // that the setter triggers then skips them and only walks the menus that still exist.
            _navigateDrillHistoryCommand = null;
            _printListCommand = null;
            _syncCommand = null;
            SelectedVessel = null;
            // The type tree is cleaned and dropped, and later accesses see it as null.
            if(GroupTree != null)
            {
                GroupTree.ApplyFilterAction -= OnSubCategoryFilterChange;
                GroupTree.Cleanup();
                GroupTree = null;
            }
            
            // The filter collection is cleaned and then dropped through its field, because the
            // property has no setter.
            if (FiltersMenus != null)
            {
                FiltersMenus.Cleanup();
                _filtersMenus = null;
            }
            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }
            // The side view's filter handler is detached before the view is cleaned, so no apply
            // can run on a page being torn down.
            if (DashboardSideView != null)
            {
                DashboardSideView.ApplyFilterAction -= OnApplyFilterAction;
                DashboardSideView.Cleanup();
                DashboardSideView = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (_actionsMenus != null)
            {
                _actionsMenus.Cleanup();
                _actionsMenus = null;
            }
            if (_reportsGroup != null)
            {
                _reportsGroup.Cleanup();
                _reportsGroup = null;
            }
            if (_addMenus != null)
            {
                _addMenus.Cleanup();
                _addMenus = null;
            }
            if (_manageMenus != null)
            {
                _manageMenus.Cleanup();
                _manageMenus = null;
            }
            // The inner lookup lists are emptied before the dictionary itself, so any other holder
            // of those lists also sees them empty.
            if (_categoriesByGroupId != null)
            {
                _categoriesByGroupId.ToList().ForEach(group => group.Value.Clear());
                _categoriesByGroupId.Clear();
                _categoriesByGroupId = null;
            }
            if (_subCategoryByCatetgoryId != null)
            {
                _subCategoryByCatetgoryId.ToList().ForEach(group => group.Value.Clear());
                _subCategoryByCatetgoryId.Clear();
                _subCategoryByCatetgoryId = null;
            }
            // The lookup lists returned by the service are cleared in place, then dropped.
            if (_allGroupTypes != null)
            {
                _allGroupTypes.Clear();
                _allGroupTypes = null;
            }

            if (_addGroupCommands != null)
            {
                _addGroupCommands.Clear();
                _addGroupCommands = null;
            }
            if (_statusTypes != null)
            {
                _statusTypes.Clear();
                _statusTypes = null;
            }
            if (_resposnsibilityList != null)
            {
                _resposnsibilityList.Clear();
                _resposnsibilityList = null;
            }
            if (_responsibilityIdList != null)
            {
                _responsibilityIdList.Clear();
                _responsibilityIdList = null;
            }

            // The responsibility tree is cleaned and its apply handler detached, so applying it
            // can no longer refresh this page.
            if (DepartmentResponsibilityTree != null)
            {
                DepartmentResponsibilityTree.Cleanup();
                DepartmentResponsibilityTree.ApplyFilterAction -= SetResponsibilityIdList;
                DepartmentResponsibilityTree = null;
            }
            if(_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            // The type selection list is emptied in place, then the property is set to null, which
            // raises its change notification.
            if (GroupCategoryTypeIdList != null)
            {
                GroupCategoryTypeIdList.Clear();
                GroupCategoryTypeIdList = null;
            }
            CleanupDrillCampaignStatistics();
            // The base cleanup runs last, after every child object of this page has been released.
            base.Cleanup();
        }
        #endregion
    }
}
