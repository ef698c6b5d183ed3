/*
 * Maps a management-of-change library entry, identified by the id passed in, to vessels. The user
 * can tick groups in a tree of vessel categories or select vessels in a list, and the result is
 * sent as a copy request. On construction it loads the saved mapping and the vessel list together,
 * then fetches the top-level category tree, expands the parents named by saved pairs and, once
 * their children have loaded, re-checks the saved nodes. Each later check change rebuilds the
 * tree-node mapping list and a filter that narrows the vessel list, while list selections rebuild
 * the vessel mapping list. A skip counter and an initialising flag keep check changes raised by
 * the code itself from being treated as user edits.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapVesselOffice
{
    /// <summary>
    /// Holds two forms of mapping in one entity: TreeNodeMappingList for checked category nodes and
    /// VesselMappingList for individually selected vessels. Validate accepts either one.
    /// </summary>
    public class MOCLVesselMappingTabViewModel : TabItemViewModel
    {
        #region Properties

        private bool _isViewMode;
        private VesselGroupItemsViewModel _vesselGroups;
        /// <summary>
        /// The busy states of the group tree and the vessel list are tracked separately and OR-ed
        /// into IsBusyCustom, so one finishing does not clear the indicator while the other is
        /// still loading.
        /// </summary>
        private bool _isBusyVesselGroup;
        private bool _isBusyVesselDetails;

        private MocLibraryMappedVesselCollectionViewModel? _vesselList;

        private SpecialisedObservableCollection<VesselMappingHeaderItemViewModel> _selectedVesselGroups;

        /// <summary>
        /// Replaced by a new instance once SetMappedVesselDetails completes, so code reading Entity
        /// should go through this property and not a reference kept from earlier.
        /// </summary>
        public MarineVesselMappingDetailViewModel? VesselMappingDetails
        {
            get => _vesselmappingDetails;
            set => Set(() => VesselMappingDetails, ref _vesselmappingDetails, value);
        }

        private MarineVesselMappingDetailViewModel? _vesselmappingDetails;

        public bool IsViewMode
        {
            get => _isViewMode;
            set => Set(() => IsViewMode, ref _isViewMode, value);
        }

        private bool _isTabEnabled = true;

        public bool IsTabEnabled
        {
            get => _isTabEnabled;
            set => Set(() => IsTabEnabled, ref _isTabEnabled, value);
        }

        public VesselGroupItemsViewModel? VesselGroups
        {
            get => _vesselGroups;
            set => Set(() => VesselGroups, ref _vesselGroups, value);
        }

        /// <summary>
        /// Has no setter; VesselGroupsIsBusyChanged and OnVesselListIsBusyChanged update the two
        /// backing flags and raise the change for this property.
        /// </summary>
        public bool IsBusyCustom => _isBusyVesselGroup || _isBusyVesselDetails;

        public MocLibraryMappedVesselCollectionViewModel? VesselList
        {
            get => _vesselList;
            set => Set(() => VesselList, ref _vesselList, value);
        }

        public SpecialisedObservableCollection<VesselMappingHeaderItemViewModel> SelectedVesselGroups
        {
            get => _selectedVesselGroups;
            set => Set(() => SelectedVesselGroups, ref _selectedVesselGroups, value);
        }

        /// <summary>
        /// When true, VesselList holds only the selected vessels and the list filter lets every
        /// item through; the full list is kept in _localVesselList until this is switched off.
        /// </summary>
        public bool ShowSelectedVessel
        {
            get => _showSelectedVessel;
            set => Set(() => ShowSelectedVessel, ref _showSelectedVessel, value);
        }

        /// <summary>
        /// Re-evaluates the show/hide command and tells the owner through ExternalChange that the
        /// mapping changed; called after check changes, list selections and toggles.
        /// </summary>
        private void RaiseCommandChanges()
        {
            ViewHideSelectedVesselCommand?.RaiseCanExecuteChanged();

            ExternalChange?.Invoke();
        }

        #endregion

        #region Command

        /// <summary>
        /// Created on first access and cached; Cleanup drops the cached instance.
        /// </summary>
        public RelayCommand ViewHideSelectedVesselCommand
        {
            get
            {
                return _viewHideSelectedVesselCommand ??
                       (_viewHideSelectedVesselCommand = new RelayCommand(ExecuteViewHideSelectedVessel, CanExecuteViewHideSelectedVessel));
            }
        }

        #endregion

        #region Constructor

        public MOCLVesselMappingTabViewModel(INavigationContext context, string modId, Action<bool> clear, Action externalChange,
                                            MOCLibraryDetailViewModel? managementOfChangeDetail, Action<string>? onCopyMOC) : base(context, "VESSEL MAPPING", true, true)
        {
            _modId = modId;
            // A placeholder detail carrying the source id is created first, so that bindings have
            // an entity before the saved mapping arrives; SetMappedVesselDetails later replaces
            // it.
            VesselMappingDetails = new MarineVesselMappingDetailViewModel(NavigationContext, false);
            VesselMappingDetails.Entity.SourceId = _modId;
            IsViewMode = false;
            SaveExecuted = clear;
            ExternalChange = externalChange;
            OnCopyMocQueued = onCopyMOC;
            // Stored only when given; while it stays null SetSave copies nothing onto the entity.
            if(managementOfChangeDetail != null)
            {
                _managementOfChangeDetail = managementOfChangeDetail;
            }
            // VesselList is the bound, filtered list: its refresh-complete callback switches to
            // selected-only display in view mode, and its filter applies the category choices from
            // the tree.
            VesselList = new MocLibraryMappedVesselCollectionViewModel(NavigationContext, _modId);
            VesselList.OnVesselListRefreshComplete = SetSelectedVesselList;
            VesselList.View.Filter = OnVesselListFilterRequest;
            // A second collection for the same id, used only as the snapshot store when toggling
            // between all vessels and selected vessels.
            _localVesselList = new MocLibraryMappedVesselCollectionViewModel(NavigationContext, _modId);
            // Any earlier request is cancelled and a fresh token is passed to the saved-mapping
            // and tree requests of the load chain.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            GetMappedVesselDetailsList(token);

            #region Events

            if (VesselList != null)
            {
                // IsSelectedChanged rebuilds the vessel mapping list on every selection change;
                // VesselIdRequested lets the list ask which vessels are already mapped.
                VesselList.IsBusyChanged += OnVesselListIsBusyChanged;
                VesselList.IsSelectedChanged += VesselListIsSelectedChanged;
                VesselList.VesselIdRequested += OnVesselIdRequested;
            }

            #endregion
        }

        /// <summary>
        /// Parameterless constructor for the designer: it uses a design navigation context and sets
        /// up no data, lists or handlers.
        /// </summary>
        public MOCLVesselMappingTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "VESSEL MAPPING", true, true)
        {
        }

        /// <summary>
        /// Loads the saved mapping and the vessel list in parallel, then turns each saved tree-node
        /// row into a (category, sub-category) pair and starts the tree fetch, whose callback
        /// builds the groups from those pairs. The pairs must be read after SetMappedVesselDetails
        /// has finished, since that call replaces VesselMappingDetails.
        /// </summary>
        private async void GetMappedVesselDetailsList(CancellationToken token)
        {
            AddIsBusy();

            await Task.WhenAll(
                SetMappedVesselDetails(_modId, token),
                VesselList.RefreshVesselDetailsAsync()
                );

            // Stays null when no tree-node rows were saved; UpdateParentChildIdPairs then adds
            // nothing, so no checks are restored.
            List<Tuple<string, string>> parentChildIdPairs = null;

            if (VesselMappingDetails != null && VesselMappingDetails.Entity != null &&
                VesselMappingDetails.Entity.TreeNodeMappingList != null &&
                VesselMappingDetails.Entity.TreeNodeMappingList.Any())
            {
                parentChildIdPairs =
                    VesselMappingDetails.Entity.TreeNodeMappingList
                                .Select(entity => new Tuple<string, string>(entity.VlkIdCategory, entity.MtnSubCategory))
                                .ToList();
            }

            // Not awaited: the fetch tracks its own busy state, so this method's busy count is
            // released straight away.
            var task = FetchDCTopLevelVesselNodeTreeAsync(token, topLevelTreeItems => InitVesselGroups(topLevelTreeItems, parentChildIdPairs));
            RemoveIsBusy();
        }

        /// <summary>
        /// Answers the vessel list's request by appending, to the list it supplies, the ids of
        /// saved vessel mappings not flagged deleted; nothing is added when no mapping is loaded.
        /// </summary>
        private void OnVesselIdRequested(object sender, List<string> vesselIds)
        {
            if (VesselMappingDetails != null && VesselMappingDetails.Entity != null &&
                VesselMappingDetails.Entity.VesselMappingList != null &&
                VesselMappingDetails.Entity.VesselMappingList.Any(vessel => vessel.MfmDeleted == false))
            {
                vesselIds.AddRange(
                    VesselMappingDetails.Entity.VesselMappingList
                                .Where(vessel => vessel.MfmDeleted == false)
                                .Select(vessel => vessel.VesId).ToList()
                );
            }
        }

        /// <summary>
        /// Every selection change in the list is written straight back into the vessel mapping
        /// list.
        /// </summary>
        private void VesselListIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateVesselMappingList();
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Replaces TreeNodeMappingList with the merge of saved rows and the currently checked tree
        /// nodes, treating a missing list as empty. It does not raise command changes itself;
        /// OnIsCheckedChanged does that after calling it.
        /// </summary>
        public void UpdateTreeNodeMappingList()
        {
            if (VesselMappingDetails != null && VesselMappingDetails.Entity != null)
            {
                if (VesselMappingDetails.Entity.TreeNodeMappingList == null)
                {
                    VesselMappingDetails.Entity.TreeNodeMappingList = new List<MarineTreeNodeMappingResponse>();
                }

                VesselMappingDetails.Entity.TreeNodeMappingList = GetFinalListOfMappVesselGroupNode(VesselMappingDetails.Entity.TreeNodeMappingList);
            }
        }

        /// <summary>
        /// Same merge for individually selected vessels, followed by a command refresh because the
        /// show/hide command depends on whether any vessel is selected.
        /// </summary>
        public void UpdateVesselMappingList()
        {
            if (VesselMappingDetails != null && VesselMappingDetails.Entity != null)
            {
                if (VesselMappingDetails.Entity.VesselMappingList == null)
                {
                    VesselMappingDetails.Entity.VesselMappingList = new List<MarineVesselMappingResponse>();
                }

                VesselMappingDetails.Entity.VesselMappingList = GetFinalListOfVesselMappingList(VesselMappingDetails.Entity.VesselMappingList);
            }
            RaiseCommandChanges();
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Keeps only rows that already have an MtnId, so unsaved rows from an earlier call are
        /// dropped and rebuilt from the current checks. A checked top-level item becomes a row with
        /// its own identifier and a null sub-category; a child becomes its TopParentIdentifier (or
        /// its parent's identifier) plus its own identifier. Example: saved rows A/null and B/x
        /// with A and C/y checked gives B/x flagged deleted, A/null kept active, and a new C/y row
        /// appended.
        /// </summary>
        private List<MarineTreeNodeMappingResponse> GetFinalListOfMappVesselGroupNode(List<MarineTreeNodeMappingResponse> treeNodeMappingList)
        {
            var actualTreeNodeMappingEntities =
                treeNodeMappingList
                    .Where(enitiy => !string.IsNullOrWhiteSpace(enitiy.MtnId)).ToList();
            var selectedTreeNodeMappingEntities =
	             _selectedMenuItems
	                 .Select(menu => new MarineTreeNodeMappingResponse
	                 {
	                     MtnSourceId = _modId,
	                     VlkIdSourceType = EnumsHelper.GetKeyValue(MarineVesselMapping.MOC),
	                     VlkIdCategory = menu.TopParentIdentifier ?? GetMenuItemIdentifier(menu.ParentRef ?? menu),
	                     MtnSubCategory = GetMenuItemIdentifier(menu.ParentRef != null ? menu : null)
	                 }).ToList();

            // Deletion flags are applied only when something is checked, so unchecking everything
            // leaves the saved rows' flags as they were.
            if (selectedTreeNodeMappingEntities != null && selectedTreeNodeMappingEntities.Any())
            {
                foreach (var item in actualTreeNodeMappingEntities)
                {
                    MarineTreeNodeMappingResponse? entity = selectedTreeNodeMappingEntities
                        .FirstOrDefault(entity => Equals(entity.VlkIdCategory, item.VlkIdCategory) && Equals(entity.MtnSubCategory, item.MtnSubCategory));

                    if (entity == null)
                    {
                        item.MtnIsDeleted = true;
                    }
                }
            }

            // Rows are matched by category and sub-category; a matching saved row is re-activated
            // in place, otherwise the new row is appended without an MtnId.
            foreach (var item in selectedTreeNodeMappingEntities)
            {
                MarineTreeNodeMappingResponse? entity = actualTreeNodeMappingEntities
                        .FirstOrDefault(entity => Equals(entity.VlkIdCategory, item.VlkIdCategory) && Equals(entity.MtnSubCategory, item.MtnSubCategory));
                if (entity != null)
                {
                    entity.MtnIsDeleted = false;
                }

                if (entity == null)
                {
                    actualTreeNodeMappingEntities.Add(item);
                }
            }

            return actualTreeNodeMappingEntities;
        }

        /// <summary>
        /// Same merge for vessel rows keyed by VesId. Saved rows (non-blank MfmId) whose vessel is
        /// not selected are flagged deleted, selected ones are flagged active, and selected vessels
        /// with no saved row are appended as new rows carrying only VesId. Example: saved V1 and V2
        /// with V2 and V3 selected gives V1 deleted, V2 active and V3 new.
        /// </summary>
        private List<MarineVesselMappingResponse> GetFinalListOfVesselMappingList(List<MarineVesselMappingResponse> vesselMappingList)
        {
            var actualVesselMappingEntities =
                vesselMappingList.Where(enitiy =>!string.IsNullOrWhiteSpace(enitiy.MfmId))
                                .ToList();
            var selectedVesselMappingEntities = VesselList
                                                    .Where(vessel => vessel.IsSelected.GetValueOrDefault())
                                                    .Select(menu => new MarineVesselMappingResponse
                                                    {
                                                        VesId = menu.VesselId,
                                                    }).ToList();
            if (selectedVesselMappingEntities != null)
            {
                foreach (var item in actualVesselMappingEntities)
                {
                    MarineVesselMappingResponse? entity = selectedVesselMappingEntities
                        .FirstOrDefault(entity => Equals(entity.VesId, item.VesId));

                    if (entity == null)
                    {
                        item.MfmDeleted = true;
                    }
                    else if (entity != null && !string.IsNullOrWhiteSpace(item.MfmId))
                    {
                        item.MfmDeleted = false;
                    }
                }
            }

            foreach (var item in selectedVesselMappingEntities)
            {
                MarineVesselMappingResponse? entity = actualVesselMappingEntities
                        .FirstOrDefault(entity => Equals(entity.VesId, item.VesId));

                if (entity != null)
                {
                    item.MfmDeleted = false;
                }

                if (entity == null)
                {
                    actualVesselMappingEntities.Add(item);
                }
            }

            return actualVesselMappingEntities;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Fetches the top-level vessel tree and passes it to onCompleted; a cancelled request is
        /// swallowed and the callback still runs, receiving null.
        /// </summary>
        private async Task FetchDCTopLevelVesselNodeTreeAsync(CancellationToken token, Action<List<UserMenuItem>> onCompleted)
        {
            List<UserMenuItem>? response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.MaintainerService
                                          .GetTopLevelVesselModuleNodeTree(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            onCompleted?.Invoke(response);
        }

        /// <summary>
        /// Rebuilds the group tree from scratch. The saved pairs replace _parentChildIdPairs and,
        /// through it, _parentIds. Handlers are attached before items are added, and each top-level
        /// item is handed the pairs.
        /// </summary>
        private void InitVesselGroups(List<UserMenuItem> topLevelTreeItems, List<Tuple<string, string>> parentChildIdPairs)
        {
            UpdateParentChildIdPairs(parentChildIdPairs, true);

            VesselGroups = new VesselGroupItemsViewModel(NavigationContext);
            VesselGroups.IsCheckedChanged += OnIsCheckedChanged;
            VesselGroups.ActualChildItemsAdded += OnActualChildItemsAdded;
            VesselGroups.IsBusyChanged += VesselGroupsIsBusyChanged;

            VesselGroups.AddRange(topLevelTreeItems
                .Select(userMenu => new CheckableUserMenuItem(userMenu, !IsViewMode, NavigationContext,
                isDummyItem: false, topParentId: null) {ParentChildIdPairs = parentChildIdPairs}));

            // When no tree-node mapping has been loaded at all, the MarineVessel item is
            // pre-checked as the default; every other item starts unchecked.
            foreach (var item in VesselGroups)
            {
                if (item.MenuItem.UserMenuItemType.Equals(UserMenuItemType.MarineVessel)
                    && VesselMappingDetails.Entity.TreeNodeMappingList == null)
                {
                    item.UpdateIsCheckedInternally(true);
                }
                else
                {
                    item.UpdateIsCheckedInternally(false);
                }
            }

            // Runs after the defaults are set, so restored checks from saved pairs are applied on
            // top of them.
            StartExpanding();
        }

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

        /// <summary>
        /// Identifier used to match menu items with saved rows. It returns the item's Identifier
        /// or, when that is blank, the key value of its UserMenuItemType, and null for a null item
        /// or menu. Passing null is how GetFinalListOfMappVesselGroupNode gets a null sub-category
        /// for top-level items.
        /// </summary>
        private string GetMenuItemIdentifier(CheckableUserMenuItem? menuItem)
        {
            return (menuItem != null && menuItem.MenuItem != null && string.IsNullOrWhiteSpace(menuItem.MenuItem.Identifier)) ?
                    EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(menuItem.MenuItem.UserMenuItemType) :
                (menuItem != null && menuItem.MenuItem != null) ? menuItem.MenuItem.Identifier : null;
        }

        /// <summary>
        /// Appends the given pairs to _parentChildIdPairs, clearing it first when resetCollection
        /// is set, and recomputes _parentIds with the same flag; a null input leaves the collection
        /// empty after a reset.
        /// </summary>
        private void UpdateParentChildIdPairs(List<Tuple<string, string>> parentChildIdPairs, bool resetCollection = false)
        {
            if (_parentChildIdPairs == null) _parentChildIdPairs = new List<Tuple<string, string>>();
            else if(resetCollection) _parentChildIdPairs.Clear();

            if (parentChildIdPairs != null)
                _parentChildIdPairs.AddRange(parentChildIdPairs);

            UpdateParentIds(resetCollection);
        }

        /// <summary>
        /// Parents that must be expanded before checks are restored: the distinct categories of
        /// pairs that name a sub-category. Example: pairs (A,null), (B,x) and (B,y) give [B].
        /// Without a reset, ids are appended and may repeat.
        /// </summary>
        private void UpdateParentIds(bool resetCollection = false)
        {
            if (_parentIds == null) _parentIds = new List<string>();
            else if (resetCollection) _parentIds.Clear();

            if (_parentChildIdPairs != null)
            {
                _parentIds.AddRange(_parentChildIdPairs
                .Where(pair => !string.IsNullOrWhiteSpace(pair.Item2))
                .Select(pair => pair.Item1)
                .Distinct());
            }
        }

        /// <summary>
        /// Records a parent whose children have loaded. Blank ids and duplicates are ignored, and a
        /// reset with a null id just empties the list.
        /// </summary>
        private void UpdateParentIdsExpandCompletdList(string menuId, bool resetCollection = false)
        {
            if (_parentIdsExpandCompletd == null) _parentIdsExpandCompletd = new List<string>();
            else if (resetCollection) _parentIdsExpandCompletd.Clear();

            if (!string.IsNullOrWhiteSpace(menuId) && !_parentIdsExpandCompletd.Contains(menuId))
            {
                _parentIdsExpandCompletd.Add(menuId);
            }
        }

        /// <summary>
        /// Drops parent ids with no matching top-level item, then expands each remaining one so its
        /// children load; OnActualChildItemsAdded records each load and finishes restoring once all
        /// are in. With only top-level pairs there is nothing to expand and restoring runs at once;
        /// with no pairs the initialising flag is never set.
        /// </summary>
        private void StartExpanding()
        {
            if (_parentIds != null && _parentIds.Any())
            {
                _parentIds.RemoveAll(id => !VesselGroups.Any(item => Equals(GetMenuItemIdentifier(item), id)));
                UpdateParentIdsExpandCompletdList(null, true);

                // Set before expanding so that child-load events raised during expansion are
                // counted and check changes are ignored.
                _isInitialising = true;

                foreach (var item in VesselGroups)
                {
                    if (_parentIds.Contains(GetMenuItemIdentifier(item)))
                    {
                        item.IsExpanded = true;
                    }
                }

                // The flag is re-checked because expansion may already have finished restoring
                // through OnActualChildItemsAdded, which clears it; this keeps restoring from
                // running twice. All over an emptied id list is true, so restoring also finishes
                // here when every id was dropped.
                if (_isInitialising && IsExpandingCompleted(_parentIds, _parentIdsExpandCompletd))
                {
                    OnExpandingCompleted();
                }
            }
            else if (_parentChildIdPairs != null && _parentChildIdPairs.Any())
            {
                _isInitialising = true;
                OnExpandingCompleted();
            }
        }

        /// <summary>
        /// True when every required parent has reported loaded children, and true for an empty
        /// parentIds.
        /// </summary>
        private bool IsExpandingCompleted(List<string> parentIds, List<string> parentIdsExpandCompletd)
        {
            return parentIds.All(id => parentIdsExpandCompletd.Contains(id));
        }

        /// <summary>
        /// Restores checks from the saved pairs grouped by category. A category with several pairs
        /// checks each loaded, non-dummy child whose identifier is among the group's
        /// sub-categories, and leaves the parent unchecked. A single pair checks the parent when
        /// its sub-category is blank, otherwise the matching child, provided children are loaded.
        /// It runs while _isInitialising is still set, so check-change events are ignored.
        /// </summary>
        private void StartSettingIsCheckedTrueForParentChildIdPairs(List<Tuple<string, string>> checkableMenuItemPairs)
        {
            foreach (var group in checkableMenuItemPairs.GroupBy(pair => pair.Item1))
            {
                if (group.Count() > 1)
                {
                    var parentMenuItem = VesselGroups.FindMenuItem(group.Key);
                    if (parentMenuItem != null && !parentMenuItem.IsDummyItem && parentMenuItem.IsChildItemsLoaded
                        && parentMenuItem.ChildItems != null)
                    {
                        foreach (var childMenuItem in parentMenuItem.ChildItems)
                        {
                            if (!childMenuItem.IsDummyItem &&
                                group.Select(childPair => childPair.Item2).Contains(GetMenuItemIdentifier(childMenuItem)))
                            {
                                childMenuItem.UpdateIsCheckedInternally(true);
                            }
                        }
                    }
                }
                else
                {
                    var parentId = group.First().Item1;
                    var childId = group.First().Item2;

                    if (!string.IsNullOrWhiteSpace(parentId))
                    {
                        var parentMenuItem = VesselGroups.FindMenuItem(parentId);
                        if (parentMenuItem != null && !parentMenuItem.IsDummyItem && string.IsNullOrWhiteSpace(childId))
                        {
                            parentMenuItem.UpdateIsCheckedInternally(true);
                        }
                        else if (parentMenuItem != null && !parentMenuItem.IsDummyItem && parentMenuItem.ChildItems != null 
                            && parentMenuItem.IsChildItemsLoaded && !string.IsNullOrWhiteSpace(childId))
                        {
                            var childItem = parentMenuItem.ChildItems.FindMenuItem(childId);
                            if(childItem != null && !childItem.IsDummyItem)
                            {
                                childItem.UpdateIsCheckedInternally(true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the flag and runs one check-change pass with a null source, so the selection,
        /// tree-node list and filter are computed from the restored checks without marking the tab
        /// dirty.
        /// </summary>
        private void OnInitialisingCompleted()
        {
            _isInitialising = false;
            OnIsCheckedChanged(null, null);
        }

        /// <summary>
        /// Acts only during initialisation. Each real item whose children arrive is recorded, and
        /// the first time every required parent has reported, the saved checks are applied; the
        /// flag is cleared then, so later loads are ignored.
        /// </summary>
        private void OnActualChildItemsAdded(object sender, CheckableUserMenuItem source)
        {
            if(_isInitialising)
            {
                bool castToCheckableUserMenuItemSucceeded = source != null && !source.IsDummyItem;
                if (castToCheckableUserMenuItemSucceeded && source.MenuItem != null)
                {
                    UpdateParentIdsExpandCompletdList(GetMenuItemIdentifier(source));
                }

                if (castToCheckableUserMenuItemSucceeded && IsExpandingCompleted(_parentIds, _parentIdsExpandCompletd))
                {
                    OnExpandingCompleted();
                }
            }
        }

        /// <summary>
        /// Order matters: checks are restored while still initialising, and only then is the flag
        /// cleared and a single recompute done.
        /// </summary>
        private void OnExpandingCompleted()
        {
            StartSettingIsCheckedTrueForParentChildIdPairs(_parentChildIdPairs);
            OnInitialisingCompleted();
        }

        #endregion

        #region Events

        /// <summary>
        /// Central recompute after a check change, ignored during initialisation and while skips
        /// are pending. Otherwise it reads every checked item, applies the MarineVessel exclusivity
        /// rule, rebuilds the tree-node mapping list and the filter, and refreshes the vessel list
        /// view. Only a change with a source item marks the tab dirty.
        /// </summary>
        private void OnIsCheckedChanged(object sender, CheckableUserMenuItem source)
        {
            if (!_isInitialising && !CanSkipCheck() && VesselGroups != null)
            {
                _selectedMenuItems = VesselGroups.GetFlatListOfCheckedMenuItems();
                OnAllVesselGroupCheckOrUncheck(source);
                if (VesselGroups != null)
                {
                    UpdateTreeNodeMappingList();
                }  
                if (VesselGroups != null)
                {
                    _filterMappingRequest = VesselGroups.GetFilterRequest();
                }

                VesselList.View.Refresh();

                if (source != null)
                {
                    AddIsDirty();
                }

                RaiseCommandChanges();
            }

            // Each call made while skips are pending consumes exactly one; the code that reserves
            // skips adds one for each change event it expects to cause.
            if (CanSkipCheck())
            {
                RemoveSkipCheck();
            }
        }

        #endregion

        #region Private Functions

        private bool CanSkipCheck()
        {
            return _skipCheckCount > 0;
        }

        private void AddSkipCheck()
        {
            _skipCheckCount++;
        }

        /// <summary>
        /// Reserves skipCount skips one at a time; zero or a negative count reserves none.
        /// </summary>
        private void AddSkipCheck(int skipCount)
        {
            for (int x = 0; x < skipCount; x++)
                AddSkipCheck();
        }

        private void RemoveSkipCheck()
        {
            _skipCheckCount--;
        }

        /// <summary>
        /// Keeps the MarineVessel item exclusive of the others. Checking any other item unchecks
        /// the MarineVessel top-level item, reserving one skip for the event that causes. Checking
        /// the MarineVessel item while others are also checked calls SetIsChecked with that item
        /// and false, reserving one skip per other checked item; for example, 4 checked items
        /// reserve 3 skips.
        /// </summary>
        private void OnAllVesselGroupCheckOrUncheck(CheckableUserMenuItem? source)
        {
            if (source != null && Convert.ToBoolean(source.IsChecked) && source.MenuItem != null &&
                source.MenuItem.UserMenuItemType != UserMenuItemType.MarineVessel)
            {
                if (VesselGroups != null && VesselGroups.Any(menu => menu.MenuItem.UserMenuItemType == UserMenuItemType.MarineVessel))
                {
                   var allVesselItem = VesselGroups.First(menu => menu.MenuItem.UserMenuItemType == UserMenuItemType.MarineVessel);
                   AddSkipCheck();
                   allVesselItem.IsChecked = false;
                }             
            }
            else if (source != null && Convert.ToBoolean(source.IsChecked) && source.MenuItem != null
                && source.MenuItem.UserMenuItemType == UserMenuItemType.MarineVessel)
            {
                if(_selectedMenuItems != null && _selectedMenuItems.Count > 1)
                {
                    AddSkipCheck(_selectedMenuItems.Count-1);
                    VesselGroups.SetIsChecked(new List<CheckableUserMenuItem> { source }, false);
                }
            }
        }

        #endregion

        #region Command Methods

        /// <summary>
        /// Enabled when the list has items and either selected-only mode is on, so it can be
        /// switched off, or at least one vessel is selected.
        /// </summary>
        private bool CanExecuteViewHideSelectedVessel()
        {
            return VesselList != null && VesselList.Any() && (ShowSelectedVessel 
                || VesselList.Any(x => x.IsSelected != null && x.IsSelected == true))? true: false;
        }

        /// <summary>
        /// Toggles selected-only display. Turning it on snapshots the full list and keeps only
        /// selected vessels; turning it off rebuilds VesselList from the snapshot, sorted by vessel
        /// name.
        /// </summary>
        private void ExecuteViewHideSelectedVessel()
        {
            ShowSelectedVessel = !ShowSelectedVessel;
            RaisePropertyChanged(() => ShowSelectedVessel);
            if(ShowSelectedVessel)
            {
                UpdateVesselList();
            }
            else
            {
                VesselList.Clear();
                VesselList.AddRange(_localVesselList.OrderBy(x => x.VesselName));
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// The full list must be copied into _localVesselList before VesselList is cleared, since
        /// the snapshot is the only source for restoring it. With an empty VesselList nothing
        /// changes and the previous snapshot is kept.
        /// </summary>
        private void UpdateVesselList()
        { 
            if(_localVesselList != null && VesselList!= null && VesselList.Any())
            {
                _localVesselList.Clear();
                _localVesselList.AddRange(VesselList);
                VesselList.Clear();
                VesselList.AddRange(_localVesselList.Where(x => x.IsSelected != null && x.IsSelected == true).OrderBy(y => y.VesselName));
            }
        }

        #endregion

        #region Filter methods

        /// <summary>
        /// Each slot starts null, meaning no constraint. Filter entries OR into a slot: Office and
        /// Fleet share the Office slot, VesselGeneralType and VesselType share the
        /// VesselGeneralType slot, and Client and Flag each have their own. The slots are then
        /// AND-ed, with an untouched slot counting as true. Example: filters Office [O1] and
        /// VesselType [T2] on a vessel with office O1 and type T3 give true and false, so it is
        /// hidden. In selected-only mode every item passes.
        /// </summary>
        private bool OnVesselListFilterRequest(object item)
        {
            var mapRequest = new Dictionary<UserMenuItemType, bool?>()
                { {UserMenuItemType.Office, null },
                  {UserMenuItemType.Client, null },
                  {UserMenuItemType.Flag, null },
                  {UserMenuItemType.VesselGeneralType, null }};

            if (item != null && !ShowSelectedVessel)
            {
                MarineVesselDetailResponseViewModel? vessel = (MarineVesselDetailResponseViewModel)item;

                if (_filterMappingRequest != null && _filterMappingRequest.Any())
                {
                    foreach (var filterItem in _filterMappingRequest)
                    {
                        switch (filterItem.Key)
                        {
                            case UserMenuItemType.Office:
                                mapRequest[UserMenuItemType.Office] = mapRequest[UserMenuItemType.Office].GetValueOrDefault() ||
                                    filterItem.Value.Contains(vessel.Entity.OfficeId);
                                break;
                            case UserMenuItemType.Fleet:
                                mapRequest[UserMenuItemType.Office] = mapRequest[UserMenuItemType.Office].GetValueOrDefault() ||
                                    filterItem.Value.Contains(vessel.Entity.FleetId);
                                break;
                            case UserMenuItemType.VesselGeneralType:
                                mapRequest[UserMenuItemType.VesselGeneralType] = mapRequest[UserMenuItemType.VesselGeneralType].GetValueOrDefault() ||
                                    filterItem.Value.Contains(vessel.Entity.VesGenTypeId);
                                break;
                            case UserMenuItemType.VesselType:
                                mapRequest[UserMenuItemType.VesselGeneralType] = mapRequest[UserMenuItemType.VesselGeneralType].GetValueOrDefault() ||
                                    filterItem.Value.Contains(vessel.Entity.VtyId);
                                break;
                            case UserMenuItemType.Client:
                                mapRequest[UserMenuItemType.Client] = mapRequest[UserMenuItemType.Client].GetValueOrDefault() ||
                                    filterItem.Value.Contains(vessel.Entity.ClientId);
                                break;
                            case UserMenuItemType.Flag:
                                mapRequest[UserMenuItemType.Flag] = mapRequest[UserMenuItemType.Flag].GetValueOrDefault() ||
                                    filterItem.Value.Contains(vessel.Entity.Flag);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

           return mapRequest[UserMenuItemType.Office].GetValueOrDefault(true) &&
                  mapRequest[UserMenuItemType.VesselGeneralType].GetValueOrDefault(true) &&
                  mapRequest[UserMenuItemType.Client].GetValueOrDefault(true) &&
                  mapRequest[UserMenuItemType.Flag].GetValueOrDefault(true);
        }

        /// <summary>
        /// Runs when VesselList finishes refreshing; in view mode the tab opens showing only the
        /// selected vessels.
        /// </summary>
        private void SetSelectedVesselList()
        {
            if (IsViewMode)
            {
                ShowSelectedVessel = true;
                UpdateVesselList();
            }
        }
        #endregion

        #region Data Methods

        /// <summary>
        /// Requests the saved mapping for the tab's id and replaces VesselMappingDetails with it.
        /// If nothing comes back, including on cancellation or a blank id, an empty detail view
        /// model is used instead.
        /// </summary>
        private async Task SetMappedVesselDetails(string _modId, CancellationToken token)
        {
            AddIsBusy();
            MarineVesselMappingDetail? result = null;

            var request = GetMarineVesselMappingRequest();

            try
            {
                if (request != null)
                {
                    result = await VMService.DataService.SSMarineAPI.GetMarineMappedVessel(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                VesselMappingDetails = new MarineVesselMappingDetailViewModel(result, NavigationContext, false);
            }
            else
            {
                VesselMappingDetails = new MarineVesselMappingDetailViewModel(NavigationContext);
            }

        }

        /// <summary>
        /// Null when no id is set, which makes SetMappedVesselDetails skip the server call.
        /// </summary>
        private MarineVesselMappingRequest? GetMarineVesselMappingRequest()
        {
            if (!string.IsNullOrWhiteSpace(_modId))
            {
                return new MarineVesselMappingRequest
                {
                    SourceId = _modId,
                    VlkIdSourceType = EnumsHelper.GetKeyValue(MarineVesselMapping.MOC)
                };
            }

            return null;
        }

        /// <summary>
        /// Fails, with a warning, only when both forms of mapping are missing. The first form
        /// counts as missing when there are no details or groups, no active vessel row, or no
        /// checked top-level group; the second when there is no active tree-node row. Example: one
        /// active tree-node row and no vessels passes, while all rows flagged deleted fails.
        /// </summary>
        public override bool Validate()
        {
            bool valid = false;

            if ((VesselMappingDetails == null
                || VesselMappingDetails.Entity.VesselMappingList == null
                || !VesselMappingDetails.Entity.VesselMappingList.Any(x => !x.MfmDeleted)
                || VesselGroups == null
                || !VesselGroups.Any(x => x.IsChecked == true))
                && (VesselMappingDetails.Entity.TreeNodeMappingList == null
                    || !VesselMappingDetails.Entity.TreeNodeMappingList.Any(x => !x.MtnIsDeleted)
                    ))
            {
                valid = false;
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Map at least one vessel or vessel type");
            }
            else
            { valid = true; }

            return valid;
        }

        /// <summary>
        /// When the linked MOC detail applies to vessels, marks the entity as copied from vessel
        /// and copies its estimated start and end onto it; otherwise the entity is left unchanged.
        /// </summary>
        public void SetSave()
        {
            if (_managementOfChangeDetail != null && _managementOfChangeDetail.ApplicableForVessel)
            {
                VesselMappingDetails.Entity.CopyFromVessel = true;
                VesselMappingDetails.Entity.EstStart = _managementOfChangeDetail.EstStart;
                VesselMappingDetails.Entity.EstEnd = _managementOfChangeDetail.EstEnd;
            }
        }

        /// <summary>
        /// Validates, cancels any running request and sends the mapping entity as a copy request
        /// under a new token. A non-blank result is reported and handed to OnCopyMocQueued; a blank
        /// or cancelled result shows the failure warning. SaveExecuted(true) runs after either
        /// outcome, but not when validation fails.
        /// </summary>
        public async void ExecuteSave()
        {
            if (Validate())
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                VesselMappingDetails.Entity.SourceId = _modId; // source id need to assign with Moc template id , as module is child of Moc Library 
                AddIsBusy();
                string? result = null;
                try
                {
                    result = await VMService.DataService.SSMarineAPI.CopyMOCLibraryTemplate(VesselMappingDetails.Entity, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(result))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Mapping request created successfully");

                    OnCopyMocQueued?.Invoke(result);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Office Mapping request Failed");
                }

                SaveExecuted?.Invoke(true);
            }
        }

        /// <summary>
        /// Detaches list handlers, cleans child view models, and clears lists, the cached command
        /// and callbacks before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselMappingDetails != null)
            {
                VesselMappingDetails = null;
            }
            if (VesselList != null)
            {
                VesselList.OnSelectedItemsChanged -= RaiseCommandChanges;
                VesselList.IsSelectedChanged -= VesselListIsSelectedChanged;
                VesselList.Cleanup();
                VesselList = null;
            }
            if (VesselGroups != null)
            {
                VesselGroups.Cleanup();
                VesselGroups = null;
            }
            if (_selectedMenuItems != null)
            {
                _selectedMenuItems.Clear();
                _selectedMenuItems = null;
            }
            if (_parentChildIdPairs != null)
            {
                _parentChildIdPairs.Clear();
                _parentChildIdPairs = null;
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
            if (SelectedVesselGroups != null)
            {
                SelectedVesselGroups.Cleanup();
                SelectedVesselGroups = null;
            }
            if (_localVesselList != null)
            {
                _localVesselList.Cleanup();
                _localVesselList = null;
            }
            _viewHideSelectedVesselCommand = null;
            ExternalChange = null;
            SaveExecuted = null;
            OnCopyMocQueued = null;
            base.Cleanup();
        }
        #endregion

        #region Properties

        /// <summary>
        /// The clear callback given to the constructor, called with true after each validated save
        /// attempt.
        /// </summary>
        public Action<bool>? SaveExecuted;

        /// <summary>
        /// Called by RaiseCommandChanges on each mapping change.
        /// </summary>
        public Action? ExternalChange;

        private MocLibraryMappedVesselCollectionViewModel _localVesselList;

        /// <summary>
        /// Receives the non-blank id returned by a successful copy request.
        /// </summary>
        private Action<string>? OnCopyMocQueued;

        private string? _modId;
        private MOCLibraryDetailViewModel? _managementOfChangeDetail;

        /// <summary>
        /// Parent categories whose children must load before saved checks are restored; see
        /// UpdateParentIds.
        /// </summary>
        private List<string>? _parentIds;
        /// <summary>
        /// Parents that have reported loaded children during initialisation.
        /// </summary>
        private List<string>? _parentIdsExpandCompletd;
        /// <summary>
        /// Saved (category, sub-category) pairs; a null or blank sub-category stands for the whole
        /// category.
        /// </summary>
        private List<Tuple<string, string>>? _parentChildIdPairs;
        /// <summary>
        /// Checked items from the last recompute, used to build tree-node rows.
        /// </summary>
        private List<CheckableUserMenuItem>? _selectedMenuItems;
        /// <summary>
        /// Category filter from the group tree, keyed by item type with the allowed ids; read by
        /// OnVesselListFilterRequest.
        /// </summary>
        private Dictionary<UserMenuItemType, List<string>> _filterMappingRequest;

        /// <summary>
        /// True from StartExpanding until saved checks have been restored; meanwhile check changes
        /// are ignored and child loads are counted.
        /// </summary>
        private bool _isInitialising = false;
        /// <summary>
        /// Number of upcoming check-change events to ignore; raised before the code changes checks
        /// itself and lowered once per ignored event.
        /// </summary>
        private int _skipCheckCount = 0;
        private RelayCommand? _viewHideSelectedVesselCommand;

        private bool _showSelectedVessel;

        #endregion
    }
}
