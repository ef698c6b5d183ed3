/*
 * Backs a tab that maps an inspection template to vessel types. Refresh stores the shared template
 * detail and starts an asynchronous load of vessel general types, wrapping each in a
 * VesselTypeViewModel whose child selections are then set from the entity's VesselTypeMapping
 * list. Each item reports selection changes to OnIsSelectedChanged, which cascades selection
 * between parent and children, recounts the select-all flag and, outside the initial load, marks
 * the tab dirty and raises ExternalChanges. SetSave writes the selection back into the shared
 * entity's mappings, and Cleanup releases the shared object, the collection and the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using Telerik.Windows;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.Maintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.AddEditTemplate
{
    public class InspectionTemplateMappingTabViewModel : TabItemViewModel<InspectionTemplateDetailViewModel>
    {
        #region Properties
        /// <summary>
        /// True only while GetVesselTypeList builds the collection and applies existing mappings,
        /// so that selection callbacks fired during that phase do not mark the tab dirty or raise
        /// ExternalChanges.
        /// </summary>
        private bool _isInitialLoad;
        private bool _isExpanded = false;
        /// <summary>
        /// Invoked after each selection change made outside the initial load; set to null in
        /// Cleanup.
        /// </summary>
        public System.Action ExternalChanges;

        private InspectionTemplateDetailViewModel _sharedObject;
        public InspectionTemplateDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        private SpecialisedObservableCollection<VesselTypeViewModel> _vesselTypes;
        public SpecialisedObservableCollection<VesselTypeViewModel> VesselTypes
        {
            get { return _vesselTypes; }
            set
            {
                Set(() => VesselTypes, ref _vesselTypes, value);
            }
        }

        private bool _isSelectAll;
        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                // The select-all cascade runs only when Set reports a real change;
                // UpdateSelectedAllFlag writes the backing field directly so that recounting does
                // not trigger this cascade.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    OnIsSelectAllChanged();
                }
            }
        }

        private bool _isInViewMode;
        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
        }

        #endregion

        #region Initializers

        /// <summary>
        /// isInViewMode is fixed here and later copied as the inverse into IsSelectionEnable of
        /// every loaded item; sharedObject is assigned to Parameter only when it is non-null.
        /// </summary>
        public InspectionTemplateMappingTabViewModel(INavigationContext navigationContext, InspectionTemplateDetailViewModel sharedObject, bool isInViewMode) :
            base(navigationContext, "MAPPINGS", true, false)
        {
            _isInViewMode = isInViewMode;
            RaisePropertyChanged(() => IsInViewMode);
            if (sharedObject != null)
                Parameter = sharedObject;
        }

        public InspectionTemplateMappingTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "MAPPINGS", true, false)
        {

            // The parameterless constructor fills sample objects only in design mode and otherwise
            // leaves the tab empty.
            if (IsInDesignMode)
            {
                SharedObject = new InspectionTemplateDetailViewModel(new InspectionTemplateDetail(), NavigationContext);

                VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(
                        NavigationContext
                    );
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Applies the new select-all value to every parent and its children, then runs the common
        /// post-change steps through OnIsSelectedChanged with a fresh item built with a null
        /// callback, so the flag is recounted and the tab is marked dirty.
        /// </summary>
        private void OnIsSelectAllChanged()
        {
            if (_vesselTypes == null) return;

            foreach (VesselTypeViewModel vesselType in VesselTypes)
            {
                vesselType.ResetVesselTypeAsynchronously(_isSelectAll);

                if (vesselType != null && vesselType.ChildVesselTypes != null &&
                    vesselType.ChildVesselTypes.Any())
                {
                    vesselType.ResetChildVesselTypesAsynchronously(_isSelectAll);
                }
            }

            OnIsSelectedChanged(new VesselTypeViewModel(NavigationContext, (Action<VesselTypeViewModel>)null));
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
                ExternalChanges();
        }

        /// <summary>
        /// Call before persisting the template. Every existing mapping is first flagged IsDeleted,
        /// and AddSelectedVesselTypesToSharedObject then clears the flag or adds a row for each
        /// selected child. Example: existing mappings A and B, with B and C selected, leaves A
        /// deleted, B kept and C added.
        /// </summary>
        public void SetSave()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                if (_sharedObject.Entity.VesselTypeMapping == null)
                {
                    _sharedObject.Entity.VesselTypeMapping = new List<Contracts.Custom.Inspections.MarineVesselTypeMapping>();
                }

                _sharedObject.Entity.VesselTypeMapping.ForEach(t => t.IsDeleted = true);

                AddSelectedVesselTypesToSharedObject();
            }
        }

        /// <summary>
        /// Only direct children of top-level items are written, keyed by the pair (VgtId = child
        /// ParentId, VtyId = child VesselTypeId); a selected parent with no selected children
        /// produces no mapping.
        /// </summary>
        private void AddSelectedVesselTypesToSharedObject()
        {
            if (_sharedObject == null || _sharedObject.Entity == null ||
                _sharedObject.Entity.VesselTypeMapping == null || _vesselTypes == null || !_vesselTypes.Any()) return;

            //Get all childs of selected parent 
            foreach (VesselTypeViewModel vesselType in _vesselTypes.Where(v =>
                        v.ChildVesselTypes != null && v.ChildVesselTypes.Any(c => c.IsSelected)))
            {
                foreach (VesselTypeViewModel selectedChildType in vesselType.ChildVesselTypes.Where(c => c.IsSelected))
                {
                    if (_sharedObject.Entity.VesselTypeMapping.Any(v => v.VgtId == selectedChildType.ParentId && 
                        v.VtyId == selectedChildType.VesselTypeId))
                    {
                        Contracts.Custom.Inspections.MarineVesselTypeMapping vesselTypeItem = 
                            _sharedObject.Entity.VesselTypeMapping.FirstOrDefault(v => v.VgtId == selectedChildType.ParentId &&
                            v.VtyId == selectedChildType.VesselTypeId);
                        if (vesselTypeItem != null)
                        {
                            vesselTypeItem.IsDeleted = false;
                        }
                    }
                    else
                    {
                        // New rows take the template's TplId as SourceId and the IsAssociated
                        // association type key.
                        _sharedObject.Entity.VesselTypeMapping.Add(new Contracts.Custom.Inspections.MarineVesselTypeMapping
                        {
                            VgtId = selectedChildType.ParentId,
                            VtyId = selectedChildType.VesselTypeId,
                            SourceId = _sharedObject.TplId,
                            VlkAssociationTypeId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MarineVesselTypeMapping.IsAssociated)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Shows the busy indicator, releases any earlier cancellation token before creating a new
        /// one, and fetches the vessel general types.
        /// </summary>
        private async Task GetVesselTypeList()
        {
            AddIsBusy();
            List<EvraTo.Framework.Common.Model.Marine.CertificateManager.VesselGeneralTypeDetails> vesselGeneralTypes = new List<EvraTo.Framework.Common.Model.Marine.CertificateManager.VesselGeneralTypeDetails>();

            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = base.CreateCurrentCancelationToken();

            try
            {
                vesselGeneralTypes = await base.VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
            }
            catch (System.OperationCanceledException)
            {
                // Dismiss, as this will occur when the user changes page before the original task is completed
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselGeneralTypes != null && vesselGeneralTypes.Any())
            {
                // Both the collection build and SetMappedVesselTypes run inside the initial-load
                // bracket.
                _isInitialLoad = true;

                VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(NavigationContext,
                     vesselGeneralTypes.Select
                    (x => new VesselTypeViewModel(NavigationContext, OnIsSelectedChanged, x)
                    {
                        IsSelectionEnable = !IsInViewMode
                    }
                    ));
                SetMappedVesselTypes();

                _isInitialLoad = false;
            }
            else
            {
                VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Callback handed to every VesselTypeViewModel. Selection is cascaded first, and the
        /// select-all flag is recounted afterwards so that it sees the cascaded state.
        /// </summary>
        private void OnIsSelectedChanged(VesselTypeViewModel selectedItem)
        {
            ResetVesselType(selectedItem);
            UpdateSelectedAllFlag();
            if (!_isInitialLoad)
            {
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        private void ResetVesselType(VesselTypeViewModel selectedItem)
        {
            if (selectedItem == null) return;

            if (_vesselTypes == null) return;

            // A parent pushes its own selection onto itself and all its children; a child instead
            // makes its parent re-evaluate from the children's state.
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
        /// Looks up the parent by id among the top-level items. With 3 children: 1 or 2 selected
        /// sets IsGroupItemSelected and unchecks the parent; 3 selected checks the parent and all
        /// children; 0 selected clears IsGroupItemSelected, and neither branch changes the parent's
        /// selection.
        /// </summary>
        private void SelectParentAndResetVesselType(string parentId)
        {
            if (_vesselTypes == null) return;
            VesselTypeViewModel selectedVessel = _vesselTypes.FirstOrDefault(x => x.VesselTypeId == parentId);

            if (selectedVessel != null && selectedVessel.ChildVesselTypes != null && selectedVessel.ChildVesselTypes.Any())
            {
                int selectedItemsCount = selectedVessel.ChildVesselTypes.Where(x => x.IsSelected).Count();

                selectedVessel.IsGroupItemSelected = selectedItemsCount > 0 && selectedItemsCount != selectedVessel.ChildVesselTypes.Count;

                if (selectedVessel.IsGroupItemSelected)
                {
                    selectedVessel.ResetVesselTypeAsynchronously(false);
                }
                else if (selectedItemsCount == selectedVessel.ChildVesselTypes.Count)
                {
                    selectedVessel.ResetVesselTypeAsynchronously(true);
                    selectedVessel.ResetChildVesselTypesAsynchronously(true);
                }
            }
        }

        /// <summary>
        /// Counts top-level items and their direct children together. Example: two parents with 3
        /// and 2 children give a total of 7, and select-all is true only when all 7 are selected;
        /// an empty collection gives 0 == 0, so the flag becomes true.
        /// </summary>
        private void UpdateSelectedAllFlag()
        {
            if (_vesselTypes == null) return;

            int totalItemsCount = _vesselTypes.Count;
            int totalSelectedItemsCount = 0;

            foreach (VesselTypeViewModel selectedVessel in _vesselTypes)
            {
                if (selectedVessel.IsSelected) totalSelectedItemsCount++;

                if (selectedVessel.ChildVesselTypes != null && selectedVessel.ChildVesselTypes.Any())
                {
                    totalItemsCount += selectedVessel.ChildVesselTypes.Count;

                    totalSelectedItemsCount += selectedVessel.ChildVesselTypes.Where(c => c.IsSelected).Count();
                }
            }

            _isSelectAll = totalSelectedItemsCount == totalItemsCount;

            // The field is set directly above, so the notification is raised here by hand.
            RaisePropertyChanged(() => IsSelectAll);
        }

        /// <summary>
        /// Clears the dirty state only when it is set.
        /// </summary>
        public void ClearTabDirty()
        {
            if (IsDirty)
            {
                ClearIsDirty();
            }
        }
        #endregion

        public override void Refresh(InspectionTemplateDetailViewModel parameter)
        {
            SharedObject = parameter;
            // The load is started without being awaited, so Refresh returns before VesselTypes is
            // replaced.
            var task = this.GetVesselTypeList();
        }

        /// <summary>
        /// Runs only when the entity already has mappings; otherwise the children keep the
        /// selection they were created with.
        /// </summary>
        private void SetMappedVesselTypes()
        {
            if (VesselTypes != null && VesselTypes.Any() && SharedObject != null && SharedObject.Entity != null &&
                SharedObject.Entity.VesselTypeMapping != null && SharedObject.Entity.VesselTypeMapping.Any())
            {
                VesselTypes.ToList().ForEach(v =>
                {
                    SetChildVesselTypeData(v);
                });
            }
        }

        /// <summary>
        /// Recurses through each child's own children. A child is selected exactly when some
        /// mapping matches both its VesselTypeId and its ParentId.
        /// </summary>
        private void SetChildVesselTypeData(VesselTypeViewModel parent)
        {
            if (parent != null && parent.ChildVesselTypes != null && parent.ChildVesselTypes.Any())
            {
                foreach (var child in parent.ChildVesselTypes)
                {
                    child.IsSelected = SharedObject.Entity.VesselTypeMapping.Any(x => x.VtyId == child.VesselTypeId && x.VgtId == child.ParentId);
                    SetChildVesselTypeData(child);
                }
            }
        }

        /// <summary>
        /// Drops the callback, then cleans up and releases the shared object and the collection
        /// before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (ExternalChanges != null)
                ExternalChanges = null;

            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            if (_vesselTypes != null)
            {
                _vesselTypes.Cleanup();
                _vesselTypes = null;
            }

            base.Cleanup();
        }
    }
}
