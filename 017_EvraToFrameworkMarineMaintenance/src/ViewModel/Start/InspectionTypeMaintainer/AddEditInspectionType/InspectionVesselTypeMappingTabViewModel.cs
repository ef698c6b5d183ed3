/*
 * Drives a two-pane picker that maps vessel types to an inspection type. The left pane is an
 * available tree of vessel type groups and their child types, loaded from the marine API. The
 * right pane, SelectedVesselTypes, is built from copies of the checked nodes. The constructor
 * starts an asynchronous load: it fetches the existing mappings for InspectionDetails.NewVrpId,
 * checks and locks the mapped children in the available tree, copies them into the selected tree
 * and raises OnTabInitialised. Add rebuilds the selected tree from every checked node, and Remove
 * unchecks the chosen children in the available tree and drops them from the selected tree.
 * SetSave turns the selected tree into mapping records, reusing the ids of existing mappings and
 * flagging dropped ones as deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Contracts.Custom.Inspections;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Holds both trees as shared state. Each tree has its own selection handler and select-all
    /// flag, and every change ends in RaiseCommandChanges.
    /// </summary>
    public class InspectionVesselTypeMappingTabViewModel : TabItemViewModel
    {
        #region Field(s)

        /// <summary>
        /// Callback supplied by the owner through the constructor. It is invoked on every
        /// RaiseCommandChanges, so the owner hears about each selection, add and remove.
        /// </summary>
        private Action _externalChanges;

        /// <summary>
        /// Raised whenever SelectedVesselTypes changes, through RaiseCollectionChanged, and once
        /// more at the end of RemoveVesselType. Cleanup sets it to null.
        /// </summary>
        public Action CollectionChanged;

        /// <summary>
        /// Raised once, as the last step of GetVesselTypeList, after both trees and both counts are
        /// filled. The constructor returns before this point.
        /// </summary>
        public Action OnTabInitialised;

        /// <summary>
        /// Existing mappings for the current NewVrpId. It stays null when there is no id or when
        /// the fetch was cancelled. GetVesselTypeList uses it to pre-check children, and SetSave
        /// uses it to reuse IvmId values and to flag removed mappings.
        /// </summary>
        List<InspectionTypeVesselTypeMapping> _vesselTypeMapping = null;

        private bool _isExpanded = false;
        /// <summary>
        /// Both counts come from GetVesselTypeCount, so they count unchecked children only, never
        /// the top-level groups.
        /// </summary>
        private int _availableVesselTypesCount;
        private int _selectedVesselTypesCount;
        private bool _isInViewMode;
        private InspectionTypeMaintainerDetailViewModel _inspectionDetails;
        private bool _isSelectedExpanded;
        private SpecialisedObservableCollection<VesselTypeViewModel> _vesselTypes;
        private SpecialisedObservableCollection<VesselTypeViewModel> _selectedVesselTypes;
        /// <summary>
        /// _isSelectAll belongs to the available tree and _isSelectedAll to the selected tree. The
        /// selection handlers write these fields directly so that the setters, and the select-all
        /// cascade they trigger, do not run.
        /// </summary>
        private bool _isSelectAll;
        private bool _isSelectedAll;

        #endregion

        #region Properties

        public int AvailableVesselTypesCount
        {
            get => _availableVesselTypesCount;
            set { Set(() => AvailableVesselTypesCount, ref _availableVesselTypesCount, value); }
        }

        public int SelectedVesselTypesCount
        {
            get => _selectedVesselTypesCount;
            // This only ever opens the selected pane. A count of zero leaves it as it is.
            set
            {
                Set(() => SelectedVesselTypesCount, ref _selectedVesselTypesCount, value);
                if (SelectedVesselTypesCount > 0)
                {
                    IsSelectedExpanded = true;
                }
            }
        }

        public bool IsInViewMode
        {
            get => _isInViewMode;
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public InspectionTypeMaintainerDetailViewModel InspectionDetails
        {
            get => _inspectionDetails;
            set { Set(() => InspectionDetails, ref _inspectionDetails, value); }
        }

        public bool IsExpanded
        {
            get => _isExpanded;
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        public bool IsSelectedExpanded
        {
            get => _isSelectedExpanded;
            set { Set(() => IsSelectedExpanded, ref _isSelectedExpanded, value); }
        }

        public SpecialisedObservableCollection<VesselTypeViewModel> VesselTypes
        {
            get => _vesselTypes;
            set { Set(() => VesselTypes, ref _vesselTypes, value); }
        }

        public SpecialisedObservableCollection<VesselTypeViewModel> SelectedVesselTypes
        {
            get => _selectedVesselTypes;
            set { Set(() => SelectedVesselTypes, ref _selectedVesselTypes, value); }
        }

        public bool IsSelectAll
        {
            get => _isSelectAll;
            set
            {
                // Set returns false when the value is unchanged, so the select-all cascade runs
                // only on a real toggle.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllAction();
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsSelectedAll
        {
            get => _isSelectedAll;
            set
            {
                // This mirrors IsSelectAll, but for the selected tree, through SelectAllActions.
                if (Set(() => IsSelectedAll, ref _isSelectedAll, value))
                {
                    SelectAllActions();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Both commands are created lazily on first access. Their CanExecute results are only
        /// re-queried when RaiseCommandChanges runs.
        /// </summary>
        public RelayCommand AddVesselTypeCommand { get => _addVesselTypeCommand ?? (_addVesselTypeCommand = new RelayCommand(AddVesselType, CanAddVesselType)); }
        public RelayCommand RemoveVesselTypeCommand { get => _removeVesselTypeCommand ?? (_removeVesselTypeCommand = new RelayCommand(RemoveVesselType, CanRemoveVesselType)); }

        #endregion

        #region Commands

        private RelayCommand _addVesselTypeCommand;
        private RelayCommand _removeVesselTypeCommand;

        #endregion

        #region Constructor(s)

        /// <summary>
        /// The load is started without being awaited and its task is discarded. Callers should wait
        /// for OnTabInitialised before reading VesselTypes or SelectedVesselTypes.
        /// </summary>
        public InspectionVesselTypeMappingTabViewModel(INavigationContext context, InspectionTypeMaintainerDetailViewModel inspectionDetails, bool isInViewMode, Action raiseExternalChanges) : base(context, "VESSEL TYPES", true, false)
        {
            _externalChanges = raiseExternalChanges;
            InspectionDetails = inspectionDetails;
            IsInViewMode = isInViewMode;
            _ = GetVesselTypeList(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Design-time constructor. It starts no load, so both collections stay null.
        /// </summary>
        public InspectionVesselTypeMappingTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "VESSEL TYPES", false, true)
        {
        }
        #endregion

        #region Method(s)

        /// <summary>
        /// Moves the children checked in the selected tree back to the available tree. In the
        /// available tree each one is unchecked and made selectable again. In the selected tree it
        /// is removed, and any group left without children is removed too. Counts, select-all flags
        /// and commands are then refreshed, even when nothing was checked.
        /// </summary>
        private void RemoveVesselType()
        {
            if (VesselTypes != null && CheckIfAnyVesselTypeSelected(SelectedVesselTypes))
            {
                // Only checked children are taken. A checked group on its own contributes nothing
                // here.
                var vesselTypes = GetSelectedFlatList(SelectedVesselTypes, true);
                var parentItems = new List<VesselTypeViewModel>();
                foreach (var data in vesselTypes)
                {
                    // Children are matched by VesselTypeId in every group, not only in the group
                    // given by ParentId. Every group with children is also re-evaluated on each
                    // pass.
                    foreach (var item in VesselTypes)
                    {
                        if (item.ChildVesselTypes != null && item.ChildVesselTypes.Any())
                        {
                            var child = item.ChildVesselTypes.Where(x => x.VesselTypeId == data.VesselTypeId).FirstOrDefault();
                            if (child != null)
                            {
                                // Unchecking the child here keeps it out of the next AddVesselType
                                // rebuild, which copies every checked node. Re-enabling it
                                // (outside view mode) undoes the lock set when the child was
                                // added.
                                item.ChildVesselTypes.Where(x => x.VesselTypeId == data.VesselTypeId).FirstOrDefault().IsSelected = false;
                                item.ChildVesselTypes.Where(x => x.VesselTypeId == data.VesselTypeId).FirstOrDefault().IsSelectionEnable = !IsInViewMode;
                            }
                            // The group stays checked only while all of its children are still
                            // checked. The group becomes selectable again once any child is
                            // selectable, and never in view mode.
                            item.ResetVesselTypeAsynchronously(item.ChildVesselTypes.All(x => x.IsSelected));
                            item.IsSelectionEnable = !IsInViewMode ? item.ChildVesselTypes.Any(x => x.IsSelectionEnable) : false;
                        }
                    }

                    foreach (var item in SelectedVesselTypes)
                    {
                        if (item.ChildVesselTypes != null && item.ChildVesselTypes.Any())
                        {
                            var child = item.ChildVesselTypes.Where(x => x.VesselTypeId == data.VesselTypeId).FirstOrDefault();
                            if(child != null)
                            {
                                item.ChildVesselTypes.Remove(child);
                            }
                        }
                        // A group whose last child was just removed is collected here, so the
                        // group does not linger empty in the selected pane.
                        if (item.ChildVesselTypes == null || !item.ChildVesselTypes.Any())
                        {
                            parentItems.Add(item);
                        }
                    }
                }

                if(SelectedVesselTypes != null && parentItems != null && parentItems.Any())
                {
                    SelectedVesselTypes.RemoveRange(parentItems);
                }
            }
            CollectionChanged?.Invoke();
            AvailableVesselTypesCount = GetVesselTypeCount(VesselTypes);
            SelectedVesselTypesCount = GetVesselTypeCount(SelectedVesselTypes);
            // A fresh VesselTypeViewModel is passed only as a trigger. Both handlers are called so
            // that the select-all flags of both trees are recomputed after the removal.
            SelectionChangeAction(new VesselTypeViewModel(NavigationContext));
            SelectionChangeActions(new VesselTypeViewModel(NavigationContext));
            RaiseCommandChanges();
        }

        /// <summary>
        /// Flattens a tree one level down. With fetchSelected it returns only the checked children
        /// of each group; otherwise it returns all children. Top-level groups are never in the
        /// result.
        /// </summary>
        private List<VesselTypeViewModel> GetSelectedFlatList(SpecialisedObservableCollection<VesselTypeViewModel> selectedVesselTypes, bool fetchSelected)
        {
            var selectedList = new List<VesselTypeViewModel>();
            if (fetchSelected)
            {
                foreach (var item in selectedVesselTypes)
                {
                    if (item.ChildVesselTypes != null && item.ChildVesselTypes.Any(x => x.IsSelected))
                    {
                        selectedList.AddRange(item.ChildVesselTypes.Where(x => x.IsSelected));
                    }
                }
            }
            else
            {
                foreach (var item in selectedVesselTypes)
                {
                    if (item.ChildVesselTypes != null && item.ChildVesselTypes.Any())
                    {
                        selectedList.AddRange(item.ChildVesselTypes);
                    }
                }
            }
            return selectedList;
        }

        /// <summary>
        /// Builds the records to persist. When the tab is visible, each child in the selected tree
        /// becomes a mapping; if an existing mapping has the same VtyId and VgtId, its IvmId is
        /// reused, and otherwise IvmId is null. When the tab is hidden, every existing mapping is
        /// returned flagged as deleted. The cached mapping objects are changed in place, so their
        /// IsDeleted flags remain set for any later call.
        /// </summary>
        public List<InspectionTypeVesselTypeMapping> SetSave(bool isVisible)
        {
            List<InspectionTypeVesselTypeMapping> finalSaveList = new List<InspectionTypeVesselTypeMapping>();
            var vesselTypes = GetSelectedFlatList(SelectedVesselTypes, false);
            if (isVisible)
            {
                if (vesselTypes != null && vesselTypes.Any())
                {
                    // Example: the selected tree holds child 7 under group 2, and an existing
                    // mapping has VtyId 7, VgtId 2 and IvmId "a". The new record carries IvmId
                    // "a". A child 9 with no matching mapping gets a null IvmId.
                    vesselTypes.ForEach(x => finalSaveList.Add(new InspectionTypeVesselTypeMapping()
                    {IvmId = _vesselTypeMapping != null && _vesselTypeMapping.Any(z => z.VtyId == x.VesselTypeId && z.VgtId == x.ParentId) ? _vesselTypeMapping.FirstOrDefault(z => z.VtyId == x.VesselTypeId && z.VgtId == x.ParentId).IvmId : null,
                        VesselType = x.VesselTypeDescription, VgtId = x.ParentId, VrpId = InspectionDetails?.NewVrpId, VtyId = x.VesselTypeId}
                    ));
                }

                // Existing mappings that have no counterpart in the new list are appended with
                // IsDeleted set. This runs only when the new list is non-empty, so an empty
                // selected tree yields an empty result and no deletions.
                if (_vesselTypeMapping != null && _vesselTypeMapping.Any() && finalSaveList != null && finalSaveList.Any())
                {
                    _vesselTypeMapping.ForEach(x => {
                        if(!finalSaveList.Any(y => y.VtyId == x.VtyId && y.VgtId == x.VgtId))
                        {
                            x.IsDeleted = true;
                            finalSaveList.Add(x);
                        }
                    });
                }
            }
            else
            {
                if (_vesselTypeMapping != null && _vesselTypeMapping.Any())
                {
                    _vesselTypeMapping.ForEach(x => x.IsDeleted = true);
                    finalSaveList.AddRange(_vesselTypeMapping);
                }
            }
            return finalSaveList;
        }

        /// <summary>
        /// Fails when nothing is in the selected tree and shows an error alert. The result is then
        /// combined with the base validation.
        /// </summary>
        public override bool Validate()
        {
            IsTabValid = true;

            if (SelectedVesselTypes == null || !SelectedVesselTypes.Any())
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, content: $"At least one vessel type must be selected.");
                IsTabValid = false;
            }

            // base.Validate() is evaluated first, so it always runs, even when this tab has
            // already failed.
            IsTabValid = base.Validate() && IsTabValid;
            return IsTabValid;
        }

        /// <summary>
        /// Enabled only when some node in the selected tree, or one of its descendants, is checked,
        /// and the tab is not in view mode.
        /// </summary>
        private bool CanRemoveVesselType()
        {
            return SelectedVesselTypes != null && CheckIfAnyVesselTypeSelected(SelectedVesselTypes) && !IsInViewMode;
        }

        /// <summary>
        /// The same rule as CanRemoveVesselType, applied to the available tree.
        /// </summary>
        private bool CanAddVesselType()
        {
            return VesselTypes != null && CheckIfAnyVesselTypeSelected(VesselTypes) && !IsInViewMode;
        }

        /// <summary>
        /// Rebuilds the selected tree from scratch from every checked node in the available tree.
        /// Children added earlier are still checked there, so they are copied again. The collection
        /// is created on first use and hooked to RaiseCollectionChanged.
        /// </summary>
        private void AddVesselType()
        {
            if (SelectedVesselTypes == null)
            {
                SelectedVesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(NavigationContext);
                SelectedVesselTypes.CollectionChanged += RaiseCollectionChanged;
            }
            // Clearing before copying prevents duplicate groups, because every checked node is
            // copied on each call.
            SelectedVesselTypes.Clear();
            if (VesselTypes != null && CheckIfAnyVesselTypeSelected(VesselTypes))
            {
                foreach (VesselTypeViewModel vesselType in VesselTypes)
                {
                    SelectedVesselTypes.AddRange(GetAnySelectedVesselType(vesselType));
                }
            }
            AvailableVesselTypesCount = GetVesselTypeCount(VesselTypes);
            SelectedVesselTypesCount = GetVesselTypeCount(SelectedVesselTypes);
            SelectionChangeAction(new VesselTypeViewModel(NavigationContext));
            SelectionChangeActions(new VesselTypeViewModel(NavigationContext));
            RaiseCommandChanges();
        }

        private void RaiseCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke();
        }

        /// <summary>
        /// Returns either a one-item list or an empty list. If the node or any of its descendants
        /// is checked, the result holds a copy of the node whose children are copies of the checked
        /// children only, built recursively. Otherwise the list is empty.
        /// </summary>
        private IEnumerable<VesselTypeViewModel> GetAnySelectedVesselType(VesselTypeViewModel vesselType)
        {

            List<VesselTypeViewModel> tempVesselTypes = new List<VesselTypeViewModel>();
            VesselTypeViewModel tempTypes;
            if (CheckIsAnySelected(vesselType))
            {
                // The copy is wired to SelectionChangeActions, the selected-tree handler, so
                // toggling it in the right pane does not touch the available tree. It is
                // selectable unless the tab is in view mode.
                tempTypes = new VesselTypeViewModel(NavigationContext, SelectionChangeActions)
                {
                    ChildId = vesselType.ChildId,
                    Date = vesselType.Date,
                    IsGroupItemSelected = vesselType.IsGroupItemSelected,
                    IsParent = vesselType.IsParent,
                    IsSelectionEnable = !IsInViewMode,
                    ParentId = vesselType.ParentId,
                    VesselTypeDescription = vesselType.VesselTypeDescription,
                    VesselTypeId = vesselType.VesselTypeId
                };
                if (vesselType.ChildVesselTypes != null && vesselType.ChildVesselTypes.Any(x => x.IsSelected))
                {
                    tempTypes.ChildVesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(NavigationContext);
                    foreach (var item in vesselType.ChildVesselTypes.Where(x => x.IsSelected))
                    {
                        tempTypes.ChildVesselTypes.AddRange(GetAnySelectedVesselType(item));
                    }
                }
                tempVesselTypes.Add(tempTypes);

                // Locks the copied node in the available tree. A node with null children, such as
                // a child type, becomes unselectable. A group stays selectable only while some
                // child is still selectable, and nothing is selectable in view mode.
                vesselType.IsSelectionEnable = !IsInViewMode ? vesselType.ChildVesselTypes != null && vesselType.ChildVesselTypes.Any(x => x.IsSelectionEnable) : false;
            }
            return tempVesselTypes;

        }

        /// <summary>
        /// Stops at the first top-level node for which CheckIsAnySelected is true. An empty
        /// collection gives false.
        /// </summary>
        private bool CheckIfAnyVesselTypeSelected(SpecialisedObservableCollection<VesselTypeViewModel> vesselTypes)
        {
            var selected = false;
            foreach (var vesselType in vesselTypes)
            {
                if (!selected)
                {
                    selected = CheckIsAnySelected(vesselType);
                }
                if (selected) { break; }
            }
            return selected;
        }

        /// <summary>
        /// Recursive: true when the node is checked or when any descendant at any depth is checked.
        /// </summary>
        private bool CheckIsAnySelected(VesselTypeViewModel selectedItems)
        {
            bool isIsSelected = selectedItems.IsSelected;
            if (!isIsSelected)
            {
                if (selectedItems.ChildVesselTypes != null && selectedItems.ChildVesselTypes.Any(x => CheckIsAnySelected(x)))
                {
                    isIsSelected = true;
                }
            }
            return isIsSelected;
        }

        /// <summary>
        /// The single notification point after a change. It informs the owner and makes the view
        /// re-query both commands' CanExecute.
        /// </summary>
        private void RaiseCommandChanges()
        {
            _externalChanges?.Invoke();
            AddVesselTypeCommand?.RaiseCanExecuteChanged();
            RemoveVesselTypeCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Counts the unchecked children of each group and ignores the groups themselves. Example:
        /// group A has 3 children with 1 checked, and group B has 2 with none checked, so the
        /// result is 2 + 2 = 4.
        /// </summary>
        public int GetVesselTypeCount(SpecialisedObservableCollection<VesselTypeViewModel> vesselTypes)
        {
            int count = 0;
            if (vesselTypes != null && vesselTypes.Any())
            {
                foreach (var vesselType in vesselTypes)
                {
                    if (vesselType.ChildVesselTypes != null && vesselType.ChildVesselTypes.Any(x => !x.IsSelected))
                    {
                        count = vesselType.ChildVesselTypes.Count(x => !x.IsSelected) + count;                        
                    }
                }
            }
            return count;
        }

        #endregion

        #region Async Methods
        /// <summary>
        /// Loads the existing mappings first, because they decide which children start checked and
        /// locked. The available tree is then loaded and marked, the selected tree is built in the
        /// same way as AddVesselType, and the select-all flags, counts and OnTabInitialised follow
        /// in that order.
        /// </summary>
        private async Task GetVesselTypeList(CancellationToken token)
        {
            // Without a NewVrpId no mappings are fetched and _vesselTypeMapping stays null, so
            // nothing is pre-checked.
            if (InspectionDetails != null && !string.IsNullOrWhiteSpace(InspectionDetails.NewVrpId))
            {
                await GetSelectedVesselTypesAsync(token);
            }

            List<VesselGeneralTypeDetails> vesselGeneralTypes = new List<VesselGeneralTypeDetails>();
            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy indicator is
            // released even when the call is cancelled.
            AddIsBusy();
            try
            {
                vesselGeneralTypes = await VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (VesselTypes == null)
            {
                VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>();
            }

            if (vesselGeneralTypes != null)
            {
                // Items in the available tree are wired to SelectionChangeAction, the
                // available-tree handler. Children are made selectable as well, unless the tab is
                // in view mode.
                var vesselTypeList = vesselGeneralTypes.Select(x => new VesselTypeViewModel(NavigationContext, SelectionChangeAction, x) { IsSelectionEnable = !IsInViewMode });
                foreach (var item in vesselTypeList)
                {
                    if (item.ChildVesselTypes != null)
                    {
                        item.ChildVesselTypes.ToList().ForEach(x => x.IsSelectionEnable = !IsInViewMode);
                    }
                    VesselTypes.Add(item);
                }
            }
            if (VesselTypes != null && _vesselTypeMapping != null && _vesselTypeMapping.Any())
            {
                foreach (var data in _vesselTypeMapping)
                {
                    // A mapping with both ids null stands for every type. Every group and child is
                    // checked and every child is locked. The loop then stops, so the remaining
                    // mappings are not processed.
                    if (data.VgtId == null && data.VtyId == null)
                    {
                        VesselTypes.ToList().ForEach(x => x.IsSelected = true);
                        foreach (var dataitem in VesselTypes)
                        {
                            dataitem.ChildVesselTypes.ToList().ForEach(x => { x.IsSelected = true; x.IsSelectionEnable = false; });
                        }
                        break;
                    }
                    // Otherwise the mapping names one child: VgtId finds the group and VtyId finds
                    // the child. That child is checked and locked, and a mapping that matches
                    // nothing is ignored.
                    VesselTypeViewModel parentItem = VesselTypes.Where(x => x.VesselTypeId == data.VgtId).FirstOrDefault();
                    if (parentItem != null)
                    {
                        VesselTypeViewModel child = parentItem.ChildVesselTypes.Where(x => x.VesselTypeId == data.VtyId).FirstOrDefault();
                        if (child != null)
                        {
                            parentItem.ChildVesselTypes.Where(x => x.VesselTypeId == data.VtyId).FirstOrDefault().IsSelected = true;
                            parentItem.ChildVesselTypes.Where(x => x.VesselTypeId == data.VtyId).FirstOrDefault().IsSelectionEnable = false;
                        }
                    }                    
                }
            }
            // This mirrors AddVesselType, so the right pane opens with the previously saved
            // selection.
            if (SelectedVesselTypes == null)
            {
                SelectedVesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(NavigationContext);
                SelectedVesselTypes.CollectionChanged += RaiseCollectionChanged;
            }
            SelectedVesselTypes.Clear();
            if (VesselTypes != null && CheckIfAnyVesselTypeSelected(VesselTypes))
            {
                foreach (VesselTypeViewModel vesselType in VesselTypes)
                {
                    SelectedVesselTypes.AddRange(GetAnySelectedVesselType(vesselType));
                }
            }
            // Both handlers recompute their select-all flags from the newly loaded state.
            SelectionChangeAction(new VesselTypeViewModel(NavigationContext));
            SelectionChangeActions(new VesselTypeViewModel(NavigationContext));

            if (VesselTypes != null && VesselTypes.Any())
            {
                // Runs after all selections are applied, so each item sees its final loaded state.
                VesselTypes.ToList().ForEach(x => x.AfterDataLoad());
            }
            
            AvailableVesselTypesCount = GetVesselTypeCount(VesselTypes);
            SelectedVesselTypesCount = GetVesselTypeCount(SelectedVesselTypes);
            // Raised explicitly because VesselTypes may have been filled in place rather than
            // replaced.
            RaisePropertyChanged(() => VesselTypes);
            OnTabInitialised?.Invoke();
        }

        /// <summary>
        /// Fills _vesselTypeMapping for NewVrpId. If the call is cancelled, the field keeps its
        /// previous value.
        /// </summary>
        private async Task GetSelectedVesselTypesAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _vesselTypeMapping = await VMService.DataService.MaintainerService.GetInspectionTypeMappedVesselTypeList(InspectionDetails.NewVrpId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Checks or unchecks every group in the available tree, and its children, to match
        /// IsSelectAll. Groups already locked by an add or a saved mapping are skipped. The flag is
        /// then re-raised and SelectionChangeAction is called with a blank item to refresh state.
        /// </summary>
        private void SelectAllAction()
        {
            if (VesselTypes != null)
            {
                if (IsSelectAll)
                {
                    foreach (var item in VesselTypes)
                    {
                        // Skipping unselectable groups keeps locked selections intact when
                        // select-all is cleared.
                        if (item.IsSelectionEnable)
                        {
                            item.ResetVesselTypeAsynchronously(true);
                            if (item != null && item.ChildVesselTypes != null && item.ChildVesselTypes.Any())
                            {
                                item.ResetChildVesselTypesAsynchronously(true);
                            }
                        }
                    }
                    IsSelectAll = true;
                }
                else
                {
                    foreach (var item in VesselTypes)
                    {
                        if (item.IsSelectionEnable)
                        {
                            item.ResetVesselTypeAsynchronously(false);
                            if (item != null && item.ChildVesselTypes != null && item.ChildVesselTypes.Any())
                            {
                                item.ResetChildVesselTypesAsynchronously(false);
                            }
                        }
                    }
                }
                RaisePropertyChanged(() => IsSelectAll);
                SelectionChangeAction(new VesselTypeViewModel(NavigationContext));
            }
        }

        /// <summary>
        /// The selected-tree counterpart of SelectAllAction. It toggles every group and its
        /// children without checking IsSelectionEnable.
        /// </summary>
        private void SelectAllActions()
        {
            if (SelectedVesselTypes != null)
            {
                if (IsSelectedAll)
                {
                    foreach (var item in SelectedVesselTypes)
                    {
                        item.ResetVesselTypeAsynchronously(true);
                        if (item != null && item.ChildVesselTypes != null && item.ChildVesselTypes.Any())
                        {
                            item.ResetChildVesselTypesAsynchronously(true);
                        }
                    }
                    IsSelectedAll = true;
                }
                else
                {
                    foreach (var item in SelectedVesselTypes)
                    {
                        item.ResetVesselTypeAsynchronously(false);
                        if (item != null && item.ChildVesselTypes != null && item.ChildVesselTypes.Any())
                        {
                            item.ResetChildVesselTypesAsynchronously(false);
                        }
                    }
                }
                RaisePropertyChanged(() => IsSelectedAll);
                SelectionChangeActions(new VesselTypeViewModel(NavigationContext));
            }
        }

        /// <summary>
        /// Handles a check change in the available tree. For a child, it updates the parent group:
        /// the group is partly checked when some but not all children are checked, and fully
        /// checked when all are. For a group, the group's state is pushed down to its children. The
        /// method then recomputes the select-all flag.
        /// </summary>
        private void SelectionChangeAction(VesselTypeViewModel selectedItem)
        {
            List<VesselTypeViewModel> vesselTypes = new List<VesselTypeViewModel>();
            List<VesselTypeViewModel> intermediateVesselTypes = new List<VesselTypeViewModel>();
            var intermediateVesselTypesCount = 0;
            if (VesselTypes != null)
            {
                if (!selectedItem.IsParent)
                {
                    var parentItem = VesselTypes.Where(x => x.VesselTypeId == selectedItem.ParentId).FirstOrDefault();
                    if (parentItem != null && parentItem.ChildVesselTypes != null && parentItem.ChildVesselTypes.Any())
                    {
                        var selectedCount = parentItem.ChildVesselTypes.Where(x => x.IsSelected).ToList().Count();
                        // Example: a group has 4 children. With 2 checked, 2 differs from 4, so
                        // the group shows as partly checked and is itself unchecked. With 4
                        // checked, the group and its children are checked. With 0 checked, only
                        // the partial flag is cleared.
                        if (parentItem.ChildVesselTypes.Where(x => x.IsSelected).ToList().Any() && selectedCount != parentItem.ChildVesselTypes.Count)
                        {
                            parentItem.IsGroupItemSelected = true;
                            parentItem.ResetVesselTypeAsynchronously(false);
                        }
                        else
                        {
                            parentItem.IsGroupItemSelected = false;
                            if (selectedCount == parentItem.ChildVesselTypes.Count)
                            {
                                parentItem.ResetVesselTypeAsynchronously(true);
                                parentItem.ResetChildVesselTypesAsynchronously(true);
                            }
                        }
                    }
                }
                else
                {
                    selectedItem.ResetVesselTypeAsynchronously(selectedItem.IsSelected);
                    selectedItem.ResetChildVesselTypesAsynchronously(selectedItem.IsSelected);
                }
                // Counts every child, and collects each checked group with children and each
                // checked child. Groups with null children are skipped on both counts.
                foreach (var item in VesselTypes)
                {
                    if (item.ChildVesselTypes != null)
                    {
                        if (item.IsSelected)
                        {
                            intermediateVesselTypes.Add(item);
                        }
                        foreach (var child in item.ChildVesselTypes)
                        {
                            intermediateVesselTypesCount++;
                            if (child.IsSelected)
                            {
                                intermediateVesselTypes.Add(child);
                            }
                        }
                    }
                }
                vesselTypes = intermediateVesselTypes.OrderBy(x => x.VesselTypeDescription).ToList<VesselTypeViewModel>();
                // Select-all is true only when everything is checked. Example: 2 groups with 3 and
                // 2 children give 2 + 5 = 7, so both groups and all five children must be checked.
                _isSelectAll = VesselTypes.Count > 0 ? vesselTypes.Count == VesselTypes.Count + intermediateVesselTypesCount : false;
                RaisePropertyChanged(() => IsSelectAll);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// The same logic as SelectionChangeAction, applied to SelectedVesselTypes and the
        /// IsSelectedAll flag.
        /// </summary>
        private void SelectionChangeActions(VesselTypeViewModel selectedItem)
        {
            List<VesselTypeViewModel> vesselTypes = new List<VesselTypeViewModel>();
            List<VesselTypeViewModel> intermediateVesselTypes = new List<VesselTypeViewModel>();
            var intermediateVesselTypesCount = 0;
            if (SelectedVesselTypes != null)
            {
                if (!selectedItem.IsParent)
                {
                    var parentItem = SelectedVesselTypes.Where(x => x.VesselTypeId == selectedItem.ParentId).FirstOrDefault();
                    if (parentItem != null && parentItem.ChildVesselTypes != null && parentItem.ChildVesselTypes.Any())
                    {
                        var selectedCount = parentItem.ChildVesselTypes.Where(x => x.IsSelected).ToList().Count();
                        if (parentItem.ChildVesselTypes.Where(x => x.IsSelected).ToList().Any() && selectedCount != parentItem.ChildVesselTypes.Count)
                        {
                            parentItem.IsGroupItemSelected = true;
                            parentItem.ResetVesselTypeAsynchronously(false);
                        }
                        else
                        {
                            parentItem.IsGroupItemSelected = false;
                            if (selectedCount == parentItem.ChildVesselTypes.Count)
                            {
                                parentItem.ResetVesselTypeAsynchronously(true);
                                parentItem.ResetChildVesselTypesAsynchronously(true);
                            }
                        }
                    }
                }
                else
                {
                    selectedItem.ResetVesselTypeAsynchronously(selectedItem.IsSelected);
                    selectedItem.ResetChildVesselTypesAsynchronously(selectedItem.IsSelected);
                }
                foreach (var item in SelectedVesselTypes)
                {
                    if (item.ChildVesselTypes != null)
                    {
                        if (item.IsSelected)
                        {
                            intermediateVesselTypes.Add(item);
                        }
                        foreach (var child in item.ChildVesselTypes)
                        {
                            intermediateVesselTypesCount++;
                            if(child.IsSelected)
                            {
                                intermediateVesselTypes.Add(child);
                            }                            
                        }
                    }
                }
                vesselTypes = intermediateVesselTypes.OrderBy(x => x.VesselTypeDescription).ToList<VesselTypeViewModel>();
                // Written to the field rather than the property, so that SelectAllActions is not
                // triggered again from inside the handler.
                _isSelectedAll = SelectedVesselTypes.Count > 0 ? vesselTypes.Count == SelectedVesselTypes.Count + intermediateVesselTypesCount : false;
                RaisePropertyChanged(() => IsSelectedAll);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Looks only at the available tree, at groups and their direct children. Changes visible
        /// only in the selected tree are not counted.
        /// </summary>
        public bool IsTabDirty()
        {
            return VesselTypes != null && VesselTypes.Any(x => x.IsDirty || (x.ChildVesselTypes != null && x.ChildVesselTypes.Any(y => y.IsDirty)));
        }        

        /// <summary>
        /// Releases both trees and drops the subscribers. The handler is detached before its
        /// collection is cleaned up, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselTypes != null)
            {
                VesselTypes.Cleanup();
                VesselTypes = null;
            }

            if(SelectedVesselTypes != null)
            {
                SelectedVesselTypes.CollectionChanged -= RaiseCollectionChanged;
                SelectedVesselTypes.Cleanup();
                SelectedVesselTypes = null;
            }
            if(InspectionDetails != null)
            {
                // Also clears the dirty state of the shared InspectionDetails, which is owned
                // outside this tab.
                InspectionDetails.ClearIsDirty();
            }

            CollectionChanged = null;
            OnTabInitialised = null;

            base.Cleanup();
        }
        #endregion
    }
}
