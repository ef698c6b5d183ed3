/*
 * Drives a dialog that edits one folder's vessel subscription through two views: a tree of vessel
 * groups (fleets, offices, flags, vessel types, all vessels), whose checks are stored as tree-node
 * mappings, and a vessel list, whose selections are stored as vessel mappings. The constructor
 * starts LoadSubscription, which fetches the saved subscription, builds the group tree, and
 * re-expands and re-checks the saved nodes under the _isInitialising flag. It then loads the
 * folder's vessels and narrows them with GetFilteredVesselList. After that, each group check
 * rewrites the tree-node mappings and rebuilds both the vessel list and its vessel mappings, while
 * each vessel selection rewrites only the vessel mappings. Save requires at least one selected
 * vessel, then offers to save for this folder alone or, recursively, for every subfolder as well.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DocumentManager;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DocumentManager.Data;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Overview
{
    public class SubscribeVesselsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Invoked from the Closed handler; it stays null when the caller passed no "closeAction"
        /// entry.
        /// </summary>
        private Action _closeAction;
        /// <summary>
        /// The folder being subscribed, taken from the "Folder" parameter. Its DmId keys every
        /// service call and every new vessel mapping, so most loading and saving paths need it to
        /// be non-null.
        /// </summary>
        private DocManDirectory _entity;
        /// <summary>
        /// Built by UpdateParentChildIdPairs and read by StartExpanding and IsExpandingCompleted.
        /// </summary>
        private List<string> _parentIds; // hold Ids marked for expansion.
        /// <summary>
        /// Created lazily by UpdateParentIdsExpandCompletdList as ActualChildItemsAdded reports
        /// nodes during initialisation.
        /// </summary>
        private List<string> _parentIdsExpandCompletd; // (hold ids, whose expansions are done)
        /// <summary>
        /// A private copy of the pairs read from the saved mappings, so Cleanup can clear it
        /// without emptying the list that the tree items hold.
        /// </summary>
        private List<Tuple<string, string>> _parentChildIdPairs; // Item1 = parent, Item2 = child
        /// <summary>
        /// A snapshot of the tree's current filter, refreshed after each check change and read per
        /// item by OnVesselListFilterRequest. While it is null, the filter lets every vessel
        /// through.
        /// </summary>
        private Dictionary<UserMenuItemType, List<string>> _filterMappingRequest;
        /// <summary>
        /// Every vessel the service returns for the folder; this is the base list that
        /// GetFilteredVesselList narrows.
        /// </summary>
        private List<DocManVesselDetails> _allVessels;
        /// <summary>
        /// The source that ViewHideSelectedVessel rebuilds the visible list from. It can be the
        /// same list object as _allVessels when no group narrows the result.
        /// </summary>
        private List<DocManVesselDetails> _localVesselList;
        /// <summary>
        /// Busy flags for the group tree and the vessel list, kept separately so IsBusyCustom can
        /// report either one.
        /// </summary>
        private bool _isBusyVesselGroup;
        private bool _isBusyVesselDetails;
        private string _displayFolderName;
        #endregion

        #region Properties

        public string DisplayFolderName
        {
            get => _displayFolderName;
            set => Set(() => DisplayFolderName, ref _displayFolderName, value);
        }

        /// <summary>
        /// Replaced on each FetchDCTopLevelVesselNodeTreeAsync call, and the dialog's handlers are
        /// attached to each new instance.
        /// </summary>
        public VesselGroupItemsViewModel VesselGroups
        {
            get => _vesselGroups;

            set => Set(() => VesselGroups, ref _vesselGroups, value);
        }

        /// <summary>
        /// Created once in the constructor. Its View.Filter is this dialog's predicate, and its
        /// events drive the mapping updates.
        /// </summary>
        public DocManSubscriptionVesselCollectionViewModel VesselList
        {
            get => _vesselList;

            set => Set(() => VesselList, ref _vesselList, value);
        }

        /// <summary>
        /// Computed from the two busy flags and has no setter, so the busy handlers raise its
        /// change notification themselves.
        /// </summary>
        public bool IsBusyCustom
        {
            get
            {
                return _isBusyVesselGroup || _isBusyVesselDetails;
            }
        }

        /// <summary>
        /// When true, the list shows only mapped vessels and OnVesselListFilterRequest passes every
        /// item.
        /// </summary>
        public bool ShowSelectedVessel
        {
            get => _showSelectedVessel;

            set => Set(() => ShowSelectedVessel, ref _showSelectedVessel, value);
        }

        /// <summary>
        /// Set once from the "IsView" parameter. Each tree item is built with the inverse as its
        /// edit flag, and in this mode the list switches to selected vessels after each refresh.
        /// </summary>
        public bool IsViewMode
        {
            get => _isViewMode;

            set => Set(() => IsViewMode, ref _isViewMode, value);
        }

        /// <summary>
        /// The subscription being edited. TreeNodeMappingList records checked group nodes as
        /// (CategoryId = top-level parent, Category = node), and VesselMappingList records the
        /// picked vessels.
        /// </summary>
        public DocManSubscriptionViewModel DocManSubscription
        {
            get => _docManSubscription;

            set => Set(() => DocManSubscription, ref _docManSubscription, value);
        }

        /// <summary>
        /// Created on first access. RaiseCommandChanges tests the backing field first, so it never
        /// forces creation.
        /// </summary>
        public RelayCommand ViewHideSelectedVesselCommand => _viewHideSelectedVesselCommand
           ?? (_viewHideSelectedVesselCommand = new RelayCommand(ViewHideSelectedVessel, CanViewHideSelectedVessel));

        public RelayCommand SaveCommand => _saveCommand
           ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion

        #region Ctor

        /// <summary>
        /// True from StartExpanding until OnExpandingCompleted finishes. While it is set,
        /// OnIsCheckedChanged ignores check changes made while restoring saved state, and
        /// OnActualChildItemsAdded tracks expansions.
        /// </summary>
        private bool _isInitialising = false;
        private VesselGroupItemsViewModel _vesselGroups;
        private DocManSubscriptionVesselCollectionViewModel _vesselList;
        private bool _showSelectedVessel;
        private bool _isViewMode;
        private DocManSubscriptionViewModel _docManSubscription;
        private RelayCommand _viewHideSelectedVesselCommand;
        private RelayCommand _saveCommand;

        /// <summary>
        /// Reads optional entries, and a missing key keeps the default. An "IsView" entry must hold
        /// a bool and "DisplayFolderName" a string, or the casts throw; a "Folder" that is not a
        /// DocManDirectory becomes null.
        /// </summary>
        public SubscribeVesselsDialogViewModel(Dictionary<string, object> parameters, INavigationContext navigationContext)
            : base("Subscribe Vessel", "Subscribe Vessel", navigationContext, new ResourceIcon("AdvNotificationGeometry"))
        {
            if (parameters != null)
            {
                _entity = parameters.ContainsKey("Folder")
                    ? parameters["Folder"] as DocManDirectory
                    : null;
                _closeAction = parameters.ContainsKey("closeAction")
                        ? parameters["closeAction"] as Action
                        : null;
                IsViewMode = parameters.ContainsKey("IsView")
                    ? (bool)parameters["IsView"]
                    : false;
                DisplayFolderName = parameters.ContainsKey("DisplayFolderName")
                    ? (string)parameters["DisplayFolderName"]
                    : string.Empty;
            }

            VesselList = new DocManSubscriptionVesselCollectionViewModel(NavigationContext)
            {
                OnVesselListRefreshComplete = SetSelectedVesselList
            };
            // Leaves DmId null when the folder or its id is missing or blank.
            VesselList.DmId = _entity != null && !string.IsNullOrWhiteSpace(_entity.DmId)
                ? _entity.DmId
                : null;
            // The filter runs for each item on every view refresh, combining the current group
            // filter with the show-selected toggle.
            VesselList.View.Filter = OnVesselListFilterRequest;

            if (VesselList != null)
            {
                VesselList.IsBusyChanged += OnVesselListIsBusyChanged;
                VesselList.IsSelectedChanged += VesselListIsSelectedChanged;
                VesselList.VesselIdRequested += OnVesselIdRequested;
            }

            // Started without awaiting, so the constructor returns before any data arrives and the
            // dialog fills in as each await completes.
            LoadSubscription();

            PropertyChanged += ActionsDialogViewModel_PropertyChanged;
            Closed += ActionsDialogViewModel_Closed;
        }

        /// <summary>
        /// Parameterless constructor for the designer; outside design mode it leaves VesselList
        /// null.
        /// </summary>
        public SubscribeVesselsDialogViewModel()
            : base("Subscribe Vessels", "Subscribe Vessels", new ResourceIcon("AdvNotificationGeometry"))
        {
            if (IsInDesignMode)
            {
                VesselList = new DocManSubscriptionVesselCollectionViewModel();
            }
        }
        #endregion

        /// <summary>
        /// Refreshes CanExecute for both commands when they exist, then lets the base class refresh
        /// its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_viewHideSelectedVesselCommand != null)
            {
                ViewHideSelectedVesselCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #region Event Handler
        /// <summary>
        /// Runs the caller's close callback, if one was given, when the dialog closes.
        /// </summary>
        private void ActionsDialogViewModel_Closed(object sender, EventArgs e)
        {
            if (_closeAction != null)
            {
                _closeAction();
            }
        }

        /// <summary>
        /// Any property change may affect CanSave or CanViewHideSelectedVessel, so both are
        /// re-evaluated on every change.
        /// </summary>
        private void ActionsDialogViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads in a fixed order. The subscription comes first, because the group tree reads its
        /// TreeNodeMappingList. The tree comes next, because GetFilteredVesselList looks up group
        /// types in it. Last come the vessels, which are filtered and handed to the list.
        /// Cancellation ends the load quietly, and the busy mark is always removed.
        /// </summary>
        private async Task LoadSubscription()
        {
            var token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                var docManSubscription = await VMService.DataService.VesselServiceCoreAPI.GetDocManSubscription(_entity.DmId, token);
                // With no saved subscription, a fresh view model gets this folder's id and an
                // empty mapping list through a nested initializer. That initializer sets
                // properties on the existing Entity rather than replacing it.
                DocManSubscription = docManSubscription != null
                    ? new DocManSubscriptionViewModel(docManSubscription, NavigationContext)
                    : new DocManSubscriptionViewModel(NavigationContext) { Entity = { DmId = _entity.DmId, TreeNodeMappingList = new List<DocManTreeNodeMapping>() } };
                // Each saved mapping becomes a (CategoryId, Category) pair, e.g. child node c
                // under top-level node F gives (F, c). These pairs are used to restore expansion
                // and checks.
                List<Tuple<string, string>> parentChildIdPairs = new List<Tuple<string, string>>();

                if (docManSubscription != null)
                {
                    if (docManSubscription.TreeNodeMappingList != null && docManSubscription.TreeNodeMappingList.Any())
                        parentChildIdPairs = docManSubscription.TreeNodeMappingList.Select(entity => new Tuple<string, string>(entity.CategoryId, entity.Category)).ToList();
                }
                
                await FetchDCTopLevelVesselNodeTreeAsync(parentChildIdPairs);
                _allVessels = await VMService.DataService.VesselServiceCoreAPI.GetDocManVesselList(_entity.DmId, token);

                _localVesselList = GetFilteredVesselList();
                VesselList.InitCollection(_localVesselList);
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
        /// Fetches the subscription again and replaces DocManSubscription with it. When nothing
        /// comes back, including after cancellation, it uses an empty view model instead.
        /// </summary>
        private async Task GetDocManSubscription()
        {
            AddIsBusy();
            DocManSubscription response = null;

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetDocManSubscription(_entity.DmId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                DocManSubscription = new DocManSubscriptionViewModel(response, NavigationContext);
            }
            else
            {
                DocManSubscription = new DocManSubscriptionViewModel(NavigationContext);
            }

        }

        /// <summary>
        /// Refreshes _allVessels only when the folder has a non-blank id; otherwise the old list
        /// stays.
        /// </summary>
        private async Task GetDocManVesselList()
        {
            AddIsBusy();
            try
            {
                if (_entity != null && !string.IsNullOrWhiteSpace(_entity.DmId))
                {
                    _allVessels = await VMService.DataService.VesselServiceCoreAPI.GetDocManVesselList(_entity.DmId, GetCurrentCancellationToken());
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
        /// Builds the vessel list from the saved group mappings, not from the check boxes. If All
        /// Vessels is mapped, or no fleet, office, flag or type is mapped, every vessel is
        /// returned. Fleets and offices are unioned. Flags and then vessel types each narrow that
        /// result. When no fleet or office is mapped, they narrow the full list instead.
        /// </summary>
        private List<DocManVesselDetails> GetFilteredVesselList()
        {
            List<DocManVesselDetails> response;
            // Precondition: VesselGroups holds an All_Vessels item, and each mapped CategoryId
            // matches a top-level group identifier; otherwise First throws.
            UserMenuItem allVesselsMenuItem = VesselGroups.First(x => x.MenuItem.UserMenuItemType == UserMenuItemType.All_Vessels).MenuItem;
            if (!DocManSubscription.Entity.TreeNodeMappingList.Any(x => x.CategoryId == allVesselsMenuItem.Identifier && !x.IsDeleted))
            {
                List<string> fleetIds = new List<string>();
                List<string> officeIds = new List<string>();
                List<string> flags = new List<string>();
                List<string> vesselTypes = new List<string>();

                // Drops deleted rows, rows without a child, and rows whose Category equals
                // CategoryId, which is how a checked top-level node is stored. What remains is
                // grouped by top-level node.
                var TreeNodeMappings = DocManSubscription.Entity.TreeNodeMappingList
                    .Where(x => !string.IsNullOrWhiteSpace(x.Category) && x.Category != x.CategoryId && !x.IsDeleted)
                    .GroupBy(x => x.CategoryId)
                    .ToList();

                // Example: row (F, f1) under a Fleets node and row (G, p) under a Flags node give
                // fleetIds [f1] and flags [p], so the result is the vessels with FleetId f1 whose
                // Flag is p. Children of a Vessels node add no condition.
                foreach (var treeNodeMapping in TreeNodeMappings)
                {
                    switch (VesselGroups.First(x => x.MenuItem.Identifier == treeNodeMapping.Key).MenuItem.UserMenuItemType)
                    {
                        case UserMenuItemType.Fleets:
                            fleetIds.AddRange(treeNodeMapping.Select(s => s.Category).ToList());
                            break;
                        case UserMenuItemType.Offices:
                            officeIds.AddRange(treeNodeMapping.Select(s => s.Category).ToList());
                            break;
                        case UserMenuItemType.Flags:
                            flags.AddRange(treeNodeMapping.Select(s => s.Category).ToList());
                            break;
                        case UserMenuItemType.Vessel_Types:
                            vesselTypes.AddRange(treeNodeMapping.Select(s => s.Category).ToList());
                            break;
                        case UserMenuItemType.Vessels:
                            break;
                    }
                }

                if (!fleetIds.Any() && !officeIds.Any() && !flags.Any() && !vesselTypes.Any())
                {
                    // Returns _allVessels itself, not a copy, so callers share that list object.
                    response = _allVessels;
                }
                else
                {
                    response = new List<DocManVesselDetails>();
                    response.AddRange(_allVessels.Where(x => fleetIds.Contains(x.FleetId)));
                    response.AddRange(_allVessels.Where(x => officeIds.Contains(x.ClientFleetId)));

                    if (flags.Any())
                    {
                        // Flags narrow the fleet/office union when one exists; otherwise they
                        // narrow the full list.
                        List<DocManVesselDetails> vessels = fleetIds.Any() || officeIds.Any() ? response : _allVessels;
                        response = vessels.Where(x => flags.Contains(x.Flag)).ToList();
                    }

                    if (vesselTypes.Any())
                    {
                        // A mapped type id matches on either the vessel's VtyId or its
                        // VesGenTypeId.
                        List<DocManVesselDetails> vessels = fleetIds.Any() || officeIds.Any() || flags.Any() ? response : _allVessels;
                        response = vessels.Where(x => vesselTypes.Contains(x.VtyId) || vesselTypes.Contains(x.VesGenTypeId)).ToList();
                    }
                }
            }
            else
            {
                response = _allVessels;
            }

            return response;
        }

        /// <summary>
        /// Fills the list supplied by the vessel collection with the ids of non-deleted vessel
        /// mappings, and leaves it unchanged when there are none.
        /// </summary>
        private void OnVesselIdRequested(object sender, List<string> vesselIds)
        {
            if (DocManSubscription != null && DocManSubscription.Entity.VesselMappingList != null && DocManSubscription.Entity.VesselMappingList.Any(vessel => !vessel.IsDeleted))
            {
                vesselIds.AddRange(DocManSubscription.Entity.VesselMappingList.Where(vessel => !vessel.IsDeleted).Select(vessel => vessel.VesselId).ToList());
            }
        }

        /// <summary>
        /// The sender must be the vessel collection. Each selection change rewrites the mappings,
        /// marks the dialog dirty and refreshes command states.
        /// </summary>
        private void VesselListIsSelectedChanged(object sender, EventArgs e)
        {
            DocManSubscriptionVesselCollectionViewModel c = (DocManSubscriptionVesselCollectionViewModel)sender;
            UpdateVesselMappingList(c);
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Replaces the mapping list with one row per vessel currently in the collection. Selected
        /// vessels are live, unselected or undetermined ones are kept with IsDeleted true, and
        /// vessels not in the collection get no row.
        /// </summary>
        private void UpdateVesselMappingList(DocManSubscriptionVesselCollectionViewModel vesselList)
        {
            DocManSubscription.Entity.VesselMappingList = new List<DocManVesselMapping>();
            DocManSubscription.Entity.VesselMappingList.AddRange(vesselList.Select(s => new DocManVesselMapping
            {
                DmId = _entity.DmId,
                IsDeleted = !s.IsSelected.HasValue || !s.IsSelected.Value,
                VesselId = s.VesselId,
                VesselName = s.VesselName,
            }));

            // The show/hide toggle rebuilds from this list, so it must follow the collection after
            // every selection change made in the full view.
            if (!ShowSelectedVessel)
            {
                _localVesselList = vesselList.Select(s => s.Entity).ToList();
            }
        }

        /// <summary>
        /// Builds the group tree from the service's top-level nodes, marking saved nodes through
        /// persistedTreeNodeIds (the Category of each non-deleted mapping), then restores expansion
        /// and checks. Handlers are attached before items are added; child-added events raised
        /// during that step are ignored because _isInitialising is still false.
        /// </summary>
        private async Task FetchDCTopLevelVesselNodeTreeAsync(List<Tuple<string, string>> parentChildIdPairs)
        {
            AddIsBusy();
            try
            {
                List<UserMenuItem> topLevelTreeItems = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDCTopLevelVesselNodeTree(GetCurrentCancellationToken());

                VesselGroups = new VesselGroupItemsViewModel(NavigationContext);
                VesselGroups.IsCheckedChanged += OnIsCheckedChanged;//IsCheckedChanged will be called only when either of IsChecked directly or child items' ie. all vessel's IsChecked changed
                VesselGroups.ActualChildItemsAdded += OnActualChildItemsAdded;
                VesselGroups.IsBusyChanged += VesselGroupsIsBusyChanged;

                List<string> persistedTreeNodeIds = DocManSubscription.Entity.TreeNodeMappingList
                .Where(x => !x.IsDeleted)
                .Select(s => s.Category).ToList();

                VesselGroups.AddRange(topLevelTreeItems.Select(userMenu =>
                    new CheckableUserMenuItem(userMenu, persistedTreeNodeIds, !IsViewMode, NavigationContext)
                    {
                        ParentChildIdPairs = parentChildIdPairs,
                    }));

                VesselGroups.ToList().ForEach(x => x.UpdateIsCheckedInternally(false));//to be called in the end, after ChildItems are created for child CheckableUserMenuItems
                // Must follow the AddRange, since it looks up the All_Vessels node in
                // VesselGroups.
                UpdateParentChildIdPairs(parentChildIdPairs);
                StartExpanding();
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
        /// Takes the tree's IsAnyBusy result and notifies listeners that IsBusyCustom changed.
        /// </summary>
        private void VesselGroupsIsBusyChanged(object sender, EventArgs e)
        {
            if (VesselGroups != null)
            {
                _isBusyVesselGroup = VesselGroups.IsAnyBusy();
                RaisePropertyChanged(() => IsBusyCustom);
            }
        }
        private void OnVesselListIsBusyChanged(object sender, EventArgs e)
        {
            if (VesselList != null)
            {
                _isBusyVesselDetails = VesselList.IsBusy;
                RaisePropertyChanged(() => IsBusyCustom);
            }
        }

        // MenuItem identifier will always have a value, "Identifier" if provided else "Type", however check just added for extra safty so that, if some how identifier is empty then use the type value
        private string GetMenuItemIdentifier(CheckableUserMenuItem menuItem)
        {
            // Example: Identifier "abc" returns "abc"; a blank Identifier returns the type's key
            // value; a null item or MenuItem returns null.
            return !(menuItem == null || menuItem.MenuItem == null || !String.IsNullOrWhiteSpace(menuItem.MenuItem.Identifier))
                ? menuItem.MenuItem.UserMenuItemType.GetKeyValue()
                : menuItem == null || menuItem.MenuItem == null //double checking so no exception is ever thrown as a result of it.
                    ? null
                    : menuItem.MenuItem.Identifier;
        }

        /// <summary>
        /// Copies the pairs, so clearing _parentChildIdPairs later leaves the list held by the tree
        /// items intact. It then collects the distinct top-level ids that have a non-blank child
        /// and are not the All Vessels node, e.g. (F, F), (F, c1), (A, c2) with A as the All
        /// Vessels node gives [F].
        /// </summary>
        private void UpdateParentChildIdPairs(List<Tuple<string, string>> parentChildIdPairs)
        {
            _parentChildIdPairs = new List<Tuple<string, string>>();
            _parentChildIdPairs.AddRange(parentChildIdPairs);
            _parentIds = new List<string>();
            UserMenuItem allVesselsMenuItem = VesselGroups.First(x => x.MenuItem.UserMenuItemType == UserMenuItemType.All_Vessels).MenuItem;
            _parentIds.AddRange(_parentChildIdPairs.Where(pair => !string.IsNullOrWhiteSpace(pair.Item2) && pair.Item1 != allVesselsMenuItem.Identifier).Select(pair => pair.Item1).Distinct());
        }

        /// <summary>
        /// Records each non-blank identifier once, creating the list on first use.
        /// </summary>
        private void UpdateParentIdsExpandCompletdList(string menuId)
        {
            if (_parentIdsExpandCompletd == null)
            {
                _parentIdsExpandCompletd = new List<string>();
            }

            if (!string.IsNullOrWhiteSpace(menuId) && !_parentIdsExpandCompletd.Contains(menuId))
            {
                _parentIdsExpandCompletd.Add(menuId);
            }
        }

        /// <summary>
        /// Sets _isInitialising before expanding, so children loaded by the expansion are counted
        /// by OnActualChildItemsAdded. The flag is also set when only self or childless pairs
        /// exist, so any IsCheckedChanged raised while restoring checks is ignored by
        /// OnIsCheckedChanged. OnExpandingCompleted runs at the end in every case and clears the
        /// flag. At that moment, only parents whose children are already loaded receive child
        /// checks.
        /// </summary>
        private void StartExpanding()
        {
            if (_parentIds != null && _parentIds.Any())
            {
                _isInitialising = true;
                foreach (var menuItem in VesselGroups)
                {
                    if (_parentIds.Contains(GetMenuItemIdentifier(menuItem)))
                    {
                        menuItem.IsExpanded = true;
                    }
                }
            }
            else if (_parentChildIdPairs != null && _parentChildIdPairs.Any())
            {
                _isInitialising = true;
            }

            OnExpandingCompleted();
        }

        /// <summary>
        /// True when every wanted id has been reported, and also true when parentIds is empty.
        /// </summary>
        private bool IsExpandingCompleted(List<string> parentIds, List<string> parentIdsExpandCompletd)
        {
            return parentIds.All(id => parentIdsExpandCompletd.Contains(id));
        }

        /// <summary>
        /// Pairs are grouped by top-level id. With several pairs, only the node's loaded children
        /// whose identifiers appear among the group's children are checked, not the node itself;
        /// e.g. (F, c1), (F, c2) checks c1 and c2. With one pair, a blank child or one equal to the
        /// parent checks the top-level node itself; otherwise the matching loaded child is checked.
        /// Parents with unloaded children and dummy items are skipped.
        /// </summary>
        private void StartSettingIsCheckedTrueForParentChildIdPairs()
        {
            foreach (var group in _parentChildIdPairs.GroupBy(pair => pair.Item1))// group pairs with same parents and consider children collectively 
            {
                if (group.Count() > 1)
                {
                    CheckableUserMenuItem parentMenu = VesselGroups.FindMenuItem(group.Key);//parent id will point to a UserMenu in top level. example FleetId/OfficeId/FlagId.  

                    if (parentMenu != null && !parentMenu.IsDummyItem && parentMenu.IsChildItemsLoaded && parentMenu.ChildItems != null)
                    {
                        foreach (CheckableUserMenuItem childMenu in parentMenu.ChildItems)
                        {
                            if (!childMenu.IsDummyItem && group.Select(childPair => childPair.Item2).Contains(GetMenuItemIdentifier(childMenu)))//child id will point to a member in the parent id collection. example VesselId/FlagId/FleetId
                            {
                                childMenu.UpdateIsCheckedInternally(true);
                            }
                        }
                    }
                }
                else
                {
                    string parentId = group.First().Item1;//parent id will point to a UserMenu in top level. example FleetId/OfficeId/FlagId.
                    string childId = group.First().Item2;//child id will point to a member in the parent id collection. example VesselId/FlagId/FleetId

                    if (!string.IsNullOrWhiteSpace(parentId))
                    {
                        CheckableUserMenuItem parentMenu = VesselGroups.FindMenuItem(parentId);

                        if (parentMenu != null && !parentMenu.IsDummyItem && (string.IsNullOrWhiteSpace(childId) || parentId == childId))
                        {
                            parentMenu.UpdateIsCheckedInternally(true);
                        }
                        else if (parentMenu != null && !parentMenu.IsDummyItem && parentMenu.ChildItems != null && parentMenu.IsChildItemsLoaded && !string.IsNullOrWhiteSpace(childId))
                        {
                            CheckableUserMenuItem childMenu = parentMenu.ChildItems.FindMenuItem(childId);

                            if (childMenu != null && !childMenu.IsDummyItem)
                            {
                                childMenu.UpdateIsCheckedInternally(true);
                            }
                        }
                    }
                }
            }
        }

        private void OnInitialisingCompleted()
        {
            _isInitialising = false;
            // _isInitialising needs to be false, cuz it will be required only during initialization
        }

        /// <summary>
        /// During initialisation, records each real node whose children arrive. Once every wanted
        /// parent has reported, it applies the checks and ends initialisation; outside
        /// initialisation it does nothing.
        /// </summary>
        private void OnActualChildItemsAdded(object sender, CheckableUserMenuItem source)
        {
            if (_isInitialising)
            {
                bool isValid = source != null && !source.IsDummyItem;

                if (isValid && source.MenuItem != null)
                {
                    UpdateParentIdsExpandCompletdList(GetMenuItemIdentifier(source));
                }

                if (isValid && IsExpandingCompleted(_parentIds, _parentIdsExpandCompletd)) // whenever _isInitialising and all seeked nodes are done with expanding, OnExpandingCompleted must be called.
                {
                    OnExpandingCompleted();
                }
            }
        }

        /// <summary>
        /// Order matters here: the checks are applied while _isInitialising is still true, and only
        /// then is it cleared.
        /// </summary>
        private void OnExpandingCompleted()
        {
            StartSettingIsCheckedTrueForParentChildIdPairs();
            OnInitialisingCompleted(); // Expansion is done, time to set _isInitialising to false
        }

        /// <summary>
        /// Keeps TreeNodeMappingList in step with one node's check. The parent id is the node's
        /// TopParentIdentifier, else its ParentRef's identifier, else its own, so a top-level node
        /// is stored with Category equal to CategoryId. Unchecking, or an undetermined state,
        /// removes the matching row outright; checking revives a deleted row or adds a new one.
        /// </summary>
        private void OnIsCheckedChanged(object sender, CheckableUserMenuItem source)
        {
            // not doing it when _isInitialising == true (not neccessary)
            if (!_isInitialising && VesselGroups != null)
            {
                string parentTreeNodeId = source.TopParentIdentifier ?? GetMenuItemIdentifier(source.ParentRef ?? source);

                var v = DocManSubscription.Entity.TreeNodeMappingList.FirstOrDefault(x => x.Category == source.MenuItem.Identifier && x.CategoryId == parentTreeNodeId);

                if (!source.IsChecked.HasValue || !source.IsChecked.Value)
                {
                    DocManSubscription.Entity.TreeNodeMappingList.Remove(v);
                }

                if (source.IsChecked.HasValue && source.IsChecked.Value)
                {
                    if (v != null)
                    {
                        v.IsDeleted = false;
                    }
                    else
                    {
                        DocManSubscription.Entity.TreeNodeMappingList.Add(new DocManTreeNodeMapping()
                        {
                            Category = source.MenuItem.Identifier,
                            CategoryId = parentTreeNodeId,
                            IsDeleted = false
                        });
                    }
                }

                // The filter snapshot must be taken before the view refresh below, which reads it.
                _filterMappingRequest = VesselGroups.GetFilterRequest();

                // Computed from the mappings updated just above.
                var vals = GetFilteredVesselList(); // (1) first

                VesselList.InitCollection(vals); // (2) last

                AddIsDirty();
                // Runs after InitCollection so the vessel mappings describe the new collection;
                // vessels that left the collection lose their rows.
                UpdateVesselMappingList(VesselList);
                VesselList.View.Refresh();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Enabled while the list has items and either the selected-only view is showing, so it can
        /// be turned off, or at least one vessel is selected.
        /// </summary>
        private bool CanViewHideSelectedVessel()
        {
            return VesselList != null
                && VesselList.Any()
                && (ShowSelectedVessel
                    || VesselList.Any(x => x.IsSelected.HasValue && x.IsSelected.Value == true));
        }

        /// <summary>
        /// Toggles the view and rebuilds the list from _localVesselList: only IsMappedRecord
        /// entries when showing selected, otherwise all of them, each wrapped in a new item view
        /// model.
        /// </summary>
        private void ViewHideSelectedVessel()
        {
            ShowSelectedVessel = !ShowSelectedVessel;
            RaisePropertyChanged(() => ShowSelectedVessel);
            VesselList.Clear();

            var filtered = (ShowSelectedVessel ? _localVesselList.Where(x => x.IsMappedRecord).ToList() : _localVesselList)
                .Select(s => new DocManVesselDetailsViewModel(s, NavigationContext));

            VesselList.AddRange(filtered);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Tied to the navigation context's IsDirty flag; returns false when there is no context.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Rejects a save when no vessel mapping is live, including a null or empty list, and shows
        /// an error instead. Otherwise it asks how far to apply the subscription.
        /// </summary>
        private void Save()
        {
            if (DocManSubscription != null && DocManSubscription.Entity != null)
            {
                if (DocManSubscription.Entity.VesselMappingList == null || DocManSubscription.Entity.VesselMappingList.All(x => x.IsDeleted))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("At least one vessel must be selected"));
                }
                else
                {
                    SubscribeDirectory();
                }
            }
        }

        /// <summary>
        /// Offers three choices: save this folder only, save it and every subfolder, or close
        /// without saving.
        /// </summary>
        private void SubscribeDirectory()
        {
            var customDialogParameters = new DialogParametersExtended(
                "Subscribe Folder",
                "Subscribe to " + _entity.Foldername + " only\nor this folder and all sub-folders?",
                "AdvNotificationGeometry",
                new ButtonCommand("Folder Only", SubscribeFolderOnly),
                new ButtonCommand("Sub Folders", SubscribeSubfolders),
                new ButtonCommand("Cancel", DoNothing));

            VMService.DialogService.Custom(customDialogParameters);
        }

        private async void SubscribeFolderOnly()
        {
            await SaveAsync();
        }

        /// <summary>
        /// Applies the current mappings to this folder and its whole subtree, then clears the dirty
        /// mark.
        /// </summary>
        private async void SubscribeSubfolders()
        {
            AddIsBusy();

            await SubscribeSubfolderIterative(DocManSubscription.DmId, DocManSubscription.Entity);

            ClearIsDirty();
            RemoveIsBusy();
        }

        /// <summary>
        /// Saves a subscription for folderId built from the same mapping lists, then fetches that
        /// folder's direct subfolders and recurses into each one, depth first. A folder is
        /// therefore saved before its children are fetched, and an empty subfolder list ends that
        /// branch.
        /// </summary>
        private async Task SubscribeSubfolderIterative(string folderId, DocManSubscription entity)
        {
            // save settings
            DocManSubscriptionViewModel settings = new DocManSubscriptionViewModel(
                new DocManSubscription
                {
                    DmId = folderId,
                    TreeNodeMappingList = entity.TreeNodeMappingList,
                    VesselMappingList = entity.VesselMappingList
                }, NavigationContext);

            await settings.Save();

            // next subfolder hierarchy
            List<DocManDirectory> subFolders = await VMService.DataService.VesselServiceCoreAPI.GetDirectoriesForParent(folderId, this.CreateCurrentCancelationToken());

            foreach (DocManDirectory subFolder in subFolders)
            {
                await SubscribeSubfolderIterative(subFolder.DmId, entity);
            }
        }

        private void DoNothing()
        {
            // do nothing until dialog close
        }

        /// <summary>
        /// Saves only the current folder's subscription, then clears the dirty mark.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            await DocManSubscription.Save();
            ClearIsDirty();
            RemoveIsBusy();
        }

        /// <summary>
        /// Predicate for the vessel view. Each tracked slot starts null, meaning no request in that
        /// dimension. Office and Fleet requests share the Office slot, and Vessel_General_Type and
        /// Vessel_Type share another, so matches within a slot are OR'ed. Untouched slots become
        /// true, and the result ANDs all four. An All_Vessels key passes every vessel, and Vessel
        /// requests add nothing.
        /// </summary>
        private bool OnVesselListFilterRequest(object item)
        {
            var shouldFetchUnWrappedValue = new Dictionary<UserMenuItemType, bool?>
            {
                { UserMenuItemType.Office, null },
                { UserMenuItemType.Client, null },
                { UserMenuItemType.Flag, null },
                { UserMenuItemType.Vessel_General_Type, null }
            };


            // Null items and the selected-only view bypass group filtering.
            if (item == null || ShowSelectedVessel) { return true; }

            // Items must be DocManVesselDetailsViewModel, or the cast throws.
            var vessel = (DocManVesselDetailsViewModel)item;

            if (_filterMappingRequest != null && _filterMappingRequest.Any())
            {
                foreach (KeyValuePair<UserMenuItemType, List<string>> request in _filterMappingRequest)
                {
                    switch (request.Key)
                    {
                        case UserMenuItemType.All_Vessels:
                            return true;
                        // Example: with Fleet [f1] and Flag [p], a vessel with FleetId f1 and Flag
                        // q gets a true Office slot but a false Flag slot, so it is hidden.
                        case UserMenuItemType.Office:
                            shouldFetchUnWrappedValue[UserMenuItemType.Office] = (shouldFetchUnWrappedValue[UserMenuItemType.Office] ?? false) || request.Value.Contains(vessel.Entity.OfficeId);
                            break;
                        case UserMenuItemType.Fleet:
                            shouldFetchUnWrappedValue[UserMenuItemType.Office] = (shouldFetchUnWrappedValue[UserMenuItemType.Office] ?? false) || request.Value.Contains(vessel.Entity.FleetId);
                            break;
                        case UserMenuItemType.Vessel_General_Type:
                            shouldFetchUnWrappedValue[UserMenuItemType.Vessel_General_Type] = (shouldFetchUnWrappedValue[UserMenuItemType.Vessel_General_Type] ?? false) || request.Value.Contains(vessel.Entity.VesGenTypeId);
                            break;
                        case UserMenuItemType.Vessel_Type:
                            shouldFetchUnWrappedValue[UserMenuItemType.Vessel_General_Type] = (shouldFetchUnWrappedValue[UserMenuItemType.Vessel_General_Type] ?? false) || request.Value.Contains(vessel.Entity.VtyId);
                            break;
                        case UserMenuItemType.Client:
                            shouldFetchUnWrappedValue[UserMenuItemType.Client] = (shouldFetchUnWrappedValue[UserMenuItemType.Client] ?? false) || request.Value.Contains(vessel.Entity.ClientId);
                            break;
                        case UserMenuItemType.Flag:
                            shouldFetchUnWrappedValue[UserMenuItemType.Flag] = (shouldFetchUnWrappedValue[UserMenuItemType.Flag] ?? false) || request.Value.Contains(vessel.Entity.Flag);
                            break;
                        case UserMenuItemType.Vessel:
                            break;
                    }
                }
            }

            if (shouldFetchUnWrappedValue[UserMenuItemType.Office] == null)
            {
                shouldFetchUnWrappedValue[UserMenuItemType.Office] = true;
            }

            if (shouldFetchUnWrappedValue[UserMenuItemType.Client] == null)
            {
                shouldFetchUnWrappedValue[UserMenuItemType.Client] = true;
            }

            if (shouldFetchUnWrappedValue[UserMenuItemType.Vessel_General_Type] == null)
            {
                shouldFetchUnWrappedValue[UserMenuItemType.Vessel_General_Type] = true;
            }

            if (shouldFetchUnWrappedValue[UserMenuItemType.Flag] == null)
            {
                shouldFetchUnWrappedValue[UserMenuItemType.Flag] = true;
            }

            return shouldFetchUnWrappedValue[UserMenuItemType.Office] == true
                && shouldFetchUnWrappedValue[UserMenuItemType.Client] == true
                && shouldFetchUnWrappedValue[UserMenuItemType.Vessel_General_Type] == true
                && shouldFetchUnWrappedValue[UserMenuItemType.Flag] == true;
        }

        /// <summary>
        /// Called when the vessel list finishes a refresh. In view mode it turns on the
        /// selected-only state, which makes the filter pass every item, without rebuilding the
        /// collection.
        /// </summary>
        private void SetSelectedVesselList()
        {
            if (IsViewMode)
            {
                ShowSelectedVessel = true;
            }
        }
        #endregion

        #region IDisposable Support        

        /// <summary>
        /// Detaches handlers, empties and drops the lists and child view models it holds, then
        /// calls the base. Clearing _allVessels may already empty _localVesselList when they are
        /// the same list object. The tree items keep their own pair list, since _parentChildIdPairs
        /// is a copy.
        /// </summary>
        public override void Cleanup()
        {
            PropertyChanged -= ActionsDialogViewModel_PropertyChanged;
            Closed -= ActionsDialogViewModel_Closed;
            _closeAction = null;

            if (_entity != null)
            {
                _entity = null;
            }


            if (_parentIds != null)
            {
                _parentIds.Clear();
                _parentIds = null;
            }
            if (_parentIdsExpandCompletd != null)
            {
                _parentIdsExpandCompletd.Clear();
                _parentIdsExpandCompletd = null;
            }
            if (_parentChildIdPairs != null)
            {
                _parentChildIdPairs.Clear();
                _parentChildIdPairs = null;
            }
            if (_filterMappingRequest != null)
            {
                _filterMappingRequest.Clear();
                _filterMappingRequest = null;
            }
            if (_allVessels != null)
            {
                _allVessels.Clear();
                _allVessels = null;
            }
            if (_localVesselList != null)
            {
                _localVesselList.Clear();
                _localVesselList = null;
            }

            if (_vesselGroups != null)
            {
                _vesselGroups.Cleanup();
                _vesselGroups = null;

            }

            if( _vesselList != null)
            {
                _vesselList.OnSelectedItemsChanged -= RaiseCommandChanges;
                _vesselList.IsSelectedChanged -= VesselListIsSelectedChanged;
                _vesselList.Cleanup();
                _vesselList = null;                
            }

            if( _docManSubscription != null)
            {
                _docManSubscription.Cleanup();
                _docManSubscription = null;
            }

            _viewHideSelectedVesselCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion

    }
}
