/*
 * Drives the start screen that lists drills and campaigns and filters them by type, status and
 * responsible rank. RefreshAsync creates the summary and logs tabs once, cancels any earlier load,
 * and fetches lookup data in dependency order: categories, statuses and responsibility ranks
 * together, then groups keyed by category ids, then types keyed by group ids. The fetched data
 * builds the Type tree, the Responsibility tree, the Status menu and the Add, Actions and Reports
 * menus. Each filter change ends in RefreshListing, which packs the current selections into a
 * DrillCampaignMaintainerFilter and hands it to the tabs. A messenger message carrying a saved
 * drill or campaign triggers a relist, and Cleanup unregisters it and releases all cached state.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Uses members it does not declare, such as NavigationContext, VMService,
    /// AddIsBusy/RemoveIsBusy and the current cancellation token helpers, from its base class.
    /// </summary>
    public class DrillsAndCampaignsMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Delegates behind the per-group entries of the Add menu; filled by InitAddFilter and
        /// cleared in Cleanup.
        /// </summary>
        private List<Action> _addGroupCommands;
        /// <summary>
        /// Status lookups from the service; each becomes one checkbox in the Status menu.
        /// </summary>
        List<Lookup> _statusList;
        /// <summary>
        /// Top-level category lookups (office-applicable); their identifiers are the request for
        /// groups and the roots of the Type tree and the Add menu.
        /// </summary>
        List<Lookup> _maintainerGroupTypes;
        /// <summary>
        /// Type lookups grouped by LongDescription, which holds the identifier of the parent group.
        /// </summary>
        Dictionary<string, List<Lookup>> _subCategoryByCatetgoryId;
        /// <summary>
        /// Group lookups grouped by LongDescription, which holds the identifier of the parent
        /// category.
        /// </summary>
        Dictionary<string, List<Lookup>> _categoriesByGroupId;
        /// <summary>
        /// Group lookups; LongDescription links each one to a category Identifier.
        /// </summary>
        List<Lookup> _groupTypeList;
        /// <summary>
        /// Type lookups; LongDescription links each one to a group Identifier.
        /// </summary>
        List<Lookup> _typeList;
        /// <summary>
        /// Recomputed from the Status menu every time GetSelectedFilter runs.
        /// </summary>
        List<string> _selectedStatusIds;
        List<string> _selectedGroupIds;
        private DrillCampaignMaintainerSummaryTabViewModel _summaryTab;
        private DrillCampaignMaintainerLogsTabViewModel _logsTab;
        /// <summary>
        /// Responsible ranks with their department; the Responsibility tree is built only when this
        /// list has entries.
        /// </summary>
        private List<ResponsibleRankDetail> _resposnsibilityList;
        /// <summary>
        /// Ids checked in the Type tree, cached by SetTypeFilterTree and
        /// SetDrillCampaignsTypeIdList and reused by every listing refresh.
        /// </summary>
        private List<string> _selectedTypeIds;
        private PathButtonTreeDropDownFilterViewModel _groupTree;
        private MenuItem _addFilter;
        private MenuItem _actionsFilter;
        private MenuItem _reportsFilter;
        /// <summary>
        /// Filter controls shown to the user, in the order responsibility tree, type tree, status
        /// menu; replaced as a whole by CreateFilters.
        /// </summary>
        private SpecialisedObservableCollection<Object> _filters;
        private TabCollectionViewModel _tabs;
        private ProgressIndicator _progress;
        #endregion
        #region public Properties
        public PathButtonTreeDropDownFilterViewModel GroupTree
        {
            get { return _groupTree; }
            set { Set(() => GroupTree, ref _groupTree, value); }
        }

        public MenuItem AddFilter => _addFilter;

        public MenuItem ActionsFilter => _actionsFilter;

        public MenuItem ReportsFilter => _reportsFilter;

        public SpecialisedObservableCollection<Object> Filters => _filters;

        public TabCollectionViewModel Tabs
        {
            get { return _tabs; }
            set { Set(() => Tabs, ref _tabs, value); }
        }

        public ProgressIndicator Progress
        {
            get
            {
                return _progress;
            }

            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        #endregion

        #region Binding Properties
        /// <summary>
        /// Ids selected in the Responsibility tree, sent as the filter's ResponsibilityList and
        /// compared against a saved item's rank in RefreshDrillCampaign.
        /// </summary>
        List<string> _responsibilityIdList;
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
        #endregion

        #region commands
        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get
            {
                // Commands are created on first access and cached; Cleanup nulls the fields, so a
                // later access builds fresh instances.
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshDrillCampaign));
            }
        }

        private RelayCommand _syncCommand;
        public RelayCommand SyncCommand
        {
            get
            {
                return _syncCommand ?? (_syncCommand = new RelayCommand(SyncDrillCampaign));
            }
        }

        private RelayCommand _copyCommand;
        public RelayCommand CopyCommand
        {
            get
            {
                // Whether Copy is enabled depends on the summary tab's selection; it is re-queried
                // through the Copy menu item when RaiseCommandChanges walks the Actions menu.
                return _copyCommand ?? (_copyCommand = new RelayCommand(CopyDrillCampaign, CanCopyDrillCampaign));
            }
        }

        private RelayCommand _printListCommand;
        public RelayCommand PrintListCommand
        {
            get
            {
                // RelayCommand takes a plain Action, so the async lambda runs PrintList without
                // the command awaiting its task.
                return _printListCommand ?? (_printListCommand = new RelayCommand(async () => await PrintList(), CanPrintList));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The base receives the display title twice and the icon resource for this screen.
        /// </summary>
        public DrillsAndCampaignsMaintainerStartViewModel()
            : base("Generic Drills And Campaigns", "Generic Drills And Campaigns", new ResourceIcon("DrillAndCampaignMaintainerGeometry"))
        {
            // Listens for the "RefreshDrillCampaign" token carrying a saved drill or campaign;
            // Cleanup unregisters the same token and handler.
            Messenger.Default.Register<DrillCampaignMaintainerViewModel>(this, "RefreshDrillCampaign", RefreshDrillCampaign);

            // In the designer there is no live navigation, so a design-time context is hooked
            // instead.
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
            }
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Tabs must exist before RefreshListing calls Tabs.Refresh, and filters must be loaded
        /// before the selected ids are read, so the order here matters.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            InitialiseTabs();

            // Cancels the token of any earlier load still in flight before a new one is created
            // for this load.
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            await InitialiseFiltersAsync(token);

            RefreshListing();
        }

        #region RaiseCommandChanged
        /// <summary>
        /// Menu commands are raised by walking each menu tree, which also re-evaluates Copy, Add
        /// and List through their menu items.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            RaiseCommandChanges(_addFilter);
            RaiseCommandChanges(_actionsFilter);
            RaiseCommandChanges(_reportsFilter);
            if (_refreshCommand != null)
            {
                _refreshCommand.RaiseCanExecuteChanged();
            }
            if (_printListCommand != null)
            {
                _printListCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Depth-first walk: raises the item's own command, then recurses into every child; null
        /// items and items without children are skipped.
        /// </summary>
        public void RaiseCommandChanges(MenuItem menuItem)
        {
            if (menuItem != null && menuItem.Command != null)
            {
                menuItem.Command.RaiseCanExecuteChanged();
            }
            if (menuItem != null && menuItem.Items != null)
            {
                foreach (MenuItem mI in menuItem.Items)
                {
                    RaiseCommandChanges(mI);
                }
            }
        }
        #endregion
        #endregion

        #region Event handlers

        /// <summary>
        /// Forwards the summary tab's selection changes so Copy and Print List re-check their
        /// can-execute state.
        /// </summary>
        private void SummaryTabCommandCanExecuteChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        void OnStatusFilterChagned(MenuItem menuItem)
        {
            RefreshListing();
        }

        /// <summary>
        /// Passes the saved item's DcdId (or null) to the summary tab, then decides how to relist.
        /// If the item's rank is missing from the current responsibility selection, for example
        /// selection ["R1","R2"] and saved rank "R3", the ranks are reloaded and the tree rebuilt
        /// before listing. If ResponsibilityIdList is null or the rank is blank, it relists
        /// directly.
        /// </summary>
        private void RefreshDrillCampaign(DrillCampaignMaintainerViewModel drillCampaign)
        {
            _summaryTab?.SetDrillCampaignId(drillCampaign?.DcdId);

            if (drillCampaign != null && !string.IsNullOrWhiteSpace(drillCampaign.RnkIdResponsibility) && ResponsibilityIdList != null && !ResponsibilityIdList.Any(x => x == drillCampaign.RnkIdResponsibility))
            {
                // The task is not awaited; the method returns at once, and the listing refreshes
                // when the rebuild completes.
                RefreshListingWithResponsibilityFilter();
                return;
            }

            RefreshListing();
        }

        /// <summary>
        /// Reloads ranks with the current token, rebuilds the Responsibility tree with everything
        /// selected, then relists; with no ranks the tree keeps its old contents.
        /// </summary>
        private async Task RefreshListingWithResponsibilityFilter()
        {
            await GetResponsibilityForDrillAndCampaign(GetCurrentCancellationToken());
            if (_resposnsibilityList != null && _resposnsibilityList.Any())
            {
                GroupResponsibityByDepartMent(_resposnsibilityList);
            }
            RefreshListing();
        }

        /// <summary>
        /// Parameterless overload bound to RefreshCommand; it only relists and does not reload
        /// filter data.
        /// </summary>
        private void RefreshDrillCampaign()
        {
            RefreshListing();
        }

        #endregion

        #region Initialisers
        /// <summary>
        /// Filter data must be loaded first because the Type tree, the Add menu and the
        /// Responsibility tree are all built from it.
        /// </summary>
        private async Task InitialiseFiltersAsync(CancellationToken token)
        {
            await GetFiltersDataAsync(token);
            SetTypeFilterTree();

            InitAddFilter();
            InitActionsFilter();
            InitReportsFilter();
           // With no ranks the Responsibility tree is not built, so DepartmentResponsibilityTree
           // stays null on a first load and a null entry reaches CreateFilters.
           if(_resposnsibilityList != null && _resposnsibilityList.Any())
            {
                InitResponsibilityFilter();
            }

            // The Status menu is rebuilt on each refresh with every status checked, so earlier
            // status choices are not kept.
            MenuItemMultiSelection statusFilter = GetMultiSelectionMenus("Status", _statusList, OnStatusFilterChagned);

            // Order here fixes the order of the filter controls on screen.
            CreateFilters(DepartmentResponsibilityTree, GroupTree, statusFilter);

        }
        /// <summary>
        /// Reuses the same tree instance: it is cleaned, created only if missing, refilled, and
        /// then fully checked. When no categories loaded, GetTypeFilters returns null and the tree
        /// stays empty. IsZeroItemsSelected then reflects that no ids are selected.
        /// </summary>
        private void SetTypeFilterTree()
        {
            CleanupGroupTree();
            InitialiseGroupTree();
            CreateGroupFilters(GetTypeFilters());
            MarkAllGroupsAsChecked();
            if (_groupTree != null)
            {
                _groupTree.ApplyFilterAction += SetDrillCampaignsTypeIdList;
                _selectedTypeIds = _groupTree.GetSelectedFilterIds();
                _groupTree.IsZeroItemsSelected = _selectedTypeIds == null || !_selectedTypeIds.Any();
            }
        }
        private void InitResponsibilityFilter()
        {
            GroupResponsibityByDepartMent(_resposnsibilityList);

        }

        /// <summary>
        /// Builds a two-level tree of department nodes with rank children. Example: ranks "Rank A"
        /// (RA) and "Rank B" (RB) in department "Dept X" give a node "Dept X (XD)" with children
        /// "Rank A (RA)" and "Rank B (RB)". The department's id and short code come from its first
        /// rank in list order.
        /// </summary>
        private void GroupResponsibityByDepartMent(List<ResponsibleRankDetail> responsibilityRanks)
        {
            List<string> departmentNames = null;
            List<TreeViewFilterItem> treeViewFilterItems = new List<TreeViewFilterItem>();
            if (responsibilityRanks != null && responsibilityRanks.Any())
            {
                // Distinct department names keep the order in which they first appear, which
                // becomes the node order.
                departmentNames = responsibilityRanks.Select(x => x.DepartmentName).Distinct().ToList();
            }

            if (departmentNames != null && departmentNames.Any())
            {
                foreach (string departmentName in departmentNames)
                {
                    string departmentId = null, departmentShortCode = null;
                    List<TreeViewFilterItem> rankTreeViewFilters = new List<TreeViewFilterItem>();
                    if (responsibilityRanks.Where(x => x.DepartmentName == departmentName).Any())
                    {
                        departmentId = responsibilityRanks.Where(x => x.DepartmentName == departmentName).FirstOrDefault().DepartmentId;
                        departmentShortCode = responsibilityRanks.Where(x => x.DepartmentName == departmentName).FirstOrDefault().DepartmentShortCode;
                        rankTreeViewFilters.AddRange(responsibilityRanks.Where(x => x.DepartmentName == departmentName).Select(y => new TreeViewFilterItem(NavigationContext, null, y.CrewRankDescription + " (" + y.CrewRankShortCode + ")", y.CrewRankId, TreeFilterNodeType.Rank)));
                    }
                    // A department node is added even if no rank nodes were produced for it.
                    treeViewFilterItems.Add(new TreeViewFilterItem(NavigationContext, rankTreeViewFilters, departmentName + " (" + departmentShortCode + ")", departmentId, TreeFilterNodeType.Department));
                }
            }
            // The tree is created once; later rebuilds reuse the same instance so the bound
            // property does not change.
            if (DepartmentResponsibilityTree == null)
            {
                DepartmentResponsibilityTree = new PathButtonTreeDropDownFilterViewModel(NavigationContext, "Responsibility", "FilterGeometry", true);
            }
            // Removes the previous nodes before the new set is created.
            DepartmentResponsibilityTree.Cleanup();
            DepartmentResponsibilityTree.CreateFilter(treeViewFilterItems);
            DepartmentResponsibilityTree.ApplyFilterAction += SetResponsibilityIdList;
            // Every rebuild starts fully selected, and the resulting ids are read back into
            // ResponsibilityIdList.
            DepartmentResponsibilityTree.IsAllSelected = true;
            ResponsibilityIdList = DepartmentResponsibilityTree.GetSelectedFilterIds();
        }

        /// <summary>
        /// Runs when the user applies the Responsibility tree; it stores the selected ids and
        /// relists, and still relists when the tree is null.
        /// </summary>
        public void SetResponsibilityIdList()
        {
            if (DepartmentResponsibilityTree != null)
            {
                ResponsibilityIdList = DepartmentResponsibilityTree.GetSelectedFilterIds();
                List<TreeViewFilterItem> allselectedItem = DepartmentResponsibilityTree.GetSelectedFilterItems();
                var selectedItems = DepartmentResponsibilityTree.GetSelectedFilterItems(true);
                List<string> selectedRnkIds = selectedItems != null ? selectedItems.Where(x => x.FilterType == TreeFilterNodeType.Rank).Select(x => x.Identifier).ToList() : null;
            }
            RefreshListing();
        }
        /// <summary>
        /// Tabs are created only on the first refresh; later refreshes reuse them, so the event
        /// subscription is made once.
        /// </summary>
        private void InitialiseTabs()
        {
            if (Tabs == null)
            {
                _summaryTab = new DrillCampaignMaintainerSummaryTabViewModel(NavigationContext);
                _summaryTab.CommandCanExecuteChanged += SummaryTabCommandCanExecuteChanged;

                _logsTab = new DrillCampaignMaintainerLogsTabViewModel(NavigationContext);

                Tabs = new TabCollectionViewModel(NavigationContext, true, _summaryTab, _logsTab);
            }
        }

        /// <summary>
        /// A new collection replaces the old one and the Filters change is raised so the view
        /// rebinds; null entries are kept as passed.
        /// </summary>
        private void CreateFilters(params object[] menus)
        {
            if (menus != null && menus.Any())
            {
                _filters = new SpecialisedObservableCollection<Object>();
                _filters.AddRange(menus);

                RaisePropertyChanged(() => Filters);
            }
        }
        #endregion

        #region Data Access

        /// <summary>
        /// Categories, statuses and ranks have no dependencies and load in parallel. Groups need
        /// category ids and types need group ids, so those two follow in sequence.
        /// </summary>
        private async Task GetFiltersDataAsync(CancellationToken token)
        {
            await Task.WhenAll(new Task[] { GetDrillCampaignCategory(token), GetDrillCampaignMaintainerStatus(token), GetResponsibilityForDrillAndCampaign(token) });
            await GetDrillCampaignGroup(token);
            await GetDrillCampaignTypes(token);
        }

        /// <summary>
        /// Builds a three-level tree of category, group and type, joined through LongDescription.
        /// Example: category C1, group G1 with LongDescription "C1", and type T1 with
        /// LongDescription "G1" give C1 &gt; G1 &gt; T1. Groups are ordered by Description, and a
        /// group with no types becomes a leaf. The result is null when no categories are loaded.
        /// </summary>
        private List<TreeViewFilterItem> GetTypeFilters()
        {
            if (_maintainerGroupTypes != null && _maintainerGroupTypes.Any())
            {
                List<TreeViewFilterItem> treeViewFilterItems = new List<TreeViewFilterItem>();
                foreach (Lookup category in _maintainerGroupTypes)
                {
                    List<Lookup> groups = _groupTypeList != null && _groupTypeList.Any(x => x.LongDescription == category.Identifier) ? _groupTypeList.Where(x => x.LongDescription == category.Identifier).ToList() : null;

                    List<TreeViewFilterItem> groupTreeViewFilters = new List<TreeViewFilterItem>();
                    if (groups != null && groups.Any())
                    {
                        foreach (Lookup groupType in groups.OrderBy(y => y.Description))
                        {
                            List<TreeViewFilterItem> drillCampTypes = new List<TreeViewFilterItem>();

                            if (_typeList != null && _typeList.Any(x => x.LongDescription == groupType.Identifier))
                            {
                                drillCampTypes.AddRange(_typeList.Where(x => x.LongDescription == groupType.Identifier).Select(y => new TreeViewFilterItem(NavigationContext, null, y.Description, y.Identifier, null)));
                            }
                            groupTreeViewFilters.Add(new TreeViewFilterItem(NavigationContext, drillCampTypes, groupType.Description, groupType.Identifier, null));
                        }
                    }
                    treeViewFilterItems.Add(new TreeViewFilterItem(NavigationContext, groupTreeViewFilters, category.Description, category.Identifier, null));
                }

                return treeViewFilterItems;
            }

            return null;
        }

        /// <summary>
        /// Checks each category and each type, then lets each group derive its own state from its
        /// checked children. This leaves the whole tree selected.
        /// </summary>
        private void MarkAllGroupsAsChecked()
        {
            if (GroupTree != null && GroupTree.FilterItemsSource != null && GroupTree.FilterItemsSource.Any())
            {
                foreach (var t in GroupTree.FilterItemsSource)
                {
                    t.UpdateIsCheckedInternally(true);
                    foreach (var m in t.ChildItems)
                    {
                        m.ChildItems.ToList().ForEach(x => x.UpdateIsCheckedInternally(true));
                        m.SetParentCheckState(m);
                    }
                }
                // IsAllSelected is true only when every category node is checked;
                // Convert.ToBoolean turns a null state into false.
                GroupTree.IsAllSelected = GroupTree != null && GroupTree.FilterItemsSource != null && GroupTree.FilterItemsSource.All(x => Convert.ToBoolean(x.IsChecked));
            }
        }

        /// <summary>
        /// An empty or null filter list leaves the tree as it is.
        /// </summary>
        private void CreateGroupFilters(List<TreeViewFilterItem> filters)
        {
            if (_groupTree != null && filters != null && filters.Any())
            {
                _groupTree.CreateFilter(filters);
            }
        }
        private void InitialiseGroupTree()
        {
            if (_groupTree == null)
            {
                GroupTree = new PathButtonTreeDropDownFilterViewModel(NavigationContext, "Type", "FilterGeometry");
            }
        }
        private void CleanupGroupTree()
        {
            if (_groupTree != null)
            {
                _groupTree.Cleanup();
            }
        }

        /// <summary>
        /// Runs when the user applies the Type tree; it caches the selected type ids and relists
        /// with them.
        /// </summary>
        public void SetDrillCampaignsTypeIdList()
        {
            if (GroupTree != null)
            {
                _selectedTypeIds = GroupTree.GetSelectedFilterIds();
                List<TreeViewFilterItem> allselectedItem = GroupTree.GetSelectedFilterItems();
                List<TreeViewFilterItem> items = GroupTree.GetSelectedFilterItems(true);

            }
            RefreshListing();
        }

        /// <summary>
        /// Busy is raised before the call and dropped in finally. On cancellation the previous rank
        /// list is kept because it is not reset first.
        /// </summary>
        private async Task GetResponsibilityForDrillAndCampaign(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _resposnsibilityList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetResponsibilityForDrillAndCampaign(token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Reset to null first, so a cancelled call leaves no status list and the Status menu then
        /// holds only "All".
        /// </summary>
        private async Task GetDrillCampaignMaintainerStatus(CancellationToken token)
        {
            _statusList = null;
            AddIsBusy();
            try
            {
                _statusList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignMaintainerStatus(token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Each id is looked up as a key of _categoriesByGroupId, and every lookup under that key
        /// becomes a node. Its children are the entries in _subCategoryByCatetgoryId under the
        /// lookup's Identifier. Null or empty input gives an empty list, and both dictionaries must
        /// already be non-null.
        /// </summary>
        private List<TreeViewFilterItem> GetGroupTreeBySelectedGroupIds(List<string> selectedGroupIds)
        {
            List<TreeViewFilterItem> treeViewFilterItems = new List<TreeViewFilterItem>();


            if (selectedGroupIds != null && selectedGroupIds.Any())
            {
                if (selectedGroupIds != null && selectedGroupIds.Any())
                {
                    foreach (string groupId in selectedGroupIds)
                    {
                        if (_categoriesByGroupId.ContainsKey(groupId))
                        {
                            foreach (Lookup categoryLookup in _categoriesByGroupId[groupId])
                            {
                                List<TreeViewFilterItem> subCategoryTreeViewFilters = new List<TreeViewFilterItem>();

                                if (_subCategoryByCatetgoryId.ContainsKey(categoryLookup.Identifier))
                                {
                                    subCategoryTreeViewFilters.AddRange(_subCategoryByCatetgoryId[categoryLookup.Identifier].Select(y => new TreeViewFilterItem(NavigationContext, null, y.Description, y.Identifier, TreeFilterNodeType.DrillCampaignAsset)));

                                }
                                treeViewFilterItems.Add(new TreeViewFilterItem(NavigationContext, subCategoryTreeViewFilters, categoryLookup.Description, categoryLookup.Identifier, TreeFilterNodeType.DrillCampaignAsset));
                            }
                        }
                    }
                }
            }

            return treeViewFilterItems;

        }


        #endregion

        #region Reports Filter
        /// <summary>
        /// Rebuilt on each refresh with a single "List" entry bound to PrintListCommand.
        /// </summary>
        private void InitReportsFilter()
        {
            _reportsFilter = new MenuItem();

            MenuItemDropDownButton itemReport = new MenuItemDropDownButton("Drills & Campaigns", "PrintGeometry", new[]
            {
                new MenuItem("List", "Print the list of all available campaigns/ drills/ tests/ training)", null, PrintListCommand, null),
            })
            { DisplaySize = DisplaySize.Compact };

            _reportsFilter.Items.Add(itemReport);

            RaisePropertyChanged(() => ReportsFilter);

        }
        #endregion

        #region  Action Filter

        /// <summary>
        /// Copy and Refresh buttons in an unlabelled group; Copy's enabled state follows
        /// CanCopyDrillCampaign.
        /// </summary>
        private void InitActionsFilter()
        {
            _actionsFilter = new MenuItemGroup("");
            _actionsFilter.Items.Add(new MenuItem("Copy", "Copy", "CopyGeometry", CopyCommand) { DisplaySize = DisplaySize.Compact });
            _actionsFilter.Items.Add(new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshCommand) { DisplaySize = DisplaySize.Compact });
            RaisePropertyChanged(() => ActionsFilter);
        }
        #endregion

        #region Add Filter
        /// <summary>
        /// Adds one Add entry per category. The category whose Identifier equals the Campaign enum
        /// key opens the campaign editor. Every other category opens the drill editor with its
        /// Identifier as GroupId.
        /// </summary>
        private void InitAddFilter()
        {

            _addFilter = new MenuItem();

            MenuItemDropDownButton add = new MenuItemDropDownButton("Add", "PlusGeometry", null) { DisplaySize = DisplaySize.Compact };

            if (_maintainerGroupTypes != null && _maintainerGroupTypes.Any())
            {
                foreach (Lookup group in _maintainerGroupTypes)
                {
                    if (object.Equals(group.Identifier, EnumsHelper.GetKeyValue(DrillCampaignCategory.Campaign)))
                    {
                        add.Items.Add(new MenuItem(group.Description, group.Description, "PlusGeometry", new RelayCommand(AddCampaign)));
                    }
                    else
                    {
                        // The foreach variable is a fresh variable per iteration in C# 5 and
                        // later, so each lambda keeps its own category.
                        Action addGroupItem = () =>
                        {
                            AddGroupById(group.Identifier);
                        };
                        if (_addGroupCommands == null) _addGroupCommands = new List<Action>();
                        _addGroupCommands.Add(addGroupItem);

                        MenuItem item = new MenuItem()
                        {
                            Command = new RelayCommand(addGroupItem),
                            Label = group.Description,
                            Icon = "PlusGeometry"

                        };

                        add.Items.Add(item);
                    }
                }
            }
            _addFilter.Items.Add(add);

            // The whole Add menu is enabled only when the module security key grants permission.
            _addFilter.IsEnabled = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "C51D1E8D-6DC6-4492-880E-9D747D6B3258").Permission;
            RaisePropertyChanged(() => AddFilter);
        }

        #endregion

        #region Filters

        /// <summary>
        /// The "All" checkbox must reach a menu that does not exist yet when the checkbox is
        /// created. The closure reads the local multiSelection when invoked, so after the
        /// assignment below it sees the finished menu. Each lookup becomes a checked checkbox whose
        /// Entity carries the lookup, and a null list yields only "All".
        /// </summary>
        private MenuItemMultiSelection GetMultiSelectionMenus(string label, List<Lookup> lookupList, Action<MenuItem> OnFilterChanged)
        {
            MenuItemMultiSelection multiSelection = null;

            Func<MenuItemMultiSelection> MultiSelectionRef = () => { return multiSelection; };

            multiSelection = new MenuItemMultiSelection(label, OnFilterChanged,
                    GetCheckboxMenuItem("All", MultiSelectionRef))
            {
                DisplaySize = DisplaySize.Compact,
                Icon = "FilterGeometry"
            };
            foreach (Lookup item in lookupList ?? new List<Lookup>())
            {
                multiSelection.Items.Add(new MenuItemCheckbox<Lookup>(item.Description, null, OnCheckOrUncheck("All", multiSelection)) { Entity = item, IsChecked = true });
            }
            return multiSelection;

        }

        /// <summary>
        /// Toggling "All" checks or unchecks every item of the menu returned by the reference.
        /// </summary>
        private MenuItemCheckbox GetCheckboxMenuItem(string label, Func<MenuItemMultiSelection> getMultiSelectionRef)
        {
            Func<MenuItemMultiSelection> MultiSelectionRef = () => { return getMultiSelectionRef?.Invoke(); };
            MenuItemCheckbox item = new MenuItemCheckbox(label, null, (menuItem, isChecked) =>
            {
                // During the Check() call below, the menu is still being constructed, so the
                // reference returns null and this guard skips propagation.
                if (MultiSelectionRef() != null)
                {
                    if (isChecked)
                    {

                        foreach (MenuItem multiSelectItem in MultiSelectionRef().Items)
                        {
                            multiSelectItem.Check();
                        }
                    }
                    else
                    {
                        foreach (MenuItem multiSelectItem in MultiSelectionRef().Items)
                        {
                            multiSelectItem.UnCheck();
                        }
                    }
                }
            });

            item.Check();
            return item;
        }


        /// <summary>
        /// Keeps "All" in step with the items, which are matched by label in MultiSelectItems.
        /// Checking the last unchecked item checks "All", and unchecking any item unchecks it.
        /// </summary>
        private Action<MenuItem, bool> OnCheckOrUncheck(string label, MenuItemMultiSelection multiSelction)
        {
            return new Action<MenuItem, bool>((item, b) =>
            {
                if (multiSelction != null)
                {
                    if (b)
                    {
                        if (multiSelction.Items.All(x => x.IsChecked))
                        {
                            var allItem = multiSelction.MultiSelectItems.FirstOrDefault(obj => obj.Label == label);
                            if (allItem != null)
                            {
                                allItem.Check();
                            }
                        }
                    }
                    else
                    {
                        if (multiSelction.Items.Any(x => x.IsChecked == false))
                        {
                            var allItem = multiSelction.MultiSelectItems.FirstOrDefault(obj => obj.Label == label);
                            if (allItem != null)
                            {
                                allItem.UnCheck();
                            }
                        }
                    }
                }
                else
                {
                    multiSelction.UnSelectMulti();
                }
            });

        }

        /// <summary>
        /// Takes the filter whose exact runtime type is MenuItemMultiSelection and whose label is
        /// "Status", and returns the Identifier of each checked entry. Example: statuses A, B and C
        /// with B unchecked give [A, C]. Without such a filter or its items the result is an empty
        /// list.
        /// </summary>
        private List<string> GetSelectedStatusIds()
        {
            if (_filters != null && _filters.Any(menuItem => menuItem != null && object.Equals(menuItem.GetType(), typeof(MenuItemMultiSelection))))
            {
                MenuItem itemSelection = (MenuItemMultiSelection)_filters.First(menuItem => menuItem != null && object.Equals(menuItem.GetType(), typeof(MenuItemMultiSelection)) && object.Equals(((MenuItem)(MenuItemMultiSelection)menuItem).Label, "Status"));
                if (itemSelection != null && itemSelection.Items.Any())
                {
                    return itemSelection.Items.Where(obj => obj.IsChecked).Select(obj => (MenuItemCheckbox<Lookup>)obj).Select(obj => obj.Entity.Identifier).ToList();
                }
            }
            return new List<string>();
        }

        /// <summary>
        /// Same lookup as GetSelectedStatusIds, but for a multi-selection labelled "Group".
        /// </summary>
        private List<string> GetSelectedGroupIds()
        {
            if (_filters != null && _filters.Any(menuItem => menuItem != null && object.Equals(menuItem.GetType(), typeof(MenuItemMultiSelection))))
            {
                MenuItem itemSelection = (MenuItemMultiSelection)_filters.First(menuItem => menuItem != null && object.Equals(menuItem.GetType(), typeof(MenuItemMultiSelection)) && object.Equals(((MenuItem)(MenuItemMultiSelection)menuItem).Label, "Group"));
                if (itemSelection != null && itemSelection.Items.Any())
                {
                    return itemSelection.Items.Where(obj => obj.IsChecked).Select(obj => (MenuItemCheckbox<Lookup>)obj).Select(obj => obj.Entity.Identifier).ToList();
                }
            }
            return new List<string>();
        }
        #endregion

        #region Actions

        /// <summary>
        /// Copy needs the summary tab, its list and a selected row.
        /// </summary>
        private bool CanCopyDrillCampaign()
        {
            return _summaryTab != null && _summaryTab.DrillCampaignList != null && _summaryTab.DrillCampaignList.SelectedItem != null;
        }

        /// <summary>
        /// The selected row's IsCampaign flag picks the campaign or the drill editor; both open in
        /// copy mode with the row's DcdId.
        /// </summary>
        private void CopyDrillCampaign()
        {
            if (CanCopyDrillCampaign() && !_summaryTab.DrillCampaignList.SelectedItem.IsCampaign)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditDrill(NavigationContext, new MarineMaintenanceStartParameter { DrillCampaignId = _summaryTab.DrillCampaignList.SelectedItem.DcdId, IsCopyMode = true });
            }
            else if (CanCopyDrillCampaign() && _summaryTab.DrillCampaignList.SelectedItem.IsCampaign)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditCampaign(NavigationContext, new MarineMaintenanceStartParameter { DrillCampaignId = _summaryTab.DrillCampaignList.SelectedItem.DcdId, IsCopyMode = true });
            }
        }

        /// <summary>
        /// An empty start parameter opens the campaign editor for a new campaign.
        /// </summary>
        private void AddCampaign()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditCampaign(NavigationContext, new MarineMaintenanceStartParameter());
        }

        /// <summary>
        /// Opens the drill editor for a new drill under the given category identifier.
        /// </summary>
        private void AddGroupById(string groupId)
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditDrill(NavigationContext, new MarineMaintenanceStartParameter { GroupId = groupId });
        }
        #endregion

        #region General Methods
        /// <summary>
        /// Requires Tabs to exist, which RefreshAsync ensures by calling InitialiseTabs first.
        /// </summary>
        private void RefreshListing()
        {
            DrillCampaignMaintainerFilter filter = GetSelectedFilter();
            Tabs.Refresh(filter);
        }

        /// <summary>
        /// Status ids are read live from the menu. Type and responsibility ids are the cached
        /// values set by the trees' apply handlers and may be null.
        /// </summary>
        private DrillCampaignMaintainerFilter GetSelectedFilter()
        {
            _selectedStatusIds = GetSelectedStatusIds();
            DrillCampaignMaintainerFilter drillCampaignMaintainerFilter = new DrillCampaignMaintainerFilter
            {
                TypeList = _selectedTypeIds,
                StatusList = _selectedStatusIds,
                ResponsibilityList = ResponsibilityIdList
            };
            return drillCampaignMaintainerFilter;
        }
        #endregion
        #region Data Access

        private async Task GetDrillCampaignCategory(CancellationToken token)
        {
            _maintainerGroupTypes = null;
            AddIsBusy();
            try
            {
                // Only categories applicable to the office are requested.
                GetDrillCampaignCategoryRequest request = new GetDrillCampaignCategoryRequest { IsApplicableForOffice = true, IsApplicableForVessel = false };
                _maintainerGroupTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignCategory(request, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetDrillCampaignTypes(CancellationToken token)
        {
            // The dictionary is reset to empty before the call, so after a cancelled or skipped
            // load it is empty rather than null. _typeList is not reset, so a skipped request
            // keeps the previous types.
            _subCategoryByCatetgoryId = new Dictionary<string, List<Lookup>>();
            AddIsBusy();
            // A null request, meaning no groups are loaded, skips the service call entirely.
            List<string> request = GetGroupTypeIds();
            try
            {
                if (request != null)
                {
                    _typeList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignTypes(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_typeList != null && _typeList.Any())
            {
                // Example: types T1 and T2 with LongDescription "G1" give the entry "G1" -> [T1,
                // T2].
                _subCategoryByCatetgoryId = _typeList.GroupBy((Lookup lookup) => { return lookup.LongDescription; })
                        .ToDictionary(group => group.Key, group => group.ToList());
            }
        }

        private List<string> GetGroupTypeIds()
        {
            if (_groupTypeList != null && _groupTypeList.Any())
            {
                return _groupTypeList.Select(g => g.Identifier).ToList();
            }
            return null;
        }

        private async Task GetDrillCampaignGroup(CancellationToken token)
        {
            AddIsBusy();
            // A null request, meaning no categories are loaded, skips the call, and _groupTypeList
            // keeps its previous value.
            List<string> request = GetGroupCategoryIds();
            try
            {
                if (request != null)
                {
                    _groupTypeList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignGroup(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_groupTypeList != null && _groupTypeList.Any())
            {
                // Rebuilt only when groups exist; otherwise the previous dictionary, or null,
                // remains.
                _categoriesByGroupId = _groupTypeList.GroupBy((Lookup lookup) => { return lookup.LongDescription; })
                        .ToDictionary(group => group.Key, group => group.ToList());
            }
        }


        private List<string> GetGroupCategoryIds()
        {
            if (_maintainerGroupTypes != null && _maintainerGroupTypes.Any())
            {
                return _maintainerGroupTypes.Select(g => g.Identifier).ToList();
            }

            return null;
        }
        private void SyncDrillCampaign()
        {
        }
        /// <summary>
        /// Printing needs at least one row in the summary tab's list.
        /// </summary>
        private bool CanPrintList()
        {
            return _summaryTab != null && _summaryTab.DrillCampaignList != null && _summaryTab.DrillCampaignList.Any();
        }

        /// <summary>
        /// Replaces the current cancellation token, which cancels any filter load still using the
        /// old one. The report definition is fetched by the DrillsAndCampaigns report key, forced
        /// to PDF and exported with progress reporting. A missing definition shows an error alert
        /// instead.
        /// </summary>
        private async Task PrintList()
        {
            if (CanPrintList())
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();

                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.DrillsAndCampaigns), token);

                    if (reportRequest != null)
                    {
                        reportRequest.ReportFormat = DataServices.Shared.Enumerations.Common.ReportExportTypes.Pdf;
                        // The progress indicator is created only when none exists and is
                        // subscribed to its own completion.
                        CreateProgess();
                        await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found.");
                    }
                }
                catch (OperationCanceledException)
                {
                    // Do nothing
                }
                finally
                {
                    RemoveIsBusy();
                    // Progress may already have been cleared by ProgressComplete; CleanupProgess
                    // tolerates this because it checks for null.
                    CleanupProgess();
                }
            }
        }

        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Unsubscribes before dropping the reference.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Unregisters the messenger first so no refresh message reaches a half-released instance.
        /// It then cleans every owned menu, tree and tab and clears the cached lists, and calls the
        /// base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<DrillCampaignMaintainerViewModel>(this, "RefreshDrillCampaign", RefreshDrillCampaign);
            _refreshCommand = null;
            _copyCommand = null;
            _syncCommand = null;
            _printListCommand = null;
            _summaryTab = null;
            _logsTab = null;
            if (GroupTree != null)
            {
                GroupTree.Cleanup();
                GroupTree = null;
            }
            if (_addFilter != null)
            {
                _addFilter.Cleanup();
                _addFilter = null;
            }

            if (_actionsFilter != null)
            {
                _actionsFilter.Cleanup();
                _actionsFilter = null;
            }

            if (_reportsFilter != null)
            {
                _reportsFilter.Cleanup();
                _reportsFilter = null;
            }
            if (_filters != null)
            {
                _filters.Cleanup();
                _filters = null;
            }
            if (_selectedStatusIds != null)
            {
                _selectedStatusIds.Clear();
                _selectedStatusIds = null;
            }
            if (_selectedTypeIds != null)
            {
                _selectedTypeIds.Clear();
                _selectedTypeIds = null;
            }
            if (_selectedGroupIds != null)
            {
                _selectedGroupIds.Clear();
                _selectedGroupIds = null;
            }
            if (_categoriesByGroupId != null)
            {
                // Each grouped list is emptied before the dictionary itself is cleared.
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
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }
            if (_maintainerGroupTypes != null)
            {
                _maintainerGroupTypes.Clear();
                _maintainerGroupTypes = null;
            }
            if (_addGroupCommands != null)
            {
                _addGroupCommands.Clear();
                _addGroupCommands = null;
            }

            if (Tabs != null)
            {
                Tabs.Cleanup();
                Tabs = null;
            }

            if (_progress != null)
            {
                _progress = null;
            }
            if (_resposnsibilityList != null)
            {
                _resposnsibilityList.Clear();
                _resposnsibilityList = null;
            }
            if (DepartmentResponsibilityTree != null)
            {
                DepartmentResponsibilityTree.Cleanup();
                // The apply handler is removed before the tree reference is dropped.
                DepartmentResponsibilityTree.ApplyFilterAction -= SetResponsibilityIdList;
                DepartmentResponsibilityTree = null;
            }
            if (ResponsibilityIdList != null)
            {
                ResponsibilityIdList.Clear();
                ResponsibilityIdList = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
