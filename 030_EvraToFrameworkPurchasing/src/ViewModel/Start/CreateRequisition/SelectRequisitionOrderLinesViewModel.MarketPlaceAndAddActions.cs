/*
 * Links the order lines of the requisition wizard's order-line step to the Belvito marketplace,
 * and provides its add and navigation actions. The selected order line is searched in the
 * marketplace by part name and maker reference. With exactly one match, the line is mapped
 * straight to inventory through the PMS orders service. With several matches, a validation view
 * opens carrying the matched products, the token and the component's category detail. A Belvito
 * token is cached in _belvitoToken and fetched only when missing. Each remote call is wrapped in
 * AddIsBusy/RemoveIsBusy and ignores cancellation. RaiseCommandChanges refreshes command state,
 * and the remaining methods open create-part, component-tree and catalogue screens or connect the
 * part list's and order lines' removal events.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.Belvito;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marketplace;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marine.PMSSpares;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    /// <summary>
    /// The View Model for the Select OrderLines (Step 2) in Create Requisition wizard.
    /// </summary>
    public partial class SelectRequisitionOrderLinesViewModel : Common.Module.Patterns.Wizard.WizardStepViewModel
    {
        #region Mapped Spare In Inventory events handlers

        /// <summary>
        /// Method to handle the Inventory mapped in Catalogue Action
        /// </summary>
        private void BelvitoCatalogItemMappedToInventory(ValidateCatalogueResponse response)
        {
            // Copies the catalogue fields from the response onto the order line whose
            // VesselInventoryId equals the response's VivId.
            UpdateEditedSpare(response);
        }

        /// <summary>
        /// Method to add the newly added or updated inventory
        /// </summary>
        private void NewInventoryAddedOrUpdated(VesselInventoryResponse vesselInventory)
        {
            UpdateSpare(vesselInventory);
        }
        #endregion

        #region Spare Management Method

        /// <summary>
        /// Method invoked when a spare is added or updated in the inventory
        /// </summary>
        /// <param name="selectedPart">selected part in the spare list</param>
        private void UpdateSpare(VesselInventoryResponse selectedPart)
        {
        }

        /// <summary>
        /// Method to update updated  values (e.g. spare mapped in Catalogue Management Screen)
        /// </summary>
        /// <param name="updatedSpare">updated spare from Catalogue Management</param>
        private void UpdateEditedSpare(ValidateCatalogueResponse updatedSpare)
        {
            // A null response leaves every order line unchanged.
            if (updatedSpare != null)
            {
                // Only the first order line with a matching inventory id is updated; if no line
                // references that inventory item, the response changes nothing.
                var mappedLine = OrderLines.FirstOrDefault(x => x.VesselInventoryId == updatedSpare.VivId);
                if (mappedLine != null)
                {
                    mappedLine.MakersReference = updatedSpare.CatalogueMakerReference;
                    mappedLine.PartName = updatedSpare.CatalogueItemName;
                    mappedLine.DrawingPosition = updatedSpare.CatalogueDrawingPosition;
                    mappedLine.PlateSheetNumber = updatedSpare.CataloguePlateSheetNumber;
                    mappedLine.CatId = updatedSpare.CatalogueItemId;
                    // Set to true for the mapped line whatever its earlier value, together with
                    // the catalogue source id taken from the response.
                    mappedLine.IsMarketPlacePart = true;
                    mappedLine.CatalogItemSourceId = updatedSpare.CatalogItemSourceId;
                }
            }
        }

        #endregion

        /// <summary>
        /// Method to Get Marketplace Category details for componenet Id
        /// </summary>
        /// <returns>Task</returns>
        public async Task GetMarketPlaceCategoryDetailForComponent(PartSearchResponseWrapper selectedItem)
        {
            // The vessel id comes from SharedData cast to CreateRequisitionRequestWrapper; when
            // selectedItem is null the request carries a null ComponentId.
            MarketplaceApiRequest request = new MarketplaceApiRequest
            {
                VesselId = (SharedData as CreateRequisitionRequestWrapper).VesselId,
                ComponentId = selectedItem?.ComponentId
            };
            // A cached token is reused across calls. GetBelvitoToken runs only when none is
            // cached, and it can still leave the field null, for example when no vessel id is set
            // or the call is cancelled.
            if (_belvitoToken == null)
            {
                await GetBelvitoToken();
            }
            // If no token could be obtained, the request is sent without AccessToken and BaseUrl.
            if (_belvitoToken != null)
            {
                request.AccessToken = _belvitoToken.AccessToken;
                request.BaseUrl = _belvitoToken.BaseUrl;
            }
            // A new MarketPlaceApiMethods is created and disposed for each call, so no helper
            // instance is shared between requests.
            using (MarketPlaceApiMethods apiHelper = new MarketPlaceApiMethods())
            {
                // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy count
                // drops again even when the call throws.
                AddIsBusy();
                try
                {
                    // The result goes into the shared _marketPlaceCategoryDetail field instead of
                    // being returned. A cancelled call leaves the field at its previous value.
                    _marketPlaceCategoryDetail = await apiHelper.GetMarketplaceCategoryDetailForComponent(request);
                }
                catch (OperationCanceledException)
                {
                    //Do Nothing. Ignoring it intentionally.
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Method to ValidateCatalogItemInMarketPlace
        /// </summary>
        private void ValidateCatalogItemInMarketPlace()
        {
            // Starts the asynchronous validation and returns once its first await yields, so the
            // synchronous caller does not wait for the marketplace calls.
            Task validateMarketPlaceCatalogItem = ValidateCatalogItemInMarketPlaceAsync();
        }

        /// <summary>
        /// Method to validate the selected order line against the marketplace products
        /// </summary>
        /// <returns>Task</returns>
        public async Task ValidateCatalogItemInMarketPlaceAsync()
        {
            // Only the first page of up to 500 products is requested. OrderLines.SelectedItem must
            // be non-null here, which CanValidateCatalogItemInMarketPlace requires.
            BelvitoProductRequest request = new BelvitoProductRequest
            {
                PageNumber = 1,
                PartName = OrderLines.SelectedItem.PartName,
                MakerReferenceNumber = OrderLines.SelectedItem.MakersReference,
                PageSize = 500,
                VesselId = (SharedData as CreateRequisitionRequestWrapper).VesselId
            };

            if (_belvitoToken == null)
            {
                await GetBelvitoToken();
            }
            if (_belvitoToken != null)
            {
                request.AccessToken = _belvitoToken.AccessToken;
                request.BaseUrl = _belvitoToken.BaseUrl;
            }

            // Null when the product search is cancelled.
            List<EvraTo.Contracts.Custom.Catalogue.CatalogueDetailsResponse> marketPlaceProducts = await GetMarketPlaceProducts(request);

            // The match count picks the path. Exactly one product is mapped directly. More than
            // one, for example 3, goes to the else-if branch where the user chooses. Null or zero
            // products only refresh the commands below.
            if (marketPlaceProducts != null && marketPlaceProducts.Count == 1)
            {
                // Links the line's catalogue item (CidId) and its inventory id to the single
                // Belvito product, with the Belvito catalogue source and the Component part type.
                CreateCatalogItemInventoryRequest createCatalogItemInventoryRequest = new CreateCatalogItemInventoryRequest
                {
                    VesselId = (SharedData as CreateRequisitionRequestWrapper).VesselId,
                    CatalogItemId = OrderLines.SelectedItem.CidId,
                    MarketPlaceProductId = marketPlaceProducts.FirstOrDefault().BelvitoProductId,
                    VlkIdCatalogItemSource = EnumsHelper.GetKeyValue(CatalogSource.Belvito),
                    PartTypeId = EnumsHelper.GetKeyValue(PartType.Component),
                    VivId = OrderLines.SelectedItem.VesselInventoryId
                };
                // ComponentId stays unset when no component is selected or its identifier is
                // blank.
                if (SelectedComponent != null && !string.IsNullOrWhiteSpace(SelectedComponent.Identifier))
                {
                    createCatalogItemInventoryRequest.ComponentId = SelectedComponent.Identifier;
                }
                await MapMarketPlaceCatalogItemToInventory(createCatalogItemInventoryRequest);
            }
            else if (marketPlaceProducts != null && marketPlaceProducts.Count > 1)
            {
                // A new parameters object replaces any earlier one on each multi-match validation.
                // Both the parameterless category lookup and the validation view read from it.
                _orderLineParameters = new OrderLineParameters();

                // The validation view gets a new VesselInventoryResponse built from the selected
                // line's values, not the order line itself; results come back to the line only
                // through OnMappedMarketPlaceItem.
                _orderLineParameters.SelectedPart = new VesselInventoryResponseWrapper(new VesselInventoryResponse()
                {
                    PartName = OrderLines.SelectedItem.PartName,
                    MakerReferenceNumber = OrderLines.SelectedItem.MakersReference,
                    DrawingPosition = OrderLines.SelectedItem.DrawingPosition,
                    MeasurUnit = OrderLines.SelectedItem.UnitOfMeasurement,
                    QuantityRequired = OrderLines.SelectedItem.QuantityRequired,
                    VesselInventoryId = OrderLines.SelectedItem.VesselInventoryId,
                    CatalogueItemId = OrderLines.SelectedItem.CidId,
                    PartTypeId = EnumsHelper.GetKeyValue(PartType.Component)
                }, NavigationContext, false);

                // CatalogueId is copied only when a catalogue is selected and its CatId is not
                // blank.
                if (SelectedCatalogue != null && !string.IsNullOrWhiteSpace(SelectedCatalogue.CatId))
                {
                    _orderLineParameters.SelectedPart.Entity.CatalogueId = SelectedCatalogue.CatId;
                }
                _orderLineParameters.VesselId = (SharedData as CreateRequisitionRequestWrapper).VesselId;
                // Set only when a token is cached; otherwise the category lookup below tries to
                // fetch one.
                if (_belvitoToken != null)
                {
                    _orderLineParameters.BelvitoToken = _belvitoToken;
                }

                _orderLineParameters.IsBelvitoCatalogAvailable = (SharedData as CreateRequisitionRequestWrapper).IsBelvitoCatalogAvailable;
                _orderLineParameters.MarketPlaceTexts = (SharedData as CreateRequisitionRequestWrapper).MarketPlaceTexts;
                _orderLineParameters.ValidateShipsureCatalogItemInMarketPlace = true;
                _orderLineParameters.MarketplaceMatchedProducts = marketPlaceProducts;
                // When a product is chosen in the validation view, UpdateCatalogItem writes the
                // returned VivId and product id onto the selected line, as on the single-match
                // path.
                _orderLineParameters.OnMappedMarketPlaceItem = UpdateCatalogItem;
                if (SelectedComponent != null && !string.IsNullOrWhiteSpace(SelectedComponent.Identifier))
                {
                    _orderLineParameters.ComponentId = SelectedComponent.Identifier;
                }
                // The category lookup reads ComponentId and BelvitoToken from _orderLineParameters,
                // so it has to run after both are set above.
                await GetMarketPlaceCategoryDetailForComponent();

                // A cancelled lookup leaves the field at its earlier value, so the detail passed
                // on may come from a previous lookup; it is null only if none has ever been
                // stored.
                if (_marketPlaceCategoryDetail != null)
                {
                    _orderLineParameters.MarketPlaceCategoryDetail = _marketPlaceCategoryDetail;
                }

                // Navigation to the validation view happens only on the multi-match path.
                VMService.ModuleNavigationService.Purchasing.NavigateValidateFromMarketPlaceView(NavigationContext, _orderLineParameters);
            }

            // Runs for every outcome, so the commands raised in RaiseCommandChanges re-evaluate
            // after the selected line may have gained an inventory id and InternalRefNo.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Method to Get Marketplace Category details for componenet Id
        /// </summary>
        /// <returns>Task</returns>
        public async Task GetMarketPlaceCategoryDetailForComponent()
        {
            // Reads _orderLineParameters.ComponentId while building the request, so
            // _orderLineParameters must already be assigned when this runs.
            MarketplaceApiRequest request = new MarketplaceApiRequest
            {
                VesselId = (SharedData as CreateRequisitionRequestWrapper).VesselId,
                ComponentId = _orderLineParameters.ComponentId
            };
            // When the parameters carry no token, a new one is fetched into _belvitoToken, but the
            // request only gets credentials from the parameters' token.
            if (_orderLineParameters != null)
            {
                if (_orderLineParameters.BelvitoToken == null)
                {
                    await GetBelvitoToken();
                }
                if (_orderLineParameters.BelvitoToken != null)
                {
                    request.AccessToken = _orderLineParameters.BelvitoToken.AccessToken;
                    request.BaseUrl = _orderLineParameters.BelvitoToken.BaseUrl;
                }
            }
            using (MarketPlaceApiMethods apiHelper = new MarketPlaceApiMethods())
            {
                AddIsBusy();
                try
                {
                    // Writes the same shared field as the overload that takes a
                    // PartSearchResponseWrapper; whichever call finishes last determines the
                    // stored detail.
                    _marketPlaceCategoryDetail = await apiHelper.GetMarketplaceCategoryDetailForComponent(request);
                }
                catch (OperationCanceledException)
                {
                    //Do Nothing. Ignoring it intentionally.
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Sends the mapping request to the PMS orders API under a new cancellation token, then
        /// reports the outcome to the user with an alert.
        /// </summary>
        private async Task MapMarketPlaceCatalogItemToInventory(CreateCatalogItemInventoryRequest request)
        {
            this.AddIsBusy();
            // The previous token is released before a new one is created, so only the latest
            // mapping request holds the current token.
            this.ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = this.CreateCurrentCancelationToken();
            // Stays null when the call throws, which leads to the error alert below.
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<CreateCatalogItemInventoryRequest> response = null;

            try
            {
                response = await this.VMService.DataService.SSMarinePMSOrdersAPI.CreateCatalogItemInventory(request, token);
            }
            catch (Exception)
            {
                //The failure is reported by the error alert below.
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Success needs both a response and OperationSuccess. The returned Result, not the
            // request sent, is written to the order line.
            if (response != null && response.OperationSuccess)
            {
                UpdateCatalogItem(response.Result);
                VMService.DialogService.AlertOnUI(MessageType.Information, "Inventory Mapped Successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occured while mapping inventory.");
            }
        }

        /// <summary>
        /// Used both by the single-match mapping and as the validation view's callback. A null
        /// request changes nothing.
        /// </summary>
        private void UpdateCatalogItem(CreateCatalogItemInventoryRequest request)
        {
            if(request != null)
            {
                // Writes to whichever order line is selected at the moment of the call.
                OrderLines.SelectedItem.VesselInventoryId = request.VivId;
                // Once InternalRefNo holds the product id, CanValidateCatalogItemInMarketPlace
                // returns false for this line, because it requires a blank InternalRefNo.
                OrderLines.SelectedItem.InternalRefNo = request.MarketPlaceProductId;
            }
        }

        private async Task<List<EvraTo.Contracts.Custom.Catalogue.CatalogueDetailsResponse>> GetMarketPlaceProducts(BelvitoProductRequest request)
        {
            // Stays null if the search is cancelled, and the caller treats null as no match.
            List<EvraTo.Contracts.Custom.Catalogue.CatalogueDetailsResponse> marketPlaceProducts = null;

            using (MarketPlaceApiMethods apiHelper = new MarketPlaceApiMethods())
            {
                AddIsBusy();
                try
                {
                    marketPlaceProducts = await apiHelper.GetMarketPlaceProducts(request);
                }
                catch (OperationCanceledException)
                {
                    //Do Nothing. Ignoring it intentionally.
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return marketPlaceProducts;

        }

        /// <summary>
        /// Returns no token. Callers read _belvitoToken after awaiting it.
        /// </summary>
        public async Task GetBelvitoToken()
        {
            using (MarketPlaceApiMethods apiHelper = new MarketPlaceApiMethods())
            {
                AddIsBusy();
                try
                {
                    // The token is requested only when a vessel id is present; otherwise
                    // _belvitoToken keeps its current value.
                    if (SharedData != null && !string.IsNullOrWhiteSpace((SharedData as CreateRequisitionRequestWrapper).VesselId))
                    {
                        _belvitoToken = await apiHelper.GetMarketPlaceToken((SharedData as CreateRequisitionRequestWrapper).VesselId);
                    }
                }
                catch (OperationCanceledException)
                {
                    //Do Nothing. Ignoring it intentionally.
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// True only when all of these hold: a line is selected, its InternalRefNo is blank, the
        /// selected catalogue has GoToMarketPlace set to true, and SharedData is a
        /// CreateRequisitionRequestWrapper reporting marketplace offers at the selected port.
        /// </summary>
        private bool CanValidateCatalogItemInMarketPlace()
        {
            bool canValidateCatalogItem = OrderLines != null && OrderLines.SelectedItem != null && string.IsNullOrWhiteSpace(OrderLines.SelectedItem.InternalRefNo);
            // GoToMarketPlace is compared with true, so both null and false reach the else branch
            // and give false.
            if (SelectedCatalogue != null && SelectedCatalogue.GoToMarketPlace == true)
            {
                canValidateCatalogItem = canValidateCatalogItem && SharedData != null && SharedData is CreateRequisitionRequestWrapper && (SharedData as CreateRequisitionRequestWrapper).HasAnyMarketPlaceOffersAvailableOnSelectedPort;
            }
            else
            {
                canValidateCatalogItem = false;
            }
            return canValidateCatalogItem;
        }

        /// <summary>
        /// Method to Raise the Can-Execute changed events for commands
        /// </summary>
        public void RaiseCommandChanges()
        {
            // Each command field may still be null if the command has not been created yet, so
            // each is checked before raising.
            if (_addToOrderLinesCommand != null)
            {
                _addToOrderLinesCommand.RaiseCanExecuteChanged();
            }

            if (_addSparePartCommand != null)
            {
                _addSparePartCommand.RaiseCanExecuteChanged();
            }

            if (_addFromCatalogueCommand != null)
            {
                _addFromCatalogueCommand.RaiseCanExecuteChanged();
            }

            if (_removeFromOrderLinesCommand != null)
            {
                _removeFromOrderLinesCommand.RaiseCanExecuteChanged();
            }

            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }

            // The base class raises its own commands after the five listed here.
            base.RaiseCommandChanges();
        }

        #region Add Spare Part Command

        #region Private Methods

        /// <summary>
        /// Determines whether a spare part can be added.
        /// </summary>
        /// <returns>A value indicating whether a spare part can be added.</returns>
        private bool CanAddSparePart()
        {
            // Either alternative is enough. Inventory mode needs a ComponentLookup selection with
            // a non-blank ComponentId. Spare search needs the same on ComponentLookupForSpare. For
            // example, with IsFromInventory false, IsSearchBySpare true and a spare-lookup
            // component id "X", the result is true.
            return (ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null && (!string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId))
                && IsFromInventory)
                || (ComponentLookupForSpare != null && ComponentLookupForSpare.SelectedItem != null && ComponentLookupForSpare.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookupForSpare.SelectedItem.Entity.ComponentId)
                && IsSearchBySpare);
        }

        /// <summary>
        /// Navigates to the screen that creates a spare part.
        /// </summary>
        private void AddSparePart()
        {
            // Rechecks the command's condition before navigating, and requires shared data.
            if (CanAddSparePart() && SharedData != null)
            {
                var temp = SharedData as CreateRequisitionRequestWrapper;
                // The vessel id is an empty string when SharedData is not a wrapper or has no
                // Entity. The component id comes from the lookup that matches the current mode,
                // and OnPartAdded is passed to the create-part screen as its callback.
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreatePart(NavigationContext, temp != null && temp.Entity != null ? temp.Entity.VesselId : "", IsFromInventory ? ComponentLookup.SelectedItem.Entity.ComponentId : ComponentLookupForSpare.SelectedItem.Entity.ComponentId, OnPartAdded);
            }
        }
        #endregion
        #endregion

        #region Add Component Command

        #region Private Methods

        /// <summary>
        /// Determines whether a component can be added.
        /// </summary>
        /// <returns>A value indicating whether a component can be added.</returns>
        private bool CanAddComponent()
        {
            // Returns the stored _canAddComponent flag; nothing is computed here.
            return _canAddComponent;
        }

        /// <summary>
        /// Navigates to the component category tree to add a component.
        /// </summary>
        private void AddComponent()
        {
            if (SharedData != null && SharedData is CreateRequisitionRequestWrapper)
            {
                // The vessel is passed as a menu item built from the wrapper's vessel id and name.
                UserMenuItem selectedVessel = new UserMenuItem();
                selectedVessel.Identifier = (SharedData as CreateRequisitionRequestWrapper).VesselId;
                selectedVessel.DisplayText = (SharedData as CreateRequisitionRequestWrapper).VesselName;

                // Opens the component tree in add mode for the component view, with the master
                // tree hidden and the Purchase module as origin. The category, component and
                // parent component ids are passed as null.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"SelectedVessel", selectedVessel},
                    {"ParentId", ID},
                    {"CategoryId", null},
                    {"ComponentId", null},
                    {"IsParameterTabVisibleKey", false},
                    {"ParentComponentIdKey", null},
                    {"IsComponentView", true},
                    {"IsAdd", true},
                    {"ShowMasterTree", false},
                    {"SystemAreaOriginModule",EnumsHelper.GetKeyValue(VesselModules.Purchase)}
                };
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateComponentCategorySystemAreaTree(NavigationContext, parameters);
            }

        }
        #endregion
        #endregion

        #region Add From Catalogue Command

        #region Private Methods

        /// <summary>
        /// Determines whether parts can be added from the catalogue.
        /// </summary>
        /// <returns>A value indicating whether parts can be added from the catalogue.</returns>
        private bool CanAddFromCatalogue()
        {
            // Checks only ComponentLookup, unlike CanAddSparePart, which also accepts the spare
            // lookup.
            return ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ComponentLookup.SelectedItem.Entity.ComponentId);
        }

        /// <summary>
        /// Navigates to the add from catalogue view.
        /// </summary>
        private void AddFromCatalogue()
        {
            if (SharedData != null && SharedData is CreateRequisitionRequestWrapper)
            {
                // The component comes from the wrapper's SelectedComponentDetails. The catalogue
                // list holds one fixed entry, and the currency is fixed.
                OrderLineParameters orderLineParameter = new OrderLineParameters
                {
                    VesselId = (SharedData as CreateRequisitionRequestWrapper).VesselId,
                    ComponentId = (SharedData as CreateRequisitionRequestWrapper).SelectedComponentDetails.ComponentId,
                    CatalogueIds = new List<AvailableCatalogResponse> { new AvailableCatalogResponse { CatId = "VGRP00000037" } },
                    CurrencyName = "EUR",
                };
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddFromCatalogueView(NavigationContext, orderLineParameter);
            }
        }

        /// <summary>
        /// Opens the add/edit component screen for the chosen category and parent component, using
        /// the same vessel menu item that AddComponent builds.
        /// </summary>
        private void NavigateAddComponent(ComponentCategoryTreeResponseViewModel selectedCategoryComponent)
        {
            if (SharedData != null && SharedData is CreateRequisitionRequestWrapper)
            {
                UserMenuItem selectedVessel = new UserMenuItem();
                selectedVessel.Identifier = (SharedData as CreateRequisitionRequestWrapper).VesselId;
                selectedVessel.DisplayText = (SharedData as CreateRequisitionRequestWrapper).VesselName;

                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(ID, selectedCategoryComponent.CategoryId, null, selectedCategoryComponent.ParentComponentId,
                    selectedVessel, null, false, false, false, null, false);
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Method to Handle the inventory parent request
        /// </summary>
        public void ParentRaiseNavigationChanged()
        {
            // Lets the parent re-evaluate every command of this step by calling
            // RaiseCommandChanges.
            RaiseCommandChanges();
        }

        #region Private Methods

        /// <summary>
        /// Method to add the validation rules
        /// </summary>
        private void AddValidationRules()
        {
            // In inventory mode SelectedComponentDetails is required; otherwise SelectedComponent
            // is. Both cases return the same message, and null means the rule passes.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedComponentDetails), () =>
            {
                if (IsFromInventory && SelectedComponentDetails == null)
                {
                    return "Component is mandatory.";
                }
                else if (!IsFromInventory && SelectedComponent == null)
                {
                    return "Component is mandatory.";
                }
                return null;
            });

            // A catalogue is required only outside inventory mode.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedCatalogue), () =>
            {
                if (!IsFromInventory && SelectedCatalogue == null)
                {
                    return "Catalogue cannot be balnk";
                }

                return null;
            });
        }

        #endregion

        #region Cataloguge part list

        /// <summary>
        /// This method will be called when CataloguePartList list loaded
        /// </summary>
        private void CataloguePartListLoaded()
        {
            // An empty catalogue list leaves PartList as it was. The count notification and the
            // busy release below still run.
            if (_cataloguePartList.Any())
            {
                // Items are cleaned up before the list is cleared, while the list still holds
                // them.
                PartList.CleanupItems();
                PartList.Clear();

                //This should be done before PartList is loaded
                if (OrderLines != null && OrderLines.Any())
                {
                    // Drops catalogue parts already present as order lines, matched by CidId. For
                    // example, CidIds A, B and C with an order line for B leave A and C to show.
                    var updatedPartLIst = _cataloguePartList.Where(y => OrderLines.Any(x => x.CidId == y.CidId)).ToList();

                    if (updatedPartLIst != null && updatedPartLIst.Any())
                    {
                        _cataloguePartList.RemoveRange(updatedPartLIst);
                    }
                }
                PartList.AddRange(AddPartFromCatalogue(_cataloguePartList.ToList()));
                // Connects the two lists so that a removal in either updates the other and
                // SelectAllChangeAction. Changes in PartList also refresh this step's commands.
                PartList.RemoveOrderLines += OrderLines.RemoveOrderLines;
                PartList.RemoveOrderLines += SelectAllChangeAction;
                OrderLines.RemoveParts += PartList.RemoveParts;
                OrderLines.RemoveParts += SelectAllChangeAction;
                PartList.RaiseParentCommandChanges += RaiseCommandChanges;
            }

            RaisePropertyChanged(() => PartListCount);
            // The busy count released here is not added by this method.
            RemoveIsBusy();
        }
        #endregion
    }
}
