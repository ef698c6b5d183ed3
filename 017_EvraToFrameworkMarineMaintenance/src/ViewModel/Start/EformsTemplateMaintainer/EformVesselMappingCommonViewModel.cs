/*
 * Keeps two linked selections for an eform template: a checkable tree of vessel groups and a
 * filterable, selectable vessel list, both written back into the shared template's
 * TreeNodeMappings and VesselMappings. The constructor loads the top-level tree asynchronously,
 * and InitVesselGroups then rebuilds the tree, expands the parents named by saved
 * category/subcategory pairs and re-checks them while _isInitialising holds back check handling.
 * After that, each check change runs OnIsCheckedChanged, which recomputes the checked items,
 * merges them into the template's mappings (marking dropped rows IsDeleted), refreshes vessel
 * details and reapplies the list filter. A skip counter lets the class ignore check notifications
 * it causes itself, and IsAllVessel turns checking off in both views. A toggle command swaps the
 * vessel list between all vessels and only the selected ones, using a snapshot list.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Navigation;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Eforms;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    public class EformVesselMappingCommonViewModel : BaseViewModel
    {
        #region PubicEvents
        /// <summary>
        /// Callback passed in as raiseCommandChanges; RaiseCommandChanges invokes it before
        /// refreshing this class's own command, and Cleanup empties it.
        /// </summary>
        public Action ExternalChanges;
        #endregion PubicEvents

        #region BackingFields
        private RelayCommand _viewHideSelectedVesselCommand;
        /// <summary>
        /// Category ids that have at least one pair with a non-blank subcategory, i.e. the parents
        /// that must be expanded so their children can be checked; rebuilt by UpdateParentIds.
        /// </summary>
        private List<string> _parentIds;
        /// <summary>
        /// Parent ids whose real child items have arrived while initialising; once it holds every
        /// id in _parentIds, the saved pairs are applied.
        /// </summary>
        private List<string> _parentIdsExpandCompletd;
        /// <summary>
        /// Saved (CategoryId, SubCategoryId) pairs used to restore check state; a blank second item
        /// means the whole category was mapped.
        /// </summary>
        private List<Tuple<string, string>> _parentChildIdPairs;
        /// <summary>
        /// Flat list of checked tree items, read again in OnIsCheckedChanged;
        /// UpdateTreeNodeMappingList and GetFinalListOfMappVesselGroupNode rely on it having been
        /// filled there first.
        /// </summary>
        private List<CheckableUserMenuItem> _selectedMenuItems;
        /// <summary>
        /// Per item type, the ids taken from VesselGroups.GetFilterRequest after each check change;
        /// OnVesselListFilterRequest matches vessels against it.
        /// </summary>
        private Dictionary<UserMenuItemType, List<string>> _filterMappingRequest;
        /// <summary>
        /// Snapshot of the full vessel list, taken when the list is narrowed to selected vessels
        /// and used to restore it afterwards.
        /// </summary>
        private EFormTemplateVesselMappingCollectionViewModel _localVesselList;
        #endregion BackingFields

        #region PublicProperties
        public RelayCommand ViewHideSelectedVesselCommand
        {
            get
            {
                // Created lazily on first read; its enabled state comes from
                // CanViewHideSelectedVessel and is re-evaluated whenever RaiseCommandChanges runs.
                return _viewHideSelectedVesselCommand
                           ?? (_viewHideSelectedVesselCommand = new RelayCommand(
                                         () => ViewHideSelectedVessel(),
                                         () => CanViewHideSelectedVessel()));
            }
        }

        private EvraTo.Framework.Common.Module.ViewModelBase.EformTemplateViewModel _sharedObject;
        /// <summary>
        /// Sets and gets the SharedObject property.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModelBase.EformTemplateViewModel SharedObject
        {
            get { return _sharedObject; }
            set { this.Set(() => SharedObject, ref _sharedObject, value); }
        }

        private bool _isViewMode;
        /// <summary>
        /// Sets and gets the IsViewMode property.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { this.Set(() => IsViewMode, ref _isViewMode, value); }
        }

        /// <summary>
        /// While true, OnIsCheckedChanged does nothing, so restoring saved check states is not
        /// treated as user edits.
        /// </summary>
        private bool _isInitialising = false;
        /// <summary>
        /// Number of upcoming check-change notifications to ignore; raised by AddSkipCheck and
        /// lowered by one at the end of each OnIsCheckedChanged call.
        /// </summary>
        private int _skipCheckCount = 0;

        private VesselGroupItemsViewModel _vesselGroups;
        /// <summary>
        /// Sets and gets the VesselGroups property.
        /// </summary>
        public VesselGroupItemsViewModel VesselGroups
        {
            get { return _vesselGroups; }
            set { this.Set(() => VesselGroups, ref _vesselGroups, value); }
        }

        private EFormTemplateVesselMappingCollectionViewModel _vesselList;
        /// <summary>
        /// Sets and gets the VesselList property.
        /// </summary>
        public EFormTemplateVesselMappingCollectionViewModel VesselList
        {
            get { return _vesselList; }
            set { this.Set(() => VesselList, ref _vesselList, value); }
        }

        /// <summary>
        /// Shared flag to manage BusyIndicator.
        /// </summary>
        private bool _isBusyVesselGroup;
        private bool _isBusyVesselDetails;
        /// <summary>
        /// True while either the vessel-group tree or the vessel list reports busy; it has no
        /// setter, so the two busy handlers announce its changes.
        /// </summary>
        public bool IsBusyCustom
        {
            get { return _isBusyVesselGroup || _isBusyVesselDetails; }
        }

        private SpecialisedObservableCollection<VesselMappingHeaderItemViewModel> _selectedVesselGroups;
        /// <summary>
        /// Sets and gets the SelectedVesselGroups property.
        /// </summary>
        public SpecialisedObservableCollection<VesselMappingHeaderItemViewModel> SelectedVesselGroups
        {
            get { return _selectedVesselGroups; }
            set { this.Set(() => SelectedVesselGroups, ref _selectedVesselGroups, value); }
        }

        private bool _showSelectedVessel;
        /// <summary>
        /// Sets and gets the ShowSelectedVessel property.
        /// </summary>
        public bool ShowSelectedVessel
        {
            get { return _showSelectedVessel; }
            set { this.Set(() => ShowSelectedVessel, ref _showSelectedVessel, value); }
        }

        private Nullable<bool> _isAllVessel = false;
        public Nullable<bool> IsAllVessel
        {
            get { return _isAllVessel; }
            set
            {
                // Set returns false when the value is unchanged, so the side effects run only on a
                // real change.
                if (this.Set(() => IsAllVessel, ref _isAllVessel, value))
                {
                    OnIsAllVesselChanged();
                    SetShowSelectedAllMsg();
                }
            }
        }

        private List<EFormTemplateVesselMapping> _selectedVesselMappingList;
        /// <summary>
        /// Sets and gets the SelectedVesselMappingList property.
        /// </summary>
        public List<EFormTemplateVesselMapping> SelectedVesselMappingList
        {
            get { return _selectedVesselMappingList; }
            set { this.Set(() => SelectedVesselMappingList, ref _selectedVesselMappingList, value); }
        }

        private List<VesModuleTreeNodeMapping> _selectedVesselNodes;
        /// <summary>
        /// Sets and gets the SelectedVesselNodes property.
        /// </summary>
        public List<VesModuleTreeNodeMapping> SelectedVesselNodes
        {
            get { return _selectedVesselNodes; }
            set { this.Set(() => SelectedVesselNodes, ref _selectedVesselNodes, value); }
        }

        private string _selectedFormGroupMsg;
        /// <summary>
        /// Sets and gets the SelectedFormGroupMsg property.
        /// </summary>
        public string SelectedFormGroupMsg
        {
            get { return _selectedFormGroupMsg; }
            set { this.Set(() => SelectedFormGroupMsg, ref _selectedFormGroupMsg, value); }
        }

        private bool _showSelectedAllMsg;
        /// <summary>
        /// Sets and gets the ShowSelectedAllMsg property.
        /// </summary>
        public bool ShowSelectedAllMsg
        {
            get { return _showSelectedAllMsg; }
            set { this.Set(() => ShowSelectedAllMsg, ref _showSelectedAllMsg, value); }
        }

        #endregion

        #region Constructor and Load Method
        /// <summary>
        /// The EformVesselMappingCommonViewModel constructor.
        /// </summary>
        /// <param name="context">INavigationContext to be used for navigation.</param>
        /// <param name="raiseCommandChanges">Action invoked when the command states change.</param>
        /// <param name="isViewMode">Whether the mapping is shown read only.</param>
        /// <param name="eformDetails">The eform template being mapped.</param>
        public EformVesselMappingCommonViewModel(INavigationContext context, Action raiseCommandChanges, bool isViewMode, EvraTo.Framework.Common.Module.ViewModelBase.EformTemplateViewModel eformDetails)
            : base(context)
        {
            // The view-mode flag also decides whether tree items are editable and whether the
            // vessel list is narrowed to selected vessels once it loads.
            this.ExternalChanges = raiseCommandChanges;
            this.IsViewMode = isViewMode;
            if (eformDetails != null)
                this.SharedObject = eformDetails;
            if (SharedObject != null)
            {
                SharedObject.PropertyChanged += OnSharedObjectPropertyChanged;
                // Writes the backing field rather than the property so OnIsAllVesselChanged does
                // not run yet, since VesselGroups and VesselList are not created at this point.
                _isAllVessel = SharedObject.IsApplicableToAllVessel;
                this.RaisePropertyChanged(()=>IsAllVessel);
            }

            VesselList = new EFormTemplateVesselMappingCollectionViewModel(NavigationContext);
            // After each vessel-detail refresh, SetSelectedVesselList applies view-mode narrowing
            // or all-vessel locking.
            VesselList.OnVesselListRefreshComplete = SetSelectedVesselList;
            if(SharedObject != null)
                VesselList.EFormTemplateId = SharedObject != null &&!string.IsNullOrWhiteSpace(SharedObject.EformTemplateId) ? SharedObject.EformTemplateId:null ;
            // With this filter in place, every View.Refresh call runs OnVesselListFilterRequest
            // for each vessel.
            VesselList.View.Filter = OnVesselListFilterRequest;
            // Kept apart from VesselList and has no handlers, so filling it while toggling does
            // not fire selection logic.
            _localVesselList = new EFormTemplateVesselMappingCollectionViewModel(NavigationContext);

            if (VesselList != null)
            {
                VesselList.IsBusyChanged += OnVesselListIsBusyChanged;
                VesselList.IsSelectedChanged += VesselListIsSelectedChanged;
                VesselList.VesselIdRequested += OnVesselIdRequested;
            }
            List<Tuple<string, string>> parentChildIdPairs = null;
            if (SharedObject != null && SharedObject.Entity != null && SharedObject.Entity.TreeNodeMappings != null && SharedObject.Entity.TreeNodeMappings.Any())
            {
                // Saved mappings become (CategoryId, SubCategoryId) pairs, captured by the
                // callback below and restored once the tree is built.
                parentChildIdPairs = SharedObject.Entity.TreeNodeMappings.Select(entity => new Tuple<string, string>(entity.CategoryId, entity.SubCategoryId)).ToList();
            }
            // Replaces any earlier token before starting the fetch, so the tree load is tied to a
            // fresh token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // The task is not awaited, so the constructor returns before the tree loads;
            // InitVesselGroups runs later through the completion callback.
            var task = FetchDCTopLevelVesselNodeTreeAsync(token, (topLevelTreeItems) => { InitVesselGroups(topLevelTreeItems, parentChildIdPairs); });
            // Only for a template that has an id; keeps rows with a non-blank EtvId, the same rule
            // GetFinalListOfVesselMappingList uses for existing rows.
            if (eformDetails != null && eformDetails.EformTemplateId != null)
                _selectedVesselMappingList = SharedObject.Entity.VesselMappings.Where(enitiy => !string.IsNullOrWhiteSpace(enitiy.EtvId)).ToList();

        }

        /// <summary>
        /// Handles the list's request for vessel ids by adding the ids of non-deleted template
        /// mappings to the list the sender supplied; the sender's list is changed in place.
        /// </summary>
        private void OnVesselIdRequested(object sender, List<string> vesselIds)
        {
            if (this.SharedObject != null && this.SharedObject.Entity != null && SharedObject.Entity.VesselMappings != null&& SharedObject.Entity.VesselMappings.Any(vessel=>!vessel.IsDeleted)) 
            {
                vesselIds.AddRange(SharedObject.Entity.VesselMappings.Where(vessel => !vessel.IsDeleted).Select(vessel => vessel.VesselId).ToList());
            }
        }

        /// <summary>
        /// Any change to a vessel's selection re-merges the template's vessel mappings.
        /// </summary>
        private void VesselListIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateVesselMappingList();
        }

        /// <summary>
        /// The no argument constructor used by XAML designer.
        /// </summary>
        public EformVesselMappingCommonViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                VesselList = new EFormTemplateVesselMappingCollectionViewModel();
            }
        }


        private void OnSharedObjectPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
        }

        #endregion Constructor and Load Method

        #region PublicMethod
        /// <summary>
        /// Raises the CanExecuteChanged method.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The outer callback runs first, then this class's command re-evaluates whether it can
            // run.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
            if (ViewHideSelectedVesselCommand != null)
            {
                ViewHideSelectedVesselCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Send Save Data to Shared object
        /// </summary>
        public void UpdateTreeNodeMappingList()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                if (SharedObject.Entity.TreeNodeMappings == null)
                    SharedObject.Entity.TreeNodeMappings = new List<VesModuleTreeNodeMapping>();
                SharedObject.Entity.TreeNodeMappings = GetFinalListOfMappVesselGroupNode(SharedObject.Entity.TreeNodeMappings);
            }

            // A child item gives (parent id, its own id) unless TopParentIdentifier overrides the
            // category; a top-level item gives (its own id, null). For example a checked child "X"
            // under "P" becomes (P, X), and a checked top-level "P" becomes (P, null).
            SelectedVesselNodes=_selectedMenuItems.Select(menu => new VesModuleTreeNodeMapping() 
            { 
            CategoryId = menu.TopParentIdentifier ?? GetMenuItemIdentifier(menu.ParentRef ?? menu),
            SubCategoryId= GetMenuItemIdentifier(menu.ParentRef != null ? menu : null) 
            }).ToList();
           
            RaiseCommandChanges();
        }

        /// <summary>
        /// Merges the currently selected vessels into the template's VesselMappings and republishes
        /// them, carrying only VesselId, as SelectedVesselMappingList.
        /// </summary>
        public void UpdateVesselMappingList()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                if (SharedObject.Entity.VesselMappings == null)
                    SharedObject.Entity.VesselMappings = new List<EFormTemplateVesselMapping>();
                SharedObject.Entity.VesselMappings = GetFinalListOfVesselMappingList(SharedObject.Entity.VesselMappings);
            }
            SelectedVesselMappingList = VesselList.Where(vessel => vessel.IsSelected.GetValueOrDefault()).Select(menu =>  
            new EFormTemplateVesselMapping()
            { 
            VesselId=menu.VesselId
            }).ToList();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Rows with a non-blank EtvId count as existing; rows without one are dropped from the
        /// input and re-created only if their vessel is still selected. For example, existing A and
        /// B with B and C selected gives A marked deleted, B kept with IsDeleted false, and a new C
        /// with only VesselId. Matching is by VesselId.
        /// </summary>
        private List<EFormTemplateVesselMapping> GetFinalListOfVesselMappingList(List<EFormTemplateVesselMapping> vesselMappingList)
        {
            List<EFormTemplateVesselMapping> oldVesselMappingList = vesselMappingList.Where(enitiy => !string.IsNullOrWhiteSpace(enitiy.EtvId)).ToList();
            List<EFormTemplateVesselMapping> newVesselMappingList= VesselList.Where(vessel => vessel.IsSelected.GetValueOrDefault()).Select(menu =>
            new EFormTemplateVesselMapping()
            {
                VesselId = menu.VesselId
            }).ToList();
            // Existing rows whose vessel is no longer selected are flagged IsDeleted rather than
            // removed, so the returned list still holds them.
            foreach (EFormTemplateVesselMapping item in oldVesselMappingList) //Old list to check delete
            {
                EFormTemplateVesselMapping localEntity = newVesselMappingList.FirstOrDefault(entity => Equals(entity.VesselId, item.VesselId));
                if (localEntity == null)
                {
                    item.IsDeleted = true;
                }
                else if (localEntity != null && !string.IsNullOrWhiteSpace(item.EtvId))
                {
                    item.IsDeleted = false;
                }
            }
            foreach (EFormTemplateVesselMapping item in newVesselMappingList) //New list to check add
            {
                EFormTemplateVesselMapping localEntity = oldVesselMappingList.FirstOrDefault(entity => Equals(entity.VesselId, item.VesselId));
                if (localEntity != null)
                {
                    item.IsDeleted = false;
                }
                // Only selected vessels with no existing row are appended, so each vessel appears
                // at most once per existing row.
                if (localEntity == null)//New vessel mapping
                {
                    oldVesselMappingList.Add(item);
                }
            }
            return oldVesselMappingList;
        }

        /// <summary>
        /// Merges by the (CategoryId, SubCategoryId) pair in the same way as the vessel merge. Rows
        /// with a non-blank VmtId count as existing, new pairs are appended, and a re-selected
        /// existing row has IsDeleted cleared.
        /// </summary>
        private List<VesModuleTreeNodeMapping> GetFinalListOfMappVesselGroupNode(List<VesModuleTreeNodeMapping> treeNodeMappingList)
        {
            List<VesModuleTreeNodeMapping> oldTreeNodeMappingList = treeNodeMappingList.Where(enitiy => !string.IsNullOrWhiteSpace(enitiy.VmtId)).ToList();
            List<VesModuleTreeNodeMapping> newTreeNodeMappingList = _selectedMenuItems.Select(menu => 
            new VesModuleTreeNodeMapping()
            {
                CategoryId = menu.TopParentIdentifier ?? GetMenuItemIdentifier(menu.ParentRef ?? menu),
                SubCategoryId = GetMenuItemIdentifier(menu.ParentRef != null ? menu : null)
            }).ToList();
            // Existing rows are flagged deleted only when something is checked; with nothing
            // checked they keep their current flags.
            if(newTreeNodeMappingList!= null && newTreeNodeMappingList.Any())
            {
                foreach (VesModuleTreeNodeMapping item in oldTreeNodeMappingList) //Old list to check delete
                {
                    VesModuleTreeNodeMapping localEntity = newTreeNodeMappingList.FirstOrDefault(entity => Equals(entity.CategoryId, item.CategoryId) && Equals(entity.SubCategoryId, item.SubCategoryId));
                    if (localEntity == null)
                        item.IsDeleted = true;
                }
            }

            foreach (VesModuleTreeNodeMapping item in newTreeNodeMappingList) //New list to check add
            {
                VesModuleTreeNodeMapping localEntity = oldTreeNodeMappingList.FirstOrDefault(entity => Equals(entity.CategoryId, item.CategoryId) && Equals(entity.SubCategoryId, item.SubCategoryId));
                if (localEntity != null)
                    localEntity.IsDeleted = false;
                if (localEntity == null)
                    oldTreeNodeMappingList.Add(item);
            }
            return oldTreeNodeMappingList;
        }
        #endregion PublicMethod

        #region InternalMethod


        #region FecthDataAsync
        /// <summary>
        /// Fetches the top-level tree inside AddIsBusy/RemoveIsBusy. Cancellation is swallowed and
        /// leaves the response null, while other exceptions propagate out of the task.
        /// </summary>
        private async Task FetchDCTopLevelVesselNodeTreeAsync(CancellationToken token, Action<List<UserMenuItem>> onCompleted)
        {
            List<UserMenuItem> response = null;
            AddIsBusy();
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

            if(response!= null)
            {
                // Removes only the first item whose type is the enum default, even if there are
                // several.
                if (response.Any(x => x.UserMenuItemType == default(UserMenuItemType)))
                    response.Remove(response.FirstOrDefault(x => x.UserMenuItemType == default(UserMenuItemType)));
            }
            // Runs even after cancellation, in which case it receives null.
            if (onCompleted != null)
            {
                onCompleted(response);
            }
        }
        #endregion FecthDataAsync

        #region VesselGroups
        /// <summary>
        /// Builds the tree from the fetched top-level items. Resets the saved pairs and parent ids,
        /// creates VesselGroups and hooks its events, then adds each item as editable only outside
        /// view mode and carrying the saved pairs. Finally it starts expansion, which leads to the
        /// saved pairs being re-checked.
        /// </summary>
        private void InitVesselGroups(List<UserMenuItem> topLevelTreeItems, List<Tuple<string, string>> parentChildIdPairs)
        {
            UpdateParentChildIdPairs(parentChildIdPairs, resetCollection: true);
            VesselGroups = new VesselGroupItemsViewModel(NavigationContext);
            VesselGroups.IsCheckedChanged += OnIsCheckedChanged;
            VesselGroups.ActualChildItemsAdded += OnActualChildItemsAdded;
            VesselGroups.IsBusyChanged += VesselGroupsIsBusyChanged;
            VesselGroups.AddRange(topLevelTreeItems.Select(userMenu => new CheckableUserMenuItem(userMenu,
                !IsViewMode, NavigationContext)
            {
                ParentChildIdPairs = parentChildIdPairs
            }));
            // Every top-level item starts unchecked before the saved pairs are reapplied.
            VesselGroups.ToList().ForEach(x => x.UpdateIsCheckedInternally(false));
            if (_isAllVessel.GetValueOrDefault())
            {
                // In all-vessel mode the tree items are made uncheckable straight away.
                VesselGroups.SetIsCheckable((!_isAllVessel).GetValueOrDefault());
            }
            StartExpanding();
        }

        private void VesselGroupsIsBusyChanged(object sender, EventArgs e)
        {
            if (VesselGroups != null)
            {
                // Busy if any tree item reports busy, which covers child loading started by
                // expansion.
                _isBusyVesselGroup = VesselGroups.IsAnyBusy();
                RaisePropertyChanged(() => IsBusyCustom);
            }
        }
        #endregion 

        #region Vessel Details
        private void OnVesselListIsBusyChanged(object sender, EventArgs e)
        {
            if (VesselList != null)
            {
                _isBusyVesselDetails = VesselList.IsBusy;
                RaisePropertyChanged(() => IsBusyCustom);
            }
        }
        #endregion

        #region Expand and Set Checked

        /// <summary>
        /// Returns the item's Identifier, or the key value of its UserMenuItemType when the
        /// Identifier is blank; null for a null item or a missing MenuItem. Pairs, parent ids and
        /// filter matching all use this key.
        /// </summary>
        private string GetMenuItemIdentifier(CheckableUserMenuItem menuItem)
        {
            return (menuItem != null && menuItem.MenuItem != null && string.IsNullOrWhiteSpace(menuItem.MenuItem.Identifier))
                ? menuItem.MenuItem.UserMenuItemType.GetKeyValue()
                : (menuItem != null && menuItem.MenuItem != null) ? menuItem.MenuItem.Identifier : null;
        }

        /// <summary>
        /// With resetCollection the list is cleared before the pairs are appended; without it the
        /// pairs add to what is there. The parent ids are always rebuilt afterwards from the new
        /// pair list.
        /// </summary>
        private void UpdateParentChildIdPairs(List<Tuple<string, string>> parentChildIdPairs, bool resetCollection = false)
        {
            if (_parentChildIdPairs == null) _parentChildIdPairs = new List<Tuple<string, string>>();
            else if (resetCollection) _parentChildIdPairs.Clear();
            if (parentChildIdPairs != null) _parentChildIdPairs.AddRange(parentChildIdPairs);
            UpdateParentIds(resetCollection);
        }
        private void UpdateParentIds(bool resetCollection = false)
        {
            if (_parentIds == null) _parentIds = new List<string>();
            else if (resetCollection) _parentIds.Clear();
            if (_parentChildIdPairs != null)
            {
                // Only categories with a non-blank subcategory are parents to expand; for pairs
                // (P, null), (Q, a), (Q, b) this yields just Q.
                _parentIds.AddRange(_parentChildIdPairs.Where(pair => !string.IsNullOrWhiteSpace(pair.Item2)).Select(pair => pair.Item1).Distinct());
            }
        }
        private void UpdateParentIdsExpandCompletdList(string menuId, bool resetCollection = false)
        {
            if (_parentIdsExpandCompletd == null) _parentIdsExpandCompletd = new List<string>();
            else if (resetCollection) _parentIdsExpandCompletd.Clear();
            // Blank and repeated ids are ignored, so the list stays a set.
            if (!string.IsNullOrWhiteSpace(menuId) && !_parentIdsExpandCompletd.Contains(menuId))
            {
                _parentIdsExpandCompletd.Add(menuId);
            }
        }

        /// <summary>
        /// Marks initialisation, expands each top-level item whose key is in _parentIds, then
        /// applies the saved pairs immediately when there are any. Child items that finish loading
        /// later are handled by OnActualChildItemsAdded only while _isInitialising is still set.
        /// With no saved pairs, initialisation ends at once, and the resulting OnIsCheckedChanged
        /// call publishes an empty selection.
        /// </summary>
        private void StartExpanding()
        {
            if (_parentIds != null && _parentIds.Any())
            {
                _isInitialising = true;
                foreach (CheckableUserMenuItem item in VesselGroups)
                {
                    if (_parentIds.Contains(GetMenuItemIdentifier(item)))
                    {
                        item.IsExpanded = true;
                    }
                }
            }
            if (_parentChildIdPairs != null && _parentChildIdPairs.Any())
            {
                _isInitialising = true;
                OnExpandingCompleted();
            }
            else
            {
                OnInitialisingCompleted();
            }
        }
        /// <summary>
        /// True once every parent id is recorded as loaded; an empty parent list counts as
        /// complete.
        /// </summary>
        private bool IsExpandingCompleted(List<string> parentIds, List<string> parentIdsExpandCompletd)
        {
            return parentIds.All(id => parentIdsExpandCompletd.Contains(id));
        }

        /// <summary>
        /// Groups the pairs by category. A group with several pairs checks each loaded, non-dummy
        /// child whose key is among the group's subcategories, and does not check the parent
        /// itself. A single pair with a blank subcategory checks the parent; otherwise it checks
        /// that one child, if the children are loaded. For example (P, null) checks P, while (Q, a)
        /// and (Q, b) check Q's children a and b.
        /// </summary>
        private void StartSettingIsCheckedTrueForParentChildIdPairs(List<Tuple<string, string>> checkableMenuItemPairs)
        {
            foreach (var checkableMenuItemPairGroup in checkableMenuItemPairs.GroupBy(pair => pair.Item1))
            {
                if (checkableMenuItemPairGroup.Count() > 1)
                {
                    CheckableUserMenuItem parent = VesselGroups.FindMenuItem(checkableMenuItemPairGroup.Key);
                    if (parent != null && parent.IsDummyItem == false && parent.IsChildItemsLoaded && parent.ChildItems != null)
                    {
                        foreach (CheckableUserMenuItem child in parent.ChildItems)
                        {
                            if (!child.IsDummyItem && checkableMenuItemPairGroup.Select(childPair => childPair.Item2).Contains(GetMenuItemIdentifier(child)))
                            {
                                child.UpdateIsCheckedInternally(true);
                            }
                        }
                    }
                }
                else
                {
                    string parentId = checkableMenuItemPairGroup.First().Item1;
                    string childId = checkableMenuItemPairGroup.First().Item2;
                    if (!string.IsNullOrWhiteSpace(parentId))
                    {
                        CheckableUserMenuItem parent = VesselGroups.FindMenuItem(parentId);
                        if (parent != null && !parent.IsDummyItem && string.IsNullOrWhiteSpace(childId))
                        {
                            parent.UpdateIsCheckedInternally(true);
                        }
                        else if (parent != null && parent.IsDummyItem == false && parent.ChildItems != null
                                && parent.IsChildItemsLoaded && !string.IsNullOrWhiteSpace(childId))
                        {
                            CheckableUserMenuItem child = parent.ChildItems.FindMenuItem(childId);
                            if (child != null && !child.IsDummyItem)
                            {
                                child.UpdateIsCheckedInternally(true);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ends initialisation and runs a full recompute with a null source, so the restored state
        /// is published without marking the document dirty.
        /// </summary>
        private void OnInitialisingCompleted()
        {
            _isInitialising = false;
            OnIsCheckedChanged(null, null);
        }
        /// <summary>
        /// While initialising, records the parent whose real children have just arrived; once every
        /// parent in _parentIds is recorded, the saved pairs are applied.
        /// </summary>
        private void OnActualChildItemsAdded(object sender, CheckableUserMenuItem source)
        {
            if (_isInitialising)
            {
                bool isActualItemAdded = source != null && source.IsDummyItem == false;
                if (isActualItemAdded && source.MenuItem != null)
                {
                    UpdateParentIdsExpandCompletdList(GetMenuItemIdentifier(source));
                }
                if (isActualItemAdded && IsExpandingCompleted(_parentIds, _parentIdsExpandCompletd))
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
        #endregion

        #region IsChecked

        /// <summary>
        /// Skipped while initialising or while a skip is pending. Otherwise it reads the checked
        /// items, applies the all-vessel exclusivity rules and reads them again, because those
        /// rules may uncheck items. It then updates the tree mappings, awaits the vessel refresh,
        /// rebuilds the filter request and refreshes the view. Since the method is async void, the
        /// steps after the await run later and can interleave with other notifications.
        /// </summary>
        private async void OnIsCheckedChanged(object sender, CheckableUserMenuItem source)
        {
            if (!_isInitialising && !CanSkipCheck() && VesselGroups != null)
            {
                _selectedMenuItems = VesselGroups.GetFlatListOfCheckedMenuItems();
                OnAllVesselGroupCheckOrUncheck(source);
                _selectedMenuItems = VesselGroups.GetFlatListOfCheckedMenuItems();

                if (VesselGroups != null)
                {
                    UpdateTreeNodeMappingList();
                }
                if (VesselList != null)
                {
                    await VesselList.RefreshVesselDetailsAsync();
                }
                if (VesselGroups != null)
                {
                    _filterMappingRequest = VesselGroups.GetFilterRequest();
                }
                if (VesselList != null && VesselList.View != null)
                {
                    VesselList.View.Refresh();
                }
                // Only a change raised by a real tree item marks the document dirty; internal
                // recomputes pass a null source.
                if (source != null)
                {
                    AddIsDirty();
                }
                RaiseCommandChanges();
            }
            // Runs on every call, so a skip added during this call's own work is also used up here
            // if it is still pending when the call reaches this point.
            if (CanSkipCheck()) { RemoveSkipCheck(); };
        }

        private bool CanSkipCheck()
        {
            return (_skipCheckCount > 0);
        }
        private void AddSkipCheck()
        {
            _skipCheckCount++;
        }
        /// <summary>
        /// Adds the given number of skips one at a time; zero or a negative count adds none.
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
        /// Applies exclusivity between the item whose type is the enum default and the others.
        /// Checking any other item unchecks that default-typed item, with one skip registered for
        /// the notification this causes, and clears IsAllVessel. Checking the default-typed item,
        /// or running with IsAllVessel true, passes the source to SetIsChecked with false when more
        /// than one item is checked.
        /// </summary>
        private void OnAllVesselGroupCheckOrUncheck(CheckableUserMenuItem source)
        {
            if ( source != null && Convert.ToBoolean(source.IsChecked) && source.MenuItem != null
                && !(source.MenuItem.UserMenuItemType == default(UserMenuItemType)))
            {
                if ( VesselGroups != null && VesselGroups.Any(menu=>menu.MenuItem.UserMenuItemType==default(UserMenuItemType)))
                {
                    var parent = VesselGroups.First(menu => menu.MenuItem.UserMenuItemType == default(UserMenuItemType));
                    AddSkipCheck();
                    parent.IsChecked = false;
                    IsAllVessel = false;
                }
            }
            else if (source != null && Convert.ToBoolean(source.IsChecked) && source.MenuItem != null
                && (source.MenuItem.UserMenuItemType == default(UserMenuItemType)))
            {
                if (_selectedMenuItems != null && _selectedMenuItems.Count > 1)
                {
                    // Registers one skip fewer than the number of checked items, so 4 checked
                    // items give 3 skips for the notifications that follow.
                    AddSkipCheck(_selectedMenuItems.Count - 1);
                    VesselGroups.SetIsChecked(new List<CheckableUserMenuItem>() { source }, false);
                }
            }
            else if (IsAllVessel.GetValueOrDefault())
            {
                if (_selectedMenuItems != null && _selectedMenuItems.Count > 1)
                {
                    AddSkipCheck(_selectedMenuItems.Count - 1);
                    VesselGroups.SetIsChecked(new List<CheckableUserMenuItem>() { source }, false);
                }
            }
        }
        #endregion

        #region Header View
        /// <summary>
        /// Rebuilds the header entries. Each real top-level item adds a header marked true,
        /// followed either by its checked children, when the parent is unchecked and its children
        /// are loaded, or by a single "All" entry when the parent itself is checked.
        /// </summary>
        private void UpdateHeaderItems()
        {
            if (SelectedVesselGroups == null)
            {
                SelectedVesselGroups = new SpecialisedObservableCollection<VesselMappingHeaderItemViewModel>();
            }
            else
            {
                // Old entries are cleaned up before the collection is cleared, so they are
                // released as well as removed.
                SelectedVesselGroups.CleanupItems();
                SelectedVesselGroups.Clear();
            }
            if (VesselGroups != null)
            {
                foreach (CheckableUserMenuItem menu in VesselGroups)
                {
                    if (!menu.IsDummyItem)
                        SelectedVesselGroups.Add(new VesselMappingHeaderItemViewModel(menu.MenuItem.DisplayText, true));
                    if (!menu.IsDummyItem && !Convert.ToBoolean(menu.IsChecked) && menu.IsChildItemsLoaded && menu.ChildItems != null)
                    {
                        foreach (CheckableUserMenuItem item in menu.ChildItems.Where((childMenu) => Convert.ToBoolean(childMenu.IsChecked)))
                        {
                            SelectedVesselGroups.Add(new VesselMappingHeaderItemViewModel(item.MenuItem.DisplayText, false));
                        }
                    }
                    else if (!menu.IsDummyItem && Convert.ToBoolean(menu.IsChecked))
                    {
                        SelectedVesselGroups.Add(new VesselMappingHeaderItemViewModel("All", false));
                    }
                }
            }
        }
        #endregion

        #region VesselListViewHideShow
        private bool CanViewHideSelectedVessel()
        {
            // Enabled when the list is non-empty and either the selected-only view is already
            // showing, so the user can go back, or at least one vessel is selected.
            return VesselList != null && VesselList.Any() && (ShowSelectedVessel||  VesselList.Any(x => x.IsSelected == true));
        }

        /// <summary>
        /// Toggles the list between selected-only and all vessels. Showing takes a snapshot of the
        /// full list before narrowing it; hiding restores the list from that snapshot, sorted by
        /// vessel name, so the snapshot must come from the most recent show.
        /// </summary>
        private void ViewHideSelectedVessel()
        {
            ShowSelectedVessel = !ShowSelectedVessel;
            this.RaisePropertyChanged(() => ShowSelectedVessel);
            if (ShowSelectedVessel)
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

        private void UpdateVesselList()
        {
            // Does nothing when the list is empty, which leaves the previous snapshot in place.
            if (_localVesselList != null && VesselList != null && VesselList.Any())
            {
                _localVesselList.Clear();
                _localVesselList.AddRange(VesselList);
                VesselList.Clear();
                VesselList.AddRange(_localVesselList.Where(x => x.IsSelected == true).OrderBy(x => x.VesselName));
            }
        }

        /// <summary>
        /// 8 Company,13 FleetCategory,9 VesselType,11 VesselGenType,10 Vessels,12 VesselRetrieveType,24 Flag
        /// </summary>
        private bool OnVesselListFilterRequest(object item)
        {
            // One result slot per filter group. Null means the group had no request and does not
            // restrict the vessel.
            Dictionary<UserMenuItemType, Nullable<bool>> conditionResults = new Dictionary<UserMenuItemType, Nullable<bool>>()
            {
                {UserMenuItemType.Company,null},
                {UserMenuItemType.Vessels,null},
                {UserMenuItemType.Flag,null},
                {UserMenuItemType.VesselType,null}
            };
            // While only selected vessels are shown, the filter lets every item through.
            if (item != null && !ShowSelectedVessel)
            {
                var entity = (EFormTemplateVesselMappingViewModel)item;
                if (_filterMappingRequest != null && _filterMappingRequest.Any())
                {
                    foreach (KeyValuePair<UserMenuItemType, List<string>> request in _filterMappingRequest)
                    {
                        switch (request.Key)
                        {
                            case UserMenuItemType.Company:
                                // Within a slot the matches are OR-ed, so a vessel passes the
                                // group if any request feeding that slot contains its id.
                                conditionResults[UserMenuItemType.Company] = conditionResults[UserMenuItemType.Company].GetValueOrDefault() || request.Value.Contains(entity.Entity.OfficeId);
                                break;
                            case UserMenuItemType.FleetCategory:
                                // FleetCategory requests feed the Company slot, so a vessel passes
                                // that slot if its office matches the Company list or its fleet
                                // matches the FleetCategory list.
                                conditionResults[UserMenuItemType.Company] = conditionResults[UserMenuItemType.Company].GetValueOrDefault() || request.Value.Contains(entity.Entity.FleetId);
                                break;
                            case UserMenuItemType.VesselType:
                                conditionResults[UserMenuItemType.VesselType] = conditionResults[UserMenuItemType.VesselType].GetValueOrDefault() || request.Value.Contains(entity.Entity.VesGenTypeId);
                                break;
                            case UserMenuItemType.VesselGenType:
                                // VesselGenType requests feed the same slot as VesselType
                                // requests.
                                conditionResults[UserMenuItemType.VesselType] = conditionResults[UserMenuItemType.VesselType].GetValueOrDefault() || request.Value.Contains(entity.Entity.VtyId);
                                break;
                            case UserMenuItemType.Vessels:
                                conditionResults[UserMenuItemType.Vessels] = conditionResults[UserMenuItemType.Vessels].GetValueOrDefault() || request.Value.Contains(entity.Entity.ClientId);
                                break;
                            case UserMenuItemType.Flag:
                                conditionResults[UserMenuItemType.Flag] = conditionResults[UserMenuItemType.Flag].GetValueOrDefault() || request.Value.Contains(entity.Entity.Flag);
                                break;
                            // VesselRetrieveType requests have no effect on the result.
                            case UserMenuItemType.VesselRetrieveType:
                                break;
                        }
                    }
                   
                }
            }
            // Slots are AND-ed, and untouched slots count as true. For example, with requests
            // Company=[O1] and Flag=[F1], a vessel with office O1 and flag F2 gives Company true
            // and Flag false, so it is hidden.
            return conditionResults[UserMenuItemType.Company].GetValueOrDefault(true)
                && conditionResults[UserMenuItemType.VesselType].GetValueOrDefault(true)
                && conditionResults[UserMenuItemType.Vessels].GetValueOrDefault(true)
                && conditionResults[UserMenuItemType.Flag].GetValueOrDefault(true);
        }
        #endregion
        /// <summary>
        /// Side Menu for Vessel banner in Edit Mode
        /// </summary>
        private void SetSelectedVesselList()
        {
            // In view mode, each refresh narrows the list to the vessels already selected.
            if (IsViewMode)
            {
                ShowSelectedVessel = true;
                UpdateVesselList();
            }
            else
            {
                // In all-vessel mode the list's checkboxes are turned off and the shown selected
                // count is reset to zero.
                if (_isAllVessel.GetValueOrDefault())
                {
                    VesselList.SetIsCheckable((!_isAllVessel).GetValueOrDefault());
                    VesselList.SelectedVesselsCount = 0;
                }
            }
        }

        /// <summary>
        /// Pushes the new value to the template and updates checkability on both the tree and the
        /// list. Checkability stays on only when IsAllVessel is exactly false; both true and null
        /// turn it off. The exclusivity rules are then re-run with no source item.
        /// </summary>
        private void OnIsAllVesselChanged()
        {
            if (SharedObject != null)
            {
                SharedObject.IsApplicableToAllVessel = IsAllVessel;
            }
            this.VesselGroups.SetIsCheckable((!_isAllVessel).GetValueOrDefault());
            this.VesselList.SetIsCheckable((!_isAllVessel).GetValueOrDefault());
            VesselList.SelectedVesselsCount = 0;
            OnAllVesselGroupCheckOrUncheck(null);
        }

        /// <summary>
        /// Set selected form group name in place of All Vessel
        /// </summary>
        /// <param name="group"></param>
        public void SetSelectedformGroup(string group)
        {
            if (string.IsNullOrWhiteSpace(group))
            {
                // Clearing the group message also hides the all-vessel message.
                SelectedFormGroupMsg = "";
                SetShowSelectedAllMsg();
            }
            else
            {
                SelectedFormGroupMsg = string.Format("This Eform will be applicable for all vessels under the {0} Form Group", group);
                SetShowSelectedAllMsg();
            }
        }

        /// <summary>
        /// show hide All Vessel Message msg
        /// </summary>
        private void SetShowSelectedAllMsg()
        {
            // Shown only when a group message exists and IsAllVessel is true; a null IsAllVessel
            // counts as false.
            ShowSelectedAllMsg = (!string.IsNullOrWhiteSpace(SelectedFormGroupMsg) && IsAllVessel.HasValue) ? IsAllVessel.Value : false;
        }

        #endregion INternalMethod

        #region CleanUp
        /// <summary>
        /// Cleans this instance by removing event handlers and references to avoid memory leaks.
        /// </summary>
        public override void Cleanup()
        {
            // Removes each delegate from the invocation list before nulling the field.
            if (ExternalChanges != null)
            {
                //break up the invocation list
                foreach (Action item in ExternalChanges.GetInvocationList())
                {
                    ExternalChanges -= item;
                }
                ExternalChanges = null;
            }

            if (VesselList != null)
            {
                // Handlers are detached before the list's own Cleanup, then the reference is
                // dropped.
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


            // Base cleanup runs last, after every child view model and list owned here has been
            // released.
            base.Cleanup();
        }
        #endregion CleanUp


    }
}
