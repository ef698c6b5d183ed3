/*
 * Lets a user map one management-of-change library item, identified by the id passed in, to
 * offices and office groups, and then submit that mapping. Construction starts an unawaited load.
 * The load fetches the top-level navigation tree, fills the visible office list and a master copy
 * of it, and builds checkable groups with an added "All Offices" entry. It then reapplies the
 * saved mapping by selecting matching offices and checking matching groups. Checking a group
 * filters the visible office list by office type and rebuilds the tree-node mapping rows, while
 * selecting an office rebuilds the office mapping rows; both merges flag saved rows as deleted or
 * live instead of dropping them. The owner learns of changes through ExternalChange, submits with
 * ExecuteSave, and calls Cleanup to detach handlers and release the held references.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

#endregion Using Directives

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapVesselOffice
{
    public class MOCLOfficeMappingTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Snapshot of the visible office list taken just before each replacement of it; hiding the
        /// selected-only view restores this snapshot, so it always holds the view before the latest
        /// replacement.
        /// </summary>
        private MocLibraryMappedOfficeCollectionViewModel _localVesselList;
        private string _modId;
        /// <summary>
        /// Item types sent as Exclusions in the navigation tree request; built before the load
        /// starts.
        /// </summary>
        private List<UserMenuItemType> menuItemTypeExclusionList;
        /// <summary>
        /// Master list of every loaded office, filled once after the first fetch; the group filters
        /// and the office mapping rows read selection from here, not from the visible list.
        /// </summary>
        private List<MarineVesselDetailResponseViewModel> _filterOfficesList;
        /// <summary>
        /// Flat list of checked groups, refreshed by OnIsCheckedChanged and read when tree-node
        /// mapping rows are rebuilt; it stays null until the first check event.
        /// </summary>
        private List<CheckableUserMenuItem> _selectedMenuItems;
        /// <summary>
        /// Library detail used only by SetSave; when it is null, SetSave does nothing.
        /// </summary>
        private MOCLibraryDetailViewModel _managementOfChangeDetail;
        private MarineVesselMappingDetailViewModel _vesselmappingDetails;
        private bool _isViewMode;
        private VesselGroupItemsViewModel _vesselGroups;
        private MocLibraryMappedOfficeCollectionViewModel _vesselList;
        private bool _showSelectedVessel;
        private RelayCommand _viewHideSelectedVesselCommand;
        private bool _isInitialising = false;

        /// <summary>
        /// Invoked with true after every validated save attempt, whether it succeeded or failed.
        /// </summary>
        public System.Action<bool> SaveExecuted;
        public System.Action ExternalChange;
        /// <summary>
        /// Receives the non-blank result string of a successful save.
        /// </summary>
        private System.Action<string> OnCopyMocQueued;

        public MOCLOfficeMappingTabViewModel(
          INavigationContext navigationContext,
          string modId,
          System.Action<bool> clear,
          System.Action externalChange,
          MOCLibraryDetailViewModel managementOfChangeDetail,
          System.Action<string> onCopyMOC)
          : base(navigationContext, "OFFICE MAPPING", true, true)
        {
            // Runs first so the exclusion list exists before the load below builds its request.
            this.GetUserMenuItemsList();
            this._modId = modId;
            this.SaveExecuted = clear;
            this.ExternalChange = externalChange;
            this.OnCopyMocQueued = onCopyMOC;
            // This first details object only carries SourceId; SetMappedVesselDetails replaces it
            // after the load, which is why ExecuteSave sets SourceId again.
            this.VesselMappingDetails = new MarineVesselMappingDetailViewModel(this.NavigationContext, false);
            this.VesselMappingDetails.Entity.SourceId = _modId;
            this.IsViewMode = false;

            if (managementOfChangeDetail != null)
                this._managementOfChangeDetail = managementOfChangeDetail;

            this._filterOfficesList = new List<MarineVesselDetailResponseViewModel>();
            // When the office list finishes refreshing, SetSelectedVesselList switches to the
            // selected-only view if the tab is in view mode.
            this.VesselList = new MocLibraryMappedOfficeCollectionViewModel(this.NavigationContext)
            {
                OnVesselListRefreshComplete = new System.Action(this.SetSelectedVesselList)
            };
            this._localVesselList = new MocLibraryMappedOfficeCollectionViewModel(this.NavigationContext);
            // Any previous token is released before a new one is created; the same token goes to
            // both fetches in the load.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            // The async void load is not awaited: control returns here at its first pending await,
            // so callers get the object while data is still loading. The IsSelectedChanged
            // subscription below is attached only after that point.
            this.GetMappedVesselDetailsList(token);

            // Each change to an office's selection rebuilds the office mapping rows.
            if (VesselList != null)
                VesselList.IsSelectedChanged += VesselListIsSelectedChanged;
        }

        public MarineVesselMappingDetailViewModel VesselMappingDetails
        {
            get => this._vesselmappingDetails;
            // Replaced twice during setup (constructor and after the saved mapping loads), so
            // bindings must follow the property and not hold the first instance.
            set => base.Set<MarineVesselMappingDetailViewModel>((System.Linq.Expressions.Expression<Func<MarineVesselMappingDetailViewModel>>)(() => this.VesselMappingDetails), ref this._vesselmappingDetails, value);
        }

        public bool IsViewMode
        {
            get => this._isViewMode;
            set => base.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>)(() => this.IsViewMode), ref this._isViewMode, value);
        }

        public VesselGroupItemsViewModel VesselGroups
        {
            get => this._vesselGroups;
            set => base.Set<VesselGroupItemsViewModel>((System.Linq.Expressions.Expression<Func<VesselGroupItemsViewModel>>)(() => this.VesselGroups), ref this._vesselGroups, value);
        }

        /// <summary>
        /// The visible office list; group filters and the selected-only toggle clear and refill
        /// this same instance rather than replacing it.
        /// </summary>
        public MocLibraryMappedOfficeCollectionViewModel VesselList
        {
            get => this._vesselList;
            set => base.Set<MocLibraryMappedOfficeCollectionViewModel>((System.Linq.Expressions.Expression<System.Func<MocLibraryMappedOfficeCollectionViewModel>>)(() => this.VesselList), ref this._vesselList, value);
        }

        public bool ShowSelectedVessel
        {
            get => this._showSelectedVessel;
            set => base.Set<bool>((System.Linq.Expressions.Expression<Func<bool>>)(() => this.ShowSelectedVessel), ref this._showSelectedVessel, value);
        }

        /// <summary>
        /// Created lazily on first access and enabled per CanViewHideSelectedVessel;
        /// RaiseCommandChanges makes it re-query.
        /// </summary>
        public RelayCommand ViewHideSelectedVesselCommand => this._viewHideSelectedVesselCommand ?? (this._viewHideSelectedVesselCommand = new RelayCommand((Action)(() => this.ViewHideSelectedVessel()), (Func<bool>)(() => this.CanViewHideSelectedVessel())));

        private void GetUserMenuItemsList()
        {
            // Every UserMenuItemType except VacantAll is sent as an exclusion; VacantAll is also
            // the type given to the local "All Offices" item.
            this.menuItemTypeExclusionList = Enum.GetValues(typeof(UserMenuItemType)).Cast<UserMenuItemType>().ToList<UserMenuItemType>();
            this.menuItemTypeExclusionList.Remove(UserMenuItemType.VacantAll);
        }

        /// <summary>
        /// Load order matters: the tree fetch fills the offices and builds the groups, then the
        /// saved mapping is fetched, and only then are saved selections applied to both. The method
        /// finishes by calling RemoveIsDirty and RaiseCommandChanges, which tells the owner through
        /// ExternalChange.
        /// </summary>
        private async void GetMappedVesselDetailsList(CancellationToken token)
        {
            this.AddIsBusy();
            // Groups are built before the saved mapping is fetched, so the "All Offices" default
            // in InitVesselGroups reads the constructor's details object, not the loaded one.
            await this.FetchDCTopLevelVesselNodeTreeAsync(token, (Action<List<UserMenuItem>>)(topLevelTreeItems => this.InitVesselGroups(topLevelTreeItems)));
            await this.SetMappedVesselDetails(_modId, token);
            // If the fetch returned null, no groups were built; the restore is skipped, but the
            // dirty flag is still cleared and changes are still raised.
            if (this.VesselList != null && this.VesselGroups != null)
            {
                if (this.VesselMappingDetails != null && this.VesselMappingDetails.Entity != null && this.VesselMappingDetails.Entity.VesselMappingList != null)
                {
                    // Every saved row is compared with every office by VesId against VesselId; two
                    // saved rows with the same VesId simply select the same office.
                    foreach (MarineVesselMappingResponse vessel in this.VesselMappingDetails.Entity.VesselMappingList)
                    {
                        foreach (MarineVesselDetailResponseViewModel office in (SpecialisedObservableCollection<MarineVesselDetailResponseViewModel>)this.VesselList)
                        {
                            if (vessel.VesId.Equals(office.VesselId))
                            {
                                office.IsSelected = new bool?(true);
                                // Restored selections have RemoveIsDirty called on them, as the
                                // tab does for itself at the end.
                                office.RemoveIsDirty();
                            }
                        }
                    }
                }
                if (this.VesselMappingDetails != null && this.VesselMappingDetails.Entity != null && this.VesselMappingDetails.Entity.TreeNodeMappingList != null)
                {
                    foreach (MarineTreeNodeMappingResponse menu in this.VesselMappingDetails.Entity.TreeNodeMappingList)
                    {
                        foreach (CheckableUserMenuItem vesselGroup in (SpecialisedObservableCollection<CheckableUserMenuItem>)this.VesselGroups)
                        {
                            // A saved row with a blank subcategory checks every group whose
                            // Identifier is blank, such as the locally added "All Offices" item,
                            // which is created without an Identifier.
                            if (string.IsNullOrWhiteSpace(menu.MtnSubCategory) && string.IsNullOrWhiteSpace(vesselGroup.MenuItem.Identifier))
                            {
                                vesselGroup.IsChecked = new bool?(true);
                                vesselGroup.RemoveIsDirty();
                            }
                            else if (!string.IsNullOrWhiteSpace(menu.MtnSubCategory) && !string.IsNullOrWhiteSpace(vesselGroup.MenuItem.Identifier) && menu.MtnSubCategory.Equals(vesselGroup.MenuItem.Identifier))
                            {
                                vesselGroup.IsChecked = new bool?(true);
                                vesselGroup.RemoveIsDirty();
                            }
                        }
                    }
                }
            }
            this.RemoveIsDirty();
            this.RaiseCommandChanges();
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Fetches the top-level tree, refreshes the office list from it, hands the sorted group
        /// items to onCompleted, and then copies the office list into the master list.
        /// </summary>
        private async Task FetchDCTopLevelVesselNodeTreeAsync(
          CancellationToken token,
          Action<List<UserMenuItem>> onCompleted)
        {
            this.AddIsBusy();
            List<UserMenuItem> response = new List<UserMenuItem>();
            // A cancellation is swallowed and leaves response as the empty list, not null. The
            // refresh then runs with no items, and the groups end up holding only "All Offices".
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeTopLevel(new GetNavigationTreeTopLevelRequest()
                {
                    PreloadUserFleet = true,
                    ShowVessels = true,
                    Exclusions = this.menuItemTypeExclusionList
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            // response is null only if the service returns null; then neither the refresh nor the
            // callback runs, and VesselGroups stays null.
            if (response != null)
                await this.VesselList.RefreshVesselDetailsAsync(response);
            if (onCompleted != null && response != null)
            {
                // The pseudo-item is appended only after the office refresh has been awaited.
                response.Add(new UserMenuItem()
                {
                    DisplayText = "All Offices",
                    UserMenuItemType = UserMenuItemType.VacantAll,
                    Children = (List<UserMenuItem>)null
                });
                // Sorted by DisplayText, so "All Offices" lands among the real groups
                // alphabetically; HasChildren is cleared so every group is a flat leaf.
                List<UserMenuItem> items = response.OrderBy(x => x.DisplayText).ToList();
                foreach (UserMenuItem item in items)
                    item.HasChildren = false;
                onCompleted(items);
            }
            // AddRange appends, so a second call would repeat offices; this method is called only
            // from the constructor's load.
            if (VesselList != null)
                _filterOfficesList.AddRange(VesselList);
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Builds a checkable item per tree item, passing !IsViewMode, all collapsed, then sets
        /// each item's initial check state.
        /// </summary>
        private void InitVesselGroups(List<UserMenuItem> topLevelTreeItems)
        {
            this.VesselGroups = new VesselGroupItemsViewModel(this.NavigationContext);
            // The handler is attached before AddRange, so changes raised while adding items reach
            // OnIsCheckedChanged.
            this.VesselGroups.IsCheckedChanged += new EventHandler<CheckableUserMenuItem>(this.OnIsCheckedChanged);
            this.VesselGroups.AddRange(topLevelTreeItems.Select<UserMenuItem, CheckableUserMenuItem>((Func<UserMenuItem, CheckableUserMenuItem>)(userMenu => new CheckableUserMenuItem(userMenu, !this.IsViewMode, this.NavigationContext, false, (string)null)
            {
                IsExpanded = false
            })));
            foreach (CheckableUserMenuItem vesselGroup in (SpecialisedObservableCollection<CheckableUserMenuItem>)this.VesselGroups)
            {
                // "All Offices" starts checked only when the details hold no tree-node rows; all
                // other groups start unchecked. Groups are recognised by display text throughout
                // this class.
                if (vesselGroup.MenuItem.DisplayText.Equals("All Offices") && this.VesselMappingDetails.Entity.TreeNodeMappingList == null)
                    vesselGroup.UpdateIsCheckedInternally(new bool?(true));
                else
                    vesselGroup.UpdateIsCheckedInternally(new bool?(false));
            }
        }

        /// <summary>
        /// Enabled when the list has offices and either the selected-only view is already showing,
        /// so it can be switched back, or at least one office is selected.
        /// </summary>
        private bool CanViewHideSelectedVessel()
        {
            if (VesselList != null)
                return this.VesselList.Any<MarineVesselDetailResponseViewModel>() && (this.ShowSelectedVessel || this.VesselList.Any<MarineVesselDetailResponseViewModel>((Func<MarineVesselDetailResponseViewModel, bool>)(x =>
                {
                    // True only when IsSelected is true; null and false both count as unselected.
                    // The same pattern recurs in UpdateVesselList, SetCheckedOfficesList and
                    // Validate.
                    bool? isSelected = x.IsSelected;
                    bool flag = true;
                    if (isSelected.GetValueOrDefault() == flag)
                        return isSelected.HasValue;
                    return false;
                })));
            return false;
        }

        private void ViewHideSelectedVessel()
        {
            // Flips the flag before choosing a branch; the flag stays flipped even when
            // UpdateVesselList finds nothing to do.
            this.ShowSelectedVessel = !this.ShowSelectedVessel;
            this.RaisePropertyChanged<bool>((System.Linq.Expressions.Expression<Func<bool>>)(() => this.ShowSelectedVessel));
            if (this.ShowSelectedVessel)
            {
                this.UpdateVesselList();
            }
            else
            {
                // Restores the last snapshot, sorted by VesselName. For example, with 10 offices
                // visible and 3 selected, showing gives 3 rows and hiding gives the 10 back.
                this.VesselList.Clear();
                this.VesselList.AddRange(this._localVesselList.OrderBy<MarineVesselDetailResponseViewModel, string>((Func<MarineVesselDetailResponseViewModel, string>)(x => x.VesselName)));
            }
            this.RaiseCommandChanges();
        }

        private void UpdateVesselList()
        {
            // Does nothing when the visible list is empty.
            if (this._localVesselList != null && this.VesselList != null && this.VesselList.Any<MarineVesselDetailResponseViewModel>())
            {
                this._localVesselList.Clear();
                this._localVesselList.AddRange((IEnumerable<MarineVesselDetailResponseViewModel>)this.VesselList);
                this.VesselList.Clear();
                // Selected offices are taken from the master list, so an office hidden by a group
                // filter but still selected reappears here.
                this.VesselList.AddRange(_filterOfficesList.Where<MarineVesselDetailResponseViewModel>((Func<MarineVesselDetailResponseViewModel, bool>)(x =>
                {
                    bool? isSelected = x.IsSelected;
                    bool flag = true;
                    if (isSelected.GetValueOrDefault() == flag)
                        return isSelected.HasValue;
                    return false;
                })));
            }
        }

        private void VesselListIsSelectedChanged(object sender, EventArgs e)
        {
            // UpdateVesselMappingList raises command changes itself, and they are raised again
            // here.
            this.UpdateVesselMappingList();
            this.RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // Re-queries the toggle command and tells the owner through ExternalChange that the
            // mapping may have changed.
            this.ViewHideSelectedVesselCommand?.RaiseCanExecuteChanged();
            this.ExternalChange?.Invoke();
        }

        /// <summary>
        /// source is not read. Requires _selectedMenuItems to be set first, which
        /// OnIsCheckedChanged does before it reaches this method.
        /// </summary>
        public void UpdateTreeNodeMappingList(CheckableUserMenuItem source)
        {
            if (this.VesselMappingDetails != null && this.VesselMappingDetails.Entity != null)
            {
                if (this.VesselMappingDetails.Entity.TreeNodeMappingList == null)
                    this.VesselMappingDetails.Entity.TreeNodeMappingList = new List<MarineTreeNodeMappingResponse>();
                // The list is replaced by the merged result, not edited in place.
                this.VesselMappingDetails.Entity.TreeNodeMappingList = this.GetFinalListOfMappVesselGroupNode(this.VesselMappingDetails.Entity.TreeNodeMappingList);
            }
        }

        public void UpdateVesselMappingList()
        {
            if (this.VesselMappingDetails != null && this.VesselMappingDetails.Entity != null)
            {
                if (this.VesselMappingDetails.Entity.VesselMappingList == null)
                    this.VesselMappingDetails.Entity.VesselMappingList = new List<MarineVesselMappingResponse>();
                // Rebuilt from the master list's selection on every call, so calls can repeat
                // without growing the list.
                this.VesselMappingDetails.Entity.VesselMappingList = this.GetFinalListOfVesselMappingList(this.VesselMappingDetails.Entity.VesselMappingList);
            }
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Keeps only saved rows (non-blank MtnId) and builds one row per checked group. For
        /// example, saved subcategories A and B with A and C checked give A live, B flagged
        /// deleted, and C added: 3 rows.
        /// </summary>
        private List<MarineTreeNodeMappingResponse> GetFinalListOfMappVesselGroupNode(
          List<MarineTreeNodeMappingResponse> treeNodeMappingList)
        {
            List<MarineTreeNodeMappingResponse> list1 = treeNodeMappingList.Where<MarineTreeNodeMappingResponse>((Func<MarineTreeNodeMappingResponse, bool>)(enitiy => !string.IsNullOrWhiteSpace(enitiy.MtnId))).ToList<MarineTreeNodeMappingResponse>();
            // Category comes from TopParentIdentifier, falling back to GetMenuItemCategory;
            // subcategory is the group's Identifier or null.
            List<MarineTreeNodeMappingResponse> list2 = this._selectedMenuItems.Select<CheckableUserMenuItem, MarineTreeNodeMappingResponse>((Func<CheckableUserMenuItem, MarineTreeNodeMappingResponse>)(menu => new MarineTreeNodeMappingResponse()
            {
                MtnSourceId = this._modId,
                VlkIdSourceType = EnumsHelper.GetKeyValue<MarineVesselMapping>(MarineVesselMapping.MOCLibrary),
                VlkIdCategory = menu.TopParentIdentifier ?? this.GetMenuItemCategory(menu),
                MtnSubCategory = this.GetMenuItemSubCategory(menu)
            })).ToList<MarineTreeNodeMappingResponse>();
            // With no group checked, this block is skipped and saved rows keep whatever deleted
            // flags they already had.
            if (list2 != null && list2.Any<MarineTreeNodeMappingResponse>())
            {
                foreach (MarineTreeNodeMappingResponse treeNodeMappingResponse1 in list1)
                {
                    // object.Equals treats two null subcategories as equal, so an "All Offices"
                    // row matches a saved row that has no subcategory.
                    MarineTreeNodeMappingResponse treeNodeMappingResponse = list2.FirstOrDefault<MarineTreeNodeMappingResponse>((Func<MarineTreeNodeMappingResponse, bool>)(entity => object.Equals(entity.MtnSubCategory, treeNodeMappingResponse1.MtnSubCategory)));
                    if (treeNodeMappingResponse == null)
                        treeNodeMappingResponse1.MtnIsDeleted = true;
                }
            }
            foreach (MarineTreeNodeMappingResponse treeNodeMappingResponse2 in list2)
            {
                // A matching saved row is revived; an unmatched checked row is added as new and
                // has no MtnId.
                MarineTreeNodeMappingResponse treeNodeMappingResponse = list1.FirstOrDefault<MarineTreeNodeMappingResponse>((Func<MarineTreeNodeMappingResponse, bool>)(entity => object.Equals(entity.MtnSubCategory, treeNodeMappingResponse2.MtnSubCategory)));
                if (treeNodeMappingResponse != null)
                    treeNodeMappingResponse.MtnIsDeleted = false;
                if (treeNodeMappingResponse == null)
                    list1.Add(treeNodeMappingResponse2);
            }
            return list1;
        }

        private List<MarineVesselMappingResponse> GetFinalListOfVesselMappingList(
          List<MarineVesselMappingResponse> vesselMappingList)
        {
            // Saved rows (with an MfmId) are kept and one new row is added per selected office
            // that has no saved row. For example, 2 saved rows and 3 selected offices, one of
            // them saved, give 4 entries.
            List<MarineVesselMappingResponse> genericList = vesselMappingList.Where<MarineVesselMappingResponse>((Func<MarineVesselMappingResponse, bool>)(enitiy => !string.IsNullOrWhiteSpace(enitiy.MfmId))).ToList<MarineVesselMappingResponse>();
            // Selection is read from the master list, so offices filtered out of view still
            // produce rows.
            List<MarineVesselMappingResponse> list = this._filterOfficesList.Where<MarineVesselDetailResponseViewModel>((Func<MarineVesselDetailResponseViewModel, bool>)(vessel => vessel.IsSelected.GetValueOrDefault())).Select<MarineVesselDetailResponseViewModel, MarineVesselMappingResponse>((Func<MarineVesselDetailResponseViewModel, MarineVesselMappingResponse>)(menu => new MarineVesselMappingResponse()
            {
                MfmSourceId = this._modId,
                VesId = menu.VesselId,
                VlkIdSourceType = EnumsHelper.GetKeyValue<MarineVesselMapping>(MarineVesselMapping.MOCLibrary)
            })).ToList<MarineVesselMappingResponse>();
            // Each matched new row is removed once it is paired. If a second saved row has the
            // same VesId, it finds no pair and is flagged deleted.
            foreach (MarineVesselMappingResponse mappingResponse1 in genericList)
            {
                MarineVesselMappingResponse mappingResponse = list.FirstOrDefault<MarineVesselMappingResponse>((Func<MarineVesselMappingResponse, bool>)(entity => object.Equals(entity.VesId, mappingResponse1.VesId)));
                if (mappingResponse == null)
                    mappingResponse1.MfmDeleted = true;
                else if (mappingResponse != null && !string.IsNullOrWhiteSpace(mappingResponse1.MfmId))
                {
                    mappingResponse1.MfmDeleted = false;
                    list.Remove(mappingResponse);
                }
            }
            foreach (MarineVesselMappingResponse mappingResponse in list)
                genericList.Add(mappingResponse);
            return genericList;
        }

        /// <summary>
        /// Used only when the checked item has no TopParentIdentifier.
        /// </summary>
        private string GetMenuItemCategory(CheckableUserMenuItem menuItem)
        {
            if (menuItem.MenuItem != null && menuItem.MenuItem.DisplayText.Equals("All Offices"))
                return EnumsHelper.GetKeyValue<MarineVesselMappingCategory>(MarineVesselMappingCategory.AllVessels).ToString();
            return EnumsHelper.GetKeyValue<MarineVesselMappingCategory>(MarineVesselMappingCategory.ChecklistMapping).ToString();
        }

        /// <summary>
        /// A blank Identifier is returned as null so that blank values compare equal in the merge.
        /// </summary>
        private string GetMenuItemSubCategory(CheckableUserMenuItem menuItem)
        {
            if (menuItem.MenuItem != null && !string.IsNullOrWhiteSpace(menuItem.MenuItem.Identifier))
                return menuItem.MenuItem.Identifier;
            return (string)null;
        }

        /// <summary>
        /// _isInitialising is never set true in this class, so only a null VesselGroups stops the
        /// handler here.
        /// </summary>
        private void OnIsCheckedChanged(object sender, CheckableUserMenuItem source)
        {
            if (this._isInitialising || this.VesselGroups == null)
                return;
            // The checked list is refreshed before the filter and tree rows are rebuilt, since the
            // tree-row merge reads it.
            this._selectedMenuItems = this.VesselGroups.GetFlatListOfCheckedMenuItems();
            this.OnAllVesselGroupCheckOrUncheck(source);
            this.VesselList.View.Refresh();
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Keeps "All Offices" and the real groups mutually exclusive, updates the visible office
        /// list, and then rebuilds the tree-node rows whatever the branch.
        /// </summary>
        private void OnAllVesselGroupCheckOrUncheck(CheckableUserMenuItem source)
        {
            // This branch runs for a real group in a definite state, checked or unchecked.
            // Elsewhere, Convert.ToBoolean on a null IsChecked gives false, so null counts as
            // unchecked.
            if (source != null && source.IsChecked.HasValue && source.MenuItem != null && !source.MenuItem.DisplayText.Equals("All Offices"))
            {
                if (VesselGroups != null && VesselGroups.Any<CheckableUserMenuItem>((Func<CheckableUserMenuItem, bool>)(menu => menu.MenuItem.DisplayText.Equals("All Offices"))))
                {
                    CheckableUserMenuItem checkableUserMenuItem = this.VesselGroups.First<CheckableUserMenuItem>((Func<CheckableUserMenuItem, bool>)(menu => menu.MenuItem.DisplayText.Equals("All Offices")));
                    // Any change to a real group unchecks "All Offices" before the office filter
                    // is applied.
                    checkableUserMenuItem.IsChecked = new bool?(false);
                    SetCheckedOfficesList(source);
                }
            }
            else if (source != null && Convert.ToBoolean(source.IsChecked) && (source.MenuItem != null && source.MenuItem.DisplayText.Equals("All Offices")))
            {
                // Checking "All Offices" unchecks every real group and shows the full master list,
                // after the current view is saved as the snapshot.
                if (VesselGroups != null)
                {
                    foreach (CheckableUserMenuItem vesselGroup in (SpecialisedObservableCollection<CheckableUserMenuItem>)this.VesselGroups)
                    {
                        if (!vesselGroup.MenuItem.DisplayText.Equals("All Offices"))
                            vesselGroup.IsChecked = new bool?(false);
                    }
                }
                _localVesselList.Clear();
                _localVesselList.AddRange(VesselList);
                VesselList.Clear();
                VesselList.AddRange(_filterOfficesList);
            }
            // Runs for every source, including an unchecked "All Offices", which reaches neither
            // branch above.
            this.UpdateTreeNodeMappingList(source);
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Each branch saves the current view as the snapshot before changing it. Offices are
        /// matched to a group by VesselType equal to the group's display text.
        /// </summary>
        private void SetCheckedOfficesList(CheckableUserMenuItem source)
        {
            List<MarineVesselDetailResponseViewModel> officesList = new List<MarineVesselDetailResponseViewModel>();
            // A count equal to the master list means the full list is showing. For example, with
            // 10 offices of which 4 are type X, checking X replaces the view with those 4.
            if (source != null && source.IsChecked.HasValue && Convert.ToBoolean(source.IsChecked) && _filterOfficesList != null && VesselList.Count.Equals(_filterOfficesList.Count))
            {
                _filterOfficesList.Where<MarineVesselDetailResponseViewModel>((Func<MarineVesselDetailResponseViewModel, bool>)(x => x.VesselType.Equals(source.MenuItem.DisplayText))).ToList<MarineVesselDetailResponseViewModel>().ForEach((Action<MarineVesselDetailResponseViewModel>)(x => officesList.Add(x)));
                _localVesselList.Clear();
                _localVesselList.AddRange(VesselList);
                VesselList.Clear();
                VesselList.AddRange(officesList);
            }
            else if (source != null && Convert.ToBoolean(source.IsChecked))
            {
                // The view is already filtered, so the type's offices are appended: 4 type X plus
                // 3 type Y gives 7.
                _filterOfficesList.Where<MarineVesselDetailResponseViewModel>((Func<MarineVesselDetailResponseViewModel, bool>)(x => x.VesselType.Equals(source.MenuItem.DisplayText))).ToList<MarineVesselDetailResponseViewModel>().ForEach((Action<MarineVesselDetailResponseViewModel>)(x => officesList.Add(x)));
                _localVesselList.Clear();
                _localVesselList.AddRange(VesselList);
                VesselList.AddRange((IEnumerable<MarineVesselDetailResponseViewModel>)officesList);
            }
            else if (source != null && Convert.ToBoolean(source.IsChecked == false) && _filterOfficesList != null)
            {
                // On uncheck, if any group is still checked, only the unchecked type's offices are
                // removed; if none is checked, the full master list is shown again.
                if (this.VesselGroups != null)
                {
                    if (VesselGroups.Any<CheckableUserMenuItem>((Func<CheckableUserMenuItem, bool>)(x =>
                    {
                        bool? isChecked = x.IsChecked;
                        bool flag = true;
                        if (isChecked.GetValueOrDefault() == flag)
                            return isChecked.HasValue;
                        return false;
                    })))
                    {
                        List<MarineVesselDetailResponseViewModel> remainingOffices = new List<MarineVesselDetailResponseViewModel>();
                        VesselList.Where<MarineVesselDetailResponseViewModel>((Func<MarineVesselDetailResponseViewModel, bool>)(x => !x.VesselType.Equals(source.MenuItem.DisplayText))).ToList<MarineVesselDetailResponseViewModel>().ForEach((Action<MarineVesselDetailResponseViewModel>)(x => remainingOffices.Add(x)));
                        _localVesselList.Clear();
                        _localVesselList.AddRange(VesselList);
                        VesselList.Clear();
                        VesselList.AddRange((IEnumerable<MarineVesselDetailResponseViewModel>)remainingOffices);
                    }
                    else
                    {
                        _localVesselList.Clear();
                        _localVesselList.AddRange(VesselList);
                        VesselList.Clear();
                        VesselList.AddRange(_filterOfficesList);
                    }
                }
            }
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Called after each office list refresh; in view mode it turns on the selected-only view.
        /// </summary>
        private void SetSelectedVesselList()
        {
            if (IsViewMode)
            {
                this.ShowSelectedVessel = true;
                this.UpdateVesselList();
            }
        }

        /// <summary>
        /// Fetches the saved mapping; a blank library id gives no request, and that, a cancellation
        /// or a null reply all leave a fresh empty details object.
        /// </summary>
        private async Task SetMappedVesselDetails(string _modId, CancellationToken token)
        {
            this.AddIsBusy();
            MarineVesselMappingDetail result = (MarineVesselMappingDetail)null;
            MarineVesselMappingRequest request = this.GetMarineVesselMappingRequest();
            try
            {
                if (request != null)
                    result = await this.VMService.DataService.SSMarineAPI.GetMarineMappedVessel(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // RemoveIsBusy sits in finally so the busy call is undone even when the call
                // throws an error other than cancellation, which then propagates.
                this.RemoveIsBusy();
            }
            if (result != null)
                this.VesselMappingDetails = new MarineVesselMappingDetailViewModel(result, this.NavigationContext, false);
            else
                this.VesselMappingDetails = new MarineVesselMappingDetailViewModel(this.NavigationContext);
        }

        /// <summary>
        /// Returns null for a blank id, which skips the service call.
        /// </summary>
        private MarineVesselMappingRequest GetMarineVesselMappingRequest()
        {
            if (!string.IsNullOrWhiteSpace(this._modId))
                return new MarineVesselMappingRequest()
                {
                    SourceId = this._modId,
                    VlkIdSourceType = EnumsHelper.GetKeyValue<MarineVesselMapping>(MarineVesselMapping.MOCLibrary)
                };
            return (MarineVesselMappingRequest)null;
        }

        /// <summary>
        /// Passes when there is a live office row together with a live tree-node row, or when any
        /// group is checked. Since "All Offices" counts as a group, having only it checked passes
        /// with no offices. One selected office with no group checked and no live tree row fails
        /// and shows an alert.
        /// </summary>
        public override bool Validate()
        {
            bool flag = false;
            if ((this.VesselMappingDetails != null && this.VesselMappingDetails.Entity.VesselMappingList != null && this.VesselMappingDetails.Entity.VesselMappingList.Any<MarineVesselMappingResponse>((Func<MarineVesselMappingResponse, bool>)(x => !x.MfmDeleted)) && this.VesselMappingDetails.Entity.TreeNodeMappingList != null && this.VesselMappingDetails.Entity.TreeNodeMappingList.Any<MarineTreeNodeMappingResponse>((Func<MarineTreeNodeMappingResponse, bool>)(x => !x.MtnIsDeleted))) || (this.VesselGroups != null && this.VesselGroups.Any<CheckableUserMenuItem>((Func<CheckableUserMenuItem, bool>)(x =>
            {
                bool? isChecked = x.IsChecked;
                bool isTrue = true;
                if (isChecked.GetValueOrDefault() == isTrue)
                    return isChecked.HasValue;
                return false;
            }))))
            {
                flag = true;
            }
            else
            {
                flag = false;
                this.VMService.DialogService.AlertOnUI(MessageType.Error, (object)"Map at least one Office or Office type");
            }
            return flag;
        }

        /// <summary>
        /// Only applies when the detail exists and ApplicableForOffice is true: it copies the
        /// estimated start and end and clears CopyFromVessel. It changes the entity only and sends
        /// nothing.
        /// </summary>
        public void SetSave()
        {
            if (this._managementOfChangeDetail != null && this._managementOfChangeDetail.ApplicableForOffice)
            {
                this.VesselMappingDetails.Entity.CopyFromVessel = false;
                this.VesselMappingDetails.Entity.EstStart = this._managementOfChangeDetail.EstStart;
                this.VesselMappingDetails.Entity.EstEnd = this._managementOfChangeDetail.EstEnd;
            }
        }

        /// <summary>
        /// async void: callers cannot await it; results arrive through the alerts, OnCopyMocQueued
        /// and SaveExecuted. Nothing happens when Validate fails.
        /// </summary>
        public async void ExecuteSave()
        {
            if (this.Validate())
            {
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                // Set again because the details object may have been replaced by the load.
                this.VesselMappingDetails.Entity.SourceId = _modId;
                this.AddIsBusy();
                string result = null;
                try
                {
                    // A cancellation leaves result null, which is reported as a failure below.
                    result = await this.VMService.DataService.SSMarineAPI.CopyMOCLibraryTemplate(this.VesselMappingDetails.Entity, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                // Success requires a non-blank string; that string is what OnCopyMocQueued
                // receives.
                if (!string.IsNullOrWhiteSpace(result))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, (object)"Mapping request created successfully");
                    // A plain null check on the callback.
                    if ((object)OnCopyMocQueued is object)
                        OnCopyMocQueued(result);
                }
                else
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, (object)"Office Mapping request Failed");
                // Raised after both the success and the failure alert.
                SaveExecuted?.Invoke(true);
            }
        }

        /// <summary>
        /// Unsubscribes and cleans up the collections before nulling them, clears the callbacks so
        /// no owner is called afterwards, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (this.VesselMappingDetails != null)
                this.VesselMappingDetails = (MarineVesselMappingDetailViewModel)null;
            if (this.VesselList != null)
            {
                // Removing a delegate that was never added is a no-op in C#, so this line is
                // harmless whatever was subscribed.
                this.VesselList.OnSelectedItemsChanged -= new System.Action(this.RaiseCommandChanges);
                this.VesselList.IsSelectedChanged -= VesselListIsSelectedChanged;
                this.VesselList.Cleanup();
                this.VesselList = (MocLibraryMappedOfficeCollectionViewModel)null;
            }
            if (this.VesselGroups != null)
            {
                ((SpecialisedObservableCollection<CheckableUserMenuItem>)this.VesselGroups).Cleanup();
                this.VesselGroups = (VesselGroupItemsViewModel)null;
            }
            if (this._localVesselList != null)
            {
                this._localVesselList.Cleanup();
                this._localVesselList = (MocLibraryMappedOfficeCollectionViewModel)null;
            }
            this._filterOfficesList = (List<MarineVesselDetailResponseViewModel>)null;
            this.menuItemTypeExclusionList = (List<UserMenuItemType>)null;
            this._selectedMenuItems = (List<CheckableUserMenuItem>)null;
            this._viewHideSelectedVesselCommand = (RelayCommand)null;
            this.ExternalChange = (System.Action)null;
            this.SaveExecuted = (System.Action<bool>)null;
            this.OnCopyMocQueued = null;
            base.Cleanup();
        }
    }
}
