/*
 * Runs the wizard step where order lines are chosen for a new requisition, moving data between the
 * step's own collections and the shared CreateRequisitionRequestWrapper held in SharedData. On
 * selection the step pulls flags and the vessel from shared data, creates its lookups and
 * catalogue list on first use, and clears stale lines and parts when the vessel has changed.
 * Validation gates the step on having valid lines. Moving forward rebuilds the shared order lines,
 * the per-line request details, the catalogue rows and the equipment and catalog ids. Moving back
 * only copies the lines. When SharedData is missing or of another type, navigation and selection
 * leave all state untouched.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition {
    public partial class SelectRequisitionOrderLinesViewModel : WizardStepViewModel {

        #region Overriden Methods

        /// <summary>
        /// Succeeds only when there is at least one order line, every line's own Validate passes,
        /// and base.Validate passes; at most one warning is shown per call.
        /// </summary>
        public override bool Validate() {

            bool returnValue = false;

            if (this.OrderLines != null && this.OrderLines.Any()) {

                bool isValid = true;

                foreach (var ol in this.OrderLines) {
                    // The bool &= operator has no short-circuit, so every line is validated even
                    // after an earlier one has failed.
                    isValid &= ol.Validate();
                }

                returnValue = isValid;

                if (!returnValue) {
                    // The zero-quantity check takes priority: with quantities 0 and 50 against a
                    // maximum of 10, only this message appears. A line that fails for some other
                    // reason gets no alert here.
                    if (this.OrderLines.Any(x => x.QuantityRequired <= 0)) {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Quantity requested should be greater than zero for all order line.");
                    } else if (this.OrderLines.Any(x => (x.MaxReorderLevelQuantity != null) && (x.MaxReorderLevelQuantity > 0) && (x.QuantityRequired > x.MaxReorderLevelQuantity))) {
                        // A null or zero maximum counts as no limit; a maximum of 10 with 12
                        // requested reaches this branch.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Quantity requested should be less than or equal to maximum reorder level value.");
                    }
                }
                
            } else {
                // A null or empty collection leaves returnValue false, but base.Validate is still
                // evaluated below.
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Add at least one order line.");
            }

            // The non-short-circuit & means base.Validate runs even when the local checks have
            // already failed.
            return returnValue & base.Validate();
        }

        public override bool CanGoNext() {
            // Does not consult Validate; it only blocks moving forward while the navigation
            // context is busy.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Rebuilds every piece of shared data from the step's current lines, so repeated forward
        /// moves replace earlier results instead of adding to them.
        /// </summary>
        public override void GoNext() {
            if (SharedData != null && (SharedData as CreateRequisitionRequestWrapper) != null) {

                CreateRequisitionRequestWrapper crSharedData = SharedData as CreateRequisitionRequestWrapper;

                // An existing details list is reused after clearing, so details from an earlier
                // pass are not duplicated.
                if (crSharedData.Entity.OrderLineDetails != null) {
                    crSharedData.Entity.OrderLineDetails.Clear();
                } else {
                    crSharedData.Entity.OrderLineDetails = new List<CreateRequisitionLineDetails>();
                }

                if (crSharedData.OrderLines != null) {
                    foreach (PartSearchResponseWrapper orderLine in crSharedData.OrderLines) {
                        // Dirty flags are reset before the lines leave the shared collection.
                        orderLine.ClearIsDirty();
                    }
                    crSharedData.OrderLines.Clear(); crSharedData.OrderLines.ClearIsDirty();
                } else {
                    // On the first pass the shared collection does not exist yet and is created
                    // empty.
                    crSharedData.OrderLines = new OrderLinesCollectionViewModel(NavigationContext, string.Empty, string.Empty);
                }

                crSharedData.OrderLines.AddRange(this.OrderLines);
                // Numbering starts at 1 in collection order; three lines get 1, 2 and 3,
                // overwriting any earlier numbers.
                int lineNumber = 1;
                crSharedData.OrderLines.ToList().ForEach(x => x.OrderLineNumber = lineNumber++);
                // Only in catalogue mode with a component selected, every line is stamped with
                // that component's id and name, both as a wrapped view model and as a plain
                // ComponentDetail.
                if (crSharedData.OrderLines.Any() && SelectedComponent != null && IsFromCatelogue) {
                    crSharedData.OrderLines.ToList().ForEach(x => {
                        x.ComponentId = SelectedComponent.Identifier;
                        x.ComponentDetails = new ComponentDetailViewModelWrapper(new ComponentDetail() { ComponentId = SelectedComponent.Identifier, ComponentName = SelectedComponent.Description }, NavigationContext);
                        x.Component = new ComponentDetail() { ComponentId = SelectedComponent.Identifier, ComponentName = SelectedComponent.Description };
                    });
                }

                // In catalogue mode the catalogue rows are rebuilt, one per step line, copying
                // part fields, with VesselInventoryId mapped to VivId.
                if (IsFromCatelogue) {
                    if (crSharedData.CatalogueOrderLine == null) {
                        crSharedData.CatalogueOrderLine = new List<CatalogueDetailsResponseViewModel>();
                    } else if (crSharedData.CatalogueOrderLine != null) {
                        foreach (CatalogueDetailsResponseViewModel item in crSharedData.CatalogueOrderLine) {
                            // Existing rows have their dirty flags cleared before removal,
                            // matching the handling of the order lines.
                            item.ClearIsDirty();
                        }
                        crSharedData.CatalogueOrderLine.Clear();
                    }
                    crSharedData.CatalogueOrderLine.AddRange(this.OrderLines.Select(x => new CatalogueDetailsResponseViewModel(new CatalogueDetailsResponse() {
                        CidId = x.CidId,
                        PartName = x.PartName,
                        MakerReferenceNumber = x.MakersReference,
                        DrawingPosition = x.DrawingPosition,
                        PlateSheetNumber = x.PlateSheetNumber,
                        UnitOfMeasurement = x.UnitOfMeasurement,
                        VivId = x.VesselInventoryId
                    }, NavigationContext)));
                }

                // One request detail per line. A null line yields quantity 0 and an empty
                // inventory id. In inventory mode the equipment id comes from the line's own
                // component, empty when absent; otherwise it is the selected component id, which
                // may be null.
                foreach (var crol in OrderLines) {
                    crSharedData.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails() {
                        QuantityRequired = crol?.QuantityRequired ?? 0,
                        VesselInventoryId = crol != null && crol.Entity != null ? crol.Entity.VesselInventoryId : "",
                        EquipmentId = IsFromInventory ? (crol != null && crol.Entity != null && crol.Entity.Component != null ? crol.Entity.Component.ComponentId : "") : SelectedComponent?.Identifier
                    });
                }

                // Inventory mode takes the equipment id from the component lookup, but only when
                // it has a selected entity. A blank CatId is stored as null.
                if (IsFromInventory) {
                    if (ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null) {
                        crSharedData.EquipmentId = ComponentLookup.SelectedItem.Entity.ComponentId;
                        crSharedData.CatalogId = SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatId) ? SelectedCatalogue.CatId : null;
                    }
                }
                // This runs after the inventory block, so when both modes are set and both lookups
                // have selections, the spare lookup's ids win. Catalogue mode is checked only when
                // not searching by spare.
                if (IsSearchBySpare) {
                    if (ComponentLookupForSpare != null && ComponentLookupForSpare.SelectedItem != null && ComponentLookupForSpare.SelectedItem.Entity != null) {
                        crSharedData.EquipmentId = ComponentLookupForSpare.SelectedItem.Entity.ComponentId;
                        crSharedData.CatalogId = SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatId) ? SelectedCatalogue.CatId : null;
                    }
                } else if (IsFromCatelogue) {
                    crSharedData.EquipmentId = SelectedComponent?.Identifier;
                    crSharedData.CatalogId = SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatId) ? SelectedCatalogue.CatId : null;
                }
                ((CreateRequisitionRequestWrapper)SharedData).IsFromInventory = IsInventoryAndSpare;
            }
        }

        public override bool CanGoBack() {

            // Unlike CanGoNext, going back is allowed while the context is busy.
            return NavigationContext != null;
        }

        /// <summary>
        /// Only the lines are copied back to shared data; details, numbering and catalogue rows are
        /// not rebuilt, so a later GoNext must still run to refresh them.
        /// </summary>
        public override void GoBack() {
            if (SharedData != null && (SharedData as CreateRequisitionRequestWrapper) != null) {

                if (((CreateRequisitionRequestWrapper)SharedData).OrderLines != null) {
                    foreach (PartSearchResponseWrapper orderLine in ((CreateRequisitionRequestWrapper)SharedData).OrderLines) {
                        orderLine.ClearIsDirty();
                    }
                    ((CreateRequisitionRequestWrapper)SharedData).OrderLines.Clear(); 
                    ((CreateRequisitionRequestWrapper)SharedData).OrderLines.ClearIsDirty();
                } else {
                    ((CreateRequisitionRequestWrapper)SharedData).OrderLines = new OrderLinesCollectionViewModel(NavigationContext, string.Empty, string.Empty);
                }

                ((CreateRequisitionRequestWrapper)SharedData).OrderLines.AddRange(OrderLines);
            }
        }

        /// <summary>
        /// Runs each time the step becomes active, so everything here must tolerate repeated calls
        /// with unchanged shared data.
        /// </summary>
        protected override void OnSelected() {
            if (SharedData != null && (SharedData as CreateRequisitionRequestWrapper) != null) {
                this.IsBelvitoCatalogAvailable = ((CreateRequisitionRequestWrapper)SharedData).IsBelvitoCatalogAvailable;
                this.MarketPlaceItemMappedText = ((CreateRequisitionRequestWrapper)SharedData).MarketPlaceItemMappedText;
                // Change notification is raised only for the catalog flag;
                // MarketPlaceItemMappedText is assigned without one here.
                this.RaisePropertyChanged(() => this.IsBelvitoCatalogAvailable);

                if (ComponentLookup != null) {
                    // A vessel change since the last selection makes existing lines and parts
                    // stale. They are cleaned up and cleared in the step and in shared data before
                    // the lookup moves to the new vessel.
                    if (ComponentLookup.VesselId != ((CreateRequisitionRequestWrapper)SharedData).VesselId) {
                        if (this.OrderLines != null && this.OrderLines.Any()) {
                            foreach (PartSearchResponseWrapper item in OrderLines) {
                                // Each item's Cleanup is called before the collection is cleared.
                                item.Cleanup();
                            }
                            this.OrderLines.Clear(); this.OrderLines.ClearIsDirty();
                        }

                        if (Parts != null && Parts.Any()) {
                            foreach (PartSearchResponseWrapper item in Parts) {
                                item.Cleanup();
                            }
                            Parts.Clear(); Parts.ClearIsDirty();
                        }

                        if (((CreateRequisitionRequestWrapper)SharedData).OrderLines != null && ((CreateRequisitionRequestWrapper)SharedData).OrderLines.Any()) {
                            foreach (PartSearchResponseWrapper item in ((CreateRequisitionRequestWrapper)SharedData).OrderLines) {
                                item.Cleanup();
                            }
                            ((CreateRequisitionRequestWrapper)SharedData).OrderLines.Clear(); ((CreateRequisitionRequestWrapper)SharedData).OrderLines.ClearIsDirty();
                        }

                        // Catalogue selections and the section tree are reset only when the shared
                        // data says a catalogue id is in use.
                        if (((CreateRequisitionRequestWrapper)SharedData).IsCatalogueId) {
                            SelectedCatalogue = null;
                            SelectedComponent = null;
                            SectionsGroupTree.Clear();
                            IsSectionGroupBoxVisible = false;
                            RaiseCommandChanges();
                        }

                        // The old selection is cleared before the vessel id changes, so no
                        // component from the previous vessel remains selected.
                        ComponentLookup.SelectedItem = null;
                        ComponentLookup.VesselId = ((CreateRequisitionRequestWrapper)SharedData).VesselId;
                    }
                } else {
                    // Created on first selection for the current vessel; selection changes go to
                    // SelectedItemChanged.
                    ComponentLookup = new ComponentLookupControlViewModel(NavigationContext, ((CreateRequisitionRequestWrapper)SharedData).VesselId, new ComponentDetail(), SelectedItemChanged);
                }

                if (ComponentLookupForSpare != null) {
                    // Same reset for the spare lookup; when the first block has already run, the
                    // Any checks find the lists empty and skip the cleanup.
                    if (ComponentLookupForSpare.VesselId != ((CreateRequisitionRequestWrapper)SharedData).VesselId) {
                        if (this.OrderLines != null && this.OrderLines.Any()) {
                            foreach (PartSearchResponseWrapper item in OrderLines) {
                                item.Cleanup();
                            }
                            this.OrderLines.Clear(); this.OrderLines.ClearIsDirty();
                        }

                        if (Parts != null && Parts.Any()) {
                            foreach (PartSearchResponseWrapper item in Parts) {
                                item.Cleanup();
                            }
                            Parts.Clear(); Parts.ClearIsDirty();
                        }

                        if (((CreateRequisitionRequestWrapper)SharedData).OrderLines != null && ((CreateRequisitionRequestWrapper)SharedData).OrderLines.Any()) {
                            foreach (PartSearchResponseWrapper item in ((CreateRequisitionRequestWrapper)SharedData).OrderLines) {
                                item.Cleanup();
                            }
                            ((CreateRequisitionRequestWrapper)SharedData).OrderLines.Clear(); ((CreateRequisitionRequestWrapper)SharedData).OrderLines.ClearIsDirty();
                        }

                        if (((CreateRequisitionRequestWrapper)SharedData).IsCatalogueId) {
                            SelectedCatalogue = null;
                            SelectedComponent = null;
                            SectionsGroupTree.Clear();
                            IsSectionGroupBoxVisible = false;
                            RaiseCommandChanges();
                        }

                        ComponentLookupForSpare.SelectedItem = null;
                        ComponentLookupForSpare.VesselId = ((CreateRequisitionRequestWrapper)SharedData).VesselId;
                    }
                } else {
                    ComponentLookupForSpare = new ComponentLookupControlViewModel(NavigationContext, ((CreateRequisitionRequestWrapper)SharedData).VesselId, new ComponentDetail(), SelectedItemChanged);
                }

                // The catalogue list and its refresh handler are set up once, so repeated
                // selections do not subscribe CataloguePartListLoaded more than once.
                if (_cataloguePartList == null) {
                    _cataloguePartList = new CatalogueDetailsScrollCollectionViewModel(NavigationContext, ((CreateRequisitionRequestWrapper)SharedData).VesselId);
                    _cataloguePartList.OnRefreshComplete += CataloguePartListLoaded;
                }

                // When CanOrderRemove is set, inventory mode clears only the parts, while other
                // modes clear the part list and section tree and close both tree panels. The
                // step's order lines are cleared in either case.
                if (((CreateRequisitionRequestWrapper)SharedData).CanOrderRemove) {
                    if (IsFromInventory) {
                        if (Parts != null) {
                            Parts.Clear();
                        }
                    } else {
                        if (PartList != null) {
                            PartList.Clear();
                        }
                        if (SectionsGroupTree != null) {
                            SectionsGroupTree.Clear();
                        }
                        IsSectionGroupBoxVisible = false;
                        IsSystemAreaTreeOpen = false;
                    }
                    if (this.OrderLines != null) {
                        this.OrderLines.Clear();
                    }
                }

                if ((SharedData as CreateRequisitionRequestWrapper) != null) {
                    // With no global settings the text is empty, and the note is then left
                    // unchanged.
                    string marketPlaceNotAvailableText = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.MarketPlaceCatalogOffersNotAvailableNote : string.Empty;
                    // No note is needed when the selected port has marketplace offers or no
                    // expected port is set. Otherwise the setting is used as a format string, with
                    // the port name as argument 0.
                    if ((SharedData as CreateRequisitionRequestWrapper) != null
                        && (((CreateRequisitionRequestWrapper)SharedData).HasAnyMarketPlaceOffersAvailableOnSelectedPort
                        || string.IsNullOrWhiteSpace(((CreateRequisitionRequestWrapper)SharedData).ExpectedPortId))) {
                        _browseInventoryImportantNote = string.Empty;
                    } else {
                        if (!string.IsNullOrEmpty(marketPlaceNotAvailableText)) {
                            _browseInventoryImportantNote = string.Format(marketPlaceNotAvailableText, ((CreateRequisitionRequestWrapper)SharedData).PortName);
                        }
                    }
                    // The backing field is written directly, so the change must be announced
                    // explicitly for the bound note to refresh.
                    this.RaisePropertyChanged(() => this.BrowseInventoryImportantNote);
                }
            }
        }
        #endregion Overriden Methods
    }
}
