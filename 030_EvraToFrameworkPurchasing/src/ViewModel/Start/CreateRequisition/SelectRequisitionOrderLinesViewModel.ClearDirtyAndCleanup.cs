/*
 * Resets dirty tracking for the requisition step's order lines, parts and components, and reacts
 * to a picked component by reloading its spare parts and moving any part with the matching
 * inventory id into the order lines. It also tears the step down by unregistering messenger
 * handlers, unhooking the delegates that link OrderLines and Parts to each other and to this view
 * model, cleaning child view models and nulling fields. ClearStepIsDirty clears each item before
 * its collection and then defers to the base step. After Cleanup the collections, lookups and
 * command backing fields are null.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marketplace;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    public partial class SelectRequisitionOrderLinesViewModel : WizardStepViewModel
    {
        public override void ClearStepIsDirty()
        {
            if (OrderLines != null)
            {
                // Items are cleared before the collection's own flag, so no item is left dirty
                // once the collection reports clean.
                if (OrderLines.Any())
                    foreach (var OrderLine in OrderLines)
                        OrderLine.ClearIsDirty();
                OrderLines.ClearIsDirty();
            }
            if (Parts != null)
            {
                if (Parts.Any())
                    foreach (var part in Parts)
                        part.ClearIsDirty();
                Parts.ClearIsDirty();
            }
            // Only the individual components are reset here; no collection-level flag is cleared
            // for them.
            if (components != null)
                foreach (var component in components)
                    component.ClearIsDirty();

            // The base step state is cleared after the local collections.
            base.ClearStepIsDirty();
        }

        /// <summary>
        /// Callers cannot await this method. The part lookup runs only after RefreshSparePartList
        /// completes, so Parts holds the spare parts of the newly selected component.
        /// </summary>
        private async void ComponentSelected(ComponentSearchResponseViewModel selectedItem)
        {
            SelectedComponent = new Lookup { Identifier = selectedItem.ComponentId, Description = selectedItem.ComponentName };
            // In spare-search mode, the spare component lookup is set to the same component so
            // both selectors agree.
            if (IsSearchBySpare)
                ComponentLookupForSpare.SelectedItem = new BaseScrollItem<ComponentDetail> { Entity = new ComponentDetail { ComponentId = selectedItem.ComponentId, ComponentName = selectedItem.ComponentName } };
            await RefreshSparePartList();

            // A blank InventoryId, or a null or empty Parts list, adds nothing.
            if (!string.IsNullOrWhiteSpace(selectedItem.InventoryId) && Parts != null && Parts.Any())
            {
                // Every part whose VesselInventoryId matches is passed on, so zero, one or several
                // parts may be added.
                var item = Parts.Where(x => x.VesselInventoryId == selectedItem.InventoryId);
                AddToOrderLines(item);
            }
        }

        public override void Cleanup()
        {
            // Each handler is unregistered with the token it is removed under: ID alone, or ID
            // plus the description of the component hierarchy level.
            Messenger.Default.Unregister<ComponentCategoryTreeResponseViewModel>(this, ID, NavigateAddComponent);
            Messenger.Default.Unregister<object>(this, ID + HierarchySelection.component.GetDescription(), RecieveObject);

            if (OrderLines != null)
            {
                // OrderLines and Parts are wired to each other. OrderLines.RemoveParts calls
                // Parts.RemoveParts, and Parts.RemoveOrderLines calls OrderLines.RemoveOrderLines.
                // Each link is removed before either collection is cleaned up.
                if (Parts != null && OrderLines.RemoveParts != null)
                    OrderLines.RemoveParts -= Parts.RemoveParts;

                if (OrderLines.RaiseParentCommandChanges != null)
                    OrderLines.RaiseParentCommandChanges -= RaiseCommandChanges;

                OrderLines.Cleanup();
                OrderLines.CleanupItems();
            }

            if (Parts != null)
            {
                if (OrderLines != null && Parts.RemoveOrderLines != null)
                    Parts.RemoveOrderLines -= OrderLines.RemoveOrderLines;

                if (Parts.RaiseParentCommandChanges != null)
                    Parts.RaiseParentCommandChanges -= RaiseCommandChanges;

                Parts.Cleanup();
                Parts.CleanupItems();
            }

            // Both references are nulled only after both blocks above, because each block needs
            // the other collection in order to unhook its delegate.
            Parts = null;
            OrderLines = null;

            if (ComponentLookup != null)
            {
                ComponentLookup.Cleanup();
                ComponentLookup = null;
            }

            if (_componentLookupForSpare != null)
            {
                _componentLookupForSpare.Cleanup();
                _componentLookupForSpare = null;
            }

            // Only the backing fields are cleared here.
            _addSparePartCommand = null;
            _addToOrderLinesCommand = null;
            _removeFromOrderLinesCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _addComponentCommand = null;
            _addFromCatalogueCommand = null;
            _navigatToCatalogueURLCommand = null;
            _hierarchyExplorerCommand = null;

            if (components != null)
            {
                foreach (var component in components)
                {
                    component.Cleanup();
                }
                components.Clear();
                components = null;
            }

            if (_selectedCatalogue != null)
            {
                _selectedCatalogue.Cleanup();
                _selectedCatalogue = null;
            }

            if (_cataloguePartList != null)
            {
                // The refresh-complete handler is detached before cleanup, so a late refresh
                // cannot call CataloguePartListLoaded on a torn-down step.
                _cataloguePartList.OnRefreshComplete -= CataloguePartListLoaded;
                _cataloguePartList.Cleanup();
                _cataloguePartList = null;
            }

            if (_partList != null)
            {
                // The part list no longer raises command changes on this view model.
                _partList.RaiseParentCommandChanges -= RaiseCommandChanges;
                _partList.Cleanup();
                _partList = null;
            }
            if (_sectionsGroupTree != null)
            {
                _sectionsGroupTree.Clear();
                _sectionsGroupTree = null;
            }
            if (_selectedSectionGroup != null)
                _selectedSectionGroup = null;

            if (_mappedComponent != null)
            {
                _mappedComponent.Clear();
                _mappedComponent = null;
            }
            if (_selectedComponent != null)
                _selectedComponent = null;

            if (_belvitoToken != null)
                _belvitoToken = null;

            if (_orderLineParameters != null)
            {
                _orderLineParameters.Cleanup();
                _orderLineParameters = null;
            }

            if (_marketPlaceCategoryDetail != null)
                _marketPlaceCategoryDetail = null;

            // Base cleanup runs last, after all child objects have been released.
            base.Cleanup();
        }
    }
}
