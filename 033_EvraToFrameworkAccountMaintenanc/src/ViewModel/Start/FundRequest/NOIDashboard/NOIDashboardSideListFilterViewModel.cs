/*
 * View model for the filter panel beside the NOI dashboard list. It holds a fleet tree, a fleet
 * lookup, a status multi-select menu and a toggle for showing assigned vessels. Changes to these
 * all lead to RaiseFilterChange, which reports back through the two callbacks passed to the
 * constructor. When a status selection exists, only the status callback gets a real value.
 * Otherwise the status callback gets null, and the vessel-list callback gets either a request
 * built from the selected leaf tree node and the search text, or null. Cleanup releases the menus,
 * callbacks and child view models.
 */
using GalaSoft.MvvmLight;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard
{
    public class NOIDashboardSideListFilterViewModel : BaseFilterViewModel
    {
        #region PrivateVariables
        private bool _isQuickSearch;
        private bool _isClearVisible;
        private string _coyId;
        private string _vesselName;
        /// <summary>
        /// Sent as IsAssignees in the vessel-list request: 1 when the toggle is on, 0 otherwise,
        /// and 0 until the toggle is first changed.
        /// </summary>
        private byte _showAssigneesChecked;
        private MenuItemToggleButton _showAssignees;
        private MenuItemMultiSelection _statuses;
        private List<FNAttributeLookupCodeDetails> _statusList;
        /// <summary>
        /// Null means no status filter is active, which sends RaiseFilterChange down the tree path.
        /// A non-null list, even an empty one, sends it down the status path.
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _selectedStatusList;
        private SpecialisedObservableCollection<NoiDashboardTreeRes> _fundRequestFleetTree;
        public Action<FRNoiDashboardVesselListReq> _applyFilterAction;
        public Action<List<FNAttributeLookupCodeDetails>> _applyStatusFilterAction;
        private MenuItemGroup _statusActions;
        private DateTime? _selectedYear;
        public FleetLookupControlViewModel _fleetLookup;
        private bool _isFilterOpen;
        #endregion

        #region Properties

        /// <summary>
        /// Is Quick Search
        /// </summary>
        public bool IsQuickSearch
        {
            get { return _isQuickSearch; }
            set
            {
                Set(() => IsQuickSearch, ref _isQuickSearch, value);
            }
        }

        /// <summary>
        /// Is Clear Search
        /// </summary>
        public bool IsClearVisible
        {
            get { return _isClearVisible; }
            set
            {
                Set(() => IsClearVisible, ref _isClearVisible, value);
            }
        }

        /// <summary>
        /// Coy Id
        /// </summary>
        public string CoyId
        {
            get { return _coyId; }
            set
            {
                // Set returns true only when the value really changes, so the search command's
                // enabled state is refreshed only then. CanSearch reads this property.
                if (Set(() => CoyId, ref _coyId, value))
                {
                    SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Vessel Name
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                if (Set(() => VesselName, ref _vesselName, value))
                {
                    SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Fund Request Fleet Tree
        /// </summary>
        public SpecialisedObservableCollection<NoiDashboardTreeRes> FundRequestFleetTree
        {
            get { return _fundRequestFleetTree; }
            set
            {
                Set(() => FundRequestFleetTree, ref _fundRequestFleetTree, value);
            }
        }

        /// <summary>
        /// Status Actions
        /// </summary>
        public MenuItemGroup StatusActions
        {
            get { return _statusActions; }
            set
            { Set(() => StatusActions, ref _statusActions, value); }
        }

        /// <summary>
        /// Selected Year
        /// </summary>
        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                // Re-runs the filter with the current status, tree and search selections whenever
                // the year changes.
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    RaiseFilterChange();
                }
            }
        }

        /// <summary>
        /// FleetLookup
        /// </summary>
        public FleetLookupControlViewModel FleetLookup
        {
            get => _fleetLookup;
            set => Set(() => FleetLookup, ref _fleetLookup, value);
        }

        /// <summary>
        /// Is Filter Open
        /// </summary>
        public bool IsFilterOpen
        {
            get { return _isFilterOpen; }
            set { Set(() => IsFilterOpen, ref _isFilterOpen, value); }
        }
        #endregion

        #region PrivateMethods

        /// <summary>
        /// On Initialise
        /// </summary>
        private void OnInitialise()
        {
            // The lookup is limited to front-end fleets. Its selection handler finds the matching
            // top-level tree node by description.
            FleetLookup = new FleetLookupControlViewModel(NavigationContext, FleetLookup_SelectedItemChanged, new SearchFleetRequest() { FleetTypes = new List<FleetType> { FleetType.FRONT_END_FLEET } });
            SetupStatusFilter();
            // Leaves the panel open after setup.
            IsFilterOpen = true;
        }
        #endregion

        #region ProtectedMethods

        /// <summary>
        /// On Search 
        /// </summary>
        /// <param name="searchText"></param>
        protected override void OnSearch(string searchText)
        {
            // Only switches the view into quick-search mode and shows the clear option; it does
            // not call RaiseFilterChange itself.
            IsClearVisible = true;
            IsQuickSearch = true;
        }

        /// <summary>
        /// Can Search
        /// </summary>
        /// <returns></returns>
        protected override bool CanSearch()
        {
            // Either field is enough to search. For example, CoyId "  " with VesselName "ABC"
            // gives true, while CoyId "  " with VesselName null gives false.
            return !string.IsNullOrWhiteSpace(CoyId) || !string.IsNullOrWhiteSpace(VesselName);
        }

        /// <summary>
        /// Can Clear Search
        /// </summary>
        /// <returns></returns>
        protected override bool CanClearSearch() => true;

        /// <summary>
        /// On Clear Search
        /// </summary>
        protected override void OnClearSearch()
        {
            ClearSearch();
        }

        /// <summary>
        /// Raise Filter Change
        /// </summary>
        protected override void RaiseFilterChange()
        {
            // The status selection takes priority: while a list is held, the tree selection and
            // search text are not turned into a request.
            if (_selectedStatusList != null)
            {
                _applyStatusFilterAction?.Invoke(_selectedStatusList);
            }
            else
            {
                // Null tells the listener that no status filter is in force before the tree-based
                // request, or null, goes out.
                _applyStatusFilterAction?.Invoke(null);
                // A request is built only for a selected node without children. Choosing a parent
                // node, or nothing at all, sends null to the vessel-list callback.
                if (FundRequestFleetTree != null && FundRequestFleetTree.SelectedItem != null && !FundRequestFleetTree.SelectedItem.HasChildren)
                {
                    FRNoiDashboardVesselListReq request = new FRNoiDashboardVesselListReq()
                    {
                        FrdId = FundRequestFleetTree.SelectedItem.FrdId,
                        IsAssignees = _showAssigneesChecked,
                        SearchCoyId = CoyId,
                        SearchVesselName = VesselName
                    };
                    _applyFilterAction?.Invoke(request);
                }
                else
                {
                    _applyFilterAction?.Invoke(null);
                }
            }
        }
        #endregion

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigationContext"></param>
        public NOIDashboardSideListFilterViewModel(INavigationContext navigationContext, Action<FRNoiDashboardVesselListReq> filterAction, Action<List<FNAttributeLookupCodeDetails>> statusAction,
            List<NoiDashboardTreeRes> tree, List<FNAttributeLookupCodeDetails> statusList, List<FNAttributeLookupCodeDetails> selectedStatus) : base(navigationContext)
        {
            _isQuickSearch = false;
            _isClearVisible = false;
            _applyFilterAction = filterAction;
            _applyStatusFilterAction = statusAction;
            // The tree is shown sorted by Desc. The tree list must not be null, because OrderBy
            // throws on a null source.
            FundRequestFleetTree = new SpecialisedObservableCollection<NoiDashboardTreeRes>(tree.OrderBy(x => x.Desc));
            // Picking a tree node drops any status selection and re-runs the filter, so the
            // node-based request is sent.
            FundRequestFleetTree.OnSelectedItemChanged = SelectedValueChanged;
            _statusList = statusList;
            // Store both lists before OnInitialise runs, because SetupStatusFilter reads them to
            // build the checkboxes. The status list must not be null, since it is looped over.
            _selectedStatusList = selectedStatus;
            OnInitialise();
        }
        #endregion

        #region PrivateMethods
        /// <summary>
        /// Setup Status Filter
        /// </summary>
        private void SetupStatusFilter()
        {
            StatusActions = new MenuItemGroup("FILTERS");
            // The group's callback first reads the checked boxes into _selectedStatusList, then
            // raises the filter change. The "All" entry is passed as the group's combined option.
            _statuses = new MenuItemMultiSelection("Status", item => { UpdateFilterFromStatuses(); RaiseFilterChange(); }, CreateAllStatus())
            {
                DisplaySize = DisplaySize.Medium,
                Icon = "FilterGeometry",
                EllipseSize = 17
            };
            foreach (var status in _statusList)
            {
                // Each status checkbox handler clears the group's "All" choice and refreshes
                // _selectedStatusList. It does not call RaiseFilterChange itself.
                _statuses.Items.Add(new MenuItemCheckbox<FNAttributeLookupCodeDetails>(status.FlnDescription, null, (item, b) => { _statuses?.UnSelectMulti(); UpdateFilterFromStatuses(); })
                {
                    // With no selection passed in, only the Active status starts checked.
                    // Otherwise a status starts checked when the passed list contains it, using
                    // that type's equality.
                    IsChecked = _selectedStatusList == null ? status.FlnId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Active) : _selectedStatusList.Contains(status),
                    Entity = status
                });
            }
            _showAssignees = new MenuItemToggleButton("Show Assigned Vessels", "VesselGeometry", (item, isChecked) =>
            {
                // Converts the toggle state to the byte flag and immediately re-runs the filter.
                _showAssigneesChecked = isChecked ? (byte)1 : (byte)0;
                RaiseFilterChange();
            })
            {
                DisplaySize = DisplaySize.Medium
            };
            // The order of these adds decides the order in the "FILTERS" group: the status list
            // first, then the assignees toggle.
            StatusActions.Items.Add(_statuses);
            StatusActions.Items.Add(_showAssignees);
        }

        /// <summary>
        /// Update Filter From Statuses
        /// </summary>
        private void UpdateFilterFromStatuses()
        {
            if (_statuses != null)
            {
                // Only typed status checkboxes are read, so the "All" entry, whose entity is a
                // list, is never included. If nothing is checked, the result is an empty list, not
                // null.
                var selectedstatus = _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().Where(x => x.IsChecked).Select(x => x.Entity).ToList();
                _selectedStatusList = selectedstatus;
            }
        }

        /// <summary>
        /// Create All Status
        /// </summary>
        /// <returns></returns>
        private MenuItemCheckbox CreateAllStatus()
        {
            // The "All" entry's entity is the full status list, so selecting it checks every
            // status.
            MenuItemCheckbox item = CreateMultiCheckBoxItem("All", _statusList);
            return item;
        }

        /// <summary>
        /// Creates a MenuItem for a multi checkbox where the all option is selected.
        /// </summary>
        /// <param name="name">The MenuItem name.</param>
        /// <param name="statusList"></param>
        /// <returns></returns>
        private MenuItemCheckbox CreateMultiCheckBoxItem(string name, List<FNAttributeLookupCodeDetails> statusList)
        {
            var allItem = new MenuItemCheckbox<List<FNAttributeLookupCodeDetails>>(name, null, (menuItem, isChecked) =>
            {
                // Skipped once Cleanup has set _statusList to null. Then the handler does nothing.
                if (_statusList != null)
                {
                    List<MenuItemCheckbox<FNAttributeLookupCodeDetails>> itemList = _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().ToList();
                    // Every other multi-select entry except this "All" item is collected so it can
                    // be unchecked.
                    var otherItems = _statuses.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                    var value = ((MenuItemCheckbox<List<FNAttributeLookupCodeDetails>>)menuItem).Entity;
                    // When checked: first clear the other multi-select entries, then check each
                    // status in this item's list and uncheck the rest. With the full list, every
                    // status ends up checked.
                    if (isChecked)
                    {
                        foreach (MenuItem item in otherItems)
                        {
                            item.UnCheck();
                        }

                        foreach (var item in itemList)
                        {
                            if (value.Contains(item.Entity))
                            {
                                item.Check();
                            }
                            else
                            {
                                item.UnCheck();
                            }
                        }
                    }
                    else
                    {
                        // Unchecking "All" unchecks every status rather than restoring the earlier
                        // selection.
                        foreach (var item in itemList)
                        {
                            item.UnCheck();
                        }
                    }
                }
            })
            {
                Entity = statusList
            };
            return allItem;
        }

        /// <summary>
        /// Selected Value Changed
        /// </summary>
        /// <param name="obj"></param>
        private void SelectedValueChanged(NoiDashboardTreeRes obj)
        {
            // Clearing the status list before raising is what sends a tree selection down the
            // node-based path in RaiseFilterChange.
            _selectedStatusList = null;
            RaiseFilterChange();
        }

        /// <summary>
        /// Fleet Lookup Selected Item Changed
        /// </summary>
        /// <param name="obj"></param>
        private void FleetLookup_SelectedItemChanged(LookupViewModel obj)
        {
            if (obj != null && FundRequestFleetTree != null)
            {
                // Only top-level entries are searched, and the first one whose Desc equals the
                // lookup description is used. If none matches, the selection becomes null.
                FundRequestFleetTree.SelectedItem = FundRequestFleetTree.Where(x => x.Desc == obj.Description).FirstOrDefault();
                if (FundRequestFleetTree.SelectedItem != null)
                {
                    // Expands the matched node so its children are visible.
                    FundRequestFleetTree.SelectedItem.IsExpanded = true;
                }
            }
            else
            {
                // Clearing the lookup also clears the tree selection.
                FundRequestFleetTree.SelectedItem = null;
            }
        }
        #endregion

        #region PublicMethods
        /// <summary>
        /// Clear Search
        /// </summary>
        public void ClearSearch()
        {
            IsQuickSearch = false;
            IsClearVisible = false;
            // Setting the fields to empty strings goes through the setters, which refresh the
            // search command, so CanSearch now returns false.
            VesselName = "";
            CoyId = "";
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // All held references are dropped so the handlers above stop acting. The _statusList
            // guard in the "All" handler relies on this.
            _statuses = null;
            _statusList = null;
            _applyFilterAction = null;
            _selectedStatusList = null;
            _showAssignees = null;
            _applyStatusFilterAction = null;
            _statusActions = null;
            if (_fundRequestFleetTree != null)
            {
                // The tree and the lookup are cleaned up themselves before their references are
                // released, and only then is the base cleanup run.
                _fundRequestFleetTree.Cleanup();
                _fundRequestFleetTree = null;
            }
            if (_fleetLookup != null)
            {
                _fleetLookup.Cleanup();
                _fleetLookup = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
