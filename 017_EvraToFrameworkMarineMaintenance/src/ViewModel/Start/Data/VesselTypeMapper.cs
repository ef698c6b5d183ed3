/*
 * Lets a user map one source record to vessels in two linked ways: by checking nodes in a
 * vessel-group tree and by selecting vessels in a list. Refresh loads the saved mapping, then the
 * vessel list, then the top-level tree. Saved tree links are restored by expanding the parents
 * they name and checking the matching nodes once their children arrive. Each handled check change
 * and each vessel selection change rebuilds the mapping's tree and vessel rows, and tree checks
 * also become a filter on the vessel list. Saving sends only rows that are new or flagged deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapVesselOffice;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// Holds the mapping entity, the tree and the vessel list for one source id and source type.
    /// The constructor only builds the view models; the service calls in this class run from
    /// Refresh and ExecuteSave.
    /// </summary>
    public class VesselTypeMapper: BaseViewModel
    {
        #region Events
        /// <summary>
        /// Invoked with no arguments after every tree check notification, including skipped ones,
        /// and after every vessel selection change; Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;
        #endregion
        #region Properties
        /// <summary>
        /// Passed negated to each top-level CheckableUserMenuItem, and when true the vessel list
        /// switches to the selected-only display after each refresh.
        /// </summary>
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }

        /// <summary>
        /// Holds the mapping entity whose TreeNodeMappingList and VesselMappingList are rebuilt on
        /// each change and read when saving; GetMarineMappedVessel replaces the whole instance on
        /// load.
        /// </summary>
        public MarineVesselMappingDetailViewModel VesselMappingDetails
        {
            get
            {
                return _vesselmappingDetails;
            }
            set
            {
                Set(() => VesselMappingDetails, ref _vesselmappingDetails, value);
            }
        }

        public VesselGroupItemsViewModel VesselGroups
        {
            get
            {
                return _vesselGroups;
            }
            set
            {
                Set(() => VesselGroups, ref _vesselGroups, value);
            }
        }

        /// <summary>
        /// The vessel collection shown to the user; its view is filtered by
        /// OnVesselListFilterRequest and its contents are swapped between all vessels and selected
        /// ones by ViewHideSelectedVessel.
        /// </summary>
        public MocLibraryMappedVesselCollectionViewModel VesselList
        {
            get
            {
                return _vesselList;
            }
            set
            {
                Set(() => VesselList, ref _vesselList, value);
            }
        }

        public SpecialisedObservableCollection<VesselMappingHeaderItemViewModel> SelectedVesselGroups
        {
            get
            {
                return _selectedVesselGroups;
            }
            set
            {
                Set(() => SelectedVesselGroups, ref _selectedVesselGroups, value);
            }
        }
        /// <summary>
        /// True while either the tree or the vessel list is busy; it has no setter, so the two busy
        /// handlers raise its change notice after updating their flags.
        /// </summary>
        public bool IsBusyCustom
        {
            get
            {
                return _isBusyVesselGroup || _isBusyVesselDetails;
            }
        }

        /// <summary>
        /// While true, the view filter passes every item and VesselList holds only the selected
        /// vessels.
        /// </summary>
        public bool ShowSelectedVessel
        {
            get
            {
                return _showSelectedVessel;
            }
            set
            {
                Set(() => ShowSelectedVessel, ref _showSelectedVessel, value);
            }
        }

        public RelayCommand ViewHideSelectedVesselCommand
        {
            get
            {
                return _viewHideSelectedVesselCommand ?? (_viewHideSelectedVesselCommand = new RelayCommand(ViewHideSelectedVessel, CanViewHideSelectedVessel));
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// True while saved tree links are being restored; it suppresses OnIsCheckedChanged, so
        /// restoring checks neither rebuilds the mapping nor marks the view dirty.
        /// </summary>
        private bool _isInitialising = false;
        /// <summary>
        /// Number of upcoming OnIsCheckedChanged calls to ignore; raised before programmatic check
        /// changes in OnAllVesselGroupCheckOrUncheck and lowered by one per ignored call.
        /// </summary>
        private int _skipCheckCount = 0;
        /// <summary>
        /// When true, ExecuteSave clears every row id first, so the whole mapping is sent as new
        /// rows.
        /// </summary>
        private bool _isUpdateVersion;
        private string _sourceId;
        /// <summary>
        /// Its key value goes into the load and save requests as VlkIdSourceType.
        /// </summary>
        private MarineVesselMapping _sourceType;
        private bool _isBusyVesselGroup;
        private bool _isBusyVesselDetails;
        /// <summary>
        /// Ids per menu item type taken from the checked tree; read by OnVesselListFilterRequest
        /// and rebuilt on each handled check change.
        /// </summary>
        private Dictionary<UserMenuItemType, List<string>> _filterMappingRequest;
        /// <summary>
        /// Snapshot of the full vessel list, kept while VesselList shows only selected vessels so
        /// the full list can be put back.
        /// </summary>
        private MocLibraryMappedVesselCollectionViewModel _localVesselList;
        private List<UserMenuItemType> menuItemTypeExclusionList;

        private List<MarineVesselDetailResponseViewModel> _filterOfficesList;
        private List<CheckableUserMenuItem> _selectedMenuItems;
        /// <summary>
        /// Categories from the saved links that have a sub-category, that is the top-level nodes
        /// that must be expanded before their children can be checked.
        /// </summary>
        private List<string> _parentIds;
        /// <summary>
        /// Identifiers of nodes whose children arrived during initialisation; expansion counts as
        /// complete once this holds every id in _parentIds.
        /// </summary>
        private List<string> _parentIdsExpandCompletd;
        /// <summary>
        /// Saved (category, sub-category) links read from TreeNodeMappingList; a blank sub-category
        /// means the category node itself was checked.
        /// </summary>
        private List<Tuple<string, string>> _parentChildIdPairs;
        private bool _isViewMode;
        private MarineVesselMappingDetailViewModel _vesselmappingDetails;
        private VesselGroupItemsViewModel _vesselGroups;
        private MocLibraryMappedVesselCollectionViewModel _vesselList;
        private SpecialisedObservableCollection<VesselMappingHeaderItemViewModel> _selectedVesselGroups;
        private bool _showSelectedVessel;
        private RelayCommand _viewHideSelectedVesselCommand;
        #endregion
        #region Constructors
        /// <summary>
        /// Order matters: the details entity exists with its SourceId before the list is built, and
        /// the list's filter and refresh callback are set before its events are subscribed. No data
        /// is fetched here.
        /// </summary>
        public VesselTypeMapper(INavigationContext context, string sourceId, MarineVesselMapping sourceType, bool isInViewMode, bool isUpdateVersion) : base(context)
        {
            _sourceId = sourceId;
            _sourceType = sourceType;
            IsViewMode = isInViewMode;
            _isUpdateVersion = isUpdateVersion;
            InitialiseVesselMappingDetails();
            InitialiseVesselList();
            SubscribeVesselList();
            InitialiseLocalVesselList();
        }
        /// <summary>
        /// Starts the load chain in GetDetailsAsync without awaiting it, so callers return before
        /// any data arrives.
        /// </summary>
        public void Refresh()
        {
            GetDetails();
        }
        #endregion

        #region Methods

        /// <summary>
        /// OnVesselIdRequested feeds the list the saved vessel ids, and the selection handler
        /// rebuilds the vessel rows on each selection change.
        /// </summary>
        private void SubscribeVesselList()
        {
            if (VesselList != null)
            {
                VesselList.IsBusyChanged += OnVesselListIsBusyChanged;
                VesselList.IsSelectedChanged += VesselListIsSelectedChanged;
                VesselList.VesselIdRequested += OnVesselIdRequested;
            }
        }

        /// <summary>
        /// Built with the same context and source id as VesselList; it is used only as the backing
        /// store when switching between the full and selected-only display.
        /// </summary>
        private void InitialiseLocalVesselList()
        {
            if (_localVesselList == null)
            {
                _localVesselList = new MocLibraryMappedVesselCollectionViewModel(NavigationContext, _sourceId);
            }
        }
        /// <summary>
        /// Only sets SourceId on a placeholder entity; GetMarineMappedVessel later replaces this
        /// instance with the loaded or an empty mapping.
        /// </summary>
        private void InitialiseVesselMappingDetails()
        {
            if(_vesselmappingDetails == null)
            {
                VesselMappingDetails = new MarineVesselMappingDetailViewModel(NavigationContext, false);
                VesselMappingDetails.Entity.SourceId = _sourceId;
            }
        }
        /// <summary>
        /// OnVesselListRefreshComplete runs SetSelectedVesselList after each list refresh, and
        /// View.Filter makes every view refresh call OnVesselListFilterRequest for each vessel.
        /// </summary>
        private void InitialiseVesselList()
        {
            if(_vesselList == null)
            {
                VesselList = new MocLibraryMappedVesselCollectionViewModel(NavigationContext, _sourceId)
                {
                    OnVesselListRefreshComplete = SetSelectedVesselList
                };
                    
                VesselList.View.Filter = OnVesselListFilterRequest;
            }
        }
        private void GetDetails()
        {
            var t = GetDetailsAsync();
        }
        /// <summary>
        /// The mapping loads before the vessel details, because the list reads the saved vessel
        /// ids from it, and the tree waits for both, because restoring its checks reads the saved
        /// tree links.
        /// </summary>
        private async Task GetDetailsAsync()
        {
            // Without a vessel list neither the mapping nor the vessel details load, and only the
            // tree is fetched.
            if (_vesselList != null)
            {
                await GetMarineMappedVessel();
                await VesselList.RefreshVesselDetailsAsync();
            }
            await GetTopLevelVesselModuleNodeTree();
        }
        /// <summary>
        /// Turns each saved tree link into (VlkIdCategory, MtnSubCategory); returns null rather
        /// than an empty list when there is no entity or no links, which UpdateParentChildIdPairs
        /// then treats as nothing to add.
        /// </summary>
        private List<Tuple<string, string>> GetParentChildIdPairs()
        {
            List<Tuple<string, string>> parentChildIdPairs = null;
            if (VesselMappingDetails != null && VesselMappingDetails.Entity != null && VesselMappingDetails.Entity.TreeNodeMappingList != null && VesselMappingDetails.Entity.TreeNodeMappingList.Any())
            {
                parentChildIdPairs = VesselMappingDetails.Entity.TreeNodeMappingList.Select(entity => new Tuple<string, string>(entity.VlkIdCategory, entity.MtnSubCategory)).ToList();
            }
            return parentChildIdPairs;
        }

        /// <summary>
        /// Appends the VesId of each mapping row not flagged MfmDeleted to the list handed over by
        /// the vessel list; with no such rows the list is left unchanged.
        /// </summary>
        private void OnVesselIdRequested(object sender, List<string> vesselIds)
        {
            if(VesselMappingDetails != null && VesselMappingDetails.Entity != null && VesselMappingDetails.Entity.VesselMappingList!=null && VesselMappingDetails.Entity.VesselMappingList.Any(vessel=>!vessel.MfmDeleted))
            {
                vesselIds.AddRange(VesselMappingDetails.Entity.VesselMappingList.Where(vessel => !vessel.MfmDeleted).Select(vessel => vessel.VesId).ToList());
            }
        }

        private void VesselListIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateVesselMappingList();
        }

        /// <summary>
        /// Re-evaluates CanViewHideSelectedVessel; called after changes to selection, tree checks
        /// or the displayed list.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (ViewHideSelectedVesselCommand != null)
            {
                ViewHideSelectedVesselCommand.RaiseCanExecuteChanged();
            }

        }

        /// <summary>
        /// Rebuilds the tree links from _selectedMenuItems, which OnIsCheckedChanged fills just
        /// before calling this; a null list is replaced with an empty one so the rebuild has
        /// something to filter.
        /// </summary>
        public void UpdateTreeNodeMappingList()
        {
            if (VesselMappingDetails != null && VesselMappingDetails.Entity != null)
            {
                if(VesselMappingDetails.Entity.TreeNodeMappingList==null)
                {
                    VesselMappingDetails.Entity.TreeNodeMappingList = new List<MarineTreeNodeMappingResponse>();
                }
                VesselMappingDetails.Entity.TreeNodeMappingList = GetFinalListOfMappVesselGroupNode(VesselMappingDetails.Entity.TreeNodeMappingList);
            }
        }
        /// <summary>
        /// Rebuilds the vessel rows from the current selection, then marks the view dirty and
        /// notifies the command and ExternalChanges even when there is no entity to update.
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
            AddIsDirty();
            RaiseCommandChanges();
            RaiseExternalChanges();
        }
        /// <summary>
        /// A top-level node yields (its own identifier, null) and a child yields (its parent's
        /// identifier, its own); TopParentIdentifier, when set, overrides the category. Example:
        /// child B under A with no TopParentIdentifier gives VlkIdCategory A and MtnSubCategory B.
        /// The source type here is fixed to MocLibrary rather than taken from _sourceType.
        /// </summary>
        private MarineTreeNodeMappingResponse GetMarineTreeNodeMappingResponse(CheckableUserMenuItem menu)
        {
            if (menu != null)
            {
                return new MarineTreeNodeMappingResponse
                {
                    MtnSourceId = _sourceId,
                    VlkIdSourceType = EnumsHelper.GetKeyValue(MarineVesselMapping.MocLibrary),
                    VlkIdCategory = menu.TopParentIdentifier ?? GetMenuItemIdentifier(menu.ParentRef ?? menu),
                    MtnSubCategory = GetMenuItemIdentifier(menu.ParentRef != null ? menu : null)
                };

            }
            return null;

        }
        /// <summary>
        /// Keeps only saved rows (non-blank MtnId), so unsaved rows from an earlier change are
        /// dropped and rebuilt from the current checks instead of piling up. Example: saved
        /// (A,null) and (B,x), checked now (B,x) and (C,null): (A,null) is flagged deleted, (B,x)
        /// stays, and (C,null) is appended with no MtnId. Deleting runs before adding, so a saved
        /// row checked again ends up undeleted.
        /// </summary>
        private List<MarineTreeNodeMappingResponse> GetFinalListOfMappVesselGroupNode(List<MarineTreeNodeMappingResponse> treeNodeMappingList)
        {
            List<MarineTreeNodeMappingResponse> prevList = treeNodeMappingList.Where(entitiy=>!string.IsNullOrWhiteSpace(entitiy.MtnId)).ToList();
            List<MarineTreeNodeMappingResponse> currentList = _selectedMenuItems.Select(menu => GetMarineTreeNodeMappingResponse(menu)).ToList();
            DeletePreviousListIfNotPresentInCurrentList(prevList, currentList);
            AddCurrentToPrevListAndDeleteIfPresentInPrevList(prevList, currentList);
            return prevList;
        }
        /// <summary>
        /// Same rebuild for vessels, with VesId as the only match key. Example: saved rows V1 and
        /// V2, selected now V2 and V3: V1 is flagged MfmDeleted, V2 stays undeleted because it is
        /// still selected and has an MfmId, and V3 is appended as a new row.
        /// </summary>
        private List<MarineVesselMappingResponse> GetFinalListOfVesselMappingList(List<MarineVesselMappingResponse> vesselMappingList)
        {
            List<MarineVesselMappingResponse> prevList = vesselMappingList.Where(entitiy => !string.IsNullOrWhiteSpace(entitiy.MfmId)).ToList();
            // IsSelected is a nullable bool; null counts as not selected.
            List<MarineVesselMappingResponse> currentList = VesselList.Where(vessel => vessel.IsSelected!=null && vessel.IsSelected.GetValueOrDefault()).Select(menu => new MarineVesselMappingResponse()
            {
                VesId= menu.VesselId
            }).ToList();
            DeletePreviousListIfNotPresentInCurrentList(prevList, currentList);
            AddCurrentToPrevListAndDeleteIfPresentInPrevList(prevList, currentList);
            return prevList;
        }
        /// <summary>
        /// Matches on category and sub-category with object.Equals, so two null sub-categories
        /// match; a saved row that is checked again is undeleted and any other current row is
        /// appended.
        /// </summary>
        private void AddCurrentToPrevListAndDeleteIfPresentInPrevList(List<MarineTreeNodeMappingResponse> previousList, List<MarineTreeNodeMappingResponse> currentList)
        {
            if (currentList != null && previousList != null && currentList.Any())
            {
                foreach (MarineTreeNodeMappingResponse item in currentList)
                {
                    MarineTreeNodeMappingResponse found = previousList.FirstOrDefault(entity => object.Equals(entity.VlkIdCategory, item.VlkIdCategory) && object.Equals(entity.MtnSubCategory, item.MtnSubCategory));
                    if (found != null)
                    {
                        found.MtnIsDeleted = false;
                    }
                    else
                    {
                        previousList.Add(item);
                    }
                }
            }
        }
        /// <summary>
        /// Flags each previous row whose (category, sub-category) pair is absent from the current
        /// checks; rows present again are left for the add step to undelete.
        /// </summary>
        private void DeletePreviousListIfNotPresentInCurrentList(List<MarineTreeNodeMappingResponse> previousList, List<MarineTreeNodeMappingResponse> currentList)
        {
            if (currentList != null && previousList != null && currentList.Any() && previousList.Any())
            {
                foreach (MarineTreeNodeMappingResponse item in previousList)
                {
                    MarineTreeNodeMappingResponse found = currentList.FirstOrDefault(entity => object.Equals(entity.VlkIdCategory, item.VlkIdCategory) && object.Equals(entity.MtnSubCategory, item.MtnSubCategory));
                    if (found == null)
                    {
                        item.MtnIsDeleted = true;
                    }
                }
            }
        }
        /// <summary>
        /// Appends each current vessel row whose VesId has no previous row.
        /// </summary>
        private void AddCurrentToPrevListAndDeleteIfPresentInPrevList(List<MarineVesselMappingResponse> previousList, List<MarineVesselMappingResponse> currentList)
        {
            if (currentList != null && previousList != null && currentList.Any())
            {
                foreach (MarineVesselMappingResponse item in currentList)
                {
                    MarineVesselMappingResponse found = previousList.FirstOrDefault(entity => object.Equals(entity.VesId,item.VesId));
                    if (found != null)
                    {
                        item.MfmDeleted = false;
                    }
                    if (found == null)
                    {
                        previousList.Add(item);
                    }
                }
            }
        }
        /// <summary>
        /// Flags previous rows whose vessel is no longer selected and clears the flag on saved rows
        /// whose vessel is selected again.
        /// </summary>
        private void DeletePreviousListIfNotPresentInCurrentList(List<MarineVesselMappingResponse> previousList, List<MarineVesselMappingResponse> currentList)
        {
            if (currentList != null && previousList != null && currentList.Any() && previousList.Any())
            {
                foreach (MarineVesselMappingResponse item in previousList)
                {
                    MarineVesselMappingResponse found = currentList.FirstOrDefault(entity => object.Equals(entity.VesId, item.VesId));
                    if (found == null)
                    {
                        item.MfmDeleted = true;
                    }
                    else if(found != null && !string.IsNullOrWhiteSpace(item.MfmId))
                    {
                        item.MfmDeleted = false;
                    }
                }
            }
        }
        /// <summary>
        /// Cancels any request still running on this view model's token before starting. If the
        /// call is cancelled, the response stays null and InitVesselGroups still runs, adding no
        /// tree items.
        /// </summary>
        private async Task GetTopLevelVesselModuleNodeTree()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<UserMenuItem> response = null;
            try
            {
                response = await VMService.DataService.MaintainerService.GetTopLevelVesselModuleNodeTree(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            InitVesselGroups(response);
        }
        /// <summary>
        /// Order matters: the saved links are copied into _parentChildIdPairs and _parentIds first,
        /// handlers are attached before items are added so child loads during expansion are seen,
        /// and expansion starts last.
        /// </summary>
        private void InitVesselGroups(List<UserMenuItem> topLevelTreeItems)
        {
            List<Tuple<string, string>> parentChildIdPairs = GetParentChildIdPairs();
            UpdateParentChildIdPairs(parentChildIdPairs, true);
            InitialiseVesselGroups();
            SubscribeVesselGroups();
            AddTopTreeItemsToVesselGroups(topLevelTreeItems, parentChildIdPairs);
            StartExpanding();
        }
        /// <summary>
        /// Every top-level item gets the same saved-pairs list. When the entity has no
        /// TreeNodeMappingList at all, VesselTypeGrp items start checked and all others unchecked;
        /// otherwise all start unchecked and StartExpanding restores the saved checks.
        /// </summary>
        private void AddTopTreeItemsToVesselGroups(List<UserMenuItem> topLevelTreeItems, List<Tuple<string, string>> parentChildIdPairs)
        {
            if (_vesselGroups != null && topLevelTreeItems != null)
            {
                VesselGroups.AddRange(topLevelTreeItems.Select(userMenu => new CheckableUserMenuItem(userMenu, !IsViewMode, NavigationContext)
                {
                    ParentChildIdPairs = parentChildIdPairs,
                }));
                foreach (var vesselGrp in VesselGroups)
                {
                    if (vesselGrp.MenuItem.UserMenuItemType.Equals(UserMenuItemType.VesselTypeGrp) && VesselMappingDetails != null && VesselMappingDetails.Entity.TreeNodeMappingList==null)
                    {
                        vesselGrp.UpdateIsCheckedInternally(true);
                    }
                    else
                    {
                        vesselGrp.UpdateIsCheckedInternally(false);
                    }
                }
            }
        }
        private void InitialiseVesselGroups()
        {
            if (_vesselGroups == null)
            {
                VesselGroups = new VesselGroupItemsViewModel(NavigationContext);
            }
        }
        private void SubscribeVesselGroups()
        {
            if (_vesselGroups != null)
            {
                VesselGroups.IsCheckedChanged += OnIsCheckedChanged;
                VesselGroups.ActualChildItemsAdded += OnActualChildItemsAdded;
                VesselGroups.IsBusyChanged += VesselGroupsIsBusyChanged;
            }

        }
        /// <summary>
        /// Recomputes the flag from VesselGroups.IsAnyBusy on each notice instead of counting busy
        /// changes.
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
        /// <summary>
        /// Falls back to the key value of the node's UserMenuItemType when its Identifier is blank,
        /// and returns null for a null node or a node without MenuItem. Saved links and restore
        /// lookups both go through this, so they share the same fallback.
        /// </summary>
        private string GetMenuItemIdentifier(CheckableUserMenuItem menuItem)
        {
            return menuItem != null && menuItem.MenuItem != null && string.IsNullOrWhiteSpace(menuItem.MenuItem.Identifier)
                ? EnumsHelper.GetKeyValue(menuItem.MenuItem.UserMenuItemType)
                : menuItem != null && menuItem.MenuItem != null ? menuItem.MenuItem.Identifier : null;
        }
        /// <summary>
        /// With resetCollection false the given pairs are appended to the existing ones;
        /// InitVesselGroups passes true so a reload starts from the freshly read links. Parent ids
        /// are recomputed from the result.
        /// </summary>
        private void UpdateParentChildIdPairs(List<Tuple<string, string>> parentChildIdPairs, bool resetCollection = false)
        {
            if (_parentChildIdPairs == null)
            {
                _parentChildIdPairs = new List<Tuple<string, string>>();
            }
            else if (resetCollection)
            {
                _parentChildIdPairs.Clear();
            }
            if (parentChildIdPairs != null)
            {
                _parentChildIdPairs.AddRange(parentChildIdPairs);
            }
            UpdateParentIds(resetCollection);
        }
        /// <summary>
        /// Collects, without duplicates from one call, the categories of pairs that have a
        /// non-blank sub-category. Example: pairs (A,null), (B,x), (B,y) give [B]; A needs no
        /// expansion because it is checked directly.
        /// </summary>
        private void UpdateParentIds(bool resetCollection = false)
        {
            if (_parentIds == null)
            {
                _parentIds = new List<string>();
            }
            else if (resetCollection)
            {
                _parentIds.Clear();
            }
            if (_parentChildIdPairs != null)
            {
                _parentIds.AddRange(_parentChildIdPairs.Where(pair => !String.IsNullOrWhiteSpace(pair.Item2)).Select(pair => pair.Item1).Distinct());
            }
        }
        /// <summary>
        /// Adds menuId once; blank ids are ignored.
        /// </summary>
        private void UpdateParentIdsExpandCompletdList(string menuId, bool resetCollection = false)
        {
            if (_parentIdsExpandCompletd == null)
            {
                _parentIdsExpandCompletd = new List<string>();
            }
            else if (resetCollection)
            {
                _parentIdsExpandCompletd.Clear();
            }
            if (!String.IsNullOrWhiteSpace(menuId) && !_parentIdsExpandCompletd.Contains(menuId))
            {
                _parentIdsExpandCompletd.Add(menuId);
            }
        }
        /// <summary>
        /// Expands each top-level node named in _parentIds, and child loads then arrive in
        /// OnActualChildItemsAdded, which finishes the restore. If every saved link is direct there
        /// is nothing to expand and the restore finishes at once. With no saved links
        /// _isInitialising stays false and nothing is restored.
        /// </summary>
        private void StartExpanding()
        {
            if (_parentIds != null && _parentIds.Any())
            {
                _isInitialising = true;
                foreach (CheckableUserMenuItem item in VesselGroups)
                {
                    // Only top-level nodes are compared, so only categories that are top-level
                    // identifiers get expanded.
                    if (_parentIds.Contains(GetMenuItemIdentifier(item)))
                    {
                        item.IsExpanded = true;
                    }
                }
            }
            else if (_parentChildIdPairs != null && _parentChildIdPairs.Any())
            {
                _isInitialising = true;
                OnExpandingCompleted();
            }
        }
        /// <summary>
        /// True once every parent id has been seen; an empty parentIds list counts as complete.
        /// </summary>
        private bool IsExpandingCompleted(List<string> parentIds, List<string> parentIdsExpandCompletd)
        {
            return parentIds.All(id => parentIdsExpandCompletd.Contains(id));
        }
        /// <summary>
        /// Groups links by category. A category with several links checks each loaded, non-dummy
        /// child whose identifier is among its sub-categories. A single link checks the category
        /// itself when its sub-category is blank, otherwise the matching child. Example: (A,null),
        /// (B,x), (B,y) check A, then B's children x and y. Children not yet loaded are skipped.
        /// </summary>
        private void StartSettingIsCheckedTrueForParentChildIdPairs(List<Tuple<string, string>> checkableMenuItemPairs)
        {
            foreach (IGrouping<string, Tuple<string, string>> mappedVesselGrp in checkableMenuItemPairs.GroupBy(pair => pair.Item1))
            {
                if (mappedVesselGrp.Count() > 1)
                {
                    CheckableUserMenuItem firstLevelMapped = VesselGroups.FindMenuItem(mappedVesselGrp.Key);
                    if (firstLevelMapped != null && !firstLevelMapped.IsDummyItem && firstLevelMapped.IsChildItemsLoaded && firstLevelMapped.ChildItems != null)
                    {
                        foreach (var secondLevelCheckableVesselGrp in firstLevelMapped.ChildItems)
                        {
                            if (!secondLevelCheckableVesselGrp.IsDummyItem && mappedVesselGrp.Select(childPair => childPair.Item2).Contains(GetMenuItemIdentifier(secondLevelCheckableVesselGrp)))
                            {
                                secondLevelCheckableVesselGrp.UpdateIsCheckedInternally(true);
                            }
                        }
                    }
                }
                else if (mappedVesselGrp.Count() == 1)
                {
                    string first = mappedVesselGrp.First().Item1;
                    string firstChild = mappedVesselGrp.First().Item2;
                    if (!String.IsNullOrWhiteSpace(first))
                    {
                        CheckableUserMenuItem firstlevelGrp = VesselGroups.FindMenuItem(first);
                        if (firstlevelGrp != null && !firstlevelGrp.IsDummyItem && String.IsNullOrWhiteSpace(firstChild)) //Direct
                        {
                            firstlevelGrp.UpdateIsCheckedInternally(true);
                        }
                        //FlatTree
                        else if (firstlevelGrp != null && !firstlevelGrp.IsDummyItem && firstlevelGrp.ChildItems != null && firstlevelGrp.IsChildItemsLoaded && !String.IsNullOrWhiteSpace(firstChild))
                        {
                            CheckableUserMenuItem secondlevelGrp = firstlevelGrp.ChildItems.FindMenuItem(firstChild);
                            if (secondlevelGrp != null && !secondlevelGrp.IsDummyItem)
                            {
                                secondlevelGrp.UpdateIsCheckedInternally(true);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the guard before calling OnIsCheckedChanged with a null source, so the mapping,
        /// filter and view are rebuilt from the restored checks without marking the view dirty.
        /// </summary>
        private void OnInitialisingCompleted()
        {
            _isInitialising = false;
            OnIsCheckedChanged(null, null);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Acts only during initialisation: records the node whose children arrived and, once every
        /// parent id is recorded, finishes the restore. Null and dummy sources are not recorded and
        /// never trigger completion. OnInitialisingCompleted clears the flag, so later child loads
        /// are ignored.
        /// </summary>
        private void OnActualChildItemsAdded(object sender, CheckableUserMenuItem source)
        {
            if (_isInitialising)
            {
                bool isValidMenuItem = source != null && !source.IsDummyItem;
                if (isValidMenuItem && source.MenuItem != null)
                {
                    UpdateParentIdsExpandCompletdList(GetMenuItemIdentifier(source));
                }
                if (isValidMenuItem && IsExpandingCompleted(_parentIds, _parentIdsExpandCompletd))
                {
                    OnExpandingCompleted();
                }

            }
        }

        private void OnExpandingCompleted()
        {
            StartSettingIsCheckedTrueForParentChildIdPairs(_parentChildIdPairs);
            OnInitialisingCompleted();
        }
        /// <summary>
        /// Outside initialisation this reads the checked nodes, applies the VesselTypeGrp rule,
        /// rebuilds the tree links and the filter, and re-runs the vessel filter. Only a change
        /// with a source marks the view dirty. A call made while skips are pending does none of
        /// this and lowers the count instead, but ExternalChanges fires either way.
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
                // Re-runs OnVesselListFilterRequest for every vessel against the new
                // _filterMappingRequest.
                VesselList.View.Refresh();
                if(source!=null)
                {
                    AddIsDirty();
                }
                RaiseCommandChanges();
            }
            if (CanSkipCheck())
            {
                RemoveSkipCheck();
            }
            RaiseExternalChanges();
        }
        private bool CanSkipCheck()
        {
            return _skipCheckCount > 0;
        }
        private void AddSkipCheck()
        {
            _skipCheckCount++;
        }
        /// <summary>
        /// Adds skipCount skips one at a time; zero or a negative count adds none.
        /// </summary>
        private void AddSkipCheck(int skipCount)
        {
            for (int i = 0; i < skipCount; i++)
            {
                AddSkipCheck();
            }
        }
        private void RemoveSkipCheck()
        {
            _skipCheckCount--;
        }
        /// <summary>
        /// Checking any node other than VesselTypeGrp queues one skip and then unchecks the first
        /// top-level VesselTypeGrp node. Checking the VesselTypeGrp node while more than one node
        /// is checked queues Count - 1 skips, so 4 checked nodes give 3, then passes the source to
        /// SetIsChecked with false. A null IsChecked converts to false, so unchecks and null
        /// sources change nothing.
        /// </summary>
        private void OnAllVesselGroupCheckOrUncheck(CheckableUserMenuItem source)
        {
            if (source != null && Convert.ToBoolean(source.IsChecked) && source.MenuItem != null && source.MenuItem.UserMenuItemType != UserMenuItemType.VesselTypeGrp)
            {
                if (VesselGroups != null && VesselGroups.Any(menu => menu.MenuItem.UserMenuItemType == UserMenuItemType.VesselTypeGrp))
                {
                    var parentMenu = VesselGroups.First(menu => menu.MenuItem.UserMenuItemType == UserMenuItemType.VesselTypeGrp);
                    AddSkipCheck();
                    parentMenu.IsChecked = false;
                }
            }
            else if (source != null && Convert.ToBoolean(source.IsChecked) && source.MenuItem != null && source.MenuItem.UserMenuItemType == UserMenuItemType.VesselTypeGrp)
            {
                if (_selectedMenuItems != null && _selectedMenuItems.Count > 1)
                {
                    AddSkipCheck(_selectedMenuItems.Count - 1);
                    VesselGroups.SetIsChecked(new List<CheckableUserMenuItem>() { source }, false);
                }
            }
        }

        /// <summary>
        /// Enabled when the list has vessels and either the selected-only display is already on, so
        /// it can be turned off, or at least one vessel is selected.
        /// </summary>
        private bool CanViewHideSelectedVessel()
        {
            return VesselList != null && VesselList.Any() && (ShowSelectedVessel || VesselList.Any(x => x.IsSelected!=null && x.IsSelected == true));
        }
        /// <summary>
        /// Toggles between showing only selected vessels and the full list. Showing selected first
        /// snapshots the full list into _localVesselList; showing all rebuilds VesselList from that
        /// snapshot, sorted by VesselName.
        /// </summary>
        private void ViewHideSelectedVessel()
        {
            ShowSelectedVessel = !ShowSelectedVessel;
            RaisePropertyChanged(() => ShowSelectedVessel);

            if (ShowSelectedVessel)
            {
                // Show only selected
                UpdateVesselList();
            }
            else
            {
                // Show All
                VesselList.Clear();
                VesselList.AddRange(_localVesselList.OrderBy(x => x.VesselName));
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// The copy into _localVesselList must happen before VesselList is cleared, because the
        /// selected vessels are then read back from that snapshot. Does nothing when VesselList is
        /// empty.
        /// </summary>
        private void UpdateVesselList()
        {
            if (_localVesselList != null && VesselList != null && VesselList.Any())
            {
                _localVesselList.Clear();
                _localVesselList.AddRange(VesselList);
                VesselList.Clear();
                VesselList.AddRange(_localVesselList.Where(x=>x.IsSelected!=null && x.IsSelected==true).OrderBy(y=>y.VesselName));
            }
        }
        /// <summary>
        /// Each vessel is tested against four criteria that start null, meaning no filter. A
        /// criterion becomes true if any filter entry feeding it contains the vessel's id; fleet
        /// ids feed the office criterion and sub-category ids feed the type criterion. Null
        /// criteria pass, and all four must pass. Example: filters office [O1] and type [T1] hide a
        /// vessel in O1 of type T2. With ShowSelectedVessel on, a null item or no filters, every
        /// item passes.
        /// </summary>
        private bool OnVesselListFilterRequest(object item)
        {
            Dictionary<UserMenuItemType, bool?> vesselFilter = new Dictionary<UserMenuItemType, bool?>()
            {
                {UserMenuItemType.VesselOffice, null },
                {UserMenuItemType.VesselClient, null },
                {UserMenuItemType.VesselFlag, null },
                {UserMenuItemType.VesselType, null }
            };
            if (item != null && !ShowSelectedVessel)
            {
                MarineVesselDetailResponseViewModel vessel = (MarineVesselDetailResponseViewModel)item;
                if (_filterMappingRequest != null && _filterMappingRequest.Any())
                {
                    foreach (KeyValuePair<UserMenuItemType, List<string>> menuType in _filterMappingRequest)
                    {
                        // Filter entries of any other menu item type match no case and leave every
                        // criterion unchanged.
                        switch (menuType.Key)
                        {
                            case UserMenuItemType.VesselOffice:
                                vesselFilter[UserMenuItemType.VesselOffice] = (vesselFilter[UserMenuItemType.VesselOffice] ?? false) || menuType.Value.Contains(vessel.Entity.OfficeId);
                                break;
                            case UserMenuItemType.VesselTypeFleet:
                                vesselFilter[UserMenuItemType.VesselOffice] = (vesselFilter[UserMenuItemType.VesselOffice] ?? false) || menuType.Value.Contains(vessel.Entity.FleetId);
                                break;
                            case UserMenuItemType.VesselType:
                                vesselFilter[UserMenuItemType.VesselType] = (vesselFilter[UserMenuItemType.VesselType] ?? false) || menuType.Value.Contains(vessel.Entity.VesGenTypeId);
                                break;
                            case UserMenuItemType.VesselTypeSubCategory:
                                vesselFilter[UserMenuItemType.VesselType] = (vesselFilter[UserMenuItemType.VesselType] ?? false) || menuType.Value.Contains(vessel.Entity.VtyId);
                                break;
                            case UserMenuItemType.VesselClient:
                                vesselFilter[UserMenuItemType.VesselClient] = (vesselFilter[UserMenuItemType.VesselClient] ?? false) || menuType.Value.Contains(vessel.Entity.ClientId);
                                break;
                            case UserMenuItemType.VesselFlag:
                                vesselFilter[UserMenuItemType.VesselFlag] = (vesselFilter[UserMenuItemType.VesselFlag] ?? false) || menuType.Value.Contains(vessel.Entity.Flag);
                                break;
                        }
                    }
                }

            }
            return (vesselFilter[UserMenuItemType.VesselOffice] ?? true) && (vesselFilter[UserMenuItemType.VesselType] ?? true) && (vesselFilter[UserMenuItemType.VesselClient] ?? true) && (vesselFilter[UserMenuItemType.VesselFlag] ?? true);
        }
        /// <summary>
        /// Runs after each vessel list refresh; in view mode it switches to the selected-only
        /// display, so only mapped vessels are shown.
        /// </summary>
        private void SetSelectedVesselList()
        {
            if (IsViewMode)
            {
                ShowSelectedVessel = true;
                UpdateVesselList();
            }
            RaiseCommandChanges();
        }
        #endregion

        #region Action Methods

        /// <summary>
        /// Replaces VesselMappingDetails with the loaded mapping, or with an empty one when there
        /// is no source id, the call returns null or it is cancelled. The vessel list and the tree
        /// read this instance afterwards, so it has to finish before them.
        /// </summary>
        private async Task GetMarineMappedVessel()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            MarineVesselMappingRequest request = GetMarineVesselMappingRequest();
            MarineVesselMappingDetail result = null;
            try
            {
                if (request != null)
                {
                    result = await VMService.DataService.SSMarineAPI.GetMarineMappedVessel(request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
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
        /// Returns null when _sourceId is blank, which skips the service call.
        /// </summary>
        private MarineVesselMappingRequest GetMarineVesselMappingRequest()
        {
            if (!string.IsNullOrWhiteSpace(_sourceId))
            {
                return new MarineVesselMappingRequest
                {
                    SourceId = _sourceId,
                    VlkIdSourceType = EnumsHelper.GetKeyValue(_sourceType),
                };
            }
            return null;
        }
        #endregion

        #region Save

        public override bool Validate()
        {
            bool isValid = true;
            return isValid;
        }
        /// <summary>
        /// Stores the given source id before saving, so this request and later ones carry it.
        /// </summary>
        public async Task<UpdateResponse<bool>> ExecuteSave(string sourceId)
        {
            _sourceId = sourceId;
            return await ExecuteSave();
        }
        /// <summary>
        /// Returns null when validation fails, when there is no source id or nothing new or deleted
        /// to send, or when the call is cancelled. For an update version the row ids are cleared
        /// first, which makes every row count as new in the request.
        /// </summary>
        public async Task<UpdateResponse<bool>> ExecuteSave()
        {
            UpdateResponse<bool> response = null;
            if (Validate())
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                if (_isUpdateVersion)
                {
                    RemovePrimaryKeys();
                }
                CancellationToken token = CreateCurrentCancelationToken();
                VesselTypeMappingRequest request = GetVesselTypeMappingRequest();
                try
                {
                    if (request != null)
                    {
                        response = await VMService.DataService.SSMarineAPI.SaveVesselTypeMapping(request, token);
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

            return response;
        }
        /// <summary>
        /// Clears MfmId and MtnId on every row, including rows flagged deleted, so those are sent
        /// too.
        /// </summary>
        private void RemovePrimaryKeys()
        {
            if(_vesselmappingDetails!=null && _vesselmappingDetails.Entity!=null)
            {
                if(_vesselmappingDetails.Entity.VesselMappingList!=null)
                {
                    _vesselmappingDetails.Entity.VesselMappingList.ForEach(x => x.MfmId = null);
                }
                if (_vesselmappingDetails.Entity.TreeNodeMappingList != null)
                {
                    _vesselmappingDetails.Entity.TreeNodeMappingList.ForEach(x => x.MtnId = null);
                }
            }
        }
        /// <summary>
        /// Builds a request holding only rows that are flagged deleted or have no id yet; each list
        /// is null when it has no such rows, and the whole request is null when neither list
        /// changed or the source id is blank.
        /// </summary>
        private VesselTypeMappingRequest GetVesselTypeMappingRequest()
        {
            if (!string.IsNullOrWhiteSpace(_sourceId) && (HasUpdatedTreeNodes() || HasUpdatedVessels()))
            {

                return new VesselTypeMappingRequest
                {
                    SourceId = _sourceId,
                    VlkIdSourceType = EnumsHelper.GetKeyValue(_sourceType),
                    TreeNodeMappingList = HasUpdatedTreeNodes() ? _vesselmappingDetails.Entity.TreeNodeMappingList.Where(n=>n.MtnIsDeleted || String.IsNullOrWhiteSpace(n.MtnId)).ToList() : null,
                    VesselMappingList = HasUpdatedVessels() ? _vesselmappingDetails.Entity.VesselMappingList.Where(v=>v.MfmDeleted || String.IsNullOrWhiteSpace(v.MfmId)).ToList() : null
                };
            }
            return null;
        }
        /// <summary>
        /// Same filtering as GetVesselTypeMappingRequest but without the source id check, so it can
        /// return a request whose SourceId is blank.
        /// </summary>
        public VesselTypeMappingRequest GetVesselTypeMappingRequestForProject()
        {
            if (HasUpdatedTreeNodes() || HasUpdatedVessels())
            {
                return new VesselTypeMappingRequest
                {
                    SourceId = _sourceId,
                    VlkIdSourceType = EnumsHelper.GetKeyValue(_sourceType),
                    TreeNodeMappingList = HasUpdatedTreeNodes() ? _vesselmappingDetails.Entity.TreeNodeMappingList.Where(n => n.MtnIsDeleted || String.IsNullOrWhiteSpace(n.MtnId)).ToList() : null,
                    VesselMappingList = HasUpdatedVessels() ? _vesselmappingDetails.Entity.VesselMappingList.Where(v => v.MfmDeleted || String.IsNullOrWhiteSpace(v.MfmId)).ToList() : null
                };
            }
            return null;
        }
        /// <summary>
        /// True when any tree link is new (blank MtnId) or flagged deleted.
        /// </summary>
        private bool HasUpdatedTreeNodes()
        {
            return _vesselmappingDetails != null && _vesselmappingDetails.Entity != null && _vesselmappingDetails.Entity.TreeNodeMappingList!=null && _vesselmappingDetails.Entity.TreeNodeMappingList.Any(n=>n.MtnIsDeleted || string.IsNullOrWhiteSpace(n.MtnId));
        }
        /// <summary>
        /// True when any vessel row is new (blank MfmId) or flagged MfmDeleted.
        /// </summary>
        private bool HasUpdatedVessels()
        {
            return _vesselmappingDetails != null && _vesselmappingDetails.Entity != null && _vesselmappingDetails.Entity.VesselMappingList != null && _vesselmappingDetails.Entity.VesselMappingList.Any(v=>v.MfmDeleted || string.IsNullOrWhiteSpace(v.MfmId));
        }
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges.Invoke();
            }
        }
        #endregion

        /// <summary>
        /// Detaches the handlers attached by SubscribeVesselList and SubscribeVesselGroups before
        /// cleaning up the children, so their later events no longer reach this instance;
        /// ExternalChanges is cleared and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {

            if (VesselMappingDetails != null)
            {
                VesselMappingDetails = null;
            }

            if (VesselList != null)
            {
                VesselList.IsBusyChanged -= OnVesselListIsBusyChanged;
                VesselList.VesselIdRequested -= OnVesselIdRequested;
                VesselList.OnSelectedItemsChanged -= RaiseCommandChanges;
                VesselList.IsSelectedChanged -= VesselListIsSelectedChanged;
                VesselList.Cleanup();
                VesselList = null;
            }

            if (VesselGroups != null)
            {
                _vesselGroups.IsCheckedChanged -= OnIsCheckedChanged;
                _vesselGroups.ActualChildItemsAdded -= OnActualChildItemsAdded;
                _vesselGroups.IsBusyChanged -= VesselGroupsIsBusyChanged;
                _vesselGroups.Cleanup();
                _vesselGroups = null;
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
            ExternalChanges = null;
            base.Cleanup();
        }

    }
}
