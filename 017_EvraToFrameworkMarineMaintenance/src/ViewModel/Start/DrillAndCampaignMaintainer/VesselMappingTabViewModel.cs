/*
 * Drives a tab for mapping vessels to a drill campaign. A checkable tree of vessel groups
 * (VesselGroups) filters a vessel list (VesselList), and the checked groups and selected vessels
 * are merged back into the shared campaign entity's TreeNodeMappingList and VesselMappingList. The
 * constructor wires up events and starts an async fetch of the top-level tree; InitVesselGroups
 * then builds the tree and restores the saved (CategoryId, SubCategoryId) pairs, first expanding
 * parents whose children must load, while _isInitialising holds off check handling. After that,
 * each check change runs OnIsCheckedChanged, which keeps the All item exclusive, rewrites the tree
 * node mapping, refreshes vessel details and reapplies the filter. Selecting vessels rewrites the
 * vessel mapping list and revalidates the tab.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.Specialized;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.DrillCampaignMaintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.DrillCampaign;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    public class VesselMappingTabViewModel : TabItemViewModel<DrillCampaignMaintainerViewModel>
    {
        #region Public Action/Event

        /// <summary>
        /// Callback supplied by the owner through the constructor's raiseCommandChanges argument.
        /// RaiseCommandChanges invokes it so the owner can refresh its own command states whenever
        /// selection or mapping changes here.
        /// </summary>
        public System.Action ExternalChanges;

        #endregion

        #region Command

        /// <summary>
        /// Created lazily by the property below, so the getter never returns null until Cleanup
        /// clears the field.
        /// </summary>
        private RelayCommand _viewHideSelectedVesselCommand;

        public RelayCommand ViewHideSelectedVesselCommand
        {
            get
            {
                return _viewHideSelectedVesselCommand
                    ?? (_viewHideSelectedVesselCommand = new RelayCommand(ViewHideSelectedVessel, CanViewHideSelectedVessel));
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Distinct category ids from _parentChildIdPairs that carry a sub category id. These
        /// parents must be expanded so their child items load before those children can be checked.
        /// </summary>
        private List<string> _parentIds;

        /// <summary>
        /// Ids from _parentIds whose child items have loaded during initialisation. Expansion
        /// counts as complete once every id in _parentIds appears here.
        /// </summary>
        private List<string> _parentIdsExpandCompletd;

        /// <summary>
        /// Saved mapping pairs as (CategoryId, SubCategoryId). A blank SubCategoryId means the
        /// whole parent group is mapped.
        /// </summary>
        private List<Tuple<string, string>> _parentChildIdPairs;

        /// <summary>
        /// Flat list of checked tree items, rebuilt by OnIsCheckedChanged.
        /// GetFinalListOfMappVesselGroupNode reads it, so it must be filled before the tree node
        /// mapping is rebuilt.
        /// </summary>
        private List<CheckableUserMenuItem> _selectedMenuItems;

        /// <summary>
        /// Ids per menu item type taken from the checked tree, read by OnVesselListFilterRequest
        /// for every vessel row.
        /// </summary>
        private Dictionary<UserMenuItemType, List<string>> _filterMappingRequest;

        /// <summary>
        /// Holds the full vessel list while the view shows only selected vessels, so the full list
        /// can be put back when the toggle is turned off.
        /// </summary>
        private DrillCampaignMaintainerVesselCollectionViewModel _localVesselList;

        private List<string> _drillHistoryGeneratedVesselIds;

        #endregion

        #region Constructor/Initialise

        /// <summary>
        /// True while saved pairs are being restored into the tree. OnIsCheckedChanged ignores
        /// check events during this time, and OnActualChildItemsAdded only tracks expansion during
        /// it.
        /// </summary>
        private bool _isInitialising = false;

        /// <summary>
        /// Number of upcoming check-change events caused by this class's own changes. Each one
        /// skips the main body of OnIsCheckedChanged and then decrements the count.
        /// </summary>
        private int _skipCheckCount = 0;

        public VesselMappingTabViewModel(INavigationContext context, DrillCampaignMaintainerViewModel sharedObject, Action raiseCommandChanges, bool isViewMode, bool isCopyMode, List<string> drillHistoryGeneratedVesselIds)
            : base(context, "VESSEL MAPPING", true)
        {
            SharedObject = sharedObject;
            // Keeps VesselList's due date in step whenever the campaign's due date changes.
            SharedObject.OnDueDateChange = DueDateChangeForSharedObject;

            CampaignOverdueMessage = "Since the campaign has already expired and a new vessel is mapped then in the vessel dashboard it will show as overdue.";

            _drillHistoryGeneratedVesselIds = drillHistoryGeneratedVesselIds;

            this.ExternalChanges = raiseCommandChanges;
            IsViewMode = isViewMode;

            // Computed once at construction, so the earliest selectable date is the day after the
            // tab was created.
            SelectableStartDate = DateTime.Today.AddDays(1);

            if (SharedObject != null)
                SharedObject.PropertyChanged += OnSharedObjectPropertyChanged;

            // The vessel list starts from the campaign's due date and existing vessel mappings. It
            // reports changes back through RaiseCommandChanges and calls SetSelectedVesselList
            // after each refresh.
            VesselList = new DrillCampaignMaintainerVesselCollectionViewModel(NavigationContext, sharedObject.DueDate, sharedObject.Entity.VesselMappingList, _drillHistoryGeneratedVesselIds, RaiseCommandChanges)
            {
                OnVesselListRefreshComplete = SetSelectedVesselList
            };
            VesselList.DcdId = (SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.DcdId)) ? SharedObject.DcdId : null;
            // Every row shown in the view passes through OnVesselListFilterRequest, which uses the
            // current _filterMappingRequest.
            VesselList.View.Filter = OnVesselListFilterRequest;
            _localVesselList = new DrillCampaignMaintainerVesselCollectionViewModel(NavigationContext);

            if (VesselList != null)
            {
                VesselList.CollectionChanged += OnVesselListCollectionChanged;
                VesselList.CollectionRangeChanged += OnVesselListCollectionRangeChanged;
                VesselList.IsBusyChanged += OnVesselListIsBusyChanged;
                VesselList.IsSelectedChanged += VesselListIsSelectedChanged;
                VesselList.VesselIdRequested += OnVesselIdRequested;
            }

            // Saved tree mapping as (CategoryId, SubCategoryId) pairs. It stays null when the
            // campaign has no tree mapping, so nothing is restored and no initialisation phase
            // starts.
            List<Tuple<string, string>> parentChildIdPairs = null;
            if (SharedObject != null && SharedObject.Entity != null && SharedObject.Entity.TreeNodeMappingList != null && SharedObject.Entity.TreeNodeMappingList.Any())
            {
                parentChildIdPairs = SharedObject.Entity.TreeNodeMappingList.Select(entity => new Tuple<string, string>(entity.CategoryId, entity.SubCategoryId)).ToList();
            }

            // Any earlier token is released before a new one is created, so only the newest fetch
            // can be cancelled through the current token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The fetch is not awaited, so the constructor returns before the tree exists.
            // VesselGroups stays null until InitVesselGroups runs in the completion callback.
            var unawaitedTask = FetchDCTopLevelVesselNodeTreeAsync(token, topLevelTreeItems => InitVesselGroups(topLevelTreeItems, parentChildIdPairs));
        }

        /// <summary>
        /// Adds the ids of every non-deleted vessel mapping to the list passed in by VesselList.
        /// The caller owns that list, and nothing is added when there are no mappings or all of
        /// them are deleted.
        /// </summary>
        private void OnVesselIdRequested(object sender, List<string> vesselIds)
        {
            if (SharedObject != null && SharedObject.Entity != null && SharedObject.Entity.VesselMappingList != null && SharedObject.Entity.VesselMappingList.Any(vessel => !vessel.IsDeleted))
            {
                vesselIds.AddRange(SharedObject.Entity.VesselMappingList.Where(vessel => !vessel.IsDeleted).Select(vessel => vessel.VesselId).ToList());
            }
        }

        /// <summary>
        /// Any change in vessel selection rewrites the campaign's vessel mapping list right away.
        /// </summary>
        private void VesselListIsSelectedChanged(object sender, EventArgs e)
        {
            this.UpdateVesselMappingList();
        }

        /// <summary>
        /// Parameterless constructor for the designer. It uses a design navigation context and only
        /// creates an empty vessel list when running in design mode.
        /// </summary>
        public VesselMappingTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "VESSEL MAPPING", true)
        {
            if (IsInDesignMode)
            {
                VesselList = new DrillCampaignMaintainerVesselCollectionViewModel();
            }

        }

        private void DueDateChangeForSharedObject()
        {
            VesselList.DueDate = SharedObject.DueDate;
        }

        private string _campaignOverdueMessage;

        public string CampaignOverdueMessage
        {
            get { return _campaignOverdueMessage; }
            set { Set(() => CampaignOverdueMessage, ref _campaignOverdueMessage, value); }
        }

        private DateTime? _selectableStartDate;

        public DateTime? SelectableStartDate
        {
            get { return _selectableStartDate; }
            set { Set(() => SelectableStartDate, ref _selectableStartDate, value); }
        }

        private DrillCampaignMaintainerViewModel _sharedObject;

        public DrillCampaignMaintainerViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        private bool _isViewMode;

        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        private bool _isTabEnabled = true;

        public bool IsTabEnabled
        {
            get { return _isTabEnabled; }
            set { Set(() => IsTabEnabled, ref _isTabEnabled, value); }
        }

        /// <summary>
        /// Runs on every shared-object property change. The tab is disabled while the campaign is
        /// marked default (IsDefault is true), and validation is refreshed.
        /// </summary>
        private void OnSharedObjectPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            IsTabEnabled = SharedObject != null && !SharedObject.IsDefault.GetValueOrDefault();
            RefreshTabValidation();
        }

        private void OnVesselListCollectionRangeChanged(object sender, NotifyCollectionRangeChangedEventArgs<DrillCampaignMaintainerVesselDetailsViewModel> e)
        {
            RefreshTabValidation();
        }

        private void OnVesselListCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshTabValidation();
        }

        /// <summary>
        /// Tab validation is repeated only once the shared object has been validated, and it then
        /// reuses the shared object's IsValid result.
        /// </summary>
        private void RefreshTabValidation()
        {
            if (SharedObject != null && SharedObject.IsValidated)
            {
                ValidateCampaign(SharedObject.IsValid);
            }
        }

        /// <summary>
        /// In activate mode or while the status is Draft, IsTabValid is set and returned, and it is
        /// true only when a vessel mapping list exists and SharedObject reports IsMappingNotEmpty.
        /// In any other status IsTabValid is left unchanged and the result only says whether
        /// SharedObject is present.
        /// </summary>
        public bool ValidateCampaign(bool isCampaignValid)
        {
            if (SharedObject != null && (SharedObject.IsActivateMode || SharedObject.StatusId == DrillCampaignStatus.Draft.GetKeyValue()))
            {
                return IsTabValid = SharedObject != null
                    && SharedObject.Entity != null
                    && SharedObject.Entity.VesselMappingList != null
                    && SharedObject.IsMappingNotEmpty;
            }
            return SharedObject != null;
        }

        /// <summary>
        /// Notifies the owner first and then re-evaluates the show/hide-selected command, whose
        /// CanExecute depends on the current selection.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }

            if (ViewHideSelectedVesselCommand != null)
            {
                this.ViewHideSelectedVesselCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Replaces the campaign's tree node mapping with the merge of the saved nodes and the
        /// currently checked tree items. A missing list is first replaced with an empty one so the
        /// merge has input.
        /// </summary>
        public void UpdateTreeNodeMappingList()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                if (SharedObject.Entity.TreeNodeMappingList == null)
                {
                    SharedObject.Entity.TreeNodeMappingList = new List<DrillCampaignTreeNodeMapping>();
                }

                SharedObject.Entity.TreeNodeMappingList = GetFinalListOfMappVesselGroupNode(SharedObject.Entity.TreeNodeMappingList);
            }

        }

        /// <summary>
        /// Merges the vessel selection into the campaign entity. RaiseCommandChanges and
        /// RefreshTabValidation run even when SharedObject or its entity is null.
        /// </summary>
        public void UpdateVesselMappingList()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                if (SharedObject.Entity.VesselMappingList == null)
                {
                    SharedObject.Entity.VesselMappingList = new List<DrillCampaignVesselMapping>();
                }

                SharedObject.Entity.VesselMappingList = GetFinalListOfVesselMappingList(SharedObject.Entity.VesselMappingList);
            }
            RaiseCommandChanges();
            RefreshTabValidation();
        }

        /// <summary>
        /// Only entries with a DvfId are kept from the input; entries without one are dropped and
        /// rebuilt from the UI selection. Saved entries no longer selected get IsDeleted set, and
        /// entries still selected are undeleted and take the UI due date. Newly selected vessels
        /// are appended. Example: saved A and B, UI selects A and C, result is A (kept, new due
        /// date), B (deleted), C (new).
        /// </summary>
        private List<DrillCampaignVesselMapping> GetFinalListOfVesselMappingList(List<DrillCampaignVesselMapping> vesselMappingList)
        {
            //Only Existing vessels entities
            var existingEntities = vesselMappingList.Where(enitiy => !string.IsNullOrWhiteSpace(enitiy.DvfId)).ToList();
            //Current Updated vessels on UI
            var updatedEntities = VesselList
                                    .Where(vessel => vessel.IsSelected.GetValueOrDefault())
                                    .Select(menu => new DrillCampaignVesselMapping() { VesselId = menu.VesselId, DueDate = menu.DueDate }).ToList();

            // Selected vessels whose due date is not editable; their entries are taken out of the
            // result at the end.
            var locked = VesselList
                                    .Where(vessel => vessel.IsSelected.GetValueOrDefault() && vessel.IsDueDateEditable == false).ToList();

            foreach (var item in existingEntities)
            {
                var existingItem = updatedEntities.FirstOrDefault(entity => object.Equals(entity.VesselId, item.VesselId));
                if (existingItem == null)
                {
                    item.IsDeleted = true;
                }
                else if (existingItem != null && !string.IsNullOrWhiteSpace(item.DvfId))
                {
                    item.IsDeleted = false;
                    item.DueDate = existingItem.DueDate;
                }
            }


            foreach (var item in updatedEntities)
            {
                var existingItem = existingEntities.FirstOrDefault(entity => object.Equals(entity.VesselId, item.VesselId));
                if (existingItem != null)
                {
                    // This flag is set on the UI-built item, which is not added to the result
                    // because a saved entry already exists for the same vessel.
                    item.IsDeleted = false;
                }


                if (existingItem == null)
                {
                    existingEntities.Add(item);
                }
            }


            // For each locked vessel only the first entry with that VesselId is removed, whether
            // it was saved or newly added. Example: selecting C with a non-editable due date
            // leaves C out of the returned list.
            if (locked != null && locked.Any())
            {
                foreach (var item in locked)
                {
                    if (existingEntities.Any(x => x.VesselId == item.VesselId))
                    {
                        // Exact item
                        var _var = existingEntities.FirstOrDefault(x => x.VesselId.Equals(item.VesselId));
                        existingEntities.Remove(_var);
                    }
                }
            }
            return existingEntities;
        }


        /// <summary>
        /// Same merge as the vessel list, but keyed on the (CategoryId, SubCategoryId) pair and
        /// built from _selectedMenuItems. A child item maps to (its top parent or parent id, its
        /// own id), and a top-level item maps to (its own id, null).
        /// </summary>
        private List<DrillCampaignTreeNodeMapping> GetFinalListOfMappVesselGroupNode(List<DrillCampaignTreeNodeMapping> treeNodeMappingList)
        {
            //Only Existing vessels entities
            var existingEntities = treeNodeMappingList.Where(enitiy => !string.IsNullOrWhiteSpace(enitiy.DcmId)).ToList();

            //Current Updated vessels on UI
            var updatedEntities = _selectedMenuItems
                .Select(menu =>
                {
                    return new DrillCampaignTreeNodeMapping()
                    {
                        CategoryId = menu.TopParentIdentifier ?? GetMenuItemIdentifier(menu.ParentRef ?? menu),
                        SubCategoryId = GetMenuItemIdentifier(menu.ParentRef != null ? menu : null)
                    };
                }).ToList();

            // Saved nodes are marked deleted only when at least one item is checked. With nothing
            // checked, saved nodes keep their current IsDeleted state.
            if (updatedEntities != null && updatedEntities.Any())
            {
                foreach (var item in existingEntities)
                {
                    var existingItem = updatedEntities.FirstOrDefault(entity => object.Equals(entity.CategoryId, item.CategoryId) && object.Equals(entity.SubCategoryId, item.SubCategoryId));

                    if (existingItem == null)
                    {
                        item.IsDeleted = true;
                    }
                }
            }


            foreach (var item in updatedEntities)
            {
                var existingItem = existingEntities.FirstOrDefault(entity => object.Equals(entity.CategoryId, item.CategoryId) && object.Equals(entity.SubCategoryId, item.SubCategoryId));
                if (existingItem != null)
                {
                    // Unlike the vessel merge, this undeletes the saved node itself, so
                    // re-checking a group restores its persisted row.
                    existingItem.IsDeleted = false;
                }


                if (existingItem == null)
                {
                    existingEntities.Add(item);
                }
            }
            return existingEntities;
        }

        /// <summary>
        /// Serialises the node pairs into a VesselMappingRequest XML string. It returns null for a
        /// null or empty list.
        /// </summary>
        private string GetXmlStringForVesselMappingRequest(List<DrillCampaignTreeNodeMapping> treeNodeMappingList)
        {
            if (treeNodeMappingList != null && treeNodeMappingList.Any())
            {
                return XmlContractsSerializer<VesselMappingRequest>.GetXmlString(
                    new VesselMappingRequest()
                    {
                        Items = treeNodeMappingList.Select(node => new VesselMappingRequestItem() { CategoryId = node.CategoryId, SubCategoryId = node.SubCategoryId }).ToList()
                    }
                    );
            }
            return null;
        }

        #endregion

        #region Public Members

        private bool _isBusyVesselGroup;

        private bool _isBusyVesselDetails;

        private VesselGroupItemsViewModel _vesselGroups;

        public VesselGroupItemsViewModel VesselGroups
        {
            get { return _vesselGroups; }
            set { Set(() => VesselGroups, ref _vesselGroups, value); }
        }

        private DrillCampaignMaintainerVesselCollectionViewModel _vesselList;

        public DrillCampaignMaintainerVesselCollectionViewModel VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }

        /// <summary>
        /// True while either the tree or the vessel list is busy. The two flags are updated by
        /// their busy handlers, which raise the change for this property.
        /// </summary>
        public bool IsBusyCustom
        {
            get { return _isBusyVesselGroup || _isBusyVesselDetails; }
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// Marks the view model busy around the service call. On cancellation the exception is
        /// swallowed and onCompleted receives null. Any other exception passes through the finally
        /// block and propagates, and onCompleted is then not called.
        /// </summary>
        private async Task FetchDCTopLevelVesselNodeTreeAsync(CancellationToken token, Action<List<UserMenuItem>> onCompleted)
        {
            List<UserMenuItem> response = null;
            base.AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDCTopLevelVesselNodeTree(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                base.RemoveIsBusy();
            }

            if (onCompleted != null)
            {
                onCompleted(response);
            }
        }

        /// <summary>
        /// Resets the stored pairs and parent ids, builds a fresh tree whose items are checkable
        /// only outside view mode, clears every top-level check without raising user-level changes,
        /// and then starts restoring the saved selection.
        /// </summary>
        private void InitVesselGroups(List<UserMenuItem> topLevelTreeItems, List<Tuple<string, string>> parentChildIdPairs)
        {
            this.UpdateParentChildIdPairs(parentChildIdPairs, resetCollection: true);
            this.VesselGroups = new VesselGroupItemsViewModel(base.NavigationContext);
            this.VesselGroups.IsCheckedChanged += OnIsCheckedChanged;
            this.VesselGroups.ActualChildItemsAdded += OnActualChildItemsAdded;
            this.VesselGroups.IsBusyChanged += VesselGroupsIsBusyChanged;
            this.VesselGroups.AddRange(topLevelTreeItems.Select(userMenu => new CheckableUserMenuItem(userMenu, isCheckable: !IsViewMode, context: base.NavigationContext) { ParentChildIdPairs = parentChildIdPairs }));
            // Starts from a fully unchecked tree, so only the saved pairs applied later become
            // checked.
            this.VesselGroups.ToList().ForEach(x => x.UpdateIsCheckedInternally(false));
            StartExpanding();

        }

        private void VesselGroupsIsBusyChanged(object sender, EventArgs e)
        {
            if (this.VesselGroups != null)
            {
                _isBusyVesselGroup = this.VesselGroups.IsAnyBusy();
                RaisePropertyChanged(() => IsBusyCustom);
            }
        }

        private void OnVesselListIsBusyChanged(object sender, EventArgs e)
        {
            if (this.VesselList != null)
            {
                _isBusyVesselDetails = this.VesselList.IsBusy;
                RaisePropertyChanged(() => IsBusyCustom);
            }
        }

        /// <summary>
        /// Returns the item's Identifier. When that is blank, it returns the key value of the
        /// item's UserMenuItemType instead, which lets typed nodes such as All still be matched. It
        /// returns null when the item or its MenuItem is null.
        /// </summary>
        private string GetMenuItemIdentifier(CheckableUserMenuItem menuItem)
        {
            return (menuItem != null && menuItem.MenuItem != null && string.IsNullOrWhiteSpace(menuItem.MenuItem.Identifier))
                ? menuItem.MenuItem.UserMenuItemType.GetKeyValue()
                : !(menuItem == null || menuItem.MenuItem == null)
                    ? menuItem.MenuItem.Identifier
                    : null;
        }

        /// <summary>
        /// With resetCollection the stored pairs are replaced; without it the new pairs are
        /// appended. Parent ids are recomputed either way.
        /// </summary>
        private void UpdateParentChildIdPairs(List<Tuple<string, string>> parentChildIdPairs, bool resetCollection = false)
        {
            if (this._parentChildIdPairs == null)
                this._parentChildIdPairs = new List<Tuple<string, string>>();
            else if (resetCollection)
                this._parentChildIdPairs.Clear();


            if (parentChildIdPairs != null)
                this._parentChildIdPairs.AddRange(parentChildIdPairs);


            UpdateParentIds(resetCollection);
        }

        /// <summary>
        /// Example: pairs (P1, null), (P2, C1), (P2, C2) give parent ids [P2], because only P2
        /// needs its children loaded. Without resetCollection the ids are appended, so repeats can
        /// collect.
        /// </summary>
        private void UpdateParentIds(bool resetCollection = false)
        {
            if (this._parentIds == null)
                this._parentIds = new List<string>();
            else if (resetCollection)
                this._parentIds.Clear();


            if (this._parentChildIdPairs != null)
            {
                this._parentIds.AddRange(this._parentChildIdPairs
                    .Where(pair => !string.IsNullOrWhiteSpace(pair.Item2))
                    .Select(pair => pair.Item1).Distinct());
            }
        }

        /// <summary>
        /// Records that a parent's child items have loaded. Blank ids and ids already recorded are
        /// ignored.
        /// </summary>
        private void UpdateParentIdsExpandCompletdList(string menuId, bool resetCollection = false)
        {
            if (this._parentIdsExpandCompletd == null)
                this._parentIdsExpandCompletd = new List<string>();
            else if (resetCollection)
                this._parentIdsExpandCompletd.Clear();


            if (!string.IsNullOrWhiteSpace(menuId) && !this._parentIdsExpandCompletd.Contains(menuId))
            {
                this._parentIdsExpandCompletd.Add(menuId);
            }
        }

        /// <summary>
        /// If some mapped parents have mapped children, initialisation starts and those top-level
        /// groups are expanded; their children load and report back through
        /// OnActualChildItemsAdded. If only whole-parent pairs exist, the saved selection is
        /// applied right away. With no pairs at all, _isInitialising stays false and nothing is
        /// restored.
        /// </summary>
        private void StartExpanding()
        {
            if (_parentIds != null && _parentIds.Any())
            {
                _isInitialising = true;
                foreach (var item in VesselGroups)
                {
                    if (_parentIds.Contains(this.GetMenuItemIdentifier(item)))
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
        /// True when every parent id is in the completed list. An empty parentIds list gives true.
        /// </summary>
        private bool IsExpandingCompleted(List<string> parentIds, List<string> parentIdsExpandCompletd)
        {
            return parentIds.All(id => parentIdsExpandCompletd.Contains(id));
        }

        /// <summary>
        /// Pairs are grouped by parent id. A group with several pairs checks each loaded, non-dummy
        /// child whose id is in the group. A single pair checks the parent when its child id is
        /// blank, or otherwise checks that one child. Parents whose children have not loaded are
        /// skipped.
        /// </summary>
        private void StartSettingIsCheckedTrueForParentChildIdPairs(List<Tuple<string, string>> checkableMenuItemPairs)
        {
            foreach (var group in checkableMenuItemPairs.GroupBy(pair => pair.Item1))
            {
                //Update child pair items to true

                //Selected All sub items
                if (group.Count() > 1)
                {
                    var subParentItem = VesselGroups.FindMenuItem(group.Key);

                    if (subParentItem != null && !subParentItem.IsDummyItem && subParentItem.IsChildItemsLoaded && subParentItem.ChildItems != null)
                    {
                        foreach (CheckableUserMenuItem childMenu in subParentItem.ChildItems)
                        {
                            if (!childMenu.IsDummyItem)
                            {
                                if (group.Select(childPair => childPair.Item2).Contains(GetMenuItemIdentifier(childMenu)))
                                {
                                    childMenu.UpdateIsCheckedInternally(true);
                                }
                            }
                        }
                    }
                }
                //Selected Any one or all from parent
                else
                {
                    var parentId = group.First().Item1;
                    var childId = group.First().Item2;

                    if (!string.IsNullOrWhiteSpace(parentId))
                    {
                        var parentItem = VesselGroups.FindMenuItem(parentId);
                        if (parentItem != null && !parentItem.IsDummyItem && string.IsNullOrWhiteSpace(childId))
                        {
                            parentItem.UpdateIsCheckedInternally(true);
                        }
                        else if (parentItem != null && !parentItem.IsDummyItem && parentItem.ChildItems != null && parentItem.IsChildItemsLoaded && !string.IsNullOrWhiteSpace(childId))
                        {
                            var childItem = parentItem.ChildItems.FindMenuItem(childId);
                            if (childItem != null && !childItem.IsDummyItem)
                            {
                                childItem.UpdateIsCheckedInternally(true);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Ends initialisation and runs the check handler once with a null source. This builds the
        /// selection, mapping and filter from the restored tree without marking the view model
        /// dirty.
        /// </summary>
        private void OnInitialisingCompleted()
        {
            _isInitialising = false;
            OnIsCheckedChanged(null, null);
        }

        /// <summary>
        /// While initialising, each real (non-dummy) parent whose children arrive is recorded. When
        /// the last expected parent reports in, the saved selection is applied and initialisation
        /// ends. Events after that are ignored.
        /// </summary>
        private void OnActualChildItemsAdded(object sender, CheckableUserMenuItem source)
        {
            if (_isInitialising)
            {
                var isValidSource = source != null && !source.IsDummyItem;

                if (isValidSource && source.MenuItem != null)
                {
                    UpdateParentIdsExpandCompletdList(GetMenuItemIdentifier(source));
                }

                if (isValidSource && IsExpandingCompleted(_parentIds, _parentIdsExpandCompletd))
                {
                    //We may not be updating isChecked the corresponding ChildItem's isChecked for a few parent. So call this method that will
                    // Update the isChecked of ChildItems for all parent mapped for this campaign
                    OnExpandingCompleted();
                }
            }
        }

        private void OnExpandingCompleted()
        {
            StartSettingIsCheckedTrueForParentChildIdPairs(this._parentChildIdPairs);
            OnInitialisingCompleted();
        }

        /// <summary>
        /// Asynchronous event handler. The checked list is read twice because
        /// OnAllVesselGroupCheckOrUncheck may uncheck items in between. The tree node mapping is
        /// rewritten before the vessel details are refreshed, and the filter request is taken
        /// afterwards so View.Refresh filters against the new groups. Only user-triggered changes
        /// (non-null source) mark the view model dirty.
        /// </summary>
        private async void OnIsCheckedChanged(object sender, CheckableUserMenuItem source)
        {
            //Dont do anything if Initialising
            if (!_isInitialising && !CanSkipCheck() && this.VesselGroups != null)
            {
                _selectedMenuItems = this.VesselGroups.GetFlatListOfCheckedMenuItems();
                OnAllVesselGroupCheckOrUncheck(source);
                _selectedMenuItems = this.VesselGroups.GetFlatListOfCheckedMenuItems();


                if (this.VesselGroups != null)
                {
                    UpdateTreeNodeMappingList();
                }

                await VesselList.RefreshVesselDetailsAsync();

                if (this.VesselGroups != null)
                {
                    _filterMappingRequest = this.VesselGroups.GetFilterRequest();
                }
                VesselList.View.Refresh();
                if (source != null)
                {
                    this.AddIsDirty();
                }
                RaiseCommandChanges();
            }

            // Consumes one pending skip, so each change that was counted is ignored exactly once.
            if (CanSkipCheck())
            {
                this.RemoveSkipCheck();
            }
        }

        private bool CanSkipCheck()
        {
            return _skipCheckCount > 0;
        }

        private void AddSkipCheck()
        {
            _skipCheckCount++;
        }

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
        /// Keeps All exclusive. Checking any other item unchecks All, and checking All unchecks
        /// every other checked item. Each unchecking this causes is counted in advance so
        /// OnIsCheckedChanged skips the resulting events.
        /// </summary>
        private void OnAllVesselGroupCheckOrUncheck(CheckableUserMenuItem source)
        {
            if (source != null && Convert.ToBoolean(source.IsChecked) && source.MenuItem != null && source.MenuItem.UserMenuItemType != UserMenuItemType.All)
            {
                //unchek all when another item checked 
                if (this.VesselGroups != null && VesselGroups.Any(menu => menu.MenuItem.UserMenuItemType == UserMenuItemType.All))
                {
                    var allItem = VesselGroups.First(menu => menu.MenuItem.UserMenuItemType == UserMenuItemType.All);
                    AddSkipCheck();
                    allItem.IsChecked = false;
                }
            }
            else if (source != null && Convert.ToBoolean(source.IsChecked) && source.MenuItem != null && source.MenuItem.UserMenuItemType == UserMenuItemType.All)
            {
                //unchk all other items when all checked
                if (_selectedMenuItems != null && _selectedMenuItems.Count > 1)
                {
                    // Example: All is checked while two other items are checked, so Count is 3 and
                    // two skips are added, one for each item that gets unchecked; All itself stays
                    // checked.
                    AddSkipCheck(_selectedMenuItems.Count - 1);
                    VesselGroups.SetIsChecked(new List<CheckableUserMenuItem>() { source }, false);
                }
            }



        }
        #endregion

        #region Selected Items Header

        private SpecialisedObservableCollection<VesselMappingHeaderItemViewModel> _selectedVesselGroups;

        public SpecialisedObservableCollection<VesselMappingHeaderItemViewModel> SelectedVesselGroups
        {
            get { return _selectedVesselGroups; }
            set { Set(() => this.SelectedVesselGroups, ref _selectedVesselGroups, value); }
        }

        /// <summary>
        /// Rebuilds the header from scratch. Each non-dummy top-level group adds a parent entry,
        /// followed by either an "All" entry when the whole group is checked, or one entry per
        /// checked child when the group is unchecked and its children are loaded.
        /// </summary>
        private void UpdateHeaderItems()
        {
            if (SelectedVesselGroups == null)
            {
                SelectedVesselGroups = new SpecialisedObservableCollection<VesselMappingHeaderItemViewModel>();
            }
            else
            {
                SelectedVesselGroups.CleanupItems();
                SelectedVesselGroups.Clear();
            }

            if (this.VesselGroups != null)
            {
                foreach (var item in this.VesselGroups)
                {
                    if (!item.IsDummyItem)
                    {
                        this.SelectedVesselGroups.Add(new VesselMappingHeaderItemViewModel(item.MenuItem.DisplayText, isParent: true));
                    }

                    if (!item.IsDummyItem && !Convert.ToBoolean(item.IsChecked) && item.IsChildItemsLoaded && item.ChildItems != null)
                    {
                        foreach (var subItem in item.ChildItems.Where(menu => Convert.ToBoolean(menu.IsChecked)))
                        {

                            this.SelectedVesselGroups.Add(new VesselMappingHeaderItemViewModel(subItem.MenuItem.DisplayText, isParent: false));
                        }
                    }
                    else if (!item.IsDummyItem && Convert.ToBoolean(item.IsChecked))
                    {
                        this.SelectedVesselGroups.Add(new VesselMappingHeaderItemViewModel("All", isParent: false));
                    }

                }
            }
        }
        #endregion

        #region ShowSelectedVessel

        private bool _showSelectedVessel;

        public bool ShowSelectedVessel
        {
            get { return _showSelectedVessel; }
            set { Set(() => this.ShowSelectedVessel, ref _showSelectedVessel, value); }
        }

        /// <summary>
        /// The toggle is usable only when the list has rows and either the selected-only view is
        /// already on, so it can be turned off, or at least one vessel is selected.
        /// </summary>
        private bool CanViewHideSelectedVessel()
        {
            return VesselList != null && VesselList.Any() && (ShowSelectedVessel || VesselList.Any(x => x.IsSelected == true));
        }

        /// <summary>
        /// Turning the view on snapshots the full list and shows only selected vessels. Turning it
        /// off puts back the snapshot, sorted by vessel name.
        /// </summary>
        private void ViewHideSelectedVessel()
        {
            ShowSelectedVessel = !ShowSelectedVessel;
            this.RaisePropertyChanged(() => this.ShowSelectedVessel);

            if (ShowSelectedVessel)
            {
                UpdateVesselList();
            }
            else
            {
                this.VesselList.Clear();
                this.VesselList.AddRange(_localVesselList.OrderBy(x => x.VesselName));
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// The snapshot is replaced only when VesselList has rows, so showing selected vessels on
        /// an empty list leaves the previous snapshot in place.
        /// </summary>
        private void UpdateVesselList()
        {
            if (_localVesselList != null && VesselList != null && VesselList.Any())
            {
                _localVesselList.Clear();
                //After copy to _localVesselList UI is changes because of copy operation.
                _localVesselList.AddRange(VesselList);
                this.VesselList.Clear();
                this.VesselList.AddRange(_localVesselList.Where(x => x.IsSelected == true).OrderBy(y => y.VesselName));
            }
        }
        #endregion

        #region FilterListResultsByVesselType

        // Below method to filter the list based on the user selected vessel group
        private bool OnVesselListFilterRequest(object item)
        {
            Dictionary<UserMenuItemType, bool?> typeIncludeMapping = new Dictionary<UserMenuItemType, bool?>()
            {
                { UserMenuItemType.Office, null },
                { UserMenuItemType.VesselClient, null },
                { UserMenuItemType.VesselFlag, null },
                { UserMenuItemType.VesselGenericType, null },
            };

            // While only selected vessels are shown, no bucket is filled, so every row passes.
            if (item != null && !ShowSelectedVessel)
            {
                var vessel = (DrillCampaignMaintainerVesselDetailsViewModel)item;

                if (_filterMappingRequest != null && _filterMappingRequest.Any())
                {
                    foreach (var child in _filterMappingRequest)
                    {
                        switch (child.Key)
                        {
                            case UserMenuItemType.Office:
                                typeIncludeMapping[UserMenuItemType.Office] = typeIncludeMapping[UserMenuItemType.Office].GetValueOrDefault() || child.Value.Contains(vessel.Entity.OfficeId);
                                break;
                            case UserMenuItemType.Fleet:
                                typeIncludeMapping[UserMenuItemType.Office] = typeIncludeMapping[UserMenuItemType.Office].GetValueOrDefault() || child.Value.Contains(vessel.Entity.FleetId);
                                break;
                            case UserMenuItemType.VesselGenericType:
                                typeIncludeMapping[UserMenuItemType.VesselGenericType] = typeIncludeMapping[UserMenuItemType.VesselGenericType].GetValueOrDefault() || child.Value.Contains(vessel.Entity.VesGenTypeId);
                                break;
                            case UserMenuItemType.VesselType:
                                typeIncludeMapping[UserMenuItemType.VesselGenericType] = typeIncludeMapping[UserMenuItemType.VesselGenericType].GetValueOrDefault() || child.Value.Contains(vessel.Entity.VtyId);
                                break;
                            case UserMenuItemType.VesselClient:
                                typeIncludeMapping[UserMenuItemType.VesselClient] = typeIncludeMapping[UserMenuItemType.VesselClient].GetValueOrDefault() || child.Value.Contains(vessel.Entity.ClientId);
                                break;
                            case UserMenuItemType.VesselFlag:
                                typeIncludeMapping[UserMenuItemType.VesselFlag] = typeIncludeMapping[UserMenuItemType.VesselFlag].GetValueOrDefault() || child.Value.Contains(vessel.Entity.Flag);
                                break;
                            case UserMenuItemType.VesselSubType:
                                break;
                        }
                    }
                }
            }

            // A bucket left null counts as a match, so with no filter request every vessel passes.
            return typeIncludeMapping[UserMenuItemType.Office].GetValueOrDefault(true) &&
                typeIncludeMapping[UserMenuItemType.VesselGenericType].GetValueOrDefault(true) &&
                typeIncludeMapping[UserMenuItemType.VesselClient].GetValueOrDefault(true) &&
                typeIncludeMapping[UserMenuItemType.VesselFlag].GetValueOrDefault(true);
        }

        /// <summary>
        /// Runs after each refresh of the vessel list. In view mode the tab always shows only the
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

        #region Cleanup
        /// <summary>
        /// Removes every delegate from ExternalChanges and then nulls it. Detaches this view model
        /// from the shared object, the vessel list and the tree, cleans up the owned collections,
        /// and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (ExternalChanges != null)
            {
                // The invocation list is copied before the loop, so removing delegates while
                // iterating over it is allowed.
                foreach (var item in ExternalChanges.GetInvocationList().Cast<Action>())
                {
                    this.ExternalChanges -= item;
                }
                ExternalChanges = null;
            }

            if (SharedObject != null)
            {
                SharedObject.PropertyChanged -= OnSharedObjectPropertyChanged;
                SharedObject = null;
            }

            if (VesselList != null)
            {
                VesselList.CollectionChanged -= OnVesselListCollectionChanged;
                VesselList.CollectionRangeChanged -= OnVesselListCollectionRangeChanged;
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


            if (this._selectedMenuItems != null)
            {
                this._selectedMenuItems.Clear();
                this._selectedMenuItems = null;
            }

            if (this._parentChildIdPairs != null)
            {
                this._parentChildIdPairs.Clear();
                this._parentChildIdPairs = null;
            }

            if (this._parentIds != null)
            {
                this._parentIds.Clear();
                this._parentIds = null;
            }

            if (this._parentIdsExpandCompletd != null)
            {
                this._parentIdsExpandCompletd.Clear();
                this._parentIdsExpandCompletd = null;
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
            base.Cleanup();
        }

        #endregion
    }
}
