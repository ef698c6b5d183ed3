/*
 * Implements the command handlers and helpers for a requisition wizard step where the user picks
 * order lines. Parts come either from an inventory or spare search for a selected component, or
 * from catalogue sections. A change of component flows from the lookups into SelectedItemChanged.
 * That method compares the new component with the one stored in the shared
 * CreateRequisitionRequestWrapper. If order lines already exist, it asks for confirmation through
 * ChangeComponent and ConfirmChangeComponent, and ClearOrderline then empties the lines.
 * SharedData is cast to CreateRequisitionRequestWrapper throughout, so it must hold that type
 * whenever these paths run.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.SharedAPI;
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
        #region command Implementation

        /// <summary>
        /// Builds one tree node per distinct SectionId, ordered by section name, because GroupBy
        /// keeps the order in which each key first appears after the sort. For example, details
        /// (A,"Pumps"), (B,"Engine"), (A,"Pumps") give two nodes: Engine (B), then Pumps (A). Each
        /// node's parent id is set to its own section id.
        /// </summary>
        private List<SectionsGroupTreeViewModel> GetSubSectionCategory(List<CatalogueSectionDetail> sections)
        {
            var catalogueSubSectionList = new List<SectionsGroupTreeViewModel>();
            var groupBySectionList = sections.OrderBy(y => y.SectionName).GroupBy(x => x.SectionId).ToList();
            CatalogueSectionDetail catalogueSubSection;
            foreach (var record in groupBySectionList)
            {
                if (record.Any() && sections.Any(x => x.SectionId == record.Key))
                {
                    // The name is taken from the first detail with this id in the unsorted input
                    // list, not from the sorted grouping.
                    catalogueSubSection = sections.FirstOrDefault(x => x.SectionId == record.Key);
                    // Each node receives RaiseCommandChanges and its section id through the
                    // constructor.
                    catalogueSubSectionList.Add(new SectionsGroupTreeViewModel(RaiseCommandChanges, catalogueSubSection.SectionId)
                    {
                        SectionsName = catalogueSubSection.SectionName,
                        SectionsId = catalogueSubSection.SectionId,
                        SectionsParentId = record.Key
                    });
                }


            }
            return catalogueSubSectionList;
        }

        /// <summary>
        /// Maps each catalogue detail to a part wrapper tied to SelectedComponent. Returns an empty
        /// list when catalogues is null, or when no component with a non-blank Identifier is
        /// selected. VivId fills both PartId and VesselInventoryId, and CidId fills both Comment
        /// and CidId.
        /// </summary>
        private List<PartSearchResponseWrapper> AddPartFromCatalogue(List<CatalogueDetailsResponseViewModel> catalogues)
        {
            var parts = new List<PartSearchResponseWrapper>();
            if (catalogues != null && SelectedComponent != null && !string.IsNullOrWhiteSpace(SelectedComponent.Identifier))
            {
                parts.AddRange(catalogues.Select(x =>
                {
                    var itemByMappedParts = new PartSearchResponseWrapper(new PartSearchResponse
                    {
                        Component = new ComponentDetail
                        {
                            ComponentId = SelectedComponent.Identifier,
                            ComponentName = SelectedComponent.Description
                        },
                        ComponentId = SelectedComponent.Identifier,
                        PartName = x.PartName,
                        DrawingPosition = x.DrawingPosition,
                        EstimatedPrice = x.EstimatedCostValue,
                        MakersReference = x.MakerReferenceNumber,
                        PartId = x.VivId,
                        UnitOfMeasurement = x.UnitOfMeasurement,
                        VesselInventoryId = x.VivId,
                        Comment = x.CidId,
                        InternalRefNo = x.InternalReferenceNumber
                    }, new ComponentDetailViewModelWrapper(new ComponentDetail
                    {
                        ComponentId = SelectedComponent.Identifier,
                        ComponentName = SelectedComponent.Description
                    }, NavigationContext), NavigationContext)
                    {
                        // Catalogue-only values are set on the wrapper rather than on the
                        // response. OnJobSelected wires each part to SelectionChangeAction.
                        UnitCost = x.UnitCost,
                        IsCatalogueAvailble = true,
                        EttId = x.EttId,
                        CatId = x.CatId,
                        CidId = x.CidId,
                        IsDiscontinued = x.IsDiscontinued,
                        PlateSheetNumber = x.PlateSheetNumber,
                        OnJobSelected = SelectionChangeAction,
                        SectionId = x.SectionId
                    };
                    return itemByMappedParts;
                }));
                // OnInitialised is called only after every wrapper has been built and added, and
                // only on the non-empty path.
                parts.ForEach(x => x.OnInitialised());
            }
            return parts;
        }

        /// <summary>
        /// Every change to the lookup's collection refreshes the command states. On the first
        /// change, _canAddComponent is set, and AddComponentCommand is told to re-query CanExecute
        /// if it exists. Later changes skip this because the flag stays true.
        /// </summary>
        private void ComponentLookup_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
            if (!_canAddComponent)
            {
                _canAddComponent = true;
                if (AddComponentCommand != null)
                {
                    AddComponentCommand.RaiseCanExecuteChanged();
                }
            }
        }
        /// <summary>
        /// Shows the add-component option only when the PlannedMaintenance permissions contain an
        /// entry for the given control id with Permission set. An empty permission list hides it.
        /// </summary>
        private async Task CreateAddComponentGroupMenuAsync()
        {

            var plannedMaintenancePermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("PlannedMaintenance", CreateCurrentCancelationToken());
            const string planMntnComponentControlId = "E7B04859-FBF8-4E27-8465-51CE92AB7B5A";
            // Both sides are upper-cased, so the id comparison ignores case.
            var equipmentHasPlanMaintenancePermission = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == planMntnComponentControlId.ToUpper() && x.Permission);
            IsAddComponentVisible = equipmentHasPlanMaintenancePermission;
        }
        private void SearchParts()
        {
            // Triggers RefreshSparePartList without awaiting it.
            var result = RefreshSparePartList();
        }

        /// <summary>
        /// Search is enabled in two cases. The first is inventory mode with a ComponentLookup
        /// selection whose ComponentId is non-blank; the negated chain of failure tests expresses
        /// this. The second is spare-search mode with the same conditions on
        /// ComponentLookupForSpare. Either case alone is enough.
        /// </summary>
        private bool CanSearchParts()
        {
            return !(ComponentLookup == null
                    || ComponentLookup.SelectedItem == null
                    || ComponentLookup.SelectedItem.Entity == null
                    || string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId)
                    || !IsFromInventory) || (ComponentLookupForSpare != null && ComponentLookupForSpare.SelectedItem != null && ComponentLookupForSpare.SelectedItem.Entity != null
                                     && !string.IsNullOrWhiteSpace(ComponentLookupForSpare.SelectedItem.Entity.ComponentId) && IsSearchBySpare);
        }

        /// <summary>
        /// Resets the search inputs. It clears the text filters, cleans up and releases both
        /// component selections, switches back to inventory mode and clears the chosen catalogue.
        /// </summary>
        private void ClearFilters()
        {
            PartName = null;
            MakerReference = null;
            // Clean up any selected component to avoid them staying in memory.
            if (ComponentLookup != null)
            {
                if (ComponentLookup.SelectedItem != null)
                {
                    ComponentLookup.SelectedItem.Cleanup();
                }
                ComponentLookup.SelectedItem = null;
            }

            // Clean up any selected component to avoid them staying in memory.
            if (ComponentLookupForSpare != null)
            {
                if (ComponentLookupForSpare.SelectedItem != null)
                {
                    ComponentLookupForSpare.SelectedItem.Cleanup();
                }
                ComponentLookupForSpare.SelectedItem = null;
            }

            // Reset to inventory type.
            IsFromInventory = true;
            // Clearing SelectedCatalogue comes after the mode reset, so the step ends in inventory
            // mode with no catalogue selected.
            SelectedCatalogue = null;
        }

        /// <summary>
        /// The argument is ignored. The command is enabled only while the order-lines grid has a
        /// selected item.
        /// </summary>
        private bool CanRemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            return OrderLines != null && OrderLines.SelectedItem != null;
        }

        /// <summary>
        /// Sends the selected order lines back to where parts are listed. In inventory-and-spare
        /// mode with Parts set, they go back to Parts. Under section grouping, only lines belonging
        /// to the current group are added back to PartList, without change notifications. Otherwise
        /// all lines are added to PartList.
        /// </summary>
        private void RemoveFromOrderLines(IEnumerable selectedOrderLines)
        {
            if (Parts != null && selectedOrderLines != null && IsInventoryAndSpare)
            {
                Parts.AddParts(selectedOrderLines);
            }
            else
            {
                if (IsSectionGroupBoxVisible)
                {
                    if (SelectedSectionGroup != null && !string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId))
                    {
                        var partList = selectedOrderLines.OfType<PartSearchResponseWrapper>().ToList();
                        // "Unassigned" is the group id for parts with no section, so only lines
                        // with a blank SectionId are returned to it.
                        if (SelectedSectionGroup.SectionsId == "Unassigned")
                        {
                            PartList.AddPartsWithoutRaise(partList.Where(x => string.IsNullOrWhiteSpace(x.SectionId)).ToList());
                        }
                        else
                        {
                            // The filter holds the group's own id plus the non-blank ids of its
                            // direct children. For example, group "S1" with children "S1a" and ""
                            // gives {"S1","S1a"}. Deeper descendants are not included.
                            var filterSectionIds = new List<string>();
                            if (!string.IsNullOrWhiteSpace(SelectedSectionGroup.SectionsId))
                            {
                                filterSectionIds.Add(SelectedSectionGroup.SectionsId);
                            }
                            if (SelectedSectionGroup.ChildSectionGroup != null && SelectedSectionGroup.ChildSectionGroup.Any(x => !string.IsNullOrWhiteSpace(x.SectionsId)))
                            {
                                filterSectionIds.AddRange(SelectedSectionGroup.ChildSectionGroup.Where(x => !string.IsNullOrWhiteSpace(x.SectionsId)).Select(y => y.SectionsId).ToList());
                            }
                            if (filterSectionIds != null && filterSectionIds.Any())
                            {
                                PartList.AddPartsWithoutRaise(
                                    partList.Where(x => filterSectionIds.Contains(x.SectionId)));
                            }
                            else
                            {
                                // If no section id could be collected, every selected line is
                                // added back unfiltered.
                                PartList.AddPartsWithoutRaise(selectedOrderLines);
                            }
                        }
                    }
                    // Every selected line is removed from the order lines here. This includes
                    // lines the group filter did not add back, and it also happens when no group
                    // is selected.
                    PartList.RemoveOrderLinesWithoutRaise(selectedOrderLines);
                }
                else
                {
                    PartList.AddParts(selectedOrderLines);
                }
            }
            // The grid selection is cleared after the move, which disables the remove command
            // again.
            if (OrderLines != null)
            {
                OrderLines.SelectedItem = null;
            }
            // PartListCount is raised explicitly because the calls above that end in WithoutRaise
            // send no notification.
            RaisePropertyChanged(() => PartListCount);
        }

        /// <summary>
        /// Records the selected component id, then checks each active mode in turn: inventory, and
        /// spare search; both can run. If order lines exist and the stored and newly selected ids
        /// are both non-blank and differ, confirmation is requested. If they are equal, nothing
        /// more happens. If there are no order lines or either id is missing, the change is applied
        /// directly. The step is always marked dirty, even when SharedData is null.
        /// </summary>
        private void SelectedItemChanged(BaseScrollItem<ComponentDetail> selectedItem)
        {
            SelectedComponentDetails = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.ComponentId : null;

            if (SharedData != null)
            {
                if (IsFromInventory)
                {
                    var sharedComponent = (CreateRequisitionRequestWrapper)SharedData;
                    if (OrderLines != null && OrderLines.Any() && sharedComponent != null && sharedComponent.SelectedComponentDetails != null
                        && !string.IsNullOrWhiteSpace(sharedComponent.SelectedComponentDetails.ComponentId)
                        && ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId))
                    {
                        if (sharedComponent.SelectedComponentDetails.ComponentId != ComponentLookup.SelectedItem.Entity.ComponentId)
                        {
                            ChangeComponent();
                        }
                    }
                    else
                    {
                        SelectedComponentChanged();
                    }
                }
                if (IsSearchBySpare)
                {
                    var sharedComponentForSpare = (CreateRequisitionRequestWrapper)SharedData;
                    if (OrderLines != null && OrderLines.Any() && sharedComponentForSpare != null && sharedComponentForSpare.SelectedComponentDetailsForSpare != null
                        && !string.IsNullOrWhiteSpace(sharedComponentForSpare.SelectedComponentDetailsForSpare.ComponentId)
                        && ComponentLookupForSpare != null && ComponentLookupForSpare.SelectedItem != null && ComponentLookupForSpare.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookupForSpare.SelectedItem.Entity.ComponentId))
                    {
                        if (sharedComponentForSpare.SelectedComponentDetailsForSpare.ComponentId != ComponentLookupForSpare.SelectedItem.Entity.ComponentId)
                        {
                            ChangeComponent();
                        }
                    }
                    else
                    {
                        SelectedComponentChanged();
                    }
                }
                RaiseCommandChanges();
            }
            AddIsDirty();
        }
        /// <summary>
        /// Loads the equipment mapped to the selected catalogue for the shared vessel. Spare
        /// requisitions query with the general-requisition catalogue type; every other order type
        /// uses its own description. It needs SharedData and SelectedCatalogue to be non-null.
        /// </summary>
        private async Task GetEquipmentsByCatalogId()
        {
            AddIsBusy();
            var request = new AvailableCatalogRequest
            {
                VesselId = ((CreateRequisitionRequestWrapper)SharedData).VesselId,
                CatalogId = SelectedCatalogue.CatId,
                SystemAreaId = null,
                TopSystemAreaId = string.Empty,
                CatalogueType = ((CreateRequisitionRequestWrapper)SharedData).OrderType == PurchaseOrderType.SpareRequisition
                            ? ((PurchaseOrderType.GeneralRequisition)).GetDescription()
                            : ((CreateRequisitionRequestWrapper)SharedData).OrderType.GetDescription()
            };

            try
            {
                // A cancelled request is swallowed, leaving MappedComponent as it was. The busy
                // flag is removed in finally in every outcome.
                MappedComponent = await VMService.DataService.PurchasingDataserviceAPI.GetEquipmentsByCatalogId(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The first mapped component is selected automatically. An empty or null result leaves
            // SelectedComponent unchanged.
            if (MappedComponent != null && MappedComponent.Any())
            {
                SelectedComponent = MappedComponent.FirstOrDefault();
            }
        }
        #endregion command Implementation
        #region class methods

        private void ChangeComponent()
        {
            // The answer arrives asynchronously in ConfirmChangeComponent, so nothing here changes
            // state.
            VMService.DialogService.Confirm("Are you sure you want to change selected component?\nOn changing component, selected order lines will get removed.", ConfirmChangeComponent);
        }

        /// <summary>
        /// A null answer, such as a dismissed dialog, counts as no. On yes, the flag is stored in
        /// shared data, the existing order lines are cleared and the new component is applied. On
        /// no, each active lookup is reset to the component stored in shared data, undoing the
        /// user's pick.
        /// </summary>
        private void ConfirmChangeComponent(bool? confirm)
        {
            if (SharedData != null)
            {
                var sharedComponent = (CreateRequisitionRequestWrapper)SharedData;
                sharedComponent.IsComponentChanged = confirm.HasValue && confirm.Value;
                if (sharedComponent.IsComponentChanged)
                {
                    ClearOrderline();
                    SelectedComponentChanged();
                }
                else
                {
                    // A fresh BaseScrollItem is built from the stored ComponentDetail rather than
                    // reusing the previous item.
                    if (IsFromInventory)
                    { ComponentLookup.SelectedItem = new BaseScrollItem<ComponentDetail>(sharedComponent.SelectedComponentDetails); }
                    if (IsSearchBySpare)
                    { ComponentLookupForSpare.SelectedItem = new BaseScrollItem<ComponentDetail>(sharedComponent.SelectedComponentDetailsForSpare); }
                }
            }
        }

        /// <summary>
        /// Empties three collections. The step's OrderLines has each line's and the collection's
        /// dirty flags cleared. The shared wrapper's OrderLines has each line's busy flag cleared
        /// and the collection's dirty flag cleared. The shared CatalogueOrderLine has both flags
        /// cleared per item.
        /// </summary>
        private void ClearOrderline()
        {
            //set IsDirtyFlag = false
            if (OrderLines != null && OrderLines.Any())
            {
                // Per-item flags are reset while the items can still be reached through the
                // collection, before Clear empties it.
                foreach (var orderline in OrderLines)
                {
                    orderline.ClearIsDirty();
                }
                OrderLines.Clear();
                OrderLines.ClearIsDirty();
            }

            // The SharedData cast is used directly, so SharedData must be set before a component
            // change is confirmed.
            var createRequisition = (CreateRequisitionRequestWrapper)SharedData;
            if (createRequisition.OrderLines != null && createRequisition.OrderLines.Any())
            {
                foreach (var orderline in createRequisition.OrderLines)
                {
                    orderline.ClearIsBusy();
                }
                createRequisition.OrderLines.Clear();
                createRequisition.OrderLines.ClearIsDirty();
            }

            //step 2 : clear Catalogue order line
            if (createRequisition != null && createRequisition.CatalogueOrderLine != null && createRequisition.CatalogueOrderLine.Any())
            {
                foreach (var catalogue in createRequisition.CatalogueOrderLine)
                {
                    catalogue.ClearIsDirty();
                    catalogue.ClearIsBusy();
                }
                createRequisition.CatalogueOrderLine.Clear();
            }
        }
        #endregion class methods
    }
}
