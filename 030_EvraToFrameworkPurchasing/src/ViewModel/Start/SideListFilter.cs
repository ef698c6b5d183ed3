/*
 * Builds the side-panel filter for the purchasing start view: a vessel tree, a vessel lookup, a
 * row of stage buttons, status checkboxes with presets, and toggle buttons for extra flags, all
 * writing into one PurchasingStartParameter. Changes made by the user end up in RaiseFilterChange,
 * which clones the inner PurchasingFilter into a fresh parameter, stores it on the current view
 * and passes it to the apply callback given to the constructor. The chosen stage drives the rest:
 * it rebuilds the status checkboxes and decides which stage-specific toggles are shown. Refresh
 * pushes an outside parameter back into the controls, and Cleanup tears the children down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    /// <summary>
    /// Side-list filter view model for purchasing. The parameter passed to the constructor, and its
    /// inner Filter, must be non-null, because CreateStages reads Filter.Filter.PurchaseOrderStage
    /// while the instance is being built.
    /// </summary>
    public class SideListFilter : BaseFilterViewModel
    {
        /// <summary>
        /// Signature of the hook that UpdateStatuses calls after it has rebuilt the status
        /// checkboxes.
        /// </summary>
        public delegate void UpdateSortAndGroupDefinition();

        /// <summary>
        /// Optional and set from outside. It is invoked at the end of every UpdateStatuses call and
        /// is set to null in Cleanup.
        /// </summary>
        public UpdateSortAndGroupDefinition UpdateSortAndGroupDefinitions;


        #region Member Variables

        /// <summary>
        /// Set to true by OnSearch and back to false by ClearSearch. While it is true,
        /// UpdateAdditionalFiltersOnStageChange does not add stage-specific toggles to the FILTERS
        /// group.
        /// </summary>
        private bool _isQuickSearch;
        /// <summary>
        /// While this is true, RaiseFilterChange copies CoyId into the filter before applying it.
        /// </summary>
        private bool _isClearVisible;
        private string _orderNumber;
        private string _coyId;
        /// <summary>
        /// Receives each new parameter built by RaiseFilterChange. When it is null,
        /// RaiseFilterChange does nothing beyond copying CoyId.
        /// </summary>
        private Action<PurchasingStartParameter> _applyFilterAction;

        #region Additional Filters

        private MenuItemMultiSelection _statuses;
        private MenuItemToggleButton _tracked;
        private MenuItemToggleButton _dryDock;
        private MenuItemToggleButton _isInformationRequested;
        private MenuItemToggleButton _authorisationPending;
        private MenuItemToggleButton _showNonConfirmedOrders;
        private MenuItemToggleButton _showOverDueOrders;
        private MenuItemToggleButton _urgent;
        /// <summary>
        /// The current parameter. RaiseFilterChange and the stage callbacks replace it with a new
        /// instance that carries a clone of the inner filter.
        /// </summary>
        private PurchasingStartParameter _filter;
        private MenuItemGroup _stages;
        private MenuItemGroup _additionalFilters;
        private VesselFilters _vessels;
        #region Vessel Lookup

        private bool _isVesselsOpen;
        private VesselLookupControlViewModel _vesselLookup;

        #endregion

        /// <summary>
        /// The Show Rolling PO toggle. It is created with the other toggles and is then kept or
        /// removed according to the current stage.
        /// </summary>
        private MenuItemToggleButton _rollingPo;

        #endregion

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether this instance is quick search.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is quick search; otherwise, <c>false</c>.
        /// </value>
        public bool IsQuickSearch
        {
            get { return _isQuickSearch; }
            set
            {
                Set(() => IsQuickSearch, ref _isQuickSearch, value);
            }
        }

        public bool IsClearVisible
        {
            get { return _isClearVisible; }
            set
            {
                Set(() => IsClearVisible, ref _isClearVisible, value);
            }
        }

        public string OrderNumber
        {
            get { return _orderNumber; }
            set
            {
                // Set returns true only when the value really changes, so the search command
                // re-checks CanSearch only on a real edit.
                if (Set(() => OrderNumber, ref _orderNumber, value))
                {
                    SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public string CoyId
        {
            get { return _coyId; }
            set
            {
                if (Set(() => CoyId, ref _coyId, value))
                {
                    SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public PurchasingStartParameter Filter
        {
            get { return _filter; }
        }

        public MenuItemGroup Stages
        {
            get { return _stages; }
        }

        public MenuItemGroup AdditionalFilters
        {
            get { return _additionalFilters; }
        }

        

        public VesselFilters Vessels
        {
            get { return _vessels; }
        }

        public bool IsVesselsOpen { 
            get { return _isVesselsOpen; }
            set
            {
                // The vessel tree is initialised lazily, the first time the panel is opened.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            } 
        }

        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        #endregion
        #region Constructor

        public SideListFilter(PurchasingStartParameter filter, Action<PurchasingStartParameter> applyFilterAction, INavigationContext context)
            : base(context)
        {
            _isQuickSearch = false;
            _isClearVisible = false;
            _filter = filter;
            _applyFilterAction = applyFilterAction;
            Initialise();
            // The lookup is created after Initialise. Its selection callback is
            // VesselLookup_SelectedItemChanged.
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, false);
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Override hook for the base search command. It marks quick-search mode, writes the typed
        /// company id and order number into the filter, and then re-evaluates which stage toggles
        /// may show. It does not call RaiseFilterChange itself.
        /// </summary>
        protected override void OnSearch(string searchText)
        {
            IsClearVisible = true;
            IsQuickSearch = true;
            if (Filter != null && Filter.Filter != null)
            {
                Filter.Filter.CoyId = CoyId;
                Filter.Filter.OrderNo = OrderNumber;
                // With IsQuickSearch now true, this call can only remove toggles that don't fit
                // the stage. It never adds them.
                UpdateAdditionalFiltersOnStageChange();
            }
        }

        protected override bool CanSearch()
        {
            // Search is allowed when at least one of the two boxes holds non-blank text. For
            // example, CoyId "  " with an empty OrderNumber gives false.
            return !string.IsNullOrWhiteSpace(CoyId) || !string.IsNullOrWhiteSpace(OrderNumber);
        }

        protected override bool CanClearSearch()
        {
            return true;
        }

        protected override void OnClearSearch()
        {
            ClearSearch();
        }

        /// <summary>
        /// Single exit point that applies the filter. The inner filter is cloned into a new
        /// PurchasingStartParameter, that parameter is stored on the current view, and then it is
        /// passed to _applyFilterAction.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            if (IsClearVisible)
            {
                Filter.Filter.CoyId = CoyId;
            }

            if (_applyFilterAction != null)
            {
                if (Filter != null)
                {
                    // Only the Filter property of the new parameter is set from the clone. No
                    // other value on the old parameter is copied across.
                    PurchasingFilter purchasingFilter = Filter.CloneFilter();
                    _filter = new PurchasingStartParameter();
                    Filter.Filter = purchasingFilter;
                }

                if (NavigationContext != null && NavigationContext.CurrentView != null)
                {
                    // The view holds the same instance that is about to be applied, so reading the
                    // view's parameter later returns this filter.
                    NavigationContext.CurrentView.SetParameter(Filter);
                }

                _applyFilterAction(Filter);
            }
        }

        /// <summary>
        /// Callback from the vessel lookup. When the lookup holds a vessel, that vessel becomes the
        /// filter's menu item and any selection in the tree is dropped. When the lookup has been
        /// cleared, the code falls back to All Vessels, but only if no tree item is selected.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                // The vessel's accounting company id is stored under the key "CoyId", which is the
                // key every CoyId derivation in this class reads back.
                Dictionary<string, object> otherIdentifiers = new Dictionary<string, object>();
                otherIdentifiers.Add("CoyId", VesselLookup.SelectedItem.Entity.AccountingCompanyId);
                if (Vessels != null && Vessels.SelectedItem != null)
                {
                    // Deselecting the tree item keeps the tree and the lookup from both showing a
                    // selection.
                    Vessels.SelectedItem.IsSelected = false;
                }

                Filter.Filter.BuyerOrders = false;

                // Example: a lookup vessel named Aurora with company id C1 gives DisplayText
                // "Aurora - C1", the vessel id as the Identifier, and OtherIdentifiers["CoyId"] =
                // "C1".
                Filter.Filter.MenuItem = VesselLookup.SelectedItem.Entity == null ? null : new UserMenuItem()
                {
                    DisplayText = VesselLookup.SelectedItem.Entity.VesselName + " - " +
                                  VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                    Identifier = VesselLookup.SelectedItem.Entity.VesselId,
                    UserMenuItemType = UserMenuItemType.Vessel,
                    OtherIdentifiers = otherIdentifiers
                };
                
                // The chain of guards reads "CoyId" from a Vessel-type menu item. In the case
                // above, this sets CoyId to "C1". Any other menu-item type, a missing key or a
                // null value gives null.
                CoyId = Filter != null && Filter.Filter != null && Filter.Filter.MenuItem != null && Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Vessel && Filter.Filter.MenuItem.OtherIdentifiers != null && Filter.Filter.MenuItem.OtherIdentifiers.Any() && Filter.Filter.MenuItem.OtherIdentifiers.ContainsKey("CoyId") && Filter.Filter.MenuItem.OtherIdentifiers["CoyId"] != null ? Filter.Filter.MenuItem.OtherIdentifiers["CoyId"].ToString() : null;

                RaiseFilterChange();
            }
            else
            {
                // The fallback runs only when the tree has no active selection. A vessel or group
                // already picked in the tree is left alone.
                if (Vessels.SelectedItem == null || !Vessels.SelectedItem.IsSelected)
                {
                    Vessels.SelectFilterByMenuItem(new UserMenuItem()
                    {
                        UserMenuItemType = UserMenuItemType.AllVessels
                    });
                    Filter.Filter.MenuItem = new UserMenuItem()
                    {
                        UserMenuItemType = UserMenuItemType.AllVessels
                    };
                    // The menu item was just set to AllVessels, so the Vessel-type test fails and
                    // CoyId is set to null here.
                    CoyId = Filter != null && Filter.Filter != null && Filter.Filter.MenuItem != null &&
                            Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Vessel &&
                            Filter.Filter.MenuItem.OtherIdentifiers != null &&
                            Filter.Filter.MenuItem.OtherIdentifiers.Any() &&
                            Filter.Filter.MenuItem.OtherIdentifiers.ContainsKey("CoyId") &&
                            Filter.Filter.MenuItem.OtherIdentifiers["CoyId"] != null
                        ? Filter.Filter.MenuItem.OtherIdentifiers["CoyId"].ToString()
                        : null;
                    RaiseFilterChange();
                }
            }
        }

        /// <summary>
        /// Resets quick-search mode and clears the search boxes and their copies in the filter. The
        /// boxes get "" while the filter fields get null, and Refresh only counts null filter
        /// fields as having no active search.
        /// </summary>
        public void ClearSearch()
        {
            IsQuickSearch = false;
            IsClearVisible = false;
            OrderNumber = "";
            CoyId = "";
            if (Filter != null && Filter.Filter != null)
            {
                Filter.Filter.SearchString = "";
                Filter.Filter.CoyId = null;
                Filter.Filter.OrderNo = null;
            }
        }

        private void OnIsVesselsOpenChanged()
        {
            if (_vessels != null && !_vessels.IsInitialised)
            {
                _vessels.Initialise();
            }
        }

        /// <summary>
        /// Calls are ordered on purpose. The toggles and the status group have to exist before
        /// CreateStages, because CreateStages calls UpdateStatuses and
        /// UpdateAdditionalFiltersOnStageChange, and those two touch _statuses and the toggles.
        /// </summary>
        private void Initialise()
        {
            AddIsBusy();
            
            // The tree raises Initialised once it has loaded. VesselTreeInitialised then adds the
            // fixed group entries.
            _vessels = new VesselFilters(null, true, UserMenuItemType.AssignedVessels, UserMenuItemType.AllManagedVessels);
            _vessels.ValueChanged += VesselsOnValueChanged;
            _vessels.Initialised += VesselTreeInitialised;

            

            CreateAdditionalFilters();
            CreateStages();
            // Starts with an empty search and IsQuickSearch false, so stage toggles can be added.
            ClearSearch();
            
            RemoveIsBusy();
        }

        /// <summary>
        /// Adds the fixed group entries once the tree has loaded: All Vessels at the top, and
        /// Leaving Management and the expired group at the end. If nothing was selected, the All
        /// Vessels entry is then selected.
        /// </summary>
        private void VesselTreeInitialised(object sender, EventArgs e)
        {
            _vessels.Insert(0, new VesselFilterItem(NavigationContext, null, new UserMenuItem()
            {
                DisplayText = UserMenuItemType.AllVessels.GetDescription(),
                HasChildren = true,
                Identifier = null,
                UserMenuItemType = UserMenuItemType.AllVessels
            }, false));
            _vessels.Add(new VesselFilterItem(NavigationContext, null, new UserMenuItem()
            {
                DisplayText = "Leaving Management",
                HasChildren = true,
                Identifier = null,
                UserMenuItemType = UserMenuItemType.ManagementVessels
            }, false));
            _vessels.Add(new VesselFilterItem(NavigationContext, null, new UserMenuItem()
            {
                DisplayText = UserMenuItemType.AllExpiredVessels.GetDescription(),
                HasChildren = true,
                Identifier = null,
                UserMenuItemType = UserMenuItemType.AllExpiredVessels
            }, false));

            if (_vessels.SelectedItem == null && _vessels.Any())
            {
                // Finds the entry inserted just above by its type, rather than assuming it sits at
                // index 0.
                var vesselGroup = _vessels
                    .FirstOrDefault(x => x.Entity != null && x.Entity.UserMenuItemType == UserMenuItemType.AllVessels);

                if (vesselGroup != null && vesselGroup.Entity != null)
                {
                    _vessels.SelectFilterByMenuItem(vesselGroup.Entity);
                }  
            }
        }

        /// <summary>
        /// Tree selection handler. It copies the selected entry into the filter's menu item, clears
        /// the lookup so only one source holds a vessel, derives CoyId, and applies the filter.
        /// </summary>
        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            if (Vessels != null)
            {
                if (Filter != null && Filter.Filter != null)
                {
                    Filter.Filter.BuyerOrders = false;
                    // If no tree item is selected, the menu item becomes null and CoyId below
                    // resolves to null.
                    Filter.Filter.MenuItem = Vessels.SelectedItem != null ? Vessels.SelectedItem.Entity : null;
                }

                if (VesselLookup != null && VesselLookup.SelectedItem != null)
                {
                    VesselLookup.SelectedItem = null;
                }

                // Only a Vessel-type entry carrying a non-null "CoyId" gives a company id. Group
                // entries such as All Vessels leave CoyId null.
                CoyId = Filter != null && Filter.Filter != null && Filter.Filter.MenuItem != null &&
                        Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Vessel &&
                        Filter.Filter.MenuItem.OtherIdentifiers != null &&
                        Filter.Filter.MenuItem.OtherIdentifiers.Any() &&
                        Filter.Filter.MenuItem.OtherIdentifiers.ContainsKey("CoyId") &&
                        Filter.Filter.MenuItem.OtherIdentifiers["CoyId"] != null
                    ? Filter.Filter.MenuItem.OtherIdentifiers["CoyId"].ToString()
                    : null;

                RaiseFilterChange();
            }
        }

        /// <summary>
        /// Loads an outside parameter into the controls, for example when the view is shown again.
        /// It syncs the search state, the stage buttons, the stage-specific toggles, and then
        /// either the status checkboxes or the filter's status list.
        /// </summary>
        public void Refresh(PurchasingStartParameter filter)
        {
            AddIsBusy();
            _filter = filter;
            // A parameter with no company id and no order number means no quick search is active,
            // so the search boxes are cleared. If a search is active, its text is kept.
            if (filter != null && filter.Filter != null && filter.Filter.CoyId == null && filter.Filter.OrderNo == null)
            {
                ClearSearch();
            }

            // Runs before RefreshStages, so toggles are shown or hidden for the incoming stage.
            UpdateAdditionalFiltersOnStageChange();

            if (_filter != null)
            {
                // Checks the stage button that matches the filter. This also rebuilds the status
                // checkboxes with their default ticks.
                RefreshStages();
                // Exactly one status means that specific choice is restored onto the checkboxes.
                // With zero or several statuses, the else branch overwrites the filter's status
                // list with the defaults just rebuilt.
                if (_filter.Filter != null && _filter.Filter.PurchaseOrderStatus != null &&
                    _filter.Filter.PurchaseOrderStatus.Count() == 1)
                {
                    // The lookup is filled again with the vessel from the filter, so that a vessel
                    // chosen earlier in the lookup shows up after a refresh. If the "CoyId" key
                    // exists but its value is null, the company id stays null.
                    if (_filter.SelectedVesselInLookup && VesselLookup != null && _filter.Filter.MenuItem != null &&
                        _filter.Filter.MenuItem != null &&
                        _filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Vessel)
                        VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>(
                            new VesselLookupWrapper(new ManagementVesselDetail
                            {
                                AccountingCompanyId =
                                    _filter.Filter.MenuItem.OtherIdentifiers != null &&
                                    _filter.Filter.MenuItem.OtherIdentifiers.Any() &&
                                    _filter.Filter.MenuItem.OtherIdentifiers.ContainsKey("CoyId") &&
                                    _filter.Filter.MenuItem.OtherIdentifiers["CoyId"] != null
                                        ? _filter.Filter.MenuItem.OtherIdentifiers["CoyId"].ToString()
                                        : null,
                                VesselId = _filter.Filter.MenuItem.Identifier,
                                VesselName = _filter.Filter.MenuItem.DisplayText
                            }));
                    // Copies the filter's flags and its status list back onto the toggles and
                    // checkboxes.
                    RefreshAdditionalFilters();
                }
                else
                {
                    // Example: if the filter arrives with statuses [A, B], it leaves with whatever
                    // single checkboxes are ticked after the rebuild.
                    UpdateFilterFromStatuses();
                }
            }

            RemoveIsBusy();
        }

        #region Additional Filters

        /// <summary>
        /// Pushes filter values onto the Urgent, Tracked and Dry Dock toggles and the status
        /// checkboxes.
        /// </summary>
        private void RefreshAdditionalFilters()
        {
            if (_urgent != null)
            {
                // Urgent counts as on whenever the priority list contains Urgent, even if other
                // priorities are also listed.
                _urgent.IsChecked = Filter.Filter.PurchaseOrderPriorities != null && Filter.Filter.PurchaseOrderPriorities.ToList().Contains(PurchaseOrderPriority.Urgent);
            }

            if (_tracked != null)
            {
                _tracked.IsChecked = Filter.Filter.IsTrackedOrder;
            }

            if (_dryDock != null)
            {
                _dryDock.IsChecked = Filter.Filter.IsDryDock;
            }

            if (_statuses != null)
            {
                // Statuses are resynced only when no quick-search text is present.
                if (!CanSearch())
                {
                    // Drops the preset choice first, because a preset would not match an arbitrary
                    // list of statuses.
                    _statuses.UnSelectMulti();
                    // If the filter's list is null or empty, the checkboxes keep their current
                    // ticks.
                    if (Filter.Filter.PurchaseOrderStatus != null && Filter.Filter.PurchaseOrderStatus.Any())
                    {
                        foreach (MenuItemCheckbox<PurchaseOrderStatus>
                            item in _statuses.Items.OfType<MenuItemCheckbox<PurchaseOrderStatus>>().ToList())
                        {
                            // A checkbox is ticked only if its status appears in the filter's
                            // list. Every other checkbox is unticked.
                            if (Filter.Filter.PurchaseOrderStatus.Any(x => x == item.Entity))
                            {
                                item.Check();
                            }
                            else
                            {
                                item.UnCheck();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the stage button that equals the filter's stage and unchecks the others. The
        /// status list is rebuilt only for the matching stage, so the statuses stay as they were if
        /// no stage matches.
        /// </summary>
        private void RefreshStages()
        {
            if (Stages != null)
            {
                foreach (StageFilter stageFilter in Stages.Items.OfType<StageFilter>().ToList())
                {
                    if (Equals(stageFilter.Stage, Filter.Filter.PurchaseOrderStage))
                    {
                        stageFilter.Check();
                        UpdateStatuses(stageFilter);
                    }
                    else
                    {
                        stageFilter.UnCheck();
                    }
                }
            }
        }

        /// <summary>
        /// Creates one stage button per PurchaseOrderStage value. Each button behaves like a radio
        /// button: checking it unchecks the others and re-applies the filter for that stage.
        /// </summary>
        private void CreateStages()
        {
            _stages = new MenuItemGroup("STAGE");
            foreach (PurchaseOrderStage poStage in Enum.GetValues(typeof(PurchaseOrderStage)).OfType<PurchaseOrderStage>())
            {
                // Each lambda captures its own stage value.
                PurchaseOrderStage stage = poStage;
                EnumValueDataAttribute enumMedata = stage.GetEnumMetadata<PurchaseOrderStage, EnumValueDataAttribute>();
                string poStageName = "";

                // The label comes from the enum's metadata key. For example, "Purchase Order"
                // becomes "PO". A key not listed here leaves the label empty.
                switch (enumMedata.KeyValue)
                {
                    case "Requisition":
                        poStageName = "REQ";
                        break;
                    case "Enquiry":
                        poStageName = "ENQ";
                        break;
                    case "Authorised Enquiry":
                        poStageName = "Auth ENQ";
                        break;
                    case "Purchase Order":
                        poStageName = "PO";
                        break;
                    case "Freight Order":
                        poStageName = "FO";
                        break;
                }

                StageFilter stgFilter = new StageFilter(poStageName, stage, (o, isChecked) =>
                {
                    // Only a check reacts. Unchecking a stage button changes nothing.
                    if (isChecked)
                    {
                        foreach (MenuItem item in _stages.Items.Where(x => !Equals(x, o)))
                        {
                            item.UnCheck();
                        }

                        PurchasingFilter purchasingFilter = null;
                        if (Filter != null)
                        {
                            purchasingFilter = Filter.CloneFilter();
                        }

                        // Same clone-and-replace step as in RaiseFilterChange. If Filter was null,
                        // the new parameter keeps whatever inner filter its constructor gives it.
                        _filter = new PurchasingStartParameter();
                        if (purchasingFilter != null)
                        {
                            Filter.Filter = purchasingFilter;
                        }

                        RaisePropertyChanged(() => Filter);

                        // The stage must be set before the calls below, because
                        // UpdateAdditionalFiltersOnStageChange decides which toggles to show by
                        // reading it.
                        Filter.Filter.PurchaseOrderStage = stage;
                        // Rebuilds the checkboxes for the new stage. UpdateFilterFromStatuses then
                        // copies their default ticks into the filter.
                        UpdateStatuses((StageFilter)o);
                        UpdateFilterFromStatuses();
                        UpdateAdditionalFiltersOnStageChange();
                        RaiseFilterChange();
                        if (NavigationContext != null && NavigationContext.CurrentView != null)
                        {
                            // Stores the parameter on the view again, because RaiseFilterChange
                            // has just replaced Filter with another new instance.
                            NavigationContext.CurrentView.SetParameter(Filter);
                        }
                    }
                }) { DisplaySize = DisplaySize.Larger };
                _stages.Items.Add(stgFilter);
            }

            // Initial selection at construction time. Filter.Filter must already be set, because
            // the stage is read from it.
            StageFilter selectedStage = _stages.Items.OfType<StageFilter>().FirstOrDefault(x => x.Stage == Filter.Filter.PurchaseOrderStage);
            if (selectedStage != null)
            {
                // Sets IsChecked directly instead of calling Check, then repeats by hand the
                // status and toggle updates that the click callback would do. RaiseFilterChange is
                // not called here.
                selectedStage.IsChecked = true;
                UpdateStatuses(selectedStage);
                UpdateAdditionalFiltersOnStageChange();
            }
        }

        /// <summary>
        /// Builds the FILTERS group. The group starts with the Statuses selector and five toggles.
        /// UpdateAdditionalFiltersOnStageChange later adds or removes the stage-specific ones.
        /// </summary>
        private void CreateAdditionalFilters()
        {
            _additionalFilters = new MenuItemGroup("FILTERS");

            _statuses = new MenuItemMultiSelection(
                "Statuses",
                item =>
                {
                    // Unlike a single status checkbox, this callback both updates the filter and
                    // applies it.
                    UpdateFilterFromStatuses();
                    RaiseFilterChange();
                },
                CreateAllStatus())
            {
                DisplaySize = DisplaySize.Larger,
                Icon = "FilterGeometry",
                EllipseSize = 17
            };

            _urgent = new MenuItemToggleButton("Show Urgent", "ExclamationGeometry",
                (item, isChecked) =>
                {
                    // When checked, the priority list becomes just [Urgent]. When unchecked, it
                    // becomes an empty list rather than null.
                    Filter.Filter.PurchaseOrderPriorities = !isChecked ? new List<PurchaseOrderPriority>() : new List<PurchaseOrderPriority>() { PurchaseOrderPriority.Urgent };
                    RaiseAdditionalFilterChanged();
                });

            _tracked = new MenuItemToggleButton("Show Tracked", "ShowTrackedGeometry",
                (o, isChecked) =>
                {
                    Filter.Filter.IsTrackedOrder = isChecked;
                    if (_stages != null)
                    {
                        // Stage buttons are disabled while this toggle is on and enabled again
                        // when it is turned off.
                        _stages.IsEnabled = !isChecked;
                        RaiseAdditionalFilterChanged();
                    }

                    if (Filter.Filter != null)
                    {
                        RaiseFilterChange();
                    }
                });

            _dryDock = new MenuItemToggleButton("Show Dry Dock", "MoveToDrydockGeometry",
                (o, isChecked) =>
                {
                    // Same pattern as Show Tracked, for the dry-dock flag.
                    Filter.Filter.IsDryDock = isChecked;
                    if (_stages != null)
                    {
                        _stages.IsEnabled = !isChecked;
                        RaiseAdditionalFilterChanged();
                    }

                    if (Filter.Filter != null)
                    {
                        RaiseFilterChange();
                    }
                });

            _isInformationRequested = new MenuItemToggleButton("Show Info Req", "InfoGridGeometry",
                (o, isChecked) =>
                {
                    // Same pattern, for the request-additional-info flag.
                    Filter.Filter.IsRequestAdditionalInfo = isChecked;
                    if (_stages != null)
                    {
                        _stages.IsEnabled = !isChecked;
                        RaiseAdditionalFilterChanged();
                    }

                    if (Filter.Filter != null)
                    {
                        RaiseFilterChange();
                    }
                });

            _authorisationPending = new MenuItemToggleButton("Pending Authorisation", "PendingAuthorisationGeometry",
                (o, isChecked) =>
                {
                    // Only offered at the Inquiry and Authorised stages. See
                    // UpdateAdditionalFiltersOnStageChange.
                    Filter.Filter.IsAuthorisationPendingOrder = isChecked;
                    if (_stages != null)
                    {
                        _stages.IsEnabled = !isChecked;
                        RaiseAdditionalFilterChanged();
                    }

                    if (Filter.Filter != null)
                    {
                        RaiseFilterChange();
                    }
                }
            );

            _showNonConfirmedOrders = new MenuItemToggleButton("Show Non-Confirmed PO", "NonConfirmedGeometry",
                (o, isChecked) =>
                {
                    // Only offered at the PurchaseOrder stage.
                    Filter.Filter.IsNonConfirmedOrder = isChecked;
                    if (_stages != null)
                    {
                        _stages.IsEnabled = !isChecked;
                        RaiseAdditionalFilterChanged();
                    }

                    if (Filter.Filter != null)
                    {
                        RaiseFilterChange();
                    }
                });

            _showOverDueOrders = new MenuItemToggleButton("Show Overdue PO", "OverdueGeometry",
                (o, isChecked) =>
                {
                    // Only offered at the PurchaseOrder stage.
                    Filter.Filter.IsShowOverdueOrder = isChecked;
                    if (_stages != null)
                    {
                        _stages.IsEnabled = !isChecked;
                        RaiseAdditionalFilterChanged();
                    }

                    if (Filter.Filter != null)
                    {
                        RaiseFilterChange();
                    }
                });

            _rollingPo = new MenuItemToggleButton("Show Rolling PO", "RollingPOGeometry",
                (o, isChecked) =>
                {
                    // Only offered at the PurchaseOrder stage.
                    Filter.Filter.IsRollingPO = isChecked;
                    if (_stages != null)
                    {
                        _stages.IsEnabled = !isChecked;
                        RaiseAdditionalFilterChanged();
                    }

                    if (Filter.Filter != null)
                    {
                        RaiseFilterChange();
                    }
                });

            // Items are added in this order, and the group shows them in the same order.
            // Stage-specific toggles added later are appended after these.
            _additionalFilters.Items.Add(_statuses);
            _additionalFilters.Items.Add(_urgent);
            _additionalFilters.Items.Add(_tracked);
            _additionalFilters.Items.Add(_dryDock);
            _additionalFilters.Items.Add(_isInformationRequested);
            _additionalFilters.Items.Add(_rollingPo);
        }

        /// <summary>
        /// Matches the stage-specific toggles to the current stage. A toggle that fits the stage is
        /// ticked if its flag is already set, and is added to the group if it is missing and no
        /// quick search is active. A toggle that does not fit has its flag reset to false, is
        /// unticked and is removed from the group.
        /// </summary>
        private void UpdateAdditionalFiltersOnStageChange()
        {
            if (Filter != null && Filter.Filter != null)
            {
                // Authorisation pending applies to the Inquiry and Authorised stages only.
                if (_authorisationPending != null && (Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.Inquiry || Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.Authorised))
                {
                    if (Filter.Filter.IsAuthorisationPendingOrder)
                    {
                        _authorisationPending.IsChecked = true;
                    }

                    // The Contains check prevents duplicate entries when this runs again for the
                    // same stage.
                    if (!_additionalFilters.Items.Contains(_authorisationPending) && !IsQuickSearch)
                    {
                        _additionalFilters.Items.Add(_authorisationPending);
                    }
                }
                else
                {
                    // Resetting the flag stops a hidden toggle from still filtering the results.
                    Filter.Filter.IsAuthorisationPendingOrder = false;
                    _authorisationPending.IsChecked = false;
                    _additionalFilters.Items.Remove(_authorisationPending);
                }

                // Non-confirmed, overdue and rolling PO only apply to the PurchaseOrder stage.
                if (_showNonConfirmedOrders != null && (Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.PurchaseOrder))
                {
                    if (Filter.Filter.IsNonConfirmedOrder)
                    {
                        _showNonConfirmedOrders.IsChecked = true;
                    }

                    if (!_additionalFilters.Items.Contains(_showNonConfirmedOrders) && !IsQuickSearch)
                    {
                        _additionalFilters.Items.Add(_showNonConfirmedOrders);
                    }
                }
                else
                {
                    Filter.Filter.IsNonConfirmedOrder = false;
                    _showNonConfirmedOrders.IsChecked = false;
                    _additionalFilters.Items.Remove(_showNonConfirmedOrders);
                }

                if (_showOverDueOrders != null && (Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.PurchaseOrder))
                {
                    if (Filter.Filter.IsShowOverdueOrder)
                    {
                        _showOverDueOrders.IsChecked = true;
                    }

                    if (!_additionalFilters.Items.Contains(_showOverDueOrders) && !IsQuickSearch)
                    {
                        _additionalFilters.Items.Add(_showOverDueOrders);
                    }
                }
                else
                {
                    Filter.Filter.IsShowOverdueOrder = false;
                    _showOverDueOrders.IsChecked = false;
                    _additionalFilters.Items.Remove(_showOverDueOrders);
                }

                if (_rollingPo != null && (Filter.Filter.PurchaseOrderStage == PurchaseOrderStage.PurchaseOrder))
                {
                    if (Filter.Filter.IsRollingPO)
                    {
                        _rollingPo.IsChecked = true;
                    }

                    if (!_additionalFilters.Items.Contains(_rollingPo) && !IsQuickSearch)
                    {
                        _additionalFilters.Items.Add(_rollingPo);
                    }
                }
                else
                {
                    Filter.Filter.IsRollingPO = false;
                    _rollingPo.IsChecked = false;
                    _additionalFilters.Items.Remove(_rollingPo);
                }
            }
        }

        private void RaiseAdditionalFilterChanged()
        {
            RaiseFilterChange();
        }


        /// <summary>
        /// Creates a preset checkbox that stands for a group of statuses. Ticking it unticks every
        /// other preset and ticks exactly the single status checkboxes listed in the group.
        /// Unticking it unticks all single status checkboxes.
        /// </summary>
        private MenuItemCheckbox CreateMultiCheckBoxItem(string name, params PurchaseOrderStatus[] statuses)
        {
            MenuItemCheckbox<List<PurchaseOrderStatus>> item = new MenuItemCheckbox<List<PurchaseOrderStatus>>(
                name,
                null,
                (menuItem, isChecked) =>
                {
                    if (_statuses != null)
                    {
                        List<MenuItemCheckbox<PurchaseOrderStatus>> mainMenuCheckBoxItems = _statuses.Items.OfType<MenuItemCheckbox<PurchaseOrderStatus>>().ToList();
                        // Other presets are found by reference, so any preset except the one just
                        // clicked is unticked.
                        List<MenuItem> otherMultiCheckBoxItems = _statuses.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                        List<PurchaseOrderStatus> statusList =
                            ((MenuItemCheckbox<List<PurchaseOrderStatus>>)menuItem).Entity;

                        if (isChecked)
                        {
                            foreach (MenuItem menuItem1 in otherMultiCheckBoxItems)
                            {
                                menuItem1.UnCheck();
                            }

                            foreach (MenuItemCheckbox<PurchaseOrderStatus> mainStatus in mainMenuCheckBoxItems)
                            {
                                // Example: ticking In Progress ticks DeliveryToAgent and
                                // ReceivedByAgent, and unticks OnHold.
                                if (statusList.Contains(mainStatus.Entity))
                                {
                                    mainStatus.Check();
                                }
                                else
                                {
                                    mainStatus.UnCheck();
                                }
                            }
                        }
                        else
                        {
                            foreach (MenuItemCheckbox<PurchaseOrderStatus> mainStatus in mainMenuCheckBoxItems)
                            {
                                mainStatus.UnCheck();
                            }
                        }
                    }
                }) { Entity = statuses.ToList() };
            return item;
        }

        /// <summary>
        /// Orders not yet on their way: raised, issued or held.
        /// </summary>
        private MenuItemCheckbox CreateOutstandingStatus()
        {
            return CreateMultiCheckBoxItem("Outstanding", PurchaseOrderStatus.DraftOfRequisition, PurchaseOrderStatus.Requisition, PurchaseOrderStatus.OrderIssued,
                PurchaseOrderStatus.ProFormaInvoiceReceived, PurchaseOrderStatus.OrderReadyEx_Works, PurchaseOrderStatus.NotReceived, PurchaseOrderStatus.OnHold);
        }

        /// <summary>
        /// Orders on their way to the vessel.
        /// </summary>
        private MenuItemCheckbox CreateInProgressStatus()
        {
            return CreateMultiCheckBoxItem("In Progress", PurchaseOrderStatus.DeliveryToAgent, PurchaseOrderStatus.DeliveryToVessel, PurchaseOrderStatus.DeliveryToWarehouse,
                PurchaseOrderStatus.ReceivedByAgent, PurchaseOrderStatus.ReceivedInTransit, PurchaseOrderStatus.StoredAtWarehouse, PurchaseOrderStatus.PartOrderReceivedByVessel);
        }

        /// <summary>
        /// The default preset: every status except Rejected, Cancelled and
        /// PendingAuthorisationEnquiry. It is ticked when created, so it starts out selected
        /// whenever the status list is rebuilt.
        /// </summary>
        private MenuItemCheckbox CreateAllStatus()
        {
            MenuItemCheckbox item = CreateMultiCheckBoxItem("All Active", Enum.GetValues(typeof(PurchaseOrderStatus))
                .Cast<PurchaseOrderStatus>()
                .Where(x => x != PurchaseOrderStatus.Rejected && x != PurchaseOrderStatus.Cancelled && x != PurchaseOrderStatus.PendingAuthorisationEnquiry).ToArray());
            item.Check();
            return item;
        }

        /// <summary>
        /// Rebuilds the status selector for a stage. It clears all checkboxes and presets, re-adds
        /// the presets, then adds one checkbox for each status of the stage. The statuses in the
        /// filter are left as they are, so the callers run UpdateFilterFromStatuses afterwards
        /// where needed.
        /// </summary>
        private void UpdateStatuses(StageFilter stageFilter)
        {
            if (_statuses != null)
            {
                _statuses.Items.Clear();
                _statuses.MultiSelectItems.Clear();

                _statuses.MultiSelectItems.Add(CreateAllStatus());
                // Outstanding and In Progress presets appear only at the Requisition and
                // PurchaseOrder stages. Other stages get only All Active.
                if (stageFilter.Stage == PurchaseOrderStage.Requisition || stageFilter.Stage == PurchaseOrderStage.PurchaseOrder)
                {
                    _statuses.MultiSelectItems.Add(CreateOutstandingStatus());
                    _statuses.MultiSelectItems.Add(CreateInProgressStatus());
                }

                foreach (PurchaseOrderStatus status in stageFilter.Statuses)
                {
                    // Proposed never gets a checkbox, so it can never end up in the filter's
                    // status list.
                    if (status != PurchaseOrderStatus.Proposed)
                    {
                        ICollection<MenuItem> statuses = _statuses.Items;
                        MenuItemCheckbox<PurchaseOrderStatus> checkbox =
                            new MenuItemCheckbox<PurchaseOrderStatus>(status.GetEnumMetadata().Name, null,
                                (item, b) =>
                                {
                                    // Picking a single status drops the preset selection. This
                                    // callback updates the filter but does not call
                                    // RaiseFilterChange.
                                    if (_statuses != null)
                                    {
                                        _statuses.UnSelectMulti();
                                    }

                                    UpdateFilterFromStatuses();
                                })
                            {
                                Entity = status,
                                IsChecked = !(status == PurchaseOrderStatus.Rejected ||
                                              status == PurchaseOrderStatus.Cancelled ||
                                              status == PurchaseOrderStatus.PendingAuthorisationEnquiry)
                            };
                        statuses.Add(checkbox);
                    }
                }
            }

            // Called on every rebuild, including the one during construction, if a handler is
            // already set.
            if (UpdateSortAndGroupDefinitions != null)
            {
                UpdateSortAndGroupDefinitions();
            }
        }

        /// <summary>
        /// Copies the ticked single status checkboxes into the filter. Presets are not included. If
        /// nothing is ticked, the filter gets an empty list.
        /// </summary>
        private void UpdateFilterFromStatuses()
        {
            if (Filter != null && _statuses != null)
            {
                List<PurchaseOrderStatus> filteredStatuses = _statuses.Items.OfType<MenuItemCheckbox<PurchaseOrderStatus>>()
                    .Where(x => x.IsChecked).Select(x => x.Entity).ToList();
                Filter.Filter.PurchaseOrderStatus = filteredStatuses;
            }
        }

        #endregion

        #endregion
        #region IDisposable

        /// <summary>
        /// Detaches the tree's ValueChanged handler before cleaning the tree up, so later tree
        /// events no longer reach this filter. It then cleans up and drops every child menu item,
        /// the parameter, the lookup and the external hooks, and calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            // remove handler
            if (_vessels != null)
            {
                _vessels.ValueChanged -= VesselsOnValueChanged;
                _vessels.Cleanup();
                _vessels = null;
            }

            if (_statuses != null)
            {
                _statuses.Cleanup();
                _statuses = null;
            }

            if (_tracked != null)
            {
                _tracked.Cleanup();
                _tracked = null;
            }

            if (_dryDock != null)
            {
                _dryDock.Cleanup();
                _dryDock = null;
            }

            if (_authorisationPending != null)
            {
                _authorisationPending.Cleanup();
                _authorisationPending = null;
            }

            if (_showNonConfirmedOrders != null)
            {
                _showNonConfirmedOrders.Cleanup();
                _showNonConfirmedOrders = null;
            }

            if (_showOverDueOrders != null)
            {
                _showOverDueOrders.Cleanup();
                _showOverDueOrders = null;
            }

            if (_urgent != null)
            {
                _urgent.Cleanup();
                _urgent = null;
            }

            if (_stages != null)
            {
                _stages.Cleanup();
                _stages = null;
            }

            if (_additionalFilters != null)
            {
                _additionalFilters.Cleanup();
                _additionalFilters = null;
            }

            if (_applyFilterAction != null)
            {
                _applyFilterAction = null;
            }

            if (_filter != null)
            {
                _filter.Cleanup();
                // The parameter is cleaned up here as well. A caller that kept a reference to it
                // from the apply callback is left holding an instance that has already been
                // cleaned up.
                _filter = null;
            }

            if (UpdateSortAndGroupDefinitions != null)
            {
                UpdateSortAndGroupDefinitions = null;
            }

            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                // Assigning through the property raises a change notification for VesselLookup.
                VesselLookup = null;
            }

            if (_rollingPo != null)
            {
                _rollingPo.Cleanup();
                _rollingPo = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
