/*
 * Loads and shows the history of drills and campaigns for one vessel within a date window,
 * filtered by group, by a category and type tree, and by a department and rank responsibility
 * tree. RefreshAsync does the work in a fixed order. It reads the navigation parameter and
 * resolves the vessel id. It then loads the vessel header while it fetches the filter data in a
 * chain: groups, then the categories of those groups, then the types of those categories, then the
 * responsibility ranks. Once the filters exist it loads the grid. Later changes to the dates, the
 * filters or the side-view vessel reload only the grid through SetDrillHistoryAsync, using the
 * current cancellation token. The request builder reads shared state that the filter builders
 * write: _vesselId, the two lookup dictionaries, _totalCategoryCount and _filtersMenus.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillHistory
{
    public class DrillHistoryBrowseViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by ExtractParameters. SetVesselId keeps its VesselId in step with _vesselId, and the
        /// value is passed as the page URL parameter.
        /// </summary>
        private DrillsAndCampaignsParameter _parameter;
        private MenuItemToggleButton _rescheduleFilter;
        /// <summary>
        /// Group lookups from SetAllGroupTypesAsync. FetchFilterDataAsync turns a failed or
        /// cancelled fetch into an empty list, so later LINQ calls on it do not meet null.
        /// </summary>
        private List<Lookup> _allGroupTypes;
        /// <summary>
        /// Types grouped by their LongDescription. GetGroupTreeBySelectedGroupIds treats that key
        /// as the identifier of the parent category.
        /// </summary>
        private Dictionary<string, List<Lookup>> _subCategoryByCatetgoryId;
        /// <summary>
        /// Categories grouped by their LongDescription. The key is matched against group
        /// identifiers when the category tree is built.
        /// </summary>
        private Dictionary<string, List<Lookup>> _categoriesByGroupId;

        /// <summary>
        /// Holds the filter controls in display order: the responsibility tree, the "Group"
        /// multi-selection and the category tree. CreateFilters replaces the whole collection.
        /// </summary>
        private SpecialisedObservableCollection<object> _filtersMenus;
        public SpecialisedObservableCollection<object> FiltersMenus => _filtersMenus;

        private MenuItem _actionsMenus;
        /// <summary>
        /// Built on first access and reused until Cleanup.
        /// </summary>
        public MenuItem ActionsMenus => _actionsMenus ?? (_actionsMenus = GetActionsMenus());

        private PathButtonTreeDropDownFilterViewModel _groupTree;
        private string _vesselId;
        /// <summary>
        /// Responsibility ranks for the current vessel. They are fetched only when a vessel id is
        /// known.
        /// </summary>
        private List<ResponsibleRankDetail> _resposnsibilityList;
        /// <summary>
        /// Number of type leaves in the category tree. SetDrillCampaignTypesAsync sets it to the
        /// raw type count, and GetGroupTreeBySelectedGroupIds recounts it for the selected groups
        /// only. GetSelectedTypeIds compares against it to decide whether to send a type filter.
        /// </summary>
        private int _totalCategoryCount;

        private SpecialisedObservableCollection<DrillCampaignHistoryDetailViewModel> _drillHistory;
        public SpecialisedObservableCollection<DrillCampaignHistoryDetailViewModel> DrillHistory
        {
            get { return _drillHistory; }
            set { Set(() => DrillHistory, ref _drillHistory, value); }
        }

        private DrillCampaignHistoryDetailViewModel _selectedDrill;
        /// <summary>
        /// A real change to the selection re-evaluates ViewDrillCommand, so the view action follows
        /// the grid selection.
        /// </summary>
        public DrillCampaignHistoryDetailViewModel SelectedDrill { 
            get { return _selectedDrill; }
            set
            {
                if (Set(() => SelectedDrill, ref _selectedDrill, value))
                {
                    OnSelectedDrillChanged();
                }
            }
        }

        private DrillsAndCampaignsDashboardSideViewModel _dashboardSideView;
        public DrillsAndCampaignsDashboardSideViewModel DashboardSideView
        {
            get { return _dashboardSideView; }
            set { Set(() => DashboardSideView, ref _dashboardSideView, value); }
        }

        private UserMenuItem _selectedVessel;
        /// <summary>
        /// A changed vessel recomputes _vesselId at once. The setter does not reload anything, so
        /// callers start the header and grid loads themselves.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    SetVesselId();
                }
            }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private DateTime _startDate;
        /// <summary>
        /// A changed start date reloads the grid. The constructor writes the backing field
        /// directly, so no reload runs during construction.
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                if (Set(() => StartDate, ref _startDate, value))
                {
                    RefreshDrillsAndCampaigns();
                }
            }
        }
        
        private DateTime _endDate;
        /// <summary>
        /// Same as StartDate: a real change reloads the grid with the current cancellation token.
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                if (Set(() => EndDate, ref _endDate, value))
                {
                    RefreshDrillsAndCampaigns();
                }
            }
        }

        private List<string> _responsibilityIdList;
        /// <summary>
        /// Ids selected in the responsibility tree, sent as ResponsibilityList in the history
        /// request. It stays null until the responsibility filter has been built.
        /// </summary>
        public List<string> ResponsibilityIdList
        {
            get { return _responsibilityIdList; }
            set { Set(() => ResponsibilityIdList, ref _responsibilityIdList, value); }
        }

        private PathButtonTreeDropDownFilterViewModel _departmentResponsibilityTree;
        public PathButtonTreeDropDownFilterViewModel DepartmentResponsibilityTree
        {
            get { return _departmentResponsibilityTree; }
            set { Set(() => DepartmentResponsibilityTree, ref _departmentResponsibilityTree, value); }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
        
        
        private RelayCommand _viewDrillCommand;
        /// <summary>
        /// Can run only while a drill is selected. RaiseCommandChanges re-queries this when the
        /// selection changes.
        /// </summary>
        public RelayCommand ViewDrillCommand => _viewDrillCommand ?? (_viewDrillCommand = new RelayCommand(ViewDrill, CanViewDrill));

        /// <summary>
        /// The default window runs from three months before today to three months after, both at
        /// midnight. The two explicit notifications publish these field values, because the
        /// property setters were bypassed.
        /// </summary>
        public DrillHistoryBrowseViewModel() : base("Drills & Campaigns History", "Drills & Campaigns history browse page", new ResourceIcon("DrillAndCampaignHistoryGeometry"))
        {
            _startDate = DateTime.Now.Date.AddMonths(-3);
            _endDate = DateTime.Now.Date.AddMonths(3);
            RaisePropertyChanged(() => StartDate);
            RaisePropertyChanged(() => EndDate);
            if (IsInDesignMode)
            {

            }
        }

        /// <summary>
        /// ExtractParameters must run before SetVesselId so that a vessel carried by the parameter
        /// decides the id. The header, the responsibility fetch and the grid request all read
        /// _vesselId. A new cancellation token is created for this refresh, and all of its loads
        /// share it.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            InitialiseSideView();
            SetVesselId();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The header and the filter data load in parallel. The grid load waits for both,
            // because its request reads _groupTree and the "Group" menu that
            // InitialiseFiltersAsync builds.
            await Task.WhenAll(GetVesselHeaderDetailAsync(), InitialiseFiltersAsync(token));
            await SetDrillHistoryAsync(token);

            // The page URL is recorded only when a parameter was supplied or kept from an earlier
            // refresh.
            if (_parameter != null)
            {
                SetURL(new PageSourceParameters
                {
                    PageTags = ContextDataHelper.GenerateSourceTags(_parameter),
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "DrillsAndCampaigns",
                        ViewName = "DrillHistoryBrowseView",
                        Param = _parameter
                    }
                });
            }
        }

        /// <summary>
        /// Adds ViewDrillCommand to the commands whose enabled state the base class refreshes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            ViewDrillCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void OnSelectedDrillChanged()
        {
            RaiseCommandChanges();
        }

        private bool CanViewDrill()
        {
            return SelectedDrill != null;
        }

        /// <summary>
        /// Opens the history dialog for the selected row. The row's entity is passed as the shared
        /// object, and the vessel name is passed only once the header detail has loaded.
        /// </summary>
        private void ViewDrill()
        {
            if (CanViewDrill())
            {
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateDrillHistoryDialog(NavigationContext, new DrillsAndCampaignsParameter
                {
                    VdcId = SelectedDrill?.VdcId,
                    VdhId = SelectedDrill?.VdhId,
                    VesselId = _vesselId,
                    ParentId = ID,
                    SharedObject = SelectedDrill.Entity,
                    VesselName = VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null ? VesselHeaderDetail.VesselDetail.Name : null
                });
            }
        }
        /// <summary>
        /// Builds a root menu with two small entries, print and refresh. Refresh reloads the grid
        /// without rebuilding the filters.
        /// </summary>
        private MenuItem GetActionsMenus()
        {
            var subItemMenus = new List<MenuItem>
            {
                new MenuItem("Drills & Campaigns", "Drills & Campaigns", "PrintGeometry", new RelayCommand(PrintDrillsAndCampaigns))
                {
                    DisplaySize = EvraTo.Framework.Common.ViewModel.Menu.DisplaySize.Small
                },
                new MenuItem("Refresh", "Refresh", "RefreshGeometry", new RelayCommand(RefreshDrillsAndCampaigns))
                {
                    DisplaySize=EvraTo.Framework.Common.ViewModel.Menu.DisplaySize.Small
                }
            };

            var actionsMenus = new MenuItem();
            actionsMenus.Items.AddRange(subItemMenus);
            return actionsMenus;
        }

        private void PrintDrillsAndCampaigns()
        {

        }

        /// <summary>
        /// Starts the grid reload without awaiting it. DrillHistory is replaced whenever the task
        /// finishes.
        /// </summary>
        private void RefreshDrillsAndCampaigns()
        {
            var task= SetDrillHistoryAsync(GetCurrentCancellationToken());
        }

        private void NavigateVessel()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(_vesselId);
            }
        }

        /// <summary>
        /// Precedence: in vessel view, a non-blank vessel id from the module service wins.
        /// Otherwise the id comes from SelectedVessel.Identifier, or it is null when nothing is
        /// selected.
        /// </summary>
        private void SetVesselId()
        {
            _vesselId = IsVesselView && VMService.ModuleService.VesselDetails != null
                  && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId)
                  ? VMService.ModuleService.VesselDetails.VesselId : SelectedVessel != null ? SelectedVessel.Identifier : null;
            // The same id is copied into the parameter so that the page URL built from it names
            // the current vessel.
            if (_parameter != null)
            {
                _parameter.VesselId = IsVesselView && VMService.ModuleService.VesselDetails != null
                && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId) ? VMService.ModuleService.VesselDetails.VesselId :
                 SelectedVessel != null ? SelectedVessel.Identifier : null;

            }
        }

        /// <summary>
        /// A string parameter is parsed by ContextDataHelper into a new
        /// DrillsAndCampaignsParameter. A typed parameter is used as given. A null parameter or any
        /// other type keeps the previous _parameter.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is string)
                {
                    _parameter = ContextDataHelper.GetAllSourceParameters(new DrillsAndCampaignsParameter(), (parameter as string)) as DrillsAndCampaignsParameter;
                }
                else
                {
                    if (parameter is DrillsAndCampaignsParameter)
                    {
                        _parameter = parameter as DrillsAndCampaignsParameter;
                    }
                }
            }

            // Assigning the parameter's vessel goes through the setter, which recomputes _vesselId
            // when the value differs.
            if(_parameter !=null)
            {
                SelectedVessel = _parameter.SelectedVessel;
            }
        }

        #region SideView

        /// <summary>
        /// The side view is created once. Subscribing only at creation keeps repeated refreshes
        /// from adding duplicate ApplyFilterAction handlers.
        /// </summary>
        private void InitialiseSideView()
        {
            if (DashboardSideView == null)
            {
                DashboardSideView = new DrillsAndCampaignsDashboardSideViewModel(NavigationContext, string.Empty, null, string.Empty, true);
                DashboardSideView.ApplyFilterAction += ApplyFilterAction;
            }
        }

        /// <summary>
        /// There are two cases. When a vessel node is selected in the side-view tree, the panel
        /// closes and the vessel is taken from the lookup selection if there is one, or else from
        /// the tree node; then the header and grid reload. Otherwise a vessel menu item that
        /// differs from the current id switches to it. Only the header and grid reload here, and
        /// the filter menus keep their contents. The URL is updated on every call.
        /// </summary>
        private void ApplyFilterAction()
        {
            if (DashboardSideView != null)
            {
                if (DashboardSideView.Vessels != null && DashboardSideView.Vessels.SelectedItem != null
                    && DashboardSideView.Vessels.SelectedItem.Entity != null && Equals(DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType, UserMenuItemType.Vessel))
                {
                    // The panel closes before the vessel is resolved.
                    DashboardSideView.IsVesselsOpen = false;
                    // Identify the selected vessel based on vessel lookup selection
                    if (DashboardSideView.VesselLookup.SelectedItem != null)
                    {
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + DashboardSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };
                    }
                    // Identify the selected vessel based on vessel tree selection
                    else
                    {
                        SelectedVessel = DashboardSideView.Vessels.SelectedItem.Entity;
                    }
                    // Called explicitly because the setter recomputes the id only when the
                    // assigned vessel differs from the current one.
                    SetVesselId();
                    // The header and grid reloads run in parallel and are not awaited.
                    var task = Task.WhenAll(GetVesselHeaderDetailAsync(), SetDrillHistoryAsync(GetCurrentCancellationToken()));
                }
                else if (DashboardSideView.SelectedMenuItem != null)
                {
                    // A menu item for the vessel already shown does nothing, which avoids a
                    // redundant reload.
                    if (Equals(DashboardSideView.SelectedMenuItem.UserMenuItemType, UserMenuItemType.Vessel) && !Equals(DashboardSideView.SelectedMenuItem.Identifier, _vesselId))
                    {
                        DashboardSideView.IsVesselsOpen = false;
                        SelectedVessel = DashboardSideView.SelectedMenuItem;
                        var task = Task.WhenAll(GetVesselHeaderDetailAsync(), SetDrillHistoryAsync(GetCurrentCancellationToken()));
                    }
                }

                SetURL(new PageSourceParameters
                {
                    PageTags = ContextDataHelper.GenerateSourceTags(_parameter),
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "DrillsAndCampaigns",
                        ViewName = "DrillHistoryBrowseView",
                        Param = _parameter
                    }
                });
            }
        }

        /// <summary>
        /// The header view model is created once and then reused. It receives the current vessel id
        /// before every refresh, and the busy counter is raised around the awaited load.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        #endregion

        #region GetGridRecords

        /// <summary>
        /// Builds the request from the current filter state and fetches the history. A cancelled
        /// fetch is swallowed and leaves drillHistory null. The busy counter is released in
        /// finally, whatever the outcome.
        /// </summary>
        private async Task SetDrillHistoryAsync(CancellationToken token)
        {
            AddIsBusy();

            List<DrillCampaignHistoryDetail> drillHistory = null;

            // TypeList is null when every type is selected, and GroupList is empty when no "Group"
            // menu exists. IsRescheduled is false whenever _rescheduleFilter is null.
            var request = new DrillCampaignHistoryRequest
            {
                VesId = _vesselId,
                TypeList = GetSelectedTypeIds(),
                GroupList = GetSelectedGroupIds(),
                IsRescheduled = _rescheduleFilter != null ? _rescheduleFilter.IsChecked : (bool?)false,
                FromDate = _startDate,
                ToDate = _endDate,
                ResponsibilityList = ResponsibilityIdList
            };
            try
            {
                drillHistory = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignHistoryDetail(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // DrillHistory always gets a new collection. A cancelled or empty result shows an
            // empty grid instead of keeping the previous rows.
            if (drillHistory != null && drillHistory.Any())
            {
                DrillHistory = new SpecialisedObservableCollection<DrillCampaignHistoryDetailViewModel>(NavigationContext, drillHistory.Select(drill => new DrillCampaignHistoryDetailViewModel(drill, NavigationContext)));
            }
            else
            {
                DrillHistory = new SpecialisedObservableCollection<DrillCampaignHistoryDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// The data is fetched first because every builder below reads the lookups and dictionaries
        /// it fills. The responsibility tree is built only when ranks were returned. The three
        /// filters are then published together in display order.
        /// </summary>
        private async Task InitialiseFiltersAsync(CancellationToken token)
        {
            //fetch data for all filters
            await FetchFilterDataAsync(token);

            //set the category tree
            var allGroupIds = _allGroupTypes.Select(lookup => lookup.Identifier).ToList();
            // The tree starts from every group id, which matches the group checkboxes starting
            // fully checked.
            InitGroupTree(allGroupIds);

            if (_resposnsibilityList != null && _resposnsibilityList.Any())
            {
                InitResponsibilityFilter();
            }

            // The label "Group" is what GetSelectedGroupIds searches for, so the two must match.
            var groupFilter = GetMultiSelectionMenus("Group", _allGroupTypes, OnGroupFilterChanged);
            CreateFilters(DepartmentResponsibilityTree, groupFilter, _groupTree);
        }

        /// <summary>
        /// Narrows the category tree to the checked groups. The tree is rebuilt fully selected, and
        /// then the grid reloads.
        /// </summary>
        private void OnGroupFilterChanged(MenuItem menuItem)
        {
            UpdateGroupTree(GetSelectedGroupIds());
            RefreshDrillsAndCampaigns();
        }

        /// <summary>
        /// Returns null, meaning no type filter, when the tree is missing, has no selection, or has
        /// every type selected. For example, with _totalCategoryCount at 12, selecting 12 types
        /// returns null and selecting 7 returns those 7 ids.
        /// </summary>
        private List<string> GetSelectedTypeIds()
        {
            if (_groupTree != null)
            {
                var selectedTypeIds = _groupTree.GetSelectedFilterIds();

                if (selectedTypeIds != null)
                {
                    if (_totalCategoryCount != selectedTypeIds.Count)
                    {
                        return selectedTypeIds;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Reads the identifiers of the checked lookups in the "Group" multi-selection. It returns
        /// an empty list when there are no filters yet or the menu has no items.
        /// </summary>
        private List<string> GetSelectedGroupIds()
        {
            if (_filtersMenus != null && _filtersMenus.Any(menuItem => Equals(menuItem.GetType(), typeof(MenuItemMultiSelection))))
            {
                // The menu is matched on its exact runtime type and the label "Group".
                var groupMenuItem = (MenuItemMultiSelection)_filtersMenus.First(menuItem => Equals(menuItem.GetType(), typeof(MenuItemMultiSelection)) && Equals(((MenuItem)((MenuItemMultiSelection)menuItem)).Label, "Group"));

                if (groupMenuItem != null && groupMenuItem.Items.Any())
                {
                    // The cast relies on each checked entry in Items being a
                    // MenuItemCheckbox<Lookup>, which is the kind GetMultiSelectionMenus adds.
                    return groupMenuItem.Items.Where(obj => obj.IsChecked).Select(obj => (MenuItemCheckbox<Lookup>)obj).Select(obj => obj.Entity.Identifier).ToList();
                }
            }

            return new List<string>();
        }

        /// <summary>
        /// With at least one menu, the collection is replaced and the property change raised. With
        /// no menus, the previous collection stays.
        /// </summary>
        private void CreateFilters(params object[] menus)
        {
            if (menus != null && menus.Any())
            {
                _filtersMenus = new SpecialisedObservableCollection<object>();
                _filtersMenus.AddRange(menus);
                RaisePropertyChanged(() => FiltersMenus);
            }
        }

        /// <summary>
        /// The "All" checkbox needs the multi-selection that is still being constructed, so it gets
        /// a closure over the local variable. The closure reads multiSelection when it is invoked,
        /// not when it is created.
        /// </summary>
        private MenuItemMultiSelection GetMultiSelectionMenus(string label, List<Lookup> lookupList, Action<MenuItem> OnFilterChanged)
        {
            MenuItemMultiSelection multiSelection = null;
            Func<MenuItemMultiSelection> getParentRef = () => multiSelection;
            multiSelection = new MenuItemMultiSelection(label, OnFilterChanged, GetCheckboxMenuItem("All", getParentRef))
            {
                DisplaySize = EvraTo.Framework.Common.ViewModel.Menu.DisplaySize.Small,
                Icon = "FilterGeometry"
            };

            // Every lookup starts checked, and each one gets the handler that keeps "All" in step.
            foreach (var lookup in lookupList)
            {
                multiSelection.Items.Add(new MenuItemCheckbox<Lookup>(lookup.Description, null, OnCheckOrUncheck("All", multiSelection))
                {
                    Entity = lookup,
                    IsChecked = true
                });
            }
            return multiSelection;
        }

        /// <summary>
        /// Keeps the "All" entry consistent with the items. Checking an item that leaves every item
        /// checked also checks "All". Unchecking an item while any item is unchecked unchecks
        /// "All".
        /// </summary>
        private Action<MenuItem, bool> OnCheckOrUncheck(string label,MenuItemMultiSelection multiSelction)
        {

            return (item, b) =>
            {
                if (multiSelction != null)
                {
                    if (b)
                    {
                        if (multiSelction.Items.All(x => x.IsChecked))
                        {
                            // "All" is looked up by label in MultiSelectItems, the collection it
                            // was given to, not in Items.
                            var temp = multiSelction.MultiSelectItems.FirstOrDefault(obj => obj.Label == label);
                            if (temp != null)
                            {
                                temp.Check();
                            }
                        }
                    }
                    else
                    {
                        if (multiSelction.Items.Any(x => !x.IsChecked))
                        {
                            var temp = multiSelction.MultiSelectItems.FirstOrDefault(obj => obj.Label == label);
                            if (temp != null)
                            {
                                temp.UnCheck();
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
        /// Builds the "All" checkbox, which checks or unchecks every item of its multi-selection.
        /// It starts checked.
        /// </summary>
        private MenuItemCheckbox GetCheckboxMenuItem(string label, Func<MenuItemMultiSelection> getMultiSelectionRef)
        {
            Func< MenuItemMultiSelection> MultiSelectionRef = () => getMultiSelectionRef?.Invoke();
            var checkbox = new MenuItemCheckbox(label, null, (menuItem, isChecked) =>
             {
                 // The multi-selection is resolved on each call. During the Check below, the
                 // variable in GetMultiSelectionMenus is still unassigned, and this guard covers
                 // that case.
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
             }
            );
            checkbox.Check();
            return checkbox;
        }

        #region CategoryBox

        /// <summary>
        /// The tree and its handler are created once, and each call only repopulates the items.
        /// </summary>
        private void InitGroupTree(List<string> allGroupIds)
        {
            if (_groupTree == null)
            {
                _groupTree = new PathButtonTreeDropDownFilterViewModel(NavigationContext, "Category", "FilterGeometry", true);
                _groupTree.ApplyFilterAction += OnSubCategoryFilterChange;
            }
            UpdateGroupTree(allGroupIds);
        }

        private void OnSubCategoryFilterChange()
        {
            RefreshDrillsAndCampaigns();
        }

        /// <summary>
        /// A null id list leaves the tree unchanged. An empty list yields an empty tree with
        /// IsAllSelected false. Otherwise the rebuilt tree starts with every node selected.
        /// </summary>
        private void UpdateGroupTree(List<string> selectedGroupIds)
        {
            if (_groupTree != null && selectedGroupIds != null)
            {
                var groupTreeItems = GetGroupTreeBySelectedGroupIds(selectedGroupIds);
                _groupTree.CreateFilter(groupTreeItems);
                if (_groupTree.FilterItemsSource.Any())
                {
                    _groupTree.IsAllSelected = true;
                }
                else
                {
                    _groupTree.IsAllSelected = false;
                }
            }
        }

        /// <summary>
        /// Builds a two-level tree: categories of the selected groups at the top, each with its
        /// types as children. It recounts _totalCategoryCount along the way. For example, a
        /// selected group with category X (3 types) and category Y (2 types) gives two top nodes
        /// and a count of 5.
        /// </summary>
        private List<TreeViewFilterItem> GetGroupTreeBySelectedGroupIds(List<string> selectedGroupIds)
        {
            _totalCategoryCount = 0;
            var groupTreeItemList = new List<TreeViewFilterItem>();
            if (selectedGroupIds != null && selectedGroupIds.Any())
            {
                // Groups absent from the dictionary are skipped, so they add no nodes.
                foreach (var selectedGroupId in selectedGroupIds.OrderBy(x => x))
                {
                    if (_categoriesByGroupId.ContainsKey(selectedGroupId))
                    {
                        foreach (var lookup in _categoriesByGroupId[selectedGroupId].OrderBy(y => y.Description))
                        {
                            var subCategoryItemList = new List<TreeViewFilterItem>();
                            // Types are found by category identifier, because the type dictionary
                            // is keyed by that value.
                            if (_subCategoryByCatetgoryId.ContainsKey(lookup.Identifier))
                            {
                                subCategoryItemList.AddRange(_subCategoryByCatetgoryId[lookup.Identifier].OrderBy(x => x.Description).Select(y => new TreeViewFilterItem(NavigationContext, null, y.Description, y.Identifier, TreeFilterNodeType.Category)));
                                _totalCategoryCount += subCategoryItemList.Count();
                            }
                            groupTreeItemList.Add(new TreeViewFilterItem(NavigationContext, subCategoryItemList.OrderBy(x => x.Label).ToList(), lookup.Description, lookup.Identifier, TreeFilterNodeType.Category));
                        }
                    }
                }
            }

            // The final sort by label mixes categories from different groups into one alphabetical
            // list.
            var sortedGroupTreeItemList = groupTreeItemList.OrderBy(x => x.Label).ToList();

            return sortedGroupTreeItemList;
        }

        #endregion

        /// <summary>
        /// Each step needs the previous one. Categories are requested for the group ids, types for
        /// the category ids, and the responsibility fetch reads _vesselId.
        /// </summary>
        private async Task FetchFilterDataAsync(CancellationToken token)
        {
            await SetAllGroupTypesAsync(token);
            _allGroupTypes = _allGroupTypes ?? new List<Lookup>();

            var allGroupIds = _allGroupTypes.Select(lookup => lookup.Identifier).ToList();
            await SetDrillCampaignGroupAsync(allGroupIds, token);

            // _categoriesByGroupId is never null here, because SetDrillCampaignGroupAsync creates
            // an empty dictionary before fetching.
            var allCategoryIds = _categoriesByGroupId.SelectMany(group => group.Value.Select(lookup => lookup.Identifier)).ToList();
            await SetDrillCampaignTypesAsync(allCategoryIds, token);
            await GetDCVesselHistoryResponsibilityDetail(token);
        }

        /// <summary>
        /// The field is reset first, so a cancelled fetch leaves null, which the caller then
        /// replaces with an empty list.
        /// </summary>
        private async Task SetAllGroupTypesAsync(CancellationToken token)
        {
            _allGroupTypes = null;
            AddIsBusy();
            try
            {
                var request = new GetDrillCampaignCategoryRequest
                {
                    IsApplicableForOffice = true,
                    IsApplicableForVessel = true
                };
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
        /// The dictionary is reset before the call, so a cancelled or empty fetch leaves no types
        /// from an earlier load.
        /// </summary>
        private async Task SetDrillCampaignTypesAsync(List<string> categoryIds, CancellationToken token)
        {
            _subCategoryByCatetgoryId = new Dictionary<string, List<Lookup>>();

            List<Lookup> response = null;
            AddIsBusy();
            try
            {

                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignTypes(categoryIds, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // This raw count is replaced later by the per-group recount in
            // GetGroupTreeBySelectedGroupIds.
            _totalCategoryCount = response != null ? response.Count : 0;
            if (response != null && response.Any())
            {
                _subCategoryByCatetgoryId = response.GroupBy(lookup => lookup.LongDescription).ToDictionary(group => group.Key, group => group.ToList());
            }
        }

        /// <summary>
        /// The dictionary is reset first, so a cancelled or empty fetch leaves no categories from
        /// an earlier load.
        /// </summary>
        private async Task SetDrillCampaignGroupAsync(List<string> groupIds, CancellationToken token)
        {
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
                _categoriesByGroupId = response.GroupBy(lookup => lookup.LongDescription).ToDictionary(group => group.Key, group => group.ToList());
            }
        }

        private async Task GetDCVesselHistoryResponsibilityDetail(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // With no vessel id nothing is fetched, and the list keeps whatever an earlier
                // load stored.
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    _resposnsibilityList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDCVesselHistoryResponsibilityFilter(_vesselId, token);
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

        private void InitResponsibilityFilter()
        {
            GroupResponsibityByDepartMent(_resposnsibilityList);
        }

        /// <summary>
        /// Turns the rank list into a two-level tree with one node per distinct department name, in
        /// order of first appearance. Each department has one child per rank. For example, ranks A
        /// and B in department "Deck" and rank C in "Engine" give "Deck (short code)" with two
        /// children and "Engine (short code)" with one.
        /// </summary>
        private void GroupResponsibityByDepartMent(List<ResponsibleRankDetail> responsibilityRanks)
        {
            List<string> distinctDepart = null;
            List<TreeViewFilterItem> filterItems = new List<TreeViewFilterItem>();
            if (responsibilityRanks != null && responsibilityRanks.Any())
            {
                distinctDepart = responsibilityRanks.Select(x => x.DepartmentName).Distinct().ToList();
            }
            if (distinctDepart != null && distinctDepart.Any())
            {
                foreach (var departmentName in distinctDepart)
                {
                    var departmentId = default(string);
                    var departmentShortCode = default(string);
                    var typeItemList = new List<TreeViewFilterItem>();
                    if (responsibilityRanks.Where(x => x.DepartmentName == departmentName).Any())
                    {
                        // The department's id and short code come from its first rank in the list.
                        departmentId = responsibilityRanks.Where(x => x.DepartmentName == departmentName).FirstOrDefault().DepartmentId;
                        departmentShortCode = responsibilityRanks.Where(x => x.DepartmentName == departmentName).FirstOrDefault().DepartmentShortCode;
                        typeItemList.AddRange(responsibilityRanks.Where(x => x.DepartmentName == departmentName).Select(y => new TreeViewFilterItem(NavigationContext, null, y.CrewRankDescription + " (" + y.CrewRankShortCode + ")", y.CrewRankId, TreeFilterNodeType.Filter)));
                    }

                    // Department nodes use the Item node type and rank nodes use the Filter type.
                    // The label joins the name and short code in parentheses.
                    filterItems.Add(new TreeViewFilterItem(NavigationContext, typeItemList, departmentName + " (" + departmentShortCode + ")", departmentId, TreeFilterNodeType.Item));
                }
            }
            // The tree is created once and then cleaned and repopulated on later calls.
            if (DepartmentResponsibilityTree == null)
            {
                DepartmentResponsibilityTree = new PathButtonTreeDropDownFilterViewModel(NavigationContext, "Responsibility", "FilterGeometry", true);
            }
            DepartmentResponsibilityTree.Cleanup();
            DepartmentResponsibilityTree.CreateFilter(filterItems);
            DepartmentResponsibilityTree.ApplyFilterAction += SetResponsibilityIdList;
            // Starting fully selected and seeding ResponsibilityIdList from it lets the first grid
            // load include every rank.
            DepartmentResponsibilityTree.IsAllSelected = true;
            ResponsibilityIdList = DepartmentResponsibilityTree.GetSelectedFilterIds();
        }

        /// <summary>
        /// Runs when the responsibility tree applies a selection. It copies the selected ids into
        /// ResponsibilityIdList and reloads the grid.
        /// </summary>
        public void SetResponsibilityIdList()
        {
            if (DepartmentResponsibilityTree != null)
            {
                ResponsibilityIdList = DepartmentResponsibilityTree.GetSelectedFilterIds();
                var selectedFilter = DepartmentResponsibilityTree.GetSelectedFilterItems();
                var selectedFilterOnlyChild = DepartmentResponsibilityTree.GetSelectedFilterItems(true);
                var selectedRank = selectedFilterOnlyChild != null ? selectedFilterOnlyChild.Where(x => x.FilterType == TreeFilterNodeType.Filter).Select(x => x.Identifier).ToList() : null;
            }
            // The grid reloads even when no responsibility tree exists.
            RefreshDrillsAndCampaigns();
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Detaches the handlers attached in InitialiseSideView and InitGroupTree before cleaning
        /// those objects. It then cleans every child view model and empties the cached lookup
        /// lists, and calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            _parameter = null;
            _selectedVessel = null;
            _navigateVesselCommand = null;
            _viewDrillCommand = null;

            if (_filtersMenus != null)
            {
                _filtersMenus.Cleanup();
                _filtersMenus = null;
            }

            if (_rescheduleFilter != null)
            {
                _rescheduleFilter.Cleanup();
                _rescheduleFilter = null;
            }

            if (_actionsMenus != null)
            {
                _actionsMenus.Cleanup();
                _actionsMenus = null;
            }

            if (_dashboardSideView != null)
            {
                _dashboardSideView.ApplyFilterAction -= ApplyFilterAction;
                _dashboardSideView.Cleanup();
                _dashboardSideView = null;
            }

            if (_drillHistory != null)
            {
                _drillHistory.Cleanup();
                _drillHistory = null;
            }

            if (_selectedDrill != null)
            {
                _selectedDrill.Cleanup();
                _selectedDrill = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_groupTree != null)
            {
                _groupTree.ApplyFilterAction -= OnSubCategoryFilterChange;
                _groupTree.Cleanup();
                _groupTree = null;
            }

            if (_categoriesByGroupId != null)
            {
                // The inner lists are emptied first, then the dictionary itself.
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

            if (_allGroupTypes != null)
            {
                _allGroupTypes.Clear();
                _allGroupTypes = null;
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
           
            // Goes through the property, so setting it to null also raises a property change for
            // the bound view.
            if (DepartmentResponsibilityTree != null)
            {
                DepartmentResponsibilityTree.Cleanup();
                DepartmentResponsibilityTree.ApplyFilterAction -= SetResponsibilityIdList;
                DepartmentResponsibilityTree = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
