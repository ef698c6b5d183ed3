/*
 * Loads and edits the details of a permit template: vessel types as a parent/child selection tree,
 * performance authorities filtered by a JSON flag, and other e-permits as a multi-select dropdown.
 * Refresh starts all three loads concurrently under a fresh cancellation token and returns without
 * awaiting them. Every vessel type selection change goes through OnIsSelectedChanged, which
 * cascades parent and child state, recomputes the select-all flag, and then marks the tab dirty
 * and raises ExternalChanges. The dirty marking and ExternalChanges are skipped while existing
 * mappings are being applied on load. SetSave writes the selections back into the shared Parameter
 * and must run before that entity is persisted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using MaintenanceAttributeLookup = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer.TemplatePermit
{
    public class PermitTemplateDetailsTabViewModel : TabItemViewModel<EPermitMaintainerDetailViewModel>
    {
        private bool _isExpanded = false;
        /// <summary>
        /// True only while the vessel type tree is built and pre-selected from the stored mapping,
        /// so those programmatic selections are not treated as user edits (no dirty flag, no
        /// ExternalChanges).
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Callback raised after each user change to vessel types or other permits; it is set to
        /// null in Cleanup.
        /// </summary>
        public Action ExternalChanges;
        private SpecialisedObservableCollection<Data.VesselTypeViewModel> _vesselTypes;
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _performanceAuthorityList;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<MultiSelectDropdownWrapper<Lookup>>> _otherEpermits;
        private bool _isSelectAll;
        private bool _isInViewMode;

        #region Properties

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        public SpecialisedObservableCollection<Data.VesselTypeViewModel> VesselTypes
        {
            get { return _vesselTypes; }
            set { Set(() => VesselTypes, ref _vesselTypes, value); }
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> PerformanceAuthorityList
        {
            get { return _performanceAuthorityList; }
            set { Set(() => PerformanceAuthorityList, ref _performanceAuthorityList, value); }
        }

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<MultiSelectDropdownWrapper<Lookup>>> OtherEpermits
        {
            get { return _otherEpermits; }
            set { Set(() => OtherEpermits, ref _otherEpermits, value); }
        }

        /// <summary>
        /// The cascade to every vessel type runs only when Set reports an actual change;
        /// UpdateSelectedAllFlag writes the backing field directly so recounting never re-triggers
        /// this cascade.
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    OnIsSelectAllChanged();
                }
            }
        }

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        #endregion

        #region Constructor
        public PermitTemplateDetailsTabViewModel(INavigationContext context) : base(context, "DETAILS", true, true) { }
        #endregion

        #region Public Functions
        /// <summary>
        /// View mode is only ever switched on here, never back off, and it must be set before
        /// loading because each vessel type gets IsSelectionEnable = !IsInViewMode when created.
        /// The returned task is not awaited, so the lists fill in after Refresh returns.
        /// </summary>
        public override void Refresh(EPermitMaintainerDetailViewModel parameter)
        {
            if (parameter != null && parameter.IsInViewMode)
            {
                IsInViewMode = parameter.IsInViewMode;
            }

            var task = RefreshAsync(parameter);
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// A new token is taken after the current one is released, and the three loads run
        /// together; each load catches its own OperationCanceledException, so a cancelled load does
        /// not fault WhenAll.
        /// </summary>
        private async Task RefreshAsync(EPermitMaintainerDetailViewModel parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            await Task.WhenAll(
                    GetVesselTypeList(token),
                    GetMaintenanceAttributeDetail(token),
                    GetEPermitOtherPermits(token)
                    );
        }

        #region Vessel Types
        /// <summary>
        /// Pushes the flag to every parent and, where present, its children. It then routes a fresh
        /// vessel type view model through the common selection handler so the select-all recount
        /// and dirty/ExternalChanges notification still happen.
        /// </summary>
        private void OnIsSelectAllChanged()
        {
            if (_vesselTypes == default) return;

            foreach (var parentType in VesselTypes)
            {
                parentType.ResetVesselTypeAsynchronously(_isSelectAll);

                if (parentType?.ChildVesselTypes != default && parentType.ChildVesselTypes.Any())
                {
                    parentType.ResetChildVesselTypesAsynchronously(_isSelectAll);
                }
            }

            OnIsSelectedChanged(new Data.VesselTypeViewModel(NavigationContext, null));
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Only selected children are written; parents are implied by their children. A child is
        /// matched to a mapping by VgtId = child ParentId and VtyId = child VesselTypeId. A match
        /// is revived by clearing IsDeleted. With no match, a new mapping is added with SourceId =
        /// EpmId and the EPMaintainer association type. Deselected children are not touched here,
        /// so they stay as SetVesselTypeMappingForSave left them.
        /// </summary>
        private void AddSelectedVesselTypesToParameter()
        {
            if (Parameter == default || Parameter.Entity == default || Parameter.Entity.VesselTypeMapping == default || _vesselTypes == default || !_vesselTypes.Any()) return;

            foreach (var parentVesselTypes in _vesselTypes.Where(v => v.ChildVesselTypes != default && v.ChildVesselTypes.Any(c => c.IsSelected)))
            {
                foreach (var selectedChildType in parentVesselTypes.ChildVesselTypes.Where(c => c.IsSelected))
                {
                    if (Parameter.Entity.VesselTypeMapping.Any(v => v.VgtId == selectedChildType.ParentId && v.VtyId == selectedChildType.VesselTypeId))
                    {
                        var item = Parameter.Entity.VesselTypeMapping.FirstOrDefault(v => v.VgtId == selectedChildType.ParentId && v.VtyId == selectedChildType.VesselTypeId);
                        if (item != null)
                        {
                            item.IsDeleted = false;
                        }
                    }
                    else
                    {
                        Parameter.Entity.VesselTypeMapping.Add(new MarineVesselTypeMapping
                        {
                            VgtId = selectedChildType.ParentId,
                            VtyId = selectedChildType.VesselTypeId,
                            SourceId = Parameter.EpmId,
                            VlkAssociationTypeId = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.MarineVesselTypeMapping.EPMaintainer)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// If the call is cancelled or returns nothing, VesselTypes becomes an empty collection.
        /// Otherwise each general type gets OnIsSelectedChanged as its callback. The stored mapping
        /// is applied inside the _isInitialLoad window, so pre-selection does not mark the tab
        /// dirty.
        /// </summary>
        private async Task GetVesselTypeList(CancellationToken token)
        {
            AddIsBusy();
            var vesselGeneralTypes = new List<VesselGeneralTypeDetails>();
            try
            {
                vesselGeneralTypes = await VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (vesselGeneralTypes != null && vesselGeneralTypes.Any())
            {
                _isInitialLoad = true;
                VesselTypes = new SpecialisedObservableCollection<Data.VesselTypeViewModel>(NavigationContext, vesselGeneralTypes.Select(x =>
                                    new Data.VesselTypeViewModel(NavigationContext, OnIsSelectedChanged, x) { IsSelectionEnable = !IsInViewMode }));

                SetMappedVesselTypes();
                _isInitialLoad = false;
            }
            else
            {
                VesselTypes = new SpecialisedObservableCollection<Data.VesselTypeViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Order matters: parent/child state is settled before the select-all recount reads it.
        /// </summary>
        private void OnIsSelectedChanged(Data.VesselTypeViewModel selectedItem)
        {
            ResetVesselType(selectedItem);
            UpdateSelectedAllFlag();

            if (!_isInitialLoad)
            {
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Clicking a parent pushes its own state onto itself and all of its children; clicking a
        /// child instead re-derives the parent's state from its siblings.
        /// </summary>
        private void ResetVesselType(Data.VesselTypeViewModel selectedItem)
        {
            if (selectedItem == default) return;
            if (_vesselTypes == default) return;

            if (selectedItem.IsParent)
            {
                selectedItem.ResetVesselTypeAsynchronously(selectedItem.IsSelected);
                selectedItem.ResetChildVesselTypesAsynchronously(selectedItem.IsSelected);
            }
            else
            {
                SelectParentAndResetVesselType(selectedItem.ParentId);
            }
        }

        /// <summary>
        /// Example with three children: one selected gives a partial group (IsGroupItemSelected
        /// true) and the parent is deselected. All three selected selects the parent and all of its
        /// children. None selected clears the group flag and leaves the parent's own selection
        /// unchanged.
        /// </summary>
        private void SelectParentAndResetVesselType(string parentId)
        {
            if (_vesselTypes == default) return;

            var parent = _vesselTypes.FirstOrDefault(x => x.VesselTypeId == parentId);

            if (parent != default && parent.ChildVesselTypes != default && parent.ChildVesselTypes.Any())
            {
                var childSelectedCount = parent.ChildVesselTypes.Count(x => x.IsSelected);

                parent.IsGroupItemSelected = childSelectedCount > 0 && childSelectedCount != parent.ChildVesselTypes.Count;

                if (parent.IsGroupItemSelected)
                {
                    parent.ResetVesselTypeAsynchronously(false);
                }
                else if (childSelectedCount == parent.ChildVesselTypes.Count)
                {
                    parent.ResetVesselTypeAsynchronously(true);
                    parent.ResetChildVesselTypesAsynchronously(true);
                }
            }
        }

        /// <summary>
        /// The total counts parents plus all children. Example: two parents with three children
        /// each give 8 items, so select-all is true only when all 8 are selected. The change is
        /// raised without going through the setter, so no cascade follows.
        /// </summary>
        private void UpdateSelectedAllFlag()
        {
            if (_vesselTypes == default) return;

            var selectedCount = _vesselTypes.Count;
            var selectedItemCount = 0;

            foreach (var parenttype in _vesselTypes)
            {
                if (parenttype.IsSelected)
                {
                    selectedItemCount++;
                }

                if (parenttype.ChildVesselTypes != default && parenttype.ChildVesselTypes.Any())
                {
                    selectedCount += parenttype.ChildVesselTypes.Count;
                    selectedItemCount += parenttype.ChildVesselTypes.Count(c => c.IsSelected);
                }
            }

            _isSelectAll = selectedItemCount == selectedCount;
            RaisePropertyChanged(() => IsSelectAll);
        }

        /// <summary>
        /// Runs only when a non-empty stored mapping exists; otherwise the tree keeps the selection
        /// state it was created with.
        /// </summary>
        private void SetMappedVesselTypes()
        {
            if (VesselTypes != null && VesselTypes.Any() && Parameter != default && Parameter.Entity != default && Parameter.Entity.VesselTypeMapping != default && Parameter.Entity.VesselTypeMapping.Any())
            {
                VesselTypes.ToList()
                .ForEach(v =>
                {
                    SetChildVesselTypeData(v);
                });
            }
        }

        /// <summary>
        /// A child is selected exactly when a mapping has its VesselTypeId as VtyId and its
        /// ParentId as VgtId. The same check then recurses into that child's own children.
        /// </summary>
        private void SetChildVesselTypeData(Data.VesselTypeViewModel parent)
        {
            if (parent != default && parent.ChildVesselTypes != default && parent.ChildVesselTypes.Any())
            {
                foreach (var child in parent.ChildVesselTypes)
                {
                    child.IsSelected = Parameter.Entity.VesselTypeMapping.Any(x => x.VtyId == child.VesselTypeId && x.VgtId == child.ParentId);
                    SetChildVesselTypeData(child);
                }
            }
        }

        #endregion

        #region Maintenance Attributes

        /// <summary>
        /// Only Performance_Authority lookups are requested. The list is created once and then
        /// appended to, never replaced. An entry is kept when its MlaParam2 parses as a JSON object
        /// whose IsPermitAuthority value converts to true. For example, {"IsPermitAuthority": true}
        /// is kept, while false or a missing key is skipped.
        /// </summary>
        private async Task GetMaintenanceAttributeDetail(CancellationToken token)
        {
            if (PerformanceAuthorityList == null)
            {
                PerformanceAuthorityList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext);
            }

            AddIsBusy();
            var request = new MaintenanceAttributeDetailRequest
            {
                LookupCodes = new List<string> { EnumsHelper.GetKeyValue(MaintenanceAttributeLookupCode.Performance_Authority) }
            };

            List<MaintenanceAttributeLookup> result = null;

            try
            {
                result = await VMService.DataService.SSMarineAPI.GetMaintenanceAttributeDetail(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any(x => !string.IsNullOrWhiteSpace(x.MlaParam2)))
            {
                result.Where(x => !string.IsNullOrWhiteSpace(x.MlaParam2))
                      .ForEach(x =>
                      {
                          var jsonObject = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(x.MlaParam2));
                          if (jsonObject != null && jsonObject.ContainsKey(Constant.IsPermitAuthority)
                                                 && Convert.ToBoolean(jsonObject[Constant.IsPermitAuthority]))
                          {
                              PerformanceAuthorityList.Add(x);
                          }
                      });
            }
        }

        #endregion

        #region E permits
        /// <summary>
        /// With no Parameter there is no request, so nothing is fetched. Each response row becomes
        /// a dropdown item built from its parent permit id and name. OtherEpermits is replaced only
        /// for a non-empty response; otherwise the earlier collection and its count stay as they
        /// were.
        /// </summary>
        private async Task GetEPermitOtherPermits(CancellationToken token)
        {
            AddIsBusy();
            List<EPermitOtherPermitsResponse> response = null;
            var request = GetEPermitOtherPermitsRequest();

            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.VesselJSAService.GetEPermitOtherPermits(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null && response.Any())
            {
                OtherEpermits = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<MultiSelectDropdownWrapper<Lookup>>>(NavigationContext, response.Select(x => GetMultiSelectObject(x.EpmParentId, x.EpmParentName)));
                SetSelectedCount();
            }
            SetSelectedCount();
        }

        /// <summary>
        /// Items start selected when the Parameter already records that permit, and each toggle
        /// calls OnOtherPermitSelected.
        /// </summary>
        private MultiSelectDropdownItemViewModel<MultiSelectDropdownWrapper<Lookup>> GetMultiSelectObject(string identifier, string description)
        {
            if (Parameter != null)
            {
                var data = new MultiSelectDropdownWrapper<Lookup>(NavigationContext)
                {
                    Item = new Lookup { Identifier = identifier, Description = description },
                    IsSelected = Parameter.HasOtherPermit(identifier),
                    OnSelected = OnOtherPermitSelected
                };

                return new MultiSelectDropdownItemViewModel<MultiSelectDropdownWrapper<Lookup>>
                {
                    Entity = data
                };
            }
            else
                return null;
        }

        /// <summary>
        /// Unlike vessel types, there is no initial-load guard here, so every call counts as a user
        /// edit.
        /// </summary>
        private void OnOtherPermitSelected()
        {
            SetSelectedCount();
            AddIsDirty();
            RaiseExternalChanges();
        }

        private EPermitOtherPermitsRequest GetEPermitOtherPermitsRequest()
        {
            if (Parameter != null)
            {
                return new EPermitOtherPermitsRequest
                {
                    EpmId = Parameter.EpmId
                };
            }
            else
                return null;
        }

        /// <summary>
        /// Keeps the dropdown's SelectedItemCount equal to the number of items whose Entity is
        /// selected.
        /// </summary>
        private void SetSelectedCount()
        {
            if (_otherEpermits != null)
            {
                OtherEpermits.SelectedItemCount = _otherEpermits.Count(x => x.Entity.IsSelected);
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing is selected.
        /// </summary>
        private List<Lookup> GetOtherPermitsForSave()
        {
            if (_otherEpermits != null && _otherEpermits.Any(p => p.Entity.IsSelected))
            {
                return _otherEpermits.Where(x => x.Entity.IsSelected).Select(e => e.Entity.Item).ToList();
            }
            else
                return null;
        }
        #endregion

        /// <summary>
        /// Soft-deletes every existing mapping first, then revives or adds only the selected
        /// children. Running these two steps in the other order would leave every mapping deleted.
        /// </summary>
        private void SetVesselTypeMappingForSave()
        {
            if (Parameter.Entity.VesselTypeMapping == default)
            {
                Parameter.Entity.VesselTypeMapping = new List<MarineVesselTypeMapping>();
            }

            Parameter.Entity.VesselTypeMapping.ForEach(t => t.IsDeleted = true);
            AddSelectedVesselTypesToParameter();
        }
        #endregion

        /// <summary>
        /// Does nothing when Parameter or its Entity is null.
        /// </summary>
        public void SetSave()
        {
            if (Parameter != null && Parameter.Entity != null)
            {
                SetVesselTypeMappingForSave();
                Parameter.SetOtherPermitsForSave(GetOtherPermitsForSave());
            }
        }

        /// <summary>
        /// Detaches ExternalChanges so the owner is no longer called back, and cleans up and drops
        /// all three collections before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges = null;
            }

            if (_vesselTypes != null)
            {
                _vesselTypes.Cleanup();
                _vesselTypes = null;
            }

            if (_performanceAuthorityList != null)
            {
                _performanceAuthorityList.Cleanup();
                _performanceAuthorityList = null;
            }

            if (_otherEpermits != null)
            {
                _otherEpermits.Cleanup();
                _otherEpermits = null;
            }

            base.Cleanup();
        }

    }
}
