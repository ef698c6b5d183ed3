/*
 * Runs a three-step wizard that turns selected purchase basket items into a purchase requisition,
 * with every step sharing one CreatePurchBasketRequisitionRequestWrapper held in SharedData.
 * CreateItems builds that wrapper and the steps. RefreshAsync then reads a parameter dictionary,
 * checks that the chosen vessel is still under management, presets the vessel lookup and default
 * spare part type, loads marketplace texts and prepares a request for deleting the used basket
 * entries. Finish may map catalogue lines to vessel inventory and rebuild the requisition lines,
 * then sends the create request. Only when the response carries both an accounting company and an
 * order number does it delete the basket entries and navigate to the new requisition. Finish and
 * PrepareCancel clear all dirty flags before closing.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using MarketPlaceTextEnum = EvraTo.DataServices.Shared.Enumerations.Vessel.MarketPlaceTextEnum;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.CreateRequisition
{
    /// <summary>
    /// Wizard host for the purchase basket requisition; the step view models do the editing and
    /// this class coordinates service calls around them.
    /// </summary>
    public class CreatePurchBasketRequisitionViewModel : WizardViewModel
    {
        /// <summary>
        /// Kept so RefreshAsync can reach the details step's vessel lookup and Cleanup can release
        /// it; it stays null until CreateItems runs with a non-null Steps.
        /// </summary>
        private CreatePurchBasketRequisitionDetailsViewModel _createRequisitionDetailsViewModel;
        /// <summary>
        /// Marketplace texts from the last load in GetMarketPlaceTexts; emptied and dropped in
        /// Cleanup.
        /// </summary>
        private List<MarketPlaceTextResponse> _marketPlaceTexts;
        /// <summary>
        /// Built in RefreshAsync from the vessel, the searched component and the selected basket
        /// ids, and sent by DeletePurchaseBasketEntries only after a requisition is created.
        /// </summary>
        private DeletePurchaseBasketInventoryRequest _deletePurchBasketrequest;

        public CreatePurchBasketRequisitionViewModel() : base("Create Purchase Basket Requisition", "Create Purchase Basket Requisition", new ResourceIcon("RequisitionGeometry"))
        {
            // In the designer a design-time navigation context is used, so the wizard can render
            // without live services.
            if (this.IsInDesignMode)
            {
                // Create design time view model
                var navigationInfo = new NavigationInfo(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false);
                NavigateTo(navigationInfo, null);
            }
        }

        #region PrivateMethod
        /// <summary>
        /// Acts only when some catalogue lines have no VivId: they are sent for mapping, the
        /// returned VivIds are copied onto order lines by CidId, and Entity.OrderLineDetails is
        /// rebuilt from all order lines. If every catalogue line already has a VivId, or the call
        /// returns nothing, the requisition lines are left as they were.
        /// </summary>
        private async Task MapCatalogueItemAndInventory()
        {
            // The pattern match gives a typed orderDetails and stops here if SharedData is another
            // type or its Entity is null.
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper orderDetails && orderDetails != null && orderDetails.Entity != null)
            {
                UpdateResponse<List<ValidateCatalogueResponse>> result = null;
                var parts = new List<ValidateCatalogueResponse>();
                if (orderDetails != null && orderDetails.OrderLines != null)
                {
                    // For example, with three catalogue lines of which one has a blank VivId, only
                    // that one line is sent for mapping.
                    if (orderDetails.CatalogueOrderLine != null && orderDetails.CatalogueOrderLine.Any(x => string.IsNullOrWhiteSpace(x.VivId)))
                    {
                        // Each unmapped line becomes a validation item; the unit of measurement
                        // fills both unit fields and PartName fills both name fields.
                        parts.AddRange(orderDetails.CatalogueOrderLine.Where(x => string.IsNullOrWhiteSpace(x.VivId)).
                             Select(y => new ValidateCatalogueResponse
                             {
                                 CatalogueDrawingPosition = y.DrawingPosition,
                                 CatalogueItemId = y.CidId,
                                 CatalogueItemName = y.PartName,
                                 CatalogueMakerReference = y.MakerReferenceNumber,
                                 CatalogueMeasurementUnitId = y.UnitOfMeasurement,
                                 CataloguePlateSheetNumber = y.PlateSheetNumber,
                                 MeasurementUnitId = y.UnitOfMeasurement,
                                 VivName = y.PartName
                             }));
                        // Replaces the shared token with a fresh one so this call has its own
                        // cancellation.
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        if (parts != null && parts.Any())
                        {
                            AddIsBusy();
                            try
                            {
                                // A cancelled call is swallowed and leaves result null, which
                                // skips the line rebuild below.
                                result = await VMService.DataService.PurchasingDataserviceAPI.MapCatalogueItemAndInventory(new MapCatalogueItemAndInventoryRequest
                                {
                                    VesselId = orderDetails.VesselId,
                                    ComponentId = orderDetails.EquipmentId,
                                    Request = parts
                                }, token);
                            }
                            catch (OperationCanceledException)
                            {
                            }
                            finally
                            {
                                RemoveIsBusy();
                            }
                            if (result != null)
                            {
                                // Only order lines still lacking a VesselInventoryId are updated;
                                // a line with no CidId match keeps its blank id.
                                orderDetails.OrderLines.Where(x => string.IsNullOrWhiteSpace(x.VesselInventoryId)).ToList().
                                    ForEach(x =>
                                    {
                                        // When several results share a CidId, the first one's
                                        // VivId is used.
                                        if (result.Result.Any(y => y.CatalogueItemId == x.CidId))
                                        {
                                            x.VesselInventoryId = result.Result.FirstOrDefault(y => y.CatalogueItemId == x.CidId).VivId;
                                        }
                                    });
                                //Clear Old Requisition
                                if (orderDetails.Entity != null && orderDetails.Entity.OrderLineDetails != null && orderDetails.Entity.OrderLineDetails.Any()  )
                                {
                                    // Old lines are cleared so that running Finish again does not
                                    // add each line twice.
                                    orderDetails.Entity.OrderLineDetails.Clear();
                                }
                                // One requisition line per order line: a missing quantity becomes
                                // 0, and a missing entity or component gives an empty string.
                                foreach (var part in (orderDetails).OrderLines)
                                {
                                    //Create Requisition line
                                    orderDetails.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails
                                    {
                                        QuantityRequired = part != null && part.QuantityRequired.HasValue ? part.QuantityRequired.Value : 0,
                                        VesselInventoryId = part != null && part.Entity != null ? part.Entity.VesselInventoryId : "",
                                        EquipmentId = (part != null && part.Entity != null && part.Entity.Component != null) ? part.Entity.Component.ComponentId : "",
                                    });
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        protected override void Initialise()
        {
            base.Initialise();
            // The wizard opens on the first step, the details step as added in CreateItems; this
            // is null when there are no steps.
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with keys such as "SelectedVessel", "Search
        /// Component", "ComponentName" and "SelectedParts"; any other parameter skips both the
        /// vessel handling and the wrapper updates.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as Dictionary<string, object>;
            // This is a direct cast, so a "SelectedVessel" value of another type throws
            // InvalidCastException instead of giving null.
            OrderPreview selectedVessel = param != null && param.ContainsKey("SelectedVessel") ? (OrderPreview)param["SelectedVessel"] : null;
            if (_createRequisitionDetailsViewModel != null && selectedVessel != null && _createRequisitionDetailsViewModel.VesselLookupControl != null)
            {
                // We cancel any pending items
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // Starts false so a cancelled management check falls through to the contract-ended
                // alert.
                Boolean IsVesselInManagement = false;
                try
                {
                    IsVesselInManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(new CheckVesselIsInPurchasingManagementRequest
                    {
                        AccountingCompanyId = selectedVessel.AccountingCompanyId,
                        VesselId = selectedVessel.VesselId,
                        CheckPrefundingFlag = false
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                if (IsVesselInManagement)
                {
                    // The lookup is selected by the vessel's accounting company id, and that same
                    // id then drives the spare part type default.
                    await _createRequisitionDetailsViewModel.VesselLookupControl.UpdateSelectionFromName(selectedVessel.AccountingCompanyId);
                    await SetSparePartType(selectedVessel.AccountingCompanyId);
                }
                else
                {
                    VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
                }
            }
            // Marketplace texts load on every refresh, even when no vessel was passed.
            await GetMarketPlaceTexts();
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper && param != null)
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ComponentId = (param.ContainsKey("Search Component")) ? (string)param["Search Component"] : null;
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ComponentName = (param.ContainsKey("ComponentName")) ? (string)param["ComponentName"] : null;
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).InventoryDetails = (param.ContainsKey("SelectedParts")) ? (List<PurchaseBasketResponseViewModel>)param["SelectedParts"] : null;
                // Stays null when no parts were selected, so the delete request then carries no
                // basket ids.
                List<string> pbtIds = null;
                if ((((CreatePurchBasketRequisitionRequestWrapper)SharedData).InventoryDetails != null && ((CreatePurchBasketRequisitionRequestWrapper)SharedData).InventoryDetails.Any()))
                    pbtIds = ((CreatePurchBasketRequisitionRequestWrapper)SharedData).InventoryDetails.Where(x => x.PurchaseBasketId != null && x.PurchaseBasketId.Any() == true).Select(x => x.PurchaseBasketId).ToList();
                // When no vessel was passed, selectedVessel is null and VesselId is set to null.
                _deletePurchBasketrequest = new DeletePurchaseBasketInventoryRequest()
                {
                    VesselId = selectedVessel?.VesselId,
                    PtrIdMain = ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ComponentId,
                    PbtIds = pbtIds != null ? pbtIds : null
                };
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SetStartMarkDirty();
            }
        }
        /// <summary>
        /// Looks up the client portfolio for the accounting company and sets the wrapper's default
        /// spare part type to the list entry whose SptId equals the portfolio's SparePartType. If
        /// the portfolio is missing, has a blank type or the call is cancelled, the default is set
        /// to null. A type with no matching entry also gives null through FirstOrDefault.
        /// </summary>
        private async Task SetSparePartType(string coyId)
        {
            VesselClientPortfolioDetail VesselClientPortfolio = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                VesselClientPortfolio = await VMService.DataService.VesselServiceCoreAPI.GetVesselClientPortfolioByCOY(coyId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            if (VesselClientPortfolio != null && !string.IsNullOrWhiteSpace(VesselClientPortfolio.SparePartType))
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultSparePartType = ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartTypeList.Where(x => x.SptId == VesselClientPortfolio.SparePartType).FirstOrDefault();
            }
            else
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultSparePartType = null;
            }
        }

        /// <summary>
        /// Builds a fresh wrapper for each run; every step gets that same wrapper and the
        /// RaiseCommandChanges callback, so an edit in one step is seen by the others and can
        /// refresh the wizard's commands.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel> CreateItems(INavigationContext navigationContext)
        {
            // We use the wrapper to allow data state management
            SharedData = new CreatePurchBasketRequisitionRequestWrapper(new CreateRequisitionRequest(), NavigationContext, false, RaiseCommandChanges);

            if (Steps != null)
            {
                // The details step is added first and kept in a field because RefreshAsync and
                // Next treat it specially.
                _createRequisitionDetailsViewModel = new CreatePurchBasketRequisitionDetailsViewModel(NavigationContext, (CreatePurchBasketRequisitionRequestWrapper)SharedData, RaiseCommandChanges);
                Steps.Add(_createRequisitionDetailsViewModel);
                // The order of these adds sets the order of the wizard steps: details, then order
                // line selection, then summary.
                Steps.Add(new SelectPurchBasketRequisitionOrderLinesViewModel(NavigationContext, (CreatePurchBasketRequisitionRequestWrapper)SharedData, RaiseCommandChanges));
                Steps.Add(new CreatePurchBasketRequisitionSummaryViewModel(NavigationContext, (CreatePurchBasketRequisitionRequestWrapper)SharedData, RaiseCommandChanges));
            }
            return Steps.Cast<WizardStepViewModel>();
        }

        /// <summary>
        /// Sends the requisition and, on success, deletes the basket entries, publishes the new
        /// order, closes the wizard, confirms to the user and navigates to the order; if creation
        /// fails or is cancelled it only clears dirty state and closes.
        /// </summary>
        protected override async Task Finish()
        {
            //Work Around For Catalogue if line is not selected trough inventory template
            if (!((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsFromInventory)
            {
                // The catalogue mapping runs first so the requisition lines hold vessel inventory
                // ids before the create request is sent.
                await MapCatalogueItemAndInventory();
            }
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper orderDetails && orderDetails != null && orderDetails.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                OrderPreview createRequisitionResponse = null;
                AddIsBusy();
                try
                {
                    var request = new CreateRequisitionDetailRequest()
                    {
                        CreateRequisitionRequest = orderDetails.Entity,
                        RefetchAfterSave = true
                    };

                    // RefetchAfterSave asks for the saved requisition back, and the response's
                    // company id and order number are used below.
                    createRequisitionResponse = await VMService.DataService.PurchasingDataserviceAPI.CreateRequisition(request, cancelToken);
                    // Basket entries are deleted only when both identifiers came back, so a
                    // partial response leaves the basket untouched.
                    if (createRequisitionResponse != null && !string.IsNullOrEmpty(createRequisitionResponse.AccountingCompanyId) && !string.IsNullOrEmpty(createRequisitionResponse.OrderNumber))
                    {
                        await DeletePurchaseBasketEntries();
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Dirty flags are cleared whether or not creation succeeded, so closing does not
                // prompt about unsaved changes.
                if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ClearIsDirty();
                    if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines != null && ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines.Any())
                    {
                        foreach (var orderline in ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines)
                        {
                            orderline.ClearIsDirty();
                        }
                    }
                }
                ClearAllIsDirty();
                if (createRequisitionResponse != null)
                {
                    // Both identifiers are captured before the lines are cleared and the wizard is
                    // closed, for the message and navigation below.
                    string accountingCompanyId = createRequisitionResponse.AccountingCompanyId;
                    string orderNumber = createRequisitionResponse.OrderNumber;

                    // Announces the new order as an added entity so other open views can pick it
                    // up.
                    new OrderItemViewModel(createRequisitionResponse, NavigationContext).RaiseEntityChangeMessage(ChangeTypes.Add);
                    if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines != null && ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines.Any())
                    {
                        foreach (var orderline in ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines)
                        {
                            orderline.ClearIsDirty();
                        }
                        ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines.Clear();
                    }
                    if (NavigationContext != null && NavigationContext.IsDirty)
                    {
                        NavigationContext.ClearIsDirty();
                    }
                    // Close comes before the success alert and the navigation to the created
                    // requisition.
                    Close();
                    VMService.DialogService.AlertOnUI(MessageType.Success, String.Format("Requisition created successfully. A new requisition {0} - {1} has been created.", accountingCompanyId, orderNumber));
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(orderNumber, accountingCompanyId);
                }
                else
                {
                    // A null response means failure or cancellation, and the wizard just closes
                    // with no message.
                    Close();
                }
            }
        }

        /// <summary>
        /// On the details step, when validation passes and neither an expected port nor a vessel
        /// warehouse type is set, the user must confirm the delay warning before moving on. Every
        /// other case advances at once.
        /// </summary>
        protected override void Next()
        {
            // Validate runs only when the current step is the details step, because &&
            // short-circuits.
            if (CurrentStep != null && CurrentStep.GetType() == typeof(CreatePurchBasketRequisitionDetailsViewModel)
                && ((CreatePurchBasketRequisitionDetailsViewModel)CurrentStep).Validate()
                && SharedData != null && ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ExpectedPortId == null && ((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsVesWarehouseType == false)
            {
                var param = new DialogParameters
                {
                    Content = "There will be delay in the order as the destination port is not mentioned.",
                    OkButtonContent = "OK",
                    CancelButtonContent = "Cancel",
                    Closed = value =>
                    {
                        // Cancel or a dismissed dialog gives false or null, and the wizard stays
                        // on the details step.
                        if (value.HasValue && value.Value)
                        {
                            base.Next();
                        }
                    },
                };
                VMService.DialogService.Confirm(param);
            }
            else
            {
                base.Next();
            }
        }
        /// <summary>
        /// Clears the dirty state of the wrapper, its order lines, the wizard and the navigation
        /// context, and empties the order lines before the base cancel, so cancelling does not
        /// prompt about unsaved changes.
        /// </summary>
        public override void PrepareCancel()
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ClearIsDirty();
                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines != null && ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines.Any())
                {
                    foreach (var orderline in ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines)
                    {
                        orderline.ClearIsDirty();
                    }
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderLines.Clear();
                }
            }
            ClearAllIsDirty();
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }
            // Clean up
            base.PrepareCancel();
        }

        /// <summary>
        /// Loads the marketplace text list and copies three descriptions into the wrapper, found by
        /// their enum key values; a key that is absent leaves the wrapper's existing text
        /// unchanged.
        /// </summary>
        private async Task GetMarketPlaceTexts()
        {
            // This creates a token without first releasing the current one, unlike the other
            // service calls here.
            var token = CreateCurrentCancelationToken();
            try
            {
                _marketPlaceTexts = await VMService.DataService.SSMarineAPI.GetMarketPlaceText(token);
            }
            catch (OperationCanceledException)
            {
            }
            // Nothing is copied when the call is cancelled, returns an empty list, or SharedData
            // is not the wrapper.
            if (_marketPlaceTexts != null && _marketPlaceTexts.Any() && SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                var marketPlaceEnabledTag = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.EnabledPurchaseBasketRequisition.GetKeyValue());
                if (marketPlaceEnabledTag != null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).MarketPlaceEnableText = marketPlaceEnabledTag.VlkDescription;
                }
                var marketPlaceActivatedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.ActivatedPurchaseBasketRequisition.GetKeyValue());
                if (marketPlaceActivatedText != null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).MarketPlaceActivatedText = marketPlaceActivatedText.VlkDescription;
                }
                var marketPlaceItemMappedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.MappedPurchaseBasketRequisition.GetKeyValue());
                if (marketPlaceItemMappedText != null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).MarketPlaceItemMappedText = marketPlaceItemMappedText.VlkDescription;
                }
            }

        }
        /// <summary>
        /// Sends the delete request prepared in RefreshAsync, and on any non-null response
        /// broadcasts true under "RefreshWMPurchaseBasketCountToken" so listeners can refresh their
        /// basket count.
        /// </summary>
        private async Task DeletePurchaseBasketEntries()
        {
            if (_deletePurchBasketrequest != null)
            {
                // A default CancellationToken never cancels, so this delete does not depend on the
                // wizard's current token.
                var token = new CancellationToken();
                UpdateResponse<bool> result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselPMSService.DeletePurchaseBasketInventory(_deletePurchBasketrequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null result, from cancellation or a null response, sends no refresh message.
                if (result != null)
                {
                    Messenger.Default.Send<bool>(true, "RefreshWMPurchaseBasketCountToken");
                }
            }
        }

        /// <summary>
        /// Cleans up the details step, empties and drops the text list, and drops the delete
        /// request before the base cleanup; the wrapper and the other steps are left to the base
        /// class.
        /// </summary>
        public override void Cleanup()
        {
            if (_createRequisitionDetailsViewModel != null)
            {
                _createRequisitionDetailsViewModel.Cleanup();
                _createRequisitionDetailsViewModel = null;
            }
            if (_marketPlaceTexts != null)
            {
                _marketPlaceTexts.Clear();
                _marketPlaceTexts = null;
            }
            if (_deletePurchBasketrequest != null)
            {
                _deletePurchBasketrequest = null;
            }
            base.Cleanup();
        }

    }
}
