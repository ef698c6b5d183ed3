/*
 * Loads the full vessel type tree, marks the types already mapped to one inspection type, and
 * builds a trimmed copy of the selected branches for display. RefreshAsync stores the VrpId from
 * the navigation parameter and starts GetVesselTypeList. When that id is not blank,
 * GetVesselTypeList first fetches the mapping. It then fetches all vessel general types, applies
 * the mapping to the tree and copies the selected branches into SelectedVesselTypes. The mapping
 * sits in a field between the two fetches, so it must be loaded before the tree is marked.
 * SelectedVesselTypesCount is derived last from SelectedVesselTypes, and a positive count opens
 * the selected panel.
 */
#region Namespace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer
{
    public class NavigateMappedVesselTypeCountViewModel : BaseNavigationViewModel
    {
        #region Private Fields 

        /// <summary>
        /// Inspection type id taken from the refresh parameter; a blank value skips the mapping
        /// fetch.
        /// </summary>
        string newVrpId;

        /// <summary>
        /// Mapping rows from the last successful fetch; it stays null until then and is read when
        /// the tree is marked.
        /// </summary>
        List<InspectionTypeVesselTypeMapping> _vesselTypeMapping = null;

        #endregion

        #region Public Properties 
        public int SelectedVesselTypesCount
        {
            get { return _selectedVesselTypesCount; }
            set
            {
                Set(() => SelectedVesselTypesCount, ref _selectedVesselTypesCount, value);
                // This only ever expands the panel; a count of zero leaves IsSelectedExpanded as
                // it was.
                if (SelectedVesselTypesCount > 0)
                {
                    IsSelectedExpanded = true;
                }
            }
        }
        int _selectedVesselTypesCount;
        public bool IsSelectedExpanded
        {
            get { return _isSelectedExpanded; }
            set { Set(() => IsSelectedExpanded, ref _isSelectedExpanded, value); }
        }
        bool _isSelectedExpanded;
        public SpecialisedObservableCollection<VesselTypeViewModel> VesselTypes
        {
            get { return _vesselTypes; }
            set { Set(() => VesselTypes, ref _vesselTypes, value); }
        }
        SpecialisedObservableCollection<VesselTypeViewModel> _vesselTypes;

        public SpecialisedObservableCollection<VesselTypeViewModel> SelectedVesselTypes
        {
            get { return _selectedVesselTypes; }
            set { Set(() => SelectedVesselTypes, ref _selectedVesselTypes, value); }
        }
        SpecialisedObservableCollection<VesselTypeViewModel> _selectedVesselTypes;
        #endregion

        #region Constructor / Destructor 
        public NavigateMappedVesselTypeCountViewModel()
            : base("Mapped Vessel Types", "Mapped Vessel Types", null)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Public Override Methods 
        /// <summary>
        /// Reads the id from the parameter and starts the load with the current cancellation token;
        /// the returned task is held in a local and not awaited, so RefreshAsync can complete
        /// before loading ends.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            var param = parameter as MarineMaintenanceParameter;

            this.newVrpId = param.VrpId;

            var task = GetVesselTypeList(base.GetCurrentCancellationToken());

        }
        #endregion

        #region private Methods 

        /// <summary>
        /// Returns an empty list when neither the item nor any descendant is selected. Otherwise it
        /// returns one new, selection-enabled copy of the item whose children are copies of only
        /// the directly selected children, built recursively the same way. A child that is not
        /// selected but has a selected descendant is dropped. Example: a parent with children A
        /// (selected) and B (not) yields one copy with only A beneath it.
        /// </summary>
        IEnumerable<VesselTypeViewModel> GetAnySelectedVesselType(VesselTypeViewModel vesselType)
        {
            List<VesselTypeViewModel> returnVal = new List<VesselTypeViewModel>();
            if (CheckIsAnySelected(vesselType))
            {
                VesselTypeViewModel viewModel = new VesselTypeViewModel(base.NavigationContext, null)
                {
                    ChildId = vesselType.ChildId,
                    Date = vesselType.Date,
                    IsGroupItemSelected = vesselType.IsGroupItemSelected,
                    IsParent = vesselType.IsParent,
                    IsSelectionEnable = true,
                    ParentId = vesselType.ParentId,
                    VesselTypeDescription = vesselType.VesselTypeDescription,
                    VesselTypeId = vesselType.VesselTypeId
                };
                if (vesselType.ChildVesselTypes != null && vesselType.ChildVesselTypes.Any(x => x.IsSelected))
                {
                    viewModel.ChildVesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>();

                    var childs = vesselType.ChildVesselTypes.Where(x => x.IsSelected);
                    foreach (var childVesselType in childs)
                    {
                        viewModel.ChildVesselTypes.AddRange(GetAnySelectedVesselType(childVesselType));
                    }

                }
                returnVal.Add(viewModel);

                // Side effect on the source item: it stays selectable only if at least one of its
                // children still is; with no child list it is disabled.
                vesselType.IsSelectionEnable = vesselType.ChildVesselTypes == null ? false : vesselType.ChildVesselTypes.Any(x => x.IsSelectionEnable);
            }
            return returnVal;
        }
        /// <summary>
        /// Stops at the first top-level item that is itself selected or has a selected descendant;
        /// an empty collection gives false.
        /// </summary>
        bool CheckIfAnyVesselTypeSelected(SpecialisedObservableCollection<VesselTypeViewModel> vesselTypes)
        {
            bool returnVal = false;
            foreach (var vesselType in vesselTypes)
            {
                if (!returnVal)
                {
                    returnVal = CheckIsAnySelected(vesselType);
                }
                if (returnVal)
                {
                    break;
                }
            }
            return returnVal;

        }
        /// <summary>
        /// An item counts as selected if its own flag is set or, recursively, any descendant's flag
        /// is; a null child list ends the search at that level.
        /// </summary>
        bool CheckIsAnySelected(VesselTypeViewModel selectedItems)
        {
            bool isSelected = selectedItems.IsSelected;
            if (!isSelected)
            {
                if (selectedItems.ChildVesselTypes != null && selectedItems.ChildVesselTypes.Any(x => CheckIsAnySelected(x)))
                {
                    isSelected = true;
                }
            }
            return isSelected;
        }

        /// <summary>
        /// Sums, over the top-level entries only, how many direct children have IsSelected false;
        /// deeper levels are not visited, and null or empty input gives 0. Example: two entries
        /// with 3 and 2 such children give 5.
        /// </summary>
        int GetVesselTypeCount(SpecialisedObservableCollection<VesselTypeViewModel> vesselTypes)
        {
            int returnVal = 0;

            if (vesselTypes != null && vesselTypes.Any())
            {
                foreach (var vesselType in vesselTypes)
                {
                    if (vesselType.ChildVesselTypes != null && vesselType.ChildVesselTypes.Any(x => !x.IsSelected))
                    {
                        returnVal = vesselType.ChildVesselTypes.Count(x => !x.IsSelected) + returnVal;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// The mapping is awaited first because the marking step below reads _vesselTypeMapping.
        /// </summary>
        async Task GetVesselTypeList(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(this.newVrpId))
            {
                await GetSelectedVesselTypesAsync(token);
            }

            // Starts as an empty list, so a cancelled fetch adds no items; a null result from the
            // service also skips the add.
            List<VesselGeneralTypeDetails> vesselGeneralTypes = new List<VesselGeneralTypeDetails>();
            base.AddIsBusy();
            try
            {
                vesselGeneralTypes = await base.VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            if (this.VesselTypes == null)
            {
                this.VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>();
            }

            if (vesselGeneralTypes != null)
            {
                // Every new parent and its children start selectable; the mapping step below locks
                // the mapped ones.
                var vesselTypeList = vesselGeneralTypes.Select(x => new VesselTypeViewModel(base.NavigationContext, null, x) { IsSelectionEnable = true });

                foreach (var item in vesselTypeList)
                {
                    if (item.ChildVesselTypes != null)
                    {
                        item.ChildVesselTypes.ToList().ForEach((x) => { x.IsSelectionEnable = true; });
                    }
                    this.VesselTypes.Add(item);
                }
            }

            if (this.VesselTypes != null)
            {
                if (_vesselTypeMapping != null && _vesselTypeMapping.Any())
                {
                    foreach (var data in _vesselTypeMapping)
                    {
                        // An entry with both ids null maps every vessel type: all parents and
                        // children are selected, the children are locked, and the remaining
                        // entries are skipped.
                        if (data.VgtId == null && data.VtyId == null)
                        {
                            this.VesselTypes.ToList().ForEach((x) => x.IsSelected = true);
                            foreach (var dataitem in this.VesselTypes)
                            {
                                dataitem.ChildVesselTypes.ToList().ForEach((x) => {
                                    x.IsSelected = true;
                                    x.IsSelectionEnable = false;
                                });
                            }
                            break;
                        }
                        else
                        {
                            // Otherwise VgtId picks the parent and VtyId the child; entries that
                            // match nothing are ignored, and a matched child is selected and
                            // locked.
                            var parentItem = this.VesselTypes.Where(x => x.VesselTypeId == data.VgtId).FirstOrDefault();
                            if (parentItem != null)
                            {
                                var child = parentItem.ChildVesselTypes.Where(x => x.VesselTypeId == data.VtyId).FirstOrDefault();
                                if (child != null)
                                {
                                    parentItem.ChildVesselTypes.Where(x => x.VesselTypeId == data.VtyId).FirstOrDefault().IsSelected = true;
                                    parentItem.ChildVesselTypes.Where(x => x.VesselTypeId == data.VtyId).FirstOrDefault().IsSelectionEnable = false;
                                }
                            }
                        }
                    }
                }
            }

            if (this.SelectedVesselTypes == null)
            {
                this.SelectedVesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>();
            }
            // Cleared on each run so it holds only the current selection.
            this.SelectedVesselTypes.Clear();

            if (this.VesselTypes != null)
            {
                if (CheckIfAnyVesselTypeSelected(this.VesselTypes))
                {
                    foreach (var vesselType in this.VesselTypes)
                    {
                        SelectedVesselTypes.AddRange(GetAnySelectedVesselType(vesselType));
                    }
                }
            }

            if (this.VesselTypes != null && this.VesselTypes.Any())
            {
                // AfterDataLoad runs on each top-level item only after the selection and enable
                // flags have been applied.
                this.VesselTypes.ToList().ForEach(x => x.AfterDataLoad());
            }

            // The count is computed from the trimmed copies, then a VesselTypes change is raised
            // so bindings re-read the tree after the in-place edits.
            this.SelectedVesselTypesCount = GetVesselTypeCount(SelectedVesselTypes);
            RaisePropertyChanged(() => VesselTypes);
        }

        async Task GetSelectedVesselTypesAsync(CancellationToken token)
        {
            base.AddIsBusy();
            try
            {
                _vesselTypeMapping = await base.VMService.DataService.MaintainerService.GetInspectionTypeMappedVesselTypeList(newVrpId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }

        #endregion

        #region Cleanup 
        /// <summary>
        /// Cleans up both collections before setting them to null, then lets the base class release
        /// its own state.
        /// </summary>
        public override void Cleanup()
        {
            if (this.VesselTypes != null)
            {
                this.VesselTypes.Cleanup();
                this.VesselTypes = null;
            }

            if (this.SelectedVesselTypes != null)
            {
                this.SelectedVesselTypes.Cleanup();
                this.SelectedVesselTypes = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
