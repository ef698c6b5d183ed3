/*
 * Backs a dashboard tile with four tabs: technical-breakdown off-hire, other off-hire, charter
 * underperformance by speed, and charter underperformance by fuel. Refresh passes a matching
 * parameter to GetData, which builds a menu item from the parameter and reloads the four tab
 * counts when the type or filter changed. It then picks the tab to show and loads that tab's rows
 * into ResultList, with a header line built from the tab count and the distinct vessels.
 * SelectContent repeats the load for a clicked tab using the parameter GetData stored, so GetData
 * must run first. The two row commands turn a grid record into a navigation request to voyage
 * reporting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;

using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Performance.Enumeration;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Performance
{
    /// <summary>
    /// Performance summary details view model 
    /// </summary>
    internal class PerformanceSummaryDetailsViewModel : TileViewModel
    {
        #region Properties

        /// <summary>
        /// Stays false until the first count load, so the first GetData or SelectContent always
        /// calls GetTabsCount even when the type and filter already match the stored values.
        /// </summary>
        private bool _isInitialised;

        /// <summary>
        /// Kept here as well as passed to the base class; only the constructor assigns it.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        /// Tab items
        /// </summary>
        private List<ContentTabItemViewModel> _tabItems;

        /// <summary>
        /// Order matters: GetTabsCount and the header code index this list by position, 0 to 3,
        /// expecting the order CreateTabItems gives.
        /// </summary>
        public List<ContentTabItemViewModel> TabItems
        {
            get
            {
                return _tabItems;
            }
            set
            {
                Set(ref _tabItems, value);
            }
        }

        /// <summary>
        /// ResultList
        /// </summary>
        private SpecialisedObservableCollection<object> _resultList;

        /// <summary>
        /// Rows of the tab being shown; holds off-hire, speed or fuel detail objects. Each
        /// successful load replaces it with a new collection rather than refilling the old one.
        /// </summary>
        public SpecialisedObservableCollection<object> ResultList
        {
            get
            {
                return _resultList;
            }
            set
            {
                Set(ref _resultList, value);
            }
        }

      
        /// <summary>
        /// SelectedActivity
        /// </summary>
        private dynamic _selectedActivity;

        /// <summary>
        /// Held as dynamic; within this class it is only cleared, in Cleanup.
        /// </summary>
        public dynamic SelectedActivity
        {
            get
            {
                return _selectedActivity;
            }
            set
            {
                Set(ref _selectedActivity, value);
            }
        }

        /// <summary>
        /// Menu item
        /// </summary>
        private UserMenuItem _menuItem;

        /// <summary>
        /// Type id the current tab counts were loaded for. GetTabsCount resets it to -1, then
        /// copies it from the parameter; GetData and SelectContent compare it to decide whether
        /// counts must be reloaded.
        /// </summary>
        public int _typeId { get; set; }
        /// <summary>
        /// Filter id the current tab counts were loaded for; reset to null and then copied from the
        /// parameter in GetTabsCount, and compared alongside _typeId.
        /// </summary>
        public string _selectedId { get; set; }
        /// <summary>
        /// Index 0 to 3 of the tab GetData decided to show, taken from the parameter's TabIndex or
        /// from the tab currently marked selected.
        /// </summary>
        private int? _selectedTabIndex;
        private string _userId;

        /// <summary>
        /// Header
        /// </summary>
        private string _header;

        /// <summary>
        /// Flag to indicate whether the current voyage is entering management
        /// </summary>
        private bool _isEnteringMgmt;

        /// <summary>
        /// Flag to indicate whether the current voyage has left management
        /// </summary>
        private bool _isLeftMgmt;

        /// <summary>
        /// Flag to indicate whether the current voyage is leaving management
        /// </summary>
        private bool _isLeavingMgmt;

        /// <summary>
        /// Last parameter passed to GetData; SelectContent reuses it for tab clicks, since a click
        /// carries only the tab view model.
        /// </summary>
        private DashboardContentParameters _parameter;

        /// <summary>
        /// Header content
        /// </summary>
        public string Header
        {
            get { return _header; }
            set
            {
                // The expression overload raises a change notification for Header, so the bound
                // header text updates after each load.
                Set(() => Header, ref _header, value);
            }
        }

        #endregion

        #region Command 

        /// <summary>
        /// Content command
        /// </summary>
        private RelayCommand<ContentTabItemViewModel> _selectContentCommand;
        public RelayCommand<ContentTabItemViewModel> SelectContentCommand
        {
            get
            {
                // Created on first access and then reused; after Cleanup nulls the field, the next
                // access builds a new command.
                return _selectContentCommand ?? (_selectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContent));
            }
        }

        /// <summary>
        /// On vessel click command
        /// </summary>
        private RelayCommand<object> _onVesselClickCommand;
        public RelayCommand<object> OnVesselClickCommand
        {
            get
            {
                // Lazily created like the other commands; the handler expects a grid DataRecord as
                // parameter.
                return _onVesselClickCommand ?? (_onVesselClickCommand = new RelayCommand<object>(OnVesselClick));
            }
        }

        /// <summary>
        /// Navigate voyage command
        /// </summary>
        private RelayCommand<object> _navigateVoyagCommand;
        public RelayCommand<object> NavigateVoyagCommand
        {
            get
            {
                // Lazily created; the handler expects the grid presenter itself and reads its
                // active item.
                return _navigateVoyagCommand ?? (_navigateVoyagCommand = new RelayCommand<object>(NavigateVoyagView));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="regionManager"></param>
        /// <param name="eventAggregator"></param>
        public PerformanceSummaryDetailsViewModel(IRegionManager regionManager, IEventAggregator eventAggregator) : base(eventAggregator,"PerformanceSummaryDetailsView", true)
        {
            // The tabs are created once here with no counts; counts are filled only when
            // GetTabsCount runs.
            _eventAggregator = eventAggregator;
            TabItems = CreateTabItems();
        }
        #endregion

        #region Event Subscription

        /// <summary>
        /// Method to refresh content
        /// </summary>
        /// <param name="parameter"></param>
        public override async void Refresh(DashboardContentParameters parameter)
        {
            // Ignores any parameter whose ViewKey is not this view's key. The base refresh runs
            // only after the data load has finished awaiting.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("PerformanceSummaryDetailsView"))
            {
                await GetData(parameter);
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Tag Items
        /// </summary>
        /// <returns></returns>
        private List<ContentTabItemViewModel> CreateTabItems()
        {
            // Tab order must match the index mapping in GetData and the positional reads in
            // GetTabsCount and the header code: 0 technical off-hire, 1 other off-hire, 2 speed, 3
            // fuel.
            return new List<ContentTabItemViewModel>
            {
                  new ContentTabItemViewModel
                {
                    Text = "Off-Hire Technical Breakdown",
                    ContentType =ActivityCategoryType.OffHire 
                },
                 new ContentTabItemViewModel
                {
                    Text = "Off-Hire Others",
                    ContentType =ActivityCategoryType.OffHireOthers
                },
                  new ContentTabItemViewModel
                {
                    Text = "UnderPerformance(Speed)",
                    ContentType =ActivityCategoryType.CharterUnderPerformanceSpeed
                },
                  new ContentTabItemViewModel
                {
                    Text = "UnderPerformance(Fuel)",
                    ContentType =ActivityCategoryType.CharterUnderPerformanceFuel
                }
            };
        }

        /// <summary>
        /// Get Data
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private async Task GetData(DashboardContentParameters parameter)
        {
            if (parameter != null)
            {


                // Stored before loading so that later tab clicks use the same filters.
                _parameter = parameter;

                // Must be set before any detail loader runs, because each loader reads its menu
                // item type to decide whether to pass a company id.
                _menuItem = GetInputParameter(parameter);

                // Counts are reloaded only when the type or filter differs from what they were
                // loaded for, or on first use; switching tabs under the same filter keeps the
                // existing counts.
                if (_typeId != parameter.TypeId || _selectedId != parameter.SelectedFilterId || !_isInitialised)
                {

                    _isInitialised = true;

                    // Awaited before the detail load because the detail header reads the tab
                    // counts this call sets.
                    await GetTabsCount(parameter);
                }

                // An explicit tab index from the caller wins over the tab currently marked
                // selected.
                if (parameter.TabIndex != null)
                {
                    _selectedTabIndex = parameter.TabIndex;
                }
                else
                {
                    // Without an index, the tab last selected is kept; if none is marked, the
                    // first tab is used.
                    var selected = TabItems.FirstOrDefault(x => x.IsSelected);
                    if (selected == null)
                    {
                        selected = TabItems.FirstOrDefault();
                    }

                    // Maps the tab's content type to its position; for example a selected speed
                    // tab gives 2. Any other type falls back to 0.
                    _selectedTabIndex = selected.ContentType == ActivityCategoryType.OffHire ? 0
                        : selected.ContentType == ActivityCategoryType.OffHireOthers ? 1
                        : selected.ContentType == ActivityCategoryType.CharterUnderPerformanceSpeed ? 2
                        : selected.ContentType == ActivityCategoryType.CharterUnderPerformanceFuel ? 3
                        : 0;
                }

                // All tabs are cleared first so that only the branch below marks one. Each
                // following condition reduces to comparing the chosen index, because a non-null
                // TabIndex was copied into it. An index outside 0 to 3 matches no branch, leaving
                // no tab selected and the old rows and header in place.
                TabItems.ToList().ForEach(x => x.IsSelected = false);


                // Must show Off-Hire Technical Breakdown tab Content
                if (parameter.TabIndex == null && _selectedTabIndex == 0 || parameter.TabIndex != null && parameter.TabIndex == 0)
                {
                    TabItems.Where(x => x.ContentType == ActivityCategoryType.OffHire).ToList().ForEach(y => y.IsSelected = true);

                    // True asks the service for technical-breakdown off-hire events only.
                    await GetOffHireDetails(parameter, true);
                }
                // Must show Off-Hire Others tab Content
                else if (parameter.TabIndex == null && _selectedTabIndex == 1 || parameter.TabIndex != null && parameter.TabIndex == 1)
                {
                    TabItems.Where(x => x.ContentType == ActivityCategoryType.OffHireOthers).ToList().ForEach(y => y.IsSelected = true);

                    // False asks the service for the other off-hire events.
                    await GetOffHireDetails(parameter, false);
                }
                // Must show Underperformance (Speed) tab Content
                else if (parameter.TabIndex == null && _selectedTabIndex == 2 || parameter.TabIndex != null && parameter.TabIndex == 2)
                {
                    TabItems.Where(x => x.ContentType == ActivityCategoryType.CharterUnderPerformanceSpeed).ToList().ForEach(y => y.IsSelected = true);

                    await GetUnderperformanceSpeedDetails(parameter);
                }
                // Must show Underperformance (Fuel) tab Content
                else if (parameter.TabIndex == null && _selectedTabIndex == 3 || parameter.TabIndex != null && parameter.TabIndex == 3)
                {
                    TabItems.Where(x => x.ContentType == ActivityCategoryType.CharterUnderPerformanceFuel).ToList().ForEach(y => y.IsSelected = true);

                    await GetUnderperformanceFuelDetails(parameter);
                }
            }

        }

        /// <summary>
        /// Method to Get  tab Content
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private async Task GetTabsCount(DashboardContentParameters parameter)
        {
            // State is reset before copying, so a null parameter loads counts for type -1, no
            // filter and all management flags off. These flags are also read later by the detail
            // loaders.
            _isEnteringMgmt = _isLeftMgmt = _isLeavingMgmt = false;
            _typeId = -1;
            _selectedId = null;

            if (parameter != null)
            {
                _isEnteringMgmt = parameter.IsEnteringMgmt;
                _isLeftMgmt = parameter.IsLeftMgmt;
                _isLeavingMgmt = parameter.IsLeavingMgmt;
                _typeId = parameter.TypeId;
                _selectedId = parameter.SelectedFilterId;
            }

            // Each AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy
            // indicator is released on success, cancellation or error.
            AddIsBusy();

            try
            {
                // One call returns the totals for all four tabs under the current type, filter and
                // management flags.
                var result = await VMService.DataService.SuperintendentDashboardService.GetCountForPerformanceOverview(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);

                // The result is read by position: entry 0 to 3 must line up with tabs 0 to 3, so
                // it needs at least four entries.
                if (TabItems != null && TabItems.Any() && result != null)
                {
                    // TotalCount goes through Convert.ToInt32, so the count becomes an int
                    // whatever numeric type the service returns.
                    TabItems[0].Count = Convert.ToInt32(result[0].TotalCount);
                    TabItems[1].Count = Convert.ToInt32(result[1].TotalCount);
                    TabItems[2].Count = Convert.ToInt32(result[2].TotalCount);
                    TabItems[3].Count = Convert.ToInt32(result[3].TotalCount);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Also runs when the empty catch above swallows a cancellation; in that case the
                // earlier counts stay on the tabs.
                RemoveIsBusy();
            }

            return;
        }

        /// <summary>
        /// Method to Get Underperformance Fuel tab Content
        /// </summary>
        /// <returns></returns>
        private async Task GetUnderperformanceFuelDetails(DashboardContentParameters dashboardContent)
        {
            try
            {
                // Added inside the try, so the finally block always removes it.
                AddIsBusy();

                // The empty list is replaced by the awaited service result.
                var result = new List<VesselUnderperformanceFuelDetails>();

                // The second argument is false here and true in the speed loader. A company id is
                // passed only for the company/charterer menu type, read from the "CoyId" entry
                // that GetInputParameter stores for that type; every other type passes null.
                result = await VMService.DataService.SuperintendentDashboardService.GetUnderperformanceFuelDetails(dashboardContent.TypeId, false, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, dashboardContent.SelectedFilterId, _menuItem.UserMenuItemType == UserMenuItemType.CompanyChartererDashboard ? Convert.ToString(((Dictionary<string, object>)_menuItem.OtherIdentifiers)["CoyId"]) : null);

                // A null or empty result goes to the else branch and produces the zero header.
                if (result != null && result.Any())
                {

                    // The old rows are cleared and cleaned up before the collection is replaced.
                    if (ResultList != null && ResultList.Any())
                    {
                        ResultList.Clear();
                        ResultList.Cleanup();
                    }
                    if (TabItems != null && TabItems.Any() && result != null)
                    {
                        // Episodes come from the tab count and vessels from the distinct VesId
                        // values in the rows, two separate calls; for example a count of 7 and
                        // rows from 3 vessels give "7 Charter Underperformance (Fuel) Episodes on
                        // 3 Vessels for last 30 days".
                        Header = TabItems[3].Count.ToString() + " Charter Underperformance (Fuel) Episodes on " + result.GroupBy(x => x.VesId).Count().ToString() + " Vessels for last 30 days";
                    }
                    // The rows are wrapped in a new collection tied to the view's
                    // NavigationContext, which replaces the bound list.
                    ResultList = new SpecialisedObservableCollection<object>(NavigationContext, result.Select(x => x));
                }
                else
                {
                    // The existing collection is emptied but kept, so the grid stays bound to the
                    // same instance.
                    if (ResultList != null)
                    {
                        ResultList.Clear();
                    }
                    Header = "0 Charter Underperformance (Fuel) Episodes on 0 Vessels for last 30 days";
                }


            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return;
        }


        /// <summary>
        /// Method to Get Underperformance Speed tab Content
        /// </summary>
        /// <returns></returns>
        private async Task GetUnderperformanceSpeedDetails(DashboardContentParameters dashboardContent)
        {
            try
            {
                AddIsBusy();

                var result = new List<VesselUnderperformanceSpeedDetails>();

                // Same call shape as the fuel loader, with true as the second argument; the
                // company id follows the same menu-type rule.
                result = await VMService.DataService.SuperintendentDashboardService.GetUnderperformanceSpeedDetails(dashboardContent.TypeId, true, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, dashboardContent.SelectedFilterId, _menuItem.UserMenuItemType == UserMenuItemType.CompanyChartererDashboard ? Convert.ToString(((Dictionary<string, object>)_menuItem.OtherIdentifiers)["CoyId"]) : null);

                // Only null is checked here, so an empty list takes this branch: the header shows
                // the tab count with 0 vessels, and ResultList becomes an empty new collection.
                if (result != null)
                {
                    if (ResultList != null && ResultList.Any())
                    {
                        ResultList.Clear();
                        ResultList.Cleanup();
                    }
                    if (TabItems != null && TabItems.Any() && result != null)
                    {
                        // Uses the count of tab 2, the speed tab, and the number of distinct
                        // vessels in the rows.
                        Header = TabItems[2].Count.ToString() + " Charter Underperformance (Speed) Episodes on " + result.GroupBy(x => x.VesId).Count().ToString() + " Vessels for last 30 days";
                    }
                    ResultList = new SpecialisedObservableCollection<object>(NavigationContext, result.Select(x => x));
                }
                else
                {
                    if (ResultList != null)
                    {
                        ResultList.Clear();
                    }

                    // Reached only when the service returns null.
                    Header = "0 Charter Underperformance (Speed) Episodes on 0 Vessels for last 30 days";
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return;
        }

        /// <summary>
        /// Method to Get Off Hire tab Content
        /// </summary>
        /// <returns></returns>
        private async Task GetOffHireDetails(DashboardContentParameters dashboardContent, bool IsTechBreakDownOffHire)
        {
            // Added before the try; the finally block below still removes it.
            AddIsBusy();

            List<VesselOffHireDetails> result = new List<VesselOffHireDetails>();

            try
            {
                // The argument order differs from the underperformance calls: filter and company
                // id come before the off-hire kind flag and the management flags.
                result = await VMService.DataService.SuperintendentDashboardService.GetVesselOffHireDetails(dashboardContent.TypeId, dashboardContent.SelectedFilterId, _menuItem.UserMenuItemType == UserMenuItemType.CompanyChartererDashboard ? Convert.ToString(((Dictionary<string, object>)_menuItem.OtherIdentifiers)["CoyId"]) : null, IsTechBreakDownOffHire, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt);

                if (result != null && result.Any())
                {

                    // Unlike the other loaders, the old collection is cleaned up even when it is
                    // already empty.
                    if (ResultList != null)
                    {
                        ResultList.Clear();
                        ResultList.Cleanup();
                    }
                    if (TabItems != null && TabItems.Any() && result != null)
                    {
                        // The count comes from tab 0 or tab 1, depending on the off-hire kind; for
                        // example technical breakdown with count 4 and rows from 2 vessels gives
                        // "4 Off-Hire Events on 2  Vessels since the beginning of the year (YTD)".
                        Header = (IsTechBreakDownOffHire ? TabItems[0].Count : TabItems[1].Count).ToString() + " Off-Hire Events on " + result.GroupBy(x => x.VesId).Count().ToString() + "  Vessels since the beginning of the year (YTD)";
                    }

                    // Each fetched row is passed to the VesselOffHireDetails constructor that
                    // takes an existing instance, and the results become the displayed rows.
                    result = result.Select(x => new VesselOffHireDetails(x)).ToList();

                    ResultList = new SpecialisedObservableCollection<object>(NavigationContext, result);
                }
                else
                {
                    if (ResultList != null)
                    {
                        ResultList.Clear();
                    }
                    Header = "0 Off-Hire Events on 0 Vessels since the beginning of the year (YTD)";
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

        #endregion

        #region Command method 

        /// <summary>
        /// On select content
        /// </summary>
        /// <param name="viewModel"></param>
        private async void SelectContent(ContentTabItemViewModel viewModel)
        {
            // A null tab parameter is ignored.
            if (viewModel != null)
            {
                TabItems.ToList().ForEach(x => x.IsSelected = false);

                // Same reload check as GetData, but run against the stored _parameter, so GetData
                // must have run before any tab click.
                if (_typeId != _parameter.TypeId || _selectedId != _parameter.SelectedFilterId || !_isInitialised)
                {
                    _isInitialised = true;
                    await GetTabsCount(_parameter);
                }
                // The clicked tab's content type picks the loader directly; no tab index is
                // involved here.
                if (viewModel.ContentType == ActivityCategoryType.OffHire)
                {
                    // Must show Off-Hire Technical Breakdown tab Content

                    TabItems.Where(x => x.ContentType == ActivityCategoryType.OffHire).ToList().ForEach(y => y.IsSelected = true);

                    await GetOffHireDetails(_parameter, true);
                }
                else if (viewModel.ContentType == ActivityCategoryType.OffHireOthers)
                {
                    // Must show Off-Hire Others tab Content

                    TabItems.Where(x => x.ContentType == ActivityCategoryType.OffHireOthers).ToList().ForEach(y => y.IsSelected = true);

                    await GetOffHireDetails(_parameter, false);
                }
                else if (viewModel.ContentType == ActivityCategoryType.CharterUnderPerformanceSpeed)
                {
                    // Must show Underperformance (Speed) tab Content
                    TabItems.Where(x => x.ContentType == ActivityCategoryType.CharterUnderPerformanceSpeed).ToList().ForEach(y => y.IsSelected = true);

                    await GetUnderperformanceSpeedDetails(_parameter);
                }
                else if (viewModel.ContentType == ActivityCategoryType.CharterUnderPerformanceFuel)
                {
                    // Must show Underperformance (Fuel) tab Content
                    TabItems.Where(x => x.ContentType == ActivityCategoryType.CharterUnderPerformanceFuel).ToList().ForEach(y => y.IsSelected = true);

                    await GetUnderperformanceFuelDetails(_parameter);
                }
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Method to get input parameter
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private UserMenuItem GetInputParameter(DashboardContentParameters parameter)
        {
            // Turns the query parameter type into a menu item whose type the loaders use to decide
            // on the company id; a null parameter yields null.
            if (parameter != null)
            {
                UserMenuItem menuItem = new UserMenuItem();

                switch (parameter.ParameterType)
                {
                    // The global dashboard carries no identifier.
                    case EvraTo.Contracts.Enums.Common.QueryParameterType.All:
                        menuItem.UserMenuItemType = UserMenuItemType.GlobalDashboard;
                        break;
                    case EvraTo.Contracts.Enums.Common.QueryParameterType.Fleet:
                        menuItem.UserMenuItemType = UserMenuItemType.FleetDashboardOverview;
                        menuItem.Identifier = parameter.SelectedFilterId;
                        break;
                    case EvraTo.Contracts.Enums.Common.QueryParameterType.Department:
                        menuItem.UserMenuItemType = UserMenuItemType.ActiveAlerts;
                        menuItem.Identifier = parameter.SelectedFilterId;
                        break;
                    // Starts as the company/charterer type, then the management flags are checked
                    // in order: entering, then leaving, then left; only the first set flag
                    // applies. Within each, the company organisation type maps back to the
                    // company/charterer type; for example entering with the fleet-manager type
                    // gives DashboardEnteringMgmtForFleetManager, and the loaders then pass no
                    // company id.
                    case EvraTo.Contracts.Enums.Common.QueryParameterType.CompanyCharterer:
                        menuItem.UserMenuItemType = UserMenuItemType.CompanyChartererDashboard;
                        if (parameter.IsEnteringMgmt)
                        {
                            menuItem.UserMenuItemType = UserMenuItemType.DashboardEnteringMgmt;

                            if (parameter.TypeId == (int)EvraTo.DataServices.Shared.Enumerations.Organisation.OrganisationGroupType.FleetManager)
                            {
                                menuItem.UserMenuItemType = UserMenuItemType.DashboardEnteringMgmtForFleetManager;
                            }
                            else if (parameter.TypeId == (int)EvraTo.DataServices.Shared.Enumerations.Organisation.OrganisationGroupType.Company)
                            {
                                menuItem.UserMenuItemType = UserMenuItemType.CompanyChartererDashboard;
                            }

                        }
                        else if (parameter.IsLeavingMgmt)
                        {
                            menuItem.UserMenuItemType = UserMenuItemType.DsahboardLeavingMgmt;

                            if (parameter.TypeId == (int)EvraTo.DataServices.Shared.Enumerations.Organisation.OrganisationGroupType.Company)
                            {
                                menuItem.UserMenuItemType = UserMenuItemType.CompanyChartererDashboard;
                            }

                        }
                        else if (parameter.IsLeftMgmt)
                        {
                            menuItem.UserMenuItemType = UserMenuItemType.DashboardWithoutMgmt;
                            if (parameter.TypeId == (int)EvraTo.DataServices.Shared.Enumerations.Organisation.OrganisationGroupType.Owner)
                            {
                                menuItem.UserMenuItemType = UserMenuItemType.DashboardWithoutMgmtForOwner;
                            }
                            else if (parameter.TypeId == (int)EvraTo.DataServices.Shared.Enumerations.Organisation.OrganisationGroupType.Company)
                            {
                                menuItem.UserMenuItemType = UserMenuItemType.CompanyChartererDashboard;
                            }
                        }
                        // Only this case fills OtherIdentifiers with a "CoyId" entry. The
                        // company/charterer type is also set only here, so the loaders' cast and
                        // key lookup always find the entry.
                        menuItem.Identifier = parameter.SelectedFilterId;
                        menuItem.OtherIdentifiers = new Dictionary<string, object>();
                        ((Dictionary<string, object>)menuItem.OtherIdentifiers).Add("CoyId", parameter.CoyId);
                        break;
                    case EvraTo.Contracts.Enums.Common.QueryParameterType.Group:
                        menuItem.UserMenuItemType = UserMenuItemType.AlertGroup;
                        menuItem.Identifier = parameter.SelectedFilterId;
                        break;
                    // Unlisted parameter types give a menu item with default type and no
                    // identifier.
                    default:
                        break;
                }
                return menuItem;

            }
            return null;
        }

        /// <summary>
        /// OnVessel click
        /// </summary>
        /// <param name="item"></param>
        private void OnVesselClick(object item)
        {
            // Stays null for off-hire rows, which navigate through NavigateStart instead, and for
            // unrecognised items, in which case nothing happens.
            Dictionary<string, object> navigationParam = null;

            // A non-null command parameter is cast to an Infragistics DataRecord, so it must be
            // one; the row's bound object decides the navigation.
            if (item != null && ((Infragistics.Windows.DataPresenter.DataRecord)item).DataItem is VesselOffHireDetails)
            {
                VoyageListParameter voyageListParameter = null;

                var selectedeItem = ((Infragistics.Windows.DataPresenter.DataRecord)item).DataItem as VesselOffHireDetails;

                // The start date is the position's from date with the time removed. The end date
                // is the to date's day if present, else one month after the from date's day, else
                // null. For example, a from date at mid-morning with no to date gives a range from
                // that day to the same day next month.
                voyageListParameter = new VoyageListParameter
                {
                    FilterStartDate = selectedeItem.PositionFromDate == null ? (DateTime?)null : selectedeItem.PositionFromDate.Value.Date,
                    FilterEndDate = selectedeItem.PositionToDate == null ? (selectedeItem.PositionFromDate == null ? (DateTime?)null : ((DateTime)selectedeItem.PositionFromDate).Date.AddMonths(1)) : selectedeItem.PositionToDate.Value.Date,
                    VesselDetail = new DataServices.Shared.Contracts.Vessel.VesselPreview { Id = selectedeItem.VesId, Name = selectedeItem.VesselName },
                    VesselId = selectedeItem.VesId,
                    PosId = selectedeItem.PositionId,
                };

                // Off-hire rows open the voyage list filtered to this vessel and position.
                NavigateToVoyageReporting(voyageListParameter);
            }

            // Speed and fuel rows send the same three keys to the voyage reporting landing page,
            // with a fixed navigation source value.
            if (item != null && ((Infragistics.Windows.DataPresenter.DataRecord)item).DataItem is VesselUnderperformanceSpeedDetails)
            {
                VesselUnderperformanceSpeedDetails selectedeItem = ((Infragistics.Windows.DataPresenter.DataRecord)item).DataItem as VesselUnderperformanceSpeedDetails;
                if (selectedeItem != null)
                {
                    navigationParam = new Dictionary<string, object>()
                        {
                            {"VesselName",selectedeItem.VesselName },
                            {"VesselId",selectedeItem.VesId },
                            {"NavigationSource","SeniorManagerAndDirectorDashboard" }
                        };
                }
            }

            if (item != null && ((Infragistics.Windows.DataPresenter.DataRecord)item).DataItem is VesselUnderperformanceFuelDetails)
            {
                VesselUnderperformanceFuelDetails selectedeItem = ((Infragistics.Windows.DataPresenter.DataRecord)item).DataItem as VesselUnderperformanceFuelDetails;
                if (selectedeItem != null)
                {
                    navigationParam = new Dictionary<string, object>()
                        {
                            {"VesselName",selectedeItem.VesselName },
                            {"VesselId",selectedeItem.VesId },
                            {"NavigationSource","SeniorManagerAndDirectorDashboard" }
                        };
                }
            }


            // Only speed or fuel rows reach this call.
            if (navigationParam != null)
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToVoyageReportingLandingPage(navigationParam);
            }
        }


        /// <summary>
        /// Navigate to voyage view
        /// </summary>
        /// <param name="item"></param>
        private void NavigateVoyagView(object item)
        {
            // Same logic as OnVesselClick, but the parameter is the grid presenter and the row
            // comes from its ActiveDataItem, so a presenter-level action and a row click navigate
            // the same way.
            Dictionary<string, object> navigationParam = null;

            if (item != null && ((Infragistics.Windows.DataPresenter.DataPresenterBase)item).ActiveDataItem is VesselOffHireDetails)
            {
                VoyageListParameter voyageListParameter = null;

                // A null active item fails every type test, so nothing navigates.
                var selectedeItem = ((Infragistics.Windows.DataPresenter.DataPresenterBase)item).ActiveDataItem as VesselOffHireDetails;

                // Date range rule matches OnVesselClick: from-date day to to-date day, or one
                // month after the from date when there is no to date.
                voyageListParameter = new VoyageListParameter
                {
                    FilterStartDate = selectedeItem.PositionFromDate == null ? (DateTime?)null : selectedeItem.PositionFromDate.Value.Date,
                    FilterEndDate = selectedeItem.PositionToDate == null ? (selectedeItem.PositionFromDate == null ? (DateTime?)null : ((DateTime)selectedeItem.PositionFromDate).Date.AddMonths(1)) : selectedeItem.PositionToDate.Value.Date,
                    VesselDetail = new DataServices.Shared.Contracts.Vessel.VesselPreview { Id = selectedeItem.VesId, Name = selectedeItem.VesselName },
                    VesselId = selectedeItem.VesId,
                    PosId = selectedeItem.PositionId,
                };

                NavigateToVoyageReporting(voyageListParameter);
            }

            if (item != null && ((Infragistics.Windows.DataPresenter.DataPresenterBase)item).ActiveDataItem is VesselUnderperformanceSpeedDetails)
            {
                VesselUnderperformanceSpeedDetails selectedeItem = ((Infragistics.Windows.DataPresenter.DataPresenterBase)item).ActiveDataItem as VesselUnderperformanceSpeedDetails;
                if (selectedeItem != null)
                {
                    navigationParam = new Dictionary<string, object>()
                        {
                            {"VesselName",selectedeItem.VesselName },
                            {"VesselId",selectedeItem.VesId },
                            {"NavigationSource","SeniorManagerAndDirectorDashboard" }
                        };
                }
            }

            if (item != null && ((Infragistics.Windows.DataPresenter.DataPresenterBase)item).ActiveDataItem is VesselUnderperformanceFuelDetails)
            {
                VesselUnderperformanceFuelDetails selectedeItem = ((Infragistics.Windows.DataPresenter.DataPresenterBase)item).ActiveDataItem as VesselUnderperformanceFuelDetails;
                if (selectedeItem != null)
                {
                    navigationParam = new Dictionary<string, object>()
                        {
                            {"VesselName",selectedeItem.VesselName },
                            {"VesselId",selectedeItem.VesId },
                            {"NavigationSource","SeniorManagerAndDirectorDashboard" }
                        };
                }
            }


            // Set only for speed or fuel rows; off-hire rows have already navigated through
            // NavigateStart.
            if (navigationParam != null)
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToVoyageReportingLandingPage(navigationParam);
            }
        }

        /// <summary>
        /// On navigate to voyage reporting dashboard
        /// </summary>
        /// <param name="parm"></param>
        private void NavigateToVoyageReporting(VoyageListParameter parm)
        {
            // Off-hire rows open the voyage list with the prepared filter; the other row types use
            // the landing page instead.
            VMService.ModuleNavigationService.VoyageReporting.NavigateStart(parm);
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Cleanup all referenced properties and objects in current view model
        /// </summary>
        public override void Cleanup()
        {
            // Row objects are cleaned up before the reference is dropped, as the loaders do when
            // replacing rows.
            if (_resultList != null)
            {
                _resultList.Cleanup();
                _resultList = null;
            }
            if (_tabItems != null)
            {
                _tabItems.Clear();
                _tabItems = null;
            }

            if (_selectedActivity != null)
            {
                _selectedActivity = null;
            }
            // Commands are dropped so they release their handlers; their getters would build new
            // ones if accessed again.
            _selectContentCommand = null;
            _onVesselClickCommand = null;
            _navigateVoyagCommand = null;
            // Runs last, after this class has released its own references.
            base.Cleanup();
        }
        #endregion

    }
}
