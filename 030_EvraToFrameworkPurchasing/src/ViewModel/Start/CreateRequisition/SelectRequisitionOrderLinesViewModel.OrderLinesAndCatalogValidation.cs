/*
 * Drives the part-selection step of creating a requisition. Choosing a component in inventory or
 * spare-search mode stores it on the shared CreateRequisitionRequestWrapper and empties the part
 * grid. RefreshSparePartList then queries the vessel's parts for that component and rebuilds
 * Parts, its component wrappers and the removal events linking Parts to OrderLines. Selected parts
 * move into OrderLines. A newly created inventory part is added after the grid is refreshed.
 * ValidateCatalog checks the selected order line and, in inventory mode, searches the Belvito
 * marketplace for it, then navigates to a confirm or choose view depending on how many products
 * match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.Belvito;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model.Marketplace;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    public partial class SelectRequisitionOrderLinesViewModel : WizardStepViewModel
    {
        #region Methods
      

        /// <summary>
        /// Runs when a component lookup selection changes; SharedData is assumed to be a
        /// CreateRequisitionRequestWrapper. The inventory and spare branches are independent, so if
        /// both mode flags are set, both lookups are copied. Parts is emptied only when the lookup
        /// actually has a selected entity.
        /// </summary>
        void SelectedComponentChanged()
        {
            if (SharedData != null)
            {
                if (IsFromInventory)
                {
                    CreateRequisitionRequestWrapper request = (CreateRequisitionRequestWrapper)SharedData;

                    if (request != null && ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null)
                    {
                        // Stored on the shared request because RefreshSparePartList reads the
                        // component id from here, not from the lookup.
                        request.SelectedComponentDetails = ComponentLookup.SelectedItem.Entity;

                        // The old part rows belong to the previous component, so each is cleaned
                        // up and the grid's dirty state reset before the new search fills it.
                        if (Parts != null && Parts.Any())
                        {
                            foreach (PartSearchResponseWrapper item in Parts)
                            {
                                item.Cleanup();
                            }

                            Parts.Clear();
                            Parts.ClearIsDirty();
                        }
                    }
                }

                if (IsSearchBySpare)
                {
                    CreateRequisitionRequestWrapper request = (CreateRequisitionRequestWrapper)SharedData;

                    if (request != null && ComponentLookupForSpare != null && ComponentLookupForSpare.SelectedItem != null && ComponentLookupForSpare.SelectedItem.Entity != null)
                    {
                        // Spare mode keeps its component in a separate property, so switching
                        // modes does not overwrite the inventory selection.
                        request.SelectedComponentDetailsForSpare = ComponentLookupForSpare.SelectedItem.Entity;

                        if (Parts != null && Parts.Any())
                        {
                            foreach (PartSearchResponseWrapper item in Parts)
                            {
                                item.Cleanup();
                            }

                            Parts.Clear();
                            Parts.ClearIsDirty();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fire-and-forget: the task is not awaited, so exceptions from the refresh are not
        /// observed here.
        /// </summary>
        protected void OnPartAdded(VesInventoryEntity vesselInventory)
        {
            Task t = RefreshSparePartListOnAddingNewPart(vesselInventory);
        }

        /// <summary>
        /// The argument is ignored; in inventory or spare mode the Parts grid must have a
        /// selection, otherwise the PartList selection is checked instead.
        /// </summary>
        bool CanAddToOrderLines(IEnumerable selectedParts)
        {
            return IsFromInventory || IsSearchBySpare ? Parts != null && Parts.SelectedItem != null : PartList != null && PartList.SelectedItem != null;
        }

        /// <summary>
        /// Adds the grid's selected parts to OrderLines, then clears the grid selection and
        /// notifies PartListCount so the UI count updates. Nothing is added for a null selection,
        /// but the deselect and the count notification still run.
        /// </summary>
        void AddToOrderLines(IEnumerable selectedParts)
        {
            if (selectedParts != null)
            {
              
                if (this.OrderLines != null)
                {
                    this.OrderLines.AddOrderLines(selectedParts);
                }
                else
                {
                    if (Parts != null)
                    {
                        Parts.RemoveOrderLines += this.OrderLines.RemoveOrderLines;
                        this.OrderLines.RemoveParts += Parts.RemoveParts;
                        this.OrderLines.RemoveParts += SelectAllChangeAction;
                    }

                    this.OrderLines.AddOrderLines(selectedParts);
                }
            }

            // To deslect from grid view after add parts.
            if (Parts != null)
                Parts.SelectedItem = null;

            RaisePropertyChanged(() => PartListCount);
        }

        /// <summary>
        /// Adapter with the IEnumerable signature of OrderLines.RemoveParts, so removing order
        /// lines also reruns SelectionChangeAction; the removed items themselves are not used.
        /// </summary>
        void SelectAllChangeAction(IEnumerable selectedItems)
        {
            SelectionChangeAction();
        }

        /// <summary>
        /// Only refreshes when either lookup has a component with a non-blank ComponentId. After
        /// the refresh, the new part is located in the new Parts list and pushed into OrderLines
        /// along with the existing lines.
        /// </summary>
        async Task RefreshSparePartListOnAddingNewPart(VesInventoryEntity vesselInventory)
        {
            if (ComponentLookup != null && (ComponentLookup?.SelectedItem != null && ComponentLookup?.SelectedItem?.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookup?.SelectedItem?.Entity?.ComponentId))
                || (ComponentLookupForSpare != null && ComponentLookupForSpare.SelectedItem != null && ComponentLookupForSpare.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookupForSpare.SelectedItem.Entity.ComponentId)))
            {
                // The refresh replaces every Parts wrapper with a new instance, so the new part
                // can be found only after this completes.
                await RefreshSparePartList();

                if (vesselInventory != null && Parts != null)
                {
                    // Matches on the new inventory's VivId and the component of the active mode,
                    // e.g. VivId 7 under the inventory lookup's component; no match means nothing
                    // is added.
                    PartSearchResponseWrapper selectedPart = Parts.Where(x => x.VesselInventoryId == vesselInventory.VivId && x.ComponentId == (IsFromInventory ? ComponentLookup.SelectedItem.Entity.ComponentId : ComponentLookupForSpare.SelectedItem.Entity.ComponentId)).FirstOrDefault();

                    if (selectedPart != null)
                    {
                        SpecialisedObservableCollection<PartSearchResponseWrapper> orderlines = new SpecialisedObservableCollection<PartSearchResponseWrapper>();

                        orderlines.Add(selectedPart);

                        // Existing order lines are re-resolved against the refreshed Parts by
                        // VesselInventoryId and ComponentId, so the collection handed to
                        // AddOrderLines holds the new wrapper instances. Lines with no match in
                        // the new list are left out of it.
                        if (this.OrderLines.Any())
                        {
                            foreach (PartSearchResponseWrapper line in this.OrderLines)
                            {
                                PartSearchResponseWrapper selectedOrderLine = Parts.Where(x => x.VesselInventoryId == line.VesselInventoryId && x.ComponentId == line.ComponentId).FirstOrDefault();

                                if(selectedOrderLine != null)
                                {
                                    orderlines.Add(selectedOrderLine);
                                }
                            }
                        }

                        this.OrderLines.AddOrderLines(orderlines);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the Parts grid from a server search. The request uses the vessel and the mode's
        /// selected component, or a null component id when none is selected, plus the
        /// MakerReference and PartName filters. Busy state brackets the call, and command states
        /// are refreshed afterwards even if the search was cancelled.
        /// </summary>
        async Task RefreshSparePartList()
        {
            if (SharedData != null)
            {
                if ((CreateRequisitionRequestWrapper)SharedData != null)
                {
                    MarketPlaceItemMappedText = ((CreateRequisitionRequestWrapper)SharedData).MarketPlaceItemMappedText;
                }

                CreateRequisitionRequestWrapper item = (CreateRequisitionRequestWrapper)SharedData;

                PartSearchRequest partRequest = new PartSearchRequest
                {
                    VesselId = item.VesselId,
                    ComponentId = IsFromInventory ? item.SelectedComponentDetails != null ? item.SelectedComponentDetails.ComponentId : null : item.SelectedComponentDetailsForSpare != null ? item.SelectedComponentDetailsForSpare.ComponentId : null,
                    MakerReferenceNumber = MakerReference,
                    PartName=PartName,
                    ShowMarketPlaceIcon = ((CreateRequisitionRequestWrapper)SharedData).IsMarketplace,
                };

                AddIsBusy();

                // The previous token is released and a new one created per call, so each refresh
                // runs under its own token.
                ReleaseCurrentCancelationToken();

                CancellationToken cancelToken = CreateCurrentCancelationToken();

                try
                {
                    List<PartSearchResponse> partList = await VMService.DataService
                        .PurchasingDataserviceAPI
                        .GetPartsByVesselComponent(partRequest, cancelToken);

                    // Parts is created on first use; afterwards the same collection is reused and
                    // emptied so bindings to it stay valid.
                    if (Parts == null)
                    {
                        Parts = new PartsCollectionViewModel(NavigationContext);
                    }
                    else
                    {
                        if (Parts != null && Parts.Any())
                        {
                            foreach (PartSearchResponseWrapper line in Parts)
                            {
                                line.Cleanup();
                            }

                            Parts.Clear();
                            Parts.ClearIsDirty();
                        }
                    }

                    if (partList != null && partList.Any())
                    {
                        // Parts without a Component contribute a null id here; those are skipped
                        // below.
                        var componentIdList = partList.Select(x => x.Component?.ComponentId).Distinct().ToList();

                        // The shared component wrapper list is reset per refresh; ClearIsDirty
                        // runs on each old wrapper before removal.
                        if (components == null)
                        {
                            components = new List<ComponentDetailViewModelWrapper>();
                        }
                        else
                        {
                            foreach (ComponentDetailViewModelWrapper component in components)
                            {
                                component.ClearIsDirty();
                            }

                            components.Clear();
                        }

                        foreach (string componentId in componentIdList)
                        {
                            // One wrapper per component id. It is built from the first part
                            // carrying that Component, its IsMarketPlaceComponent flag is taken
                            // from the first part with that ComponentId, and the marketplace
                            // activated text comes from the shared request.
                            if (componentId != null && !components.Where(x => x.Entity.ComponentId == componentId).Any())
                            {
                                components.Add(new ComponentDetailViewModelWrapper(partList.Select(c => c.Component).Where(x => x != null && x.ComponentId == componentId).FirstOrDefault(), 
                                    NavigationContext, partList.Where(x => x.ComponentId == componentId).Select(c => c.IsMarketPlaceComponent).FirstOrDefault(), ((CreateRequisitionRequestWrapper)SharedData).MarketPlaceActivatedText));
                            }
                        }

                        // Each part is wrapped with the component wrapper sharing its ComponentId
                        // (null if none), so parts of one component share a wrapper instance.
                        Parts.AddRange(new SpecialisedObservableCollection<PartSearchResponseWrapper>(partList.Select(x => new PartSearchResponseWrapper(x, components.Where(c1 => c1.ComponentId == x.ComponentId).FirstOrDefault(), NavigationContext) { ParentRaiseNavigationChangedCommand = RaiseCommandChanges })));
                    }

                    Parts.RaiseParentCommandChanges += RaiseCommandChanges;

                    foreach (var part in Parts)
                    {
                        part.ParentRaiseNavigationChangedCommand += RaiseCommandChanges;
                    }

                    // Links the two collections: removing order lines from Parts removes them from
                    // OrderLines, and removing from OrderLines deselects them in Parts and reruns
                    // the selection-change logic.
                    Parts.RemoveOrderLines += this.OrderLines.RemoveOrderLines;
                    this.OrderLines.RemoveParts += Parts.RemoveParts;
                    this.OrderLines.RemoveParts += SelectAllChangeAction;
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Runs on success, cancellation or failure, so every AddIsBusy above is
                    // matched.
                    this.RemoveIsBusy();
                }

                RaiseCommandChanges();
            }
        }


        /// <summary>
        /// Acts only when the selected order line has QuantityRequired above zero; a null or 0
        /// quantity does nothing. Catalogue mode uses the marketplace item check, inventory mode
        /// the asynchronous catalogue search.
        /// </summary>
        public void ValidateCatalog()
        {
            if (IsFromCatelogue)
            {
                if (this.OrderLines != null && this.OrderLines.SelectedItem != null && this.OrderLines.SelectedItem.QuantityRequired.HasValue && this.OrderLines.SelectedItem.QuantityRequired > 0)
                {
                    if (CanValidateCatalogItemInMarketPlace())
                    {
                        ValidateCatalogItemInMarketPlace();
                    }
                }
            }
            else if (IsFromInventory)
            {

                if ((this.OrderLines != null && this.OrderLines.SelectedItem != null) && (this.OrderLines.SelectedItem.QuantityRequired.HasValue && this.OrderLines.SelectedItem.QuantityRequired > 0))
                {
                    if (CanValidateFromCatalogue())
                    {
                        // Not awaited; the navigation it may trigger happens after this method has
                        // returned.
                        Task t = ValidateFromCat();
                    }
                }
            }
        }

        /// <summary>
        /// The selection is re-checked because it may have changed between the guard in
        /// ValidateCatalog and this call.
        /// </summary>
        async Task ValidateFromCat()
        {
            if (OrderLines != null && OrderLines.SelectedItem != null)
                await ValidateFromCatalogueAsync(this.OrderLines.SelectedItem);
        }

        bool CanValidateFromCatalogue()
        {
            // Only lines not yet linked to a catalogue item, with both CatId and
            // CatalogItemSourceId blank, qualify.
            bool isvalid = OrderLines != null && OrderLines.SelectedItem != null && string.IsNullOrWhiteSpace(this.OrderLines.SelectedItem.CatId) && string.IsNullOrWhiteSpace(this.OrderLines.SelectedItem.CatalogItemSourceId);

            // Without the Belvito catalogue this always returns false. With it, the selected port
            // must also have marketplace offers.
            if (IsBelvitoCatalogAvailable)
            {
                isvalid = isvalid && SharedData != null && ((CreateRequisitionRequestWrapper)SharedData).HasAnyMarketPlaceOffersAvailableOnSelectedPort;
            }
            else
            {
                isvalid = false;
            }

            return isvalid;
        }

        /// <summary>
        /// Builds the order line parameters from the selected line and, when the Belvito catalogue
        /// is available, searches it by part name and maker reference. The number of products found
        /// picks the next view.
        /// </summary>
        async Task ValidateFromCatalogueAsync(PartSearchResponseWrapper selectedItem)
        {
            if ((CreateRequisitionRequestWrapper)SharedData != null && ((CreateRequisitionRequestWrapper)SharedData).IsBelvitoCatalogAvailable)
            {
                await GetMarketPlaceCategoryDetailForComponent(selectedItem);
            }

            // The parameters object is created once and reused, so the Belvito token cached on it
            // carries over between validations.
            if (_orderLineParameters == null)
            {
                _orderLineParameters = new OrderLineParameters();
            }

            if (_orderLineParameters != null)
            {

                // Snapshot of the selected line as an inventory response, used later as the
                // inventory to map a catalogue item onto.
                _orderLineParameters.SelectedPart = new VesselInventoryResponseWrapper(new VesselInventoryResponse()
                {
                    PartName = selectedItem.PartName,
                    MakerReferenceNumber = selectedItem.MakersReference,
                    DrawingPosition = selectedItem.DrawingPosition,
                    MeasurUnit = selectedItem.UnitOfMeasurement,
                    ComponentId = selectedItem.ComponentId,
                    QuantityRequired = selectedItem.QuantityRequired,
                    VesselInventoryId = selectedItem.VesselInventoryId,
                },NavigationContext, false);

                _orderLineParameters.IsValidateFromCatalogue = true;
                _orderLineParameters.VesselInventoryId = selectedItem.VesselInventoryId;
                _orderLineParameters.IsBelvitoCatalogAvailable = ((CreateRequisitionRequestWrapper)SharedData).IsBelvitoCatalogAvailable;
                _orderLineParameters.ComponentId = selectedItem.ComponentId;
                _orderLineParameters.SystemAreaId = selectedItem.CatId;
                _orderLineParameters.CatalogueId = selectedItem.CatId;

                if (((CreateRequisitionRequestWrapper)SharedData).IsBelvitoCatalogAvailable)
                {
                    _orderLineParameters.MarketPlaceCategoryDetail = _marketPlaceCategoryDetail;

                    // Only the first page of up to 500 products is requested; any further matches
                    // are not fetched.
                    BelvitoProductRequest request = new BelvitoProductRequest()
                    {
                        PageNumber = 1,
                        PartName = selectedItem.PartName,
                        MakerReferenceNumber = selectedItem.MakersReference,
                        PageSize = 500,
                        VesselId = ((CreateRequisitionRequestWrapper)SharedData).VesselId
                    };

                    if (_orderLineParameters != null)
                    {
                        // The token is taken from the parameters, else from the _belvitoToken
                        // field, fetching it first if that field is empty. If none is obtained,
                        // the request is sent without AccessToken and BaseUrl.
                        if (_orderLineParameters.BelvitoToken == null)
                        {
                            if (_belvitoToken == null)
                                await GetBelvitoToken();

                            if (_belvitoToken != null)
                                _orderLineParameters.BelvitoToken = _belvitoToken;
                        }

                        if (_orderLineParameters.BelvitoToken != null)
                        {
                            request.AccessToken = _orderLineParameters.BelvitoToken.AccessToken;

                            request.BaseUrl = _orderLineParameters.BelvitoToken.BaseUrl;
                        }
                    }

                    List<CatalogueDetailsResponse> marketPlaceProducts = await GetMarketPlaceProducts(request);

                    // Exactly one product goes straight to confirming its mapping to this
                    // inventory, with callbacks for the mapping and for added or updated
                    // inventory. More than one opens a view for choosing among them. Zero or null
                    // results navigate nowhere.
                    if (marketPlaceProducts != null && marketPlaceProducts.Count == 1)
                    {
                        PMSNavigationParameter navigationParameter = new PMSNavigationParameter()
                        {
                            VesselId = ((CreateRequisitionRequestWrapper)SharedData).VesselId,
                            VivId = _orderLineParameters.VesselInventoryId,
                            SelectedInventory = _orderLineParameters.SelectedPart.Entity,
                            SelectedCatalogue = marketPlaceProducts.FirstOrDefault(),
                            MarketPlaceTexts = ((CreateRequisitionRequestWrapper)SharedData).MarketPlaceTexts,
                            CatalogueId = _orderLineParameters?.CatalogueId,
                            CatalogItemMappedToInventory = BelvitoCatalogItemMappedToInventory,
                            NewInventoryAddedOrUpdated = NewInventoryAddedOrUpdated,
                        };

                        VMService.ModuleNavigationService.Purchasing.NavigateToConfirmMapCatalogueItemToInventoryView(NavigationContext, navigationParameter);
                    }
                    else if (marketPlaceProducts != null && marketPlaceProducts.Count > 1)
                    {
                        // The whole parameters object is passed, including the category detail and
                        // token set above.
                        VMService.ModuleNavigationService.Purchasing.NavigateValidateFromMarketPlaceView(NavigationContext, (object)_orderLineParameters);
                    }
                }
            }

            // Runs in every path, including when no Belvito search happened.
            RaiseCommandChanges();
        }
        #endregion
    }
}
