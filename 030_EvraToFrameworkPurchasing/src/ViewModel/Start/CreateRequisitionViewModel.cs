/*
 * Runs a four-step wizard that builds a requisition, looks up marketplace supplier offers for the
 * chosen port and products, and submits the requisition. CreateItems creates one
 * CreateRequisitionRequestWrapper as SharedData and hands that same instance to every step, so the
 * steps and this class read and write one shared request. RefreshAsync checks that the vessel is
 * under purchasing management and sets the default spare part type. It then loads marketplace
 * texts and an access token, which later offer requests reuse. Next branches on the type of the
 * current step: it confirms a missing port on the details step, looks up offers after the order
 * lines step to show or hide the supplier step, and checks the preferred-supplier reason on the
 * supplier step. Finish maps catalogue items to inventory ids, sets order stage and status from
 * the offers found, submits the request, then closes the wizard and opens the new order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.Belvito;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marketplace;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    /// <summary>
    /// A viewmodel for managing the creatation of an requisition
    /// </summary>
    /// <seealso cref="WizardViewModel" />
    public class CreateRequisitionViewModel : WizardViewModel
    {
	    #region Members
        /// <summary>
        /// The details step (step 1), kept so RefreshAsync can update its vessel lookup; it is null
        /// until CreateItems runs and again after Cleanup.
        /// </summary>
        private CreateRequisitionDetailsViewModel _createRequisitionDetailsViewModel;
        /// <summary>
        /// Texts returned by GetMarketPlaceTexts; the same list is also handed to the shared
        /// wrapper so the steps can read the display strings.
        /// </summary>
        private List<MarketPlaceTextResponse> _marketPlaceTexts;
        /// <summary>
        /// The supplier quote step (step 3). It starts hidden and is shown only when
        /// GetMarketPlaceSuppliersForSelectedProducts receives a non-null offer list.
        /// </summary>
        private AddSupplierDetailsViewModel _supplierQuoteStep;
        /// <summary>
        /// Offers for the selected products. SetNext resets this to null each time the order lines
        /// step advances, and Finish treats a non-empty list as the signal to create the order at
        /// the Quotation stage.
        /// </summary>
        private List<BelvitoSupplierDetail> _marketPlaceSuppliers;
        /// <summary>
        /// Token from the last successful GetBelvitoToken call. A null response never overwrites
        /// it, so an earlier token stays in use when a later fetch is cancelled or returns nothing.
        /// </summary>
        private BelvitoTokenResponse _belvitoToken;
        #endregion Members

        #region Constructor
        /// <summary>
        /// Initialises a new instance of the <see cref="CreateRequisitionViewModel" /> class.
        /// </summary>
        public CreateRequisitionViewModel() : base("Create Requisition", "Create Requisition", new ResourceIcon("RequisitionGeometry"))
        {
            // At design time there is no real navigation, so the wizard navigates with a
            // design-time context to give the designer something to render.
            if (IsInDesignMode)
            {
                NavigateTo(new Common.Services.Default.NavigationInfo(Common.Services.Default.NavigationContext.DesignContext(), false), null);
            }
        }
        #endregion Constructor

        #region  Private Methods
        //Map Catalogue Item And Inventory
        private async Task MapCatalogueItemAndInventory()
        {
            // Continues only when the shared request has an Entity, because its OrderLineDetails
            // are rebuilt further down.
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null && ((CreateRequisitionRequestWrapper)SharedData).Entity != null)
            {
                CreateRequisitionRequestWrapper orderDetails = (CreateRequisitionRequestWrapper)SharedData;

                // Stays null when the mapping call is cancelled, and in that case no order line or
                // quote is changed.
                UpdateResponse<List<ValidateCatalogueResponse>> result = null;

                List<ValidateCatalogueResponse> parts = new List<ValidateCatalogueResponse>();

                // Without order lines there is nothing to map, and the existing OrderLineDetails
                // are left as they are.
                if (orderDetails != null && orderDetails.OrderLines != null)
                {
                    // Only catalogue lines that still lack an inventory id (VivId) are sent. If
                    // every catalogue line already has one, no call is made and OrderLineDetails
                    // are not rebuilt.
                    if (orderDetails.CatalogueOrderLine != null && orderDetails.CatalogueOrderLine.Any(x => string.IsNullOrWhiteSpace(x.VivId)))
                    {
                        // Each unmapped catalogue line becomes a mapping request item. The unit of
                        // measurement fills both unit fields, and the part name fills both the
                        // catalogue name and VivName.
                        parts.AddRange(orderDetails.CatalogueOrderLine.Where(x => string.IsNullOrWhiteSpace(x.VivId)).Select(y => new ValidateCatalogueResponse()
                        {
                            CatalogueDrawingPosition = y.DrawingPosition,
                            CatalogueItemId = y.CidId,
                            CatalogueItemName = y.PartName,
                            CatalogueMakerReference = y.MakerReferenceNumber,
                            CatalogueMeasurementUnitId = y.UnitOfMeasurement,
                            CataloguePlateSheetNumber = y.PlateSheetNumber,
                            MeasurementUnitId = y.UnitOfMeasurement,
                            VivName = y.PartName
                        }).ToList());

                        // Releases the wizard's current token and creates a new one for this call,
                        // the same pattern used before most service calls in this class.
                        ReleaseCurrentCancelationToken();
                        CancellationToken token = CreateCurrentCancelationToken();

                        if (parts != null && parts.Any())
                        {
                            // Every AddIsBusy is paired with the RemoveIsBusy in the finally
                            // block, so the busy indicator is removed even when the call throws.
                            this.AddIsBusy();

                            try
                            {
                                // Sends the vessel, the equipment and the unmapped parts in one
                                // request; the response links catalogue item ids to inventory ids.
                                result = await this.VMService.DataService.PurchasingDataserviceAPI.MapCatalogueItemAndInventory(new MapCatalogueItemAndInventoryRequest()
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
                                this.RemoveIsBusy();
                            }

                            // Only a completed call updates the lines. After a cancellation,
                            // Finish still goes on to submit the request with the lines unchanged.
                            if (result != null)
                            {
                                //Map VsiId
                                orderDetails.OrderLines.Where(x => string.IsNullOrWhiteSpace(x.VesselInventoryId)).ToList().ForEach(x =>
                                {
                                    // Matching is by catalogue item id, and the first matching
                                    // response item wins. For example, an order line with CidId
                                    // "C1" and a response item {CatalogueItemId "C1", VivId "V9"}
                                    // gives the line VesselInventoryId "V9". Lines with no match
                                    // keep their blank id.
                                    if (result.Result.Any(y => y.CatalogueItemId == x.CidId))
                                    {
                                        // FirstOrDefault cannot return null here because the Any
                                        // check above has already found a match.
                                        x.VesselInventoryId = result.Result.FirstOrDefault(y => y.CatalogueItemId == x.CidId).VivId;
                                    }
                                });

                                // Applies the same mapping to the supplier quote lines, keyed by
                                // CatalogItemId, so quotes refer to the same inventory ids as the
                                // order lines.
                                if (orderDetails.Entity != null && orderDetails.Entity.BelvitoSuppliers != null && orderDetails.Entity.BelvitoSuppliers.Any())
                                {
                                    foreach (var supplier in orderDetails.Entity.BelvitoSuppliers)
                                    {
                                        // Skips null suppliers, suppliers without quotes, and
                                        // suppliers whose quotes are all mapped already.
                                        if (supplier != null && supplier.SupplierProductQuote != null && supplier.SupplierProductQuote.Any(x => string.IsNullOrWhiteSpace(x.VivId)))
                                        {
                                            supplier.SupplierProductQuote.Where(x => string.IsNullOrWhiteSpace(x.VivId)).ToList().ForEach(x =>
                                            {
                                                if (result.Result.Any(y => y.CatalogueItemId == x.CatalogItemId))
                                                {
                                                    x.VivId = result.Result.FirstOrDefault(y => y.CatalogueItemId == x.CatalogItemId).VivId;
                                                }
                                            });
                                        }
                                    }
                                }

                                // Empties the existing details so the loop below rebuilds them,
                                // one per order line, without duplicating entries from an earlier
                                // pass.
                                if (orderDetails.Entity != null && orderDetails.Entity.OrderLineDetails != null && orderDetails.Entity.OrderLineDetails.Any())
                                {
                                    orderDetails.Entity.OrderLineDetails.Clear();
                                }

                                // A null line or null quantity gives quantity 0. A missing entity
                                // or component gives empty inventory and equipment ids, which are
                                // read from the line's Entity.
                                foreach (var part in orderDetails.OrderLines)
                                {
                                    orderDetails.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails()
                                    {
                                        QuantityRequired = part?.QuantityRequired == null ? default(int) : part.QuantityRequired.Value,
                                        VesselInventoryId = part != null && part.Entity != null ? part.Entity.VesselInventoryId : "",
                                        EquipmentId = part != null && part.Entity != null && part.Entity.Component != null ? part.Entity.Component.ComponentId : ""
                                    });
                                }
                            }
                        }
                    }
                }
            }
        }

        //Sets the next step for the order requisition
        private async Task SetNextAsync()
        {
            // Works out the port code for the next step and records on the wrapper whether any
            // marketplace offer exists there.
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                //Selected Port Id
                string selectedPortUnCode = !((CreateRequisitionRequestWrapper)SharedData).IsNewPort ? ((CreateRequisitionRequestWrapper)SharedData).SelectedPort?.UNLocode 
                                            : (((CreateRequisitionRequestWrapper)SharedData).PortLookupControl == null || 
                                            ((CreateRequisitionRequestWrapper)SharedData).PortLookupControl.SelectedItem == null || 
                                            ((CreateRequisitionRequestWrapper)SharedData).PortLookupControl.SelectedItem.Entity == null) ? 
                                            string.Empty : ((CreateRequisitionRequestWrapper)SharedData).PortLookupControl.SelectedItem.Entity.UNLocode;

                // The code comes from SelectedPort when IsNewPort is false, otherwise from the
                // port lookup's selected entity, and is empty when nothing is selected. A blank
                // code falls back to the default port's code, which may also be null. When the
                // catalogue is unavailable or the code is still blank, the flag is set false
                // without a service call.
                if (string.IsNullOrWhiteSpace(selectedPortUnCode)) //If no port
                    selectedPortUnCode = ((CreateRequisitionRequestWrapper)SharedData).SelectedDefaultPort?.PortUnCode;

                //Check wheter any offers are available for the selected port
                if (SharedData != null && ((CreateRequisitionRequestWrapper)SharedData).IsBelvitoCatalogAvailable 
                               && !string.IsNullOrWhiteSpace(selectedPortUnCode))
                    ((CreateRequisitionRequestWrapper)SharedData).HasAnyMarketPlaceOffersAvailableOnSelectedPort = await CheckAnyMarketPlaceOfferAvailableForSelectedPort(selectedPortUnCode);
                else
                    ((CreateRequisitionRequestWrapper)SharedData).HasAnyMarketPlaceOffersAvailableOnSelectedPort = false;
            }
        }

        //Checks any market place offer are available for the selected port
        private async Task<bool> CheckAnyMarketPlaceOfferAvailableForSelectedPort(string selectedPortId)
        {
            // Shows the busy indicator before the call; the finally block below removes it.
            this.AddIsBusy();

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // The default false is returned when the port code is blank or the call is cancelled.
            var hasAnyMarketPlaceOffersAvailableOnSelectedPort = false;

            BelvitoApiRequest request = new BelvitoApiRequest()
            {
                CoyId = ((CreateRequisitionRequestWrapper)SharedData).AccountingCompanyId,
                VesselId = ((CreateRequisitionRequestWrapper)SharedData).VesselId,
                PortCode = selectedPortId
            };

            // Without a token from GetBelvitoToken the request goes out with no base url or access
            // token, and what happens then is decided by the service.
            if (_belvitoToken != null)
            {
                // The token's base url and access token travel with the request, so a token loaded
                // by RefreshAsync must be present for the offer check to reach the service.
                request.BaseUrl = _belvitoToken.BaseUrl;
                request.AccessToken = _belvitoToken.AccessToken;
            }

            try
            {
                // A blank port code skips the call entirely.
                if (!string.IsNullOrWhiteSpace(request.PortCode))
                    hasAnyMarketPlaceOffersAvailableOnSelectedPort = await this.VMService.DataService.VesselPMSService.CheckAvailableMarketPlaceOffersForPort(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The result tells SetNext whether to look up product offers or hide the supplier
            // step.
            return hasAnyMarketPlaceOffersAvailableOnSelectedPort;
        }
        #endregion Private Methods

        #region Protected Methods
        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            // After base initialisation the wizard opens on the first step, or on none when Steps
            // is empty.
            base.Initialise();
            this.CurrentStep = this.Steps.FirstOrDefault();
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            //Vessel Company Id Sent for Refresh
            if (_createRequisitionDetailsViewModel != null && parameter != null && _createRequisitionDetailsViewModel.VesselLookupControl != null)
            {
                // The vessel check below runs with a fresh cancellation token.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // Stays false when the check is cancelled, and that leads to the contract-ended
                // alert below.
                var IsVesselInManagement = false;
                try
                {
                    // The parameter must be an OrderPreview; any other non-null type makes the
                    // cast throw InvalidCastException.
                    IsVesselInManagement = await this.VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(
                    new CheckVesselIsInPurchasingManagementRequest
                    {
                        AccountingCompanyId = ((OrderPreview)parameter).AccountingCompanyId,
                        VesselId = ((OrderPreview)parameter).VesselId,
                        CheckPrefundingFlag = false
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }

                // The vessel lookup is updated first, then the spare part type is derived from the
                // same accounting company.
                if (IsVesselInManagement)
                {
                    //1.Updates Vessel Details
                    await _createRequisitionDetailsViewModel.VesselLookupControl.UpdateSelectionFromName(((OrderPreview)parameter).AccountingCompanyId);

                    //2.Set Spare Part type
                    await SetSparePartType(((OrderPreview)parameter).AccountingCompanyId);
                }
                else
                {
                    // Nothing on the wizard is updated in this case, but the texts and token below
                    // are still loaded.
                    this.VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
                }

            }

            //To fetch marketPlace texts
            await GetMarketPlaceTexts();

            //Gets the Belvito Auth Token
            await GetBelvitoToken();

            //To enable Save and Close button a entity is loaded initially.
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
                ((CreateRequisitionRequestWrapper)SharedData).SetStartMarkDirty();
        }

        /// <summary>
        /// Sets the default spare part type from the client portfolio of the accounting company by
        /// finding the entry in SparePartTypeList whose SptId matches. It is null when there is no
        /// portfolio, the type is blank, no entry matches, or the call is cancelled.
        /// </summary>
        private async Task SetSparePartType(string coyId)
        {
            VesselClientPortfolioDetail VesselClientPortfolio = null;

            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();

            try
            {
                VesselClientPortfolio = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselClientPortfolioByCOY(coyId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            // Runs after the try block because only OperationCanceledException is caught; any
            // other exception leaves the busy indicator set.
            this.RemoveIsBusy();

            // For example, a portfolio with SparePartType "S1" selects the list entry whose SptId
            // is "S1". If no entry has that id, FirstOrDefault gives null.
            if (VesselClientPortfolio != null && !string.IsNullOrWhiteSpace(VesselClientPortfolio.SparePartType))
                ((CreateRequisitionRequestWrapper)this.SharedData).DefaultSparePartType = ((CreateRequisitionRequestWrapper)this.SharedData).SparePartTypeList.Where(x => x.SptId == VesselClientPortfolio.SparePartType).FirstOrDefault();
            else
                ((CreateRequisitionRequestWrapper)this.SharedData).DefaultSparePartType = null;
        }

        /// <summary>
        /// Creates the dialog items.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        protected override IEnumerable<WizardStepViewModel> CreateItems(Common.Services.INavigationContext navigationContext)
        {
            // Each call builds a new wrapper. Every step below receives this same instance
            // together with the RaiseCommandChanges callback, so all steps edit one request.
            this.SharedData = new CreateRequisitionRequestWrapper(new CreateRequisitionRequest(), this.NavigationContext, false, this.RaiseCommandChanges);

            // The numbers 1 to 4 passed to the step constructors follow the order in which the
            // steps are added.
            if (this.Steps != null)
            {
                _createRequisitionDetailsViewModel = new CreateRequisitionDetailsViewModel(this.NavigationContext, (CreateRequisitionRequestWrapper)this.SharedData, this.RaiseCommandChanges, 1);
                this.Steps.Add(_createRequisitionDetailsViewModel);
                this.Steps.Add(new SelectRequisitionOrderLinesViewModel(this.NavigationContext, (CreateRequisitionRequestWrapper)this.SharedData, this.RaiseCommandChanges, 2));
                // The supplier step starts hidden; GetMarketPlaceSuppliersForSelectedProducts
                // shows it only when offers are found.
                _supplierQuoteStep = new AddSupplierDetailsViewModel(this.NavigationContext, this.RaiseCommandChanges, (CreateRequisitionRequestWrapper)this.SharedData, 3) 
                { IsVisible = false };
                this.Steps.Add(_supplierQuoteStep);
                this.Steps.Add(new CreateRequisitionSummaryViewModel(this.NavigationContext, (CreateRequisitionRequestWrapper)this.SharedData, this.RaiseCommandChanges, 4));
            }

            // Returns the Steps collection itself, cast to wizard steps.
            return this.Steps.Cast<WizardStepViewModel>();
        }

        protected override async Task Finish()
        {
            // Requisitions created from inventory skip the catalogue-to-inventory mapping.
            if(!((CreateRequisitionRequestWrapper)SharedData).IsFromInventory)
                await this.MapCatalogueItemAndInventory();

            if (this.SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null && ((CreateRequisitionRequestWrapper)SharedData).Entity != null)
            {
                // TQ counts as disabled when there are no global settings.
                var isTQEnable = this.VMService.ModuleService.GlobalSettings != null ? this.VMService.ModuleService.GlobalSettings.TQEnabled : false;

                // When offers were found, the order is created at the Quotation stage; otherwise
                // it is created at the Requested stage.
                if (_marketPlaceSuppliers != null && _marketPlaceSuppliers.Any())
                {
                    //Set the complete quote suppliers to Awaiting TQ and others to Traded with us
                    ((CreateRequisitionRequestWrapper)SharedData).Entity.OrderStage = PurchaseOrderStage.Quotation;

                    // Example with two offers, one a complete quote: the order status becomes
                    // QuoteNotification if TQ is enabled, otherwise AwaitingQuote. The supplier in
                    // Entity.BelvitoSuppliers flagged as a complete quote gets the same status,
                    // and the other gets TradedWithUs. With no complete quote, the order gets
                    // RequestQuote and every supplier gets TradedWithUs.
                    if (_marketPlaceSuppliers.Any(x => x.IsCompleteQuote == true))
                    {
                        ((CreateRequisitionRequestWrapper)SharedData).Entity.OrderStatus = isTQEnable ? PurchaseOrderStatus.QuoteNotification : PurchaseOrderStatus.AwaitingQuote;

                        // Statuses are written to the entity's own supplier list, not to
                        // _marketPlaceSuppliers.
                        if (((CreateRequisitionRequestWrapper)SharedData).Entity.BelvitoSuppliers != null && ((CreateRequisitionRequestWrapper)SharedData).Entity.BelvitoSuppliers.Any())
                        {
                            foreach (var item in ((CreateRequisitionRequestWrapper)SharedData).Entity.BelvitoSuppliers)
                            {
                                if (item.IsCompleteQuote == true)
                                {
                                    item.SupplierStatus = isTQEnable ? PurchaseOrderStatus.QuoteNotification : PurchaseOrderStatus.AwaitingQuote;
                                }
                                else
                                {
                                    item.SupplierStatus = PurchaseOrderStatus.TradedWithUs;
                                }
                            }
                        }
                    }
                    else
                    {
                        ((CreateRequisitionRequestWrapper)SharedData).Entity.OrderStatus = PurchaseOrderStatus.RequestQuote;
                        ((CreateRequisitionRequestWrapper)SharedData).Entity.BelvitoSuppliers.ForEach(x => x.SupplierStatus = PurchaseOrderStatus.TradedWithUs);
                    }

                    // Submits the request and, on success, closes the wizard and opens the new
                    // order.
                    await OrderConfirmationStatusSelected(((CreateRequisitionRequestWrapper)SharedData).Entity);
                }
                else
                {
                    ((CreateRequisitionRequestWrapper)SharedData).Entity.OrderStage = PurchaseOrderStage.Requested;
                    ((CreateRequisitionRequestWrapper)SharedData).Entity.OrderStatus = PurchaseOrderStatus.Requested;

                    // Without offers, both stage and status are Requested before the request is
                    // submitted.
                    await OrderConfirmationStatusSelected(((CreateRequisitionRequestWrapper)SharedData).Entity);
                }
            }
        }

        /// <summary>
        /// Goes to the next step.
        /// </summary>
        protected override void Next()
        {
            // SetNext is started without being awaited, so the wizard moves on only when SetNext
            // reaches its own base.Next call, after its awaited service calls finish.
            var a = this.SetNext();
        }

        //Sets the next step for the order requisition
        private async Task SetNext()
        {
            //Check if market place catalog is available.
            if (this.SharedData != null && (CreateRequisitionRequestWrapper)this.SharedData != null)
            {
                //Whether a market place catalog is available or not is defined by two things. One is if the global settings has a default catalogue id
                //And another is if the vessel doesnt have a exclusion for the default catalogue, which is checked here
                ((CreateRequisitionRequestWrapper)this.SharedData).IsBelvitoCatalogAvailable = (await this.GetMarketPlaceFlag()).GetValueOrDefault();

                ((CreateRequisitionRequestWrapper)this.SharedData).IsMarketPlaceCatalogAvailable = ((CreateRequisitionRequestWrapper)this.SharedData).IsBelvitoCatalogAvailable;
            }

            //To Confirm for user to delay the order incase the destination port is empty
            if (this.CurrentStep != null && this.CurrentStep.GetType() == typeof(CreateRequisitionDetailsViewModel) && ((CreateRequisitionDetailsViewModel)this.CurrentStep).Validate() && this.SharedData != null && ((CreateRequisitionRequestWrapper)this.SharedData).ExpectedPortId == null 
                    && !((CreateRequisitionRequestWrapper)this.SharedData).HidePortDetails)
            {
                // Applies only when the current step is the details step, it validates, no
                // expected port is set, and port details are shown. Otherwise control moves to the
                // later branches, and for this step that means the final else.
                var dialogParameters = new DialogParameters
                {
                    Content = "There will be delay in the order as the destination port is not mentioned.",
                    OkButtonContent = "OK",
                    CancelButtonContent = "Cancel",
                    Closed = async value =>
                    {
                        // A null result or Cancel keeps the user on the details step; only OK
                        // refreshes the port offer flag and moves on.
                        if (value.HasValue && value.Value)
                        {
                            await this.SetNextAsync();
                            base.Next();
                        }
                    }
                };
                // The confirm dialog shows the delay warning; the Closed handler above decides
                // whether the wizard moves on.
                this.VMService.DialogService.Confirm(dialogParameters);
            }
            else if (this.CurrentStep != null && this.CurrentStep.GetType() == typeof(SelectRequisitionOrderLinesViewModel))
            {
                // The order lines step is where marketplace offers are looked up, before the
                // supplier step may appear.
                var currentStep = this.CurrentStep as SelectRequisitionOrderLinesViewModel;

                if (currentStep != null)
                {
                    // Refreshes the port offer flag before deciding whether to look up offers.
                    await this.SetNextAsync();
                    // Lets the step run its own next handling before the wizard moves.
                    currentStep.GoNext();

                    //To check if products are avaialble in catalogue
                    if (((CreateRequisitionRequestWrapper)this.SharedData).IsBelvitoCatalogAvailable)
                    {
                        // Clears earlier offers so Finish only sees results from this lookup.
                        _marketPlaceSuppliers = null;
                        //This is to find if there are any market place offers are available for particular port
                        if (((CreateRequisitionRequestWrapper)this.SharedData).HasAnyMarketPlaceOffersAvailableOnSelectedPort)
                            await GetMarketPlaceSuppliersForSelectedProducts(); //Through this Method it display the supplier step page in next step
                        else
                        {
                            ((CreateRequisitionRequestWrapper)this.SharedData).NumberOfMarketPlaceOfferAvailable = 0;
                            ((CreateRequisitionRequestWrapper)this.SharedData).CatalogueSource = null;
                            // With no offers at the port, the supplier step is hidden and the
                            // offer count is set to 0.
                            _supplierQuoteStep.IsVisible = false;
                        }

                        // Moves on after the offer lookup, so the supplier step's visibility is
                        // already set when the wizard steps forward.
                        base.Next();
                    }
                    else
                    {
                        // When the marketplace catalogue is unavailable, the offer state is reset
                        // in the same way and the supplier step stays hidden.
                        _marketPlaceSuppliers = null;
                        ((CreateRequisitionRequestWrapper)this.SharedData).NumberOfMarketPlaceOfferAvailable = 0;
                        ((CreateRequisitionRequestWrapper)this.SharedData).CatalogueSource = null;
                        _supplierQuoteStep.IsVisible = false;

                        //1.To Navigate to next step
                        base.Next();
                    }
                }
            }
            else if (this.CurrentStep != null && this.CurrentStep.GetType() == typeof(AddSupplierDetailsViewModel))
            {
                // The supplier step only moves on when its preferred-supplier check passes.
                var step = this.CurrentStep as AddSupplierDetailsViewModel;

                // A failed check shows an error and the wizard stays on the supplier step.
                if (!step.CheckPreferredSupplier())
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Reason is mandatory for preferred supplier");
                }
                else
                {
                    //1.To Navigate to next step
                    base.Next();
                }
            }
            else
            {
                //1.To Navigate to next step
                await this.SetNextAsync();
                // Any other step refreshes the port offer flag and then moves on.
                base.Next();
            }
        }

        /// <summary>
        /// Prepares the cancel.
        /// </summary>
        public override void PrepareCancel()
        {
            // Clears dirty flags on the wrapper and each order line, then empties the order lines,
            // so no unsaved-change state remains when the wizard is cancelled.
            if (this.SharedData != null && (CreateRequisitionRequestWrapper)this.SharedData != null)
            {
                ((CreateRequisitionRequestWrapper)this.SharedData).ClearIsDirty();

                if (((CreateRequisitionRequestWrapper)this.SharedData).OrderLines != null && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Any())
                {
                    foreach (var orderline in ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines)
                    {
                        orderline.ClearIsDirty();
                    }

                    ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Clear();
                }
            }

            // Also clears dirty state on the wizard itself and, when set, on the navigation
            // context.
            this.ClearAllIsDirty();

            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                this.NavigationContext.ClearIsDirty();
            }
            
            // The base cancel runs last, after all dirty flags are cleared.
            base.PrepareCancel();
        }
        #endregion Protected Methods

        #region Private Method
        /// <summary>
        /// Loads the marketplace texts and copies three of them (enable, activated, item mapped)
        /// onto the wrapper by their lookup key.
        /// </summary>
        private async Task GetMarketPlaceTexts()
        {
            // This call creates a token without releasing the current one first.
            var token = this.CreateCurrentCancelationToken();
            try
            {
                _marketPlaceTexts = await this.VMService.DataService.SSMarineAPI.GetMarketPlaceText(token);
            }
            catch (OperationCanceledException)
            {
            }

            // An empty or cancelled result leaves the wrapper's texts and strings unchanged.
            if (_marketPlaceTexts != null && _marketPlaceTexts.Any() && this.SharedData != null && (CreateRequisitionRequestWrapper)this.SharedData != null)
            {
                ((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceTexts = _marketPlaceTexts;

                //Enable Text
                var marketPlaceEnabledTag = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MarketPlaceTextEnum.Enable));
                // A key that is missing from the list leaves the matching wrapper text unchanged.
                if (marketPlaceEnabledTag != null)
                {
                    ((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceEnableText = marketPlaceEnabledTag.VlkDescription;
                }

                //Activated Text
                var marketPlaceActivatedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MarketPlaceTextEnum.Activated));
                if (marketPlaceActivatedText != null)
                {
                    ((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceActivatedText = marketPlaceActivatedText.VlkDescription;
                }

                //Item Mapped Text
                var marketPlaceItemMappedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MarketPlaceTextEnum.MappedText));
                if (marketPlaceItemMappedText != null)
                {
                    ((CreateRequisitionRequestWrapper)this.SharedData).MarketPlaceItemMappedText = marketPlaceItemMappedText.VlkDescription;
                }
            }
        }

        /// <summary>
        /// Returns null when the vessel or accounting company id is empty or the call is cancelled;
        /// SetNext turns null into false through GetValueOrDefault.
        /// </summary>
        private async Task<bool?> GetMarketPlaceFlag()
        {
            bool? result = null;

            try
            {
                // AddIsBusy sits inside the try so the finally block always balances it.
                this.AddIsBusy();
                if (!string.IsNullOrEmpty(((CreateRequisitionRequestWrapper)this.SharedData).VesselId) && !string.IsNullOrEmpty(((CreateRequisitionRequestWrapper)this.SharedData).AccountingCompanyId))
                    result = await this.VMService.DataService.SSVesselPurchasingAPI.GetMarketPlaceFlagForVessel(((CreateRequisitionRequestWrapper)this.SharedData).AccountingCompanyId, ((CreateRequisitionRequestWrapper)this.SharedData).VesselId, this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            return result;
        }

        /// <summary>
        /// Looks up marketplace offers for the order lines at the selected port and shows or hides
        /// the supplier step based on the result.
        /// </summary>
        private async Task GetMarketPlaceSuppliersForSelectedProducts()
        {
            if (this.SharedData != null && (CreateRequisitionRequestWrapper)this.SharedData != null && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines != null &&
                  ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Count > 0)
            {
                // Shows the busy indicator only when there are order lines; the finally block
                // below removes it.
                this.AddIsBusy();

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // A blank SelectedPortUnCode is sent as a null port code.
                BelvitoApiRequest request = new BelvitoApiRequest()
                {
                    CoyId = ((CreateRequisitionRequestWrapper)SharedData).AccountingCompanyId,
                    VesselId = ((CreateRequisitionRequestWrapper)SharedData).VesselId,
                    PortCode = !string.IsNullOrWhiteSpace(((CreateRequisitionRequestWrapper)SharedData).SelectedPortUnCode) ? ((CreateRequisitionRequestWrapper)SharedData).SelectedPortUnCode : null
                };

                // The request carries the token loaded by RefreshAsync, when one is present.
                if (_belvitoToken != null)
                {
                    request.BaseUrl = _belvitoToken.BaseUrl;
                    request.AccessToken = _belvitoToken.AccessToken;
                }

                /*To check the goToMarketPlace property to map the actual standard else the actual internal ref to search in market place
                  it is available in global setting
                  catalogue Id in requisition 
                  But just pass the catalogue id and list of products to the API
                  if Go to market place property is true than search with actual standard
                */
                if (!string.IsNullOrWhiteSpace(((CreateRequisitionRequestWrapper)SharedData).CatalogId))
                {
                    // With a catalogue id set, product ids come from the lines' InternalRefNo only
                    // when the matching catalogue entry has GoToMarketPlace true; otherwise the
                    // list is empty. With no catalogue entries at all, ProductIds is not set here.
                    // Without a catalogue id, the lines' CatalogItemSourceId values are used
                    // instead.
                    if (((CreateRequisitionRequestWrapper)SharedData).CatalogueIds != null && ((CreateRequisitionRequestWrapper)SharedData).CatalogueIds.Any())
                    {
                        // FirstOrDefault gives the default when no entry matches the catalogue id,
                        // which does not equal true, so the empty-list branch is taken.
                        var goToMarketPlace = ((CreateRequisitionRequestWrapper)SharedData).CatalogueIds.Where(x => x.CatId == ((CreateRequisitionRequestWrapper)SharedData).CatalogId)
                                                                                                                      .Select(x => x.GoToMarketPlace).FirstOrDefault();
                        if (goToMarketPlace == true)
                        {
                            //Actual Standard
                            request.ProductIds = ((CreateRequisitionRequestWrapper)SharedData).OrderLines.Where(x => x.InternalRefNo != null).Select(x => x.InternalRefNo.ToString()).ToList();
                        }
                        else
                        {
                            // An empty list skips the service call, so _marketPlaceSuppliers stays
                            // null and the supplier step is hidden.
                            request.ProductIds = new List<string>();
                        }
                    }
                }
                else if (((CreateRequisitionRequestWrapper)SharedData).OrderLines.Any(x => x.CatalogItemSourceId != null))
                {
                    // Lines without a source id are left out; for example, lines with source ids 5
                    // and null give the list ["5"].
                    request.ProductIds = ((CreateRequisitionRequestWrapper)SharedData).OrderLines.Where(x => x.CatalogItemSourceId != null).Select(x => x.CatalogItemSourceId.ToString()).ToList() ?? new List<string>();
                }

                try
                {
                    // The call runs only when there is at least one product id.
                    if (request.ProductIds != null && request.ProductIds.Any())
                        _marketPlaceSuppliers = await this.VMService.DataService.VesselPMSService.GetBelvitoProductOffers(request, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Any non-null result, even an empty list, shows the supplier step. For example, 3
                // offers set the count to 3 and make the step visible; an empty list makes it
                // visible with a count of 0.
                if (_marketPlaceSuppliers != null)
                {
                    //Updates the Market Place Details in relative location for summary view model to use
                    ((CreateRequisitionRequestWrapper)this.SharedData).CatalogueSource = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CatalogSource.Belvito);
                    ((CreateRequisitionRequestWrapper)this.SharedData).NumberOfMarketPlaceOfferAvailable = _marketPlaceSuppliers.Count();

                    // Passes the offers to the supplier step before it becomes visible.
                    _supplierQuoteStep.SetSuppliers(_marketPlaceSuppliers);
                    _supplierQuoteStep.IsVisible = true; //To show wizard in the page
                    ((CreateRequisitionRequestWrapper)this.SharedData).HasMarketPlaceSuppliers = true;
                }
                else
                {
                    //Updates the Market Place Offer Details in requisition summary view model to use
                    ((CreateRequisitionRequestWrapper)this.SharedData).NumberOfMarketPlaceOfferAvailable = 0;
                    ((CreateRequisitionRequestWrapper)this.SharedData).CatalogueSource = null;

                    // A null result, from no ids, cancellation or no response, hides the step and
                    // clears the source.
                    _supplierQuoteStep.IsVisible = false; //To hide wizard page
                    ((CreateRequisitionRequestWrapper)this.SharedData).HasMarketPlaceSuppliers = false;
                }
            }
        }

        /// <summary>
        /// Fetches the marketplace access token for the shared vessel; RefreshAsync calls it so
        /// later offer requests can carry the token.
        /// </summary>
        public async Task GetBelvitoToken()
        {
            this.AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            BelvitoTokenResponse belvitoToken = null;
            // vesId is null when there is no shared data, and then no call is made.
            var vesId = this.SharedData == null || ((CreateRequisitionRequestWrapper)SharedData).VesselId == null ? null : ((CreateRequisitionRequestWrapper)SharedData).VesselId;
            try
            {
                if (!string.IsNullOrWhiteSpace(vesId))
                {
                    // The token is requested only for a non-blank vessel id.
                    belvitoToken = await this.VMService.DataService.SSMarketplaceAPI.GetBelvitoToken(vesId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Only a non-null token replaces the stored one, so an earlier token survives a
            // skipped or cancelled fetch.
            if (belvitoToken != null)
                _belvitoToken = belvitoToken;
        }

        /// <summary>
        /// Submits the requisition with RefetchAfterSave set, clears dirty state, and then either
        /// announces the created order and navigates to it, or simply closes when there is no
        /// response.
        /// </summary>
        private async Task OrderConfirmationStatusSelected(CreateRequisitionRequest selectedOrderStatus)
        {
            if (selectedOrderStatus != null)
            {
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                OrderPreview createRequisitionResponse = null;

                this.AddIsBusy();

                try
                {
                    // RefetchAfterSave is set so the service returns an order preview used below
                    // for the message and navigation.
                    CreateRequisitionDetailRequest request = new CreateRequisitionDetailRequest
                    {
                        CreateRequisitionRequest = selectedOrderStatus,
                        RefetchAfterSave = true
                    };

                    createRequisitionResponse = await this.VMService.DataService.PurchasingDataserviceAPI.CreateRequisition(request, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }


                // Runs after the try block because only OperationCanceledException is caught.
                this.RemoveIsBusy();
                // Dirty flags are cleared whether or not the save returned a response.
                if (this.SharedData != null && (CreateRequisitionRequestWrapper)this.SharedData != null)
                {
                    ((CreateRequisitionRequestWrapper)this.SharedData).ClearIsDirty();
                    if (((CreateRequisitionRequestWrapper)this.SharedData).OrderLines != null && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Any())
                    {
                        foreach (var orderline in ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines)
                        {
                            orderline.ClearIsDirty();
                        }
                    }
                }
                this.ClearAllIsDirty();

                if (createRequisitionResponse != null)
                {
                    // Reads the company and order number before Close, for the message and
                    // navigation after it.
                    var accountingCompanyId = createRequisitionResponse.AccountingCompanyId;
                    var orderNumber = createRequisitionResponse.OrderNumber;

                    // Broadcasts a Created change for the new order through an OrderItemViewModel.
                    new OrderItemViewModel(createRequisitionResponse, NavigationContext).RaiseEntityChangeMessage(ChangeTypes.Created);

                    if (((CreateRequisitionRequestWrapper)this.SharedData).OrderLines != null && ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Any())
                    {
                        foreach (var orderline in ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines)
                        {
                            orderline.ClearIsDirty();
                        }

                        ((CreateRequisitionRequestWrapper)this.SharedData).OrderLines.Clear();
                    }

                    if (this.NavigationContext != null && this.NavigationContext.IsDirty)
                    {
                        this.NavigationContext.ClearIsDirty();
                    }

                    // Closes the wizard before showing the confirmation and navigating.
                    this.Close();

                    // The message includes the accounting company and the new order number.
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, $"Requisition created successfully. A new requisition {accountingCompanyId} - {orderNumber} has been created.");

                    // Opens the newly created order in purchasing.
                    this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(orderNumber, accountingCompanyId);
                }
                else
                {
                    // With no response, from cancellation or a null result, the wizard closes
                    // without a message.
                    this.Close();
                }
            }
        }

        #endregion Private Methods

        /// <summary>
        /// Cleans up the two steps held in fields, clears the cached lists, drops the token, and
        /// then runs the base cleanup.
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
                // Clears the texts list before dropping the reference; the wrapper was handed the
                // same list instance.
                _marketPlaceTexts.Clear();
                _marketPlaceTexts = null;
            }

            if (_marketPlaceSuppliers != null)
            {
                _marketPlaceSuppliers.Clear();
                _marketPlaceSuppliers = null;
            }

            if (_supplierQuoteStep != null)
            {
                _supplierQuoteStep.Cleanup();
                _supplierQuoteStep = null;
            }

            if (_belvitoToken != null)
            {
                _belvitoToken = null;
            }

            // Base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
    }
}
