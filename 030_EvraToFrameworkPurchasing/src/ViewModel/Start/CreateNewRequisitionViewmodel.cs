/*
 * Runs a three-step wizard that builds a purchasing requisition and submits it. CreateItems makes
 * one CreateNewRequisitionRequestWrapper as SharedData and hands it to the details, order-lines
 * and summary steps, so all three edit the same request. RefreshAsync takes an OrderPreview,
 * checks that its vessel is under purchasing management, preselects that vessel and its default
 * spare part type, and loads the marketplace texts. Finish first maps catalogue lines to vessel
 * inventory, unless the request came from inventory. It then sends the request, clears every dirty
 * flag, closes the wizard and opens the new requisition.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.CreateNewRequisition;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using Newtonsoft.Json.Linq;
using EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using MarketPlaceTextEnum = EvraTo.DataServices.Shared.Enumerations.Vessel.MarketPlaceTextEnum;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    /// <summary>
    /// Create Requisition Wizard View Model
    /// </summary>
    public class CreateNewRequisitionViewModel : WizardViewModel
    {
        #region Private Fields
        /// <summary>
        /// Kept so RefreshAsync can preselect a vessel on the details step and Cleanup can dispose
        /// of it; it is set only by CreateItems, so it stays null until the steps exist.
        /// </summary>
        private CreateNewRequisitionDetailsViewModel _createRequisitionDetailsViewModel;
        /// <summary>
        /// Lookup rows fetched by GetMarketPlaceTexts; three of them are copied onto the shared
        /// wrapper, and Cleanup empties and drops the list.
        /// </summary>
        List<MarketPlaceTextResponse> _marketPlaceTexts;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateNewRequisitionViewModel"/> class.
        /// </summary>
        public CreateNewRequisitionViewModel()
            : base("Create Requisition", "Create Requisition", new ResourceIcon("RequisitionGeometry"))
        {
            // In the designer there is no real navigation, so the wizard is driven with a
            // design-time context instead.
            if (IsInDesignMode)
            {
                NavigateTo(new NavigationInfo(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false), null);
            }
        }
        /// <summary>
        /// Fills in vessel inventory ids for catalogue-based order lines and rebuilds the request's
        /// OrderLineDetails. It only acts when the wrapper has an Entity, order lines, and at least
        /// one catalogue line with a blank VivId. If the service call is cancelled or returns null,
        /// both the order lines and the details are left untouched.
        /// </summary>
        private async Task MapCatalogueItemAndInventory()
        {
            if (SharedData != null && SharedData is CreateNewRequisitionRequestWrapper && SharedData != null && (SharedData as CreateNewRequisitionRequestWrapper).Entity != null)
            {
                CreateNewRequisitionRequestWrapper orderDetails = SharedData as CreateNewRequisitionRequestWrapper;
                UpdateResponse<List<ValidateCatalogueResponse>> result = null;
                List<ValidateCatalogueResponse> parts = new List<ValidateCatalogueResponse>();
                if(orderDetails!=null && orderDetails .OrderLines!=null)
                {
                    if (orderDetails.CatalogueOrderLine != null && orderDetails.CatalogueOrderLine.Any(x => string.IsNullOrWhiteSpace(x.VivId)))
                    {
                       // Each catalogue line with no inventory id becomes one mapping request
                       // item. UnitOfMeasurement fills both unit fields, and PartName fills both
                       // the item name and the VivName.
                       parts.AddRange(orderDetails.CatalogueOrderLine.Where(x => string.IsNullOrWhiteSpace(x.VivId)).Select(y => new ValidateCatalogueResponse()
                        {
                            CatalogueDrawingPosition = y.DrawingPosition,
                            CatalogueItemId = y.CidId,
                            CatalogueItemName = y.PartName,
                            CatalogueMakerReference = y.MakerReferenceNumber,
                            CatalogueMeasurementUnitId = y.UnitOfMeasurement,
                            CataloguePlateSheetNumber = y.PlateSheetNumber,
                            MeasurementUnitId = y.UnitOfMeasurement,
                            VivName = y.PartName,
                        }));
                        // A new cancellation token is created after the current one is released,
                        // so this call gets its own token.
                        ReleaseCurrentCancelationToken();
                        CancellationToken token = CreateCurrentCancelationToken();
                        if (parts != null && parts.Any())
                        {

                            {
                                // The busy counter is raised before the call; the finally block
                                // lowers it whether the call succeeds, is cancelled or throws.
                                AddIsBusy();
                                try
                                {
                                    // Vessel and equipment ids come from the wrapper, so every
                                    // part is mapped against the same vessel and component.
                                    result = await VMService.DataService.PurchasingDataserviceAPI.MapCatalogueItemAndInventory(new MapCatalogueItemAndInventoryRequest()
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

                                // A cancelled call is swallowed and leaves result null, which
                                // skips all updates below.
                                if (result != null)
                                {
                                    // Only order lines still missing an inventory id are changed,
                                    // matched on CidId. Example: a line with CidId "C1" and a
                                    // blank id gets VivId "V9" when the result holds
                                    // CatalogueItemId "C1" with VivId "V9". When several results
                                    // share a CidId, the first one wins.
                                    orderDetails.OrderLines.Where(x => string.IsNullOrWhiteSpace(x.VesselInventoryId)).ToList().ForEach(x =>
                                    {
                                        if (result.Result.Any(y => y.CatalogueItemId == x.CidId))
                                        {
                                            x.VesselInventoryId = result.Result.FirstOrDefault(y => y.CatalogueItemId == x.CidId).VivId;
                                        }
                                    });
                                    if (orderDetails.Entity != null && orderDetails.Entity.OrderLineDetails != null && orderDetails.Entity.OrderLineDetails.Any())
                                    {
                                        // The details are cleared before the rebuild so that an
                                        // earlier Finish attempt cannot leave duplicate lines
                                        // behind.
                                        orderDetails.Entity.OrderLineDetails.Clear();
                                    }

                                    foreach (var part in orderDetails.OrderLines)
                                    {
                                        // One detail is made per order line, whether or not it was
                                        // mapped above. A null QuantityRequired becomes 0. A
                                        // missing Entity or Component gives an empty string for
                                        // that id.
                                        orderDetails.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails()
                                        {
                                            QuantityRequired = part?.QuantityRequired!=null?part.QuantityRequired.Value:0,
                                            VesselInventoryId = part?.Entity != null ? part.Entity.VesselInventoryId : "",
                                            EquipmentId = part?.Entity != null && part.Entity.Component != null ? part.Entity.Component.ComponentId : "",
                                        });
                                    }
                                }
                            }

                            

                        }
                    }
                }
            }
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            // The base class is expected to have built Steps by this point, so the first step can
            // be chosen. An empty list leaves CurrentStep null.
            base.Initialise();

            // Set the start step
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// Refresh the Wizard
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // The vessel is only preset when the details step exists, a parameter was passed, and
            // the step has a vessel lookup. The parameter is then treated as an OrderPreview.
            if (_createRequisitionDetailsViewModel != null &&  parameter != null && _createRequisitionDetailsViewModel.VesselLookupControl != null)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                bool IsVesselInManagement = false;
                try
                {
                    // Prefunding is not checked here; only the vessel's management status for that
                    // accounting company is asked for.
                    IsVesselInManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(new CheckVesselIsInPurchasingManagementRequest()
                    {
                        AccountingCompanyId = (parameter as OrderPreview).AccountingCompanyId,
                        VesselId = (parameter as OrderPreview).VesselId,
                        CheckPrefundingFlag = false
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                // A cancelled check leaves the flag false, so it also reaches the alert branch.
                if (IsVesselInManagement)
                {
                    var lookupDetails = _createRequisitionDetailsViewModel.VesselLookupControl;
                    // A lookup item is built straight from the preview's company, vessel id and
                    // name, so the user does not have to search for the vessel.
                    lookupDetails.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail
                        {
                            AccountingCompanyId = (parameter as OrderPreview).AccountingCompanyId,
                            VesselId = (parameter as OrderPreview).VesselId,
                            VesselName = (parameter as OrderPreview).VesselName
                        })
                    };
                    // The default spare part type depends on the same accounting company as the
                    // chosen vessel.
                    await SetSparePartType((parameter as OrderPreview).AccountingCompanyId);
                }
                else
                {
                    VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
                }

            }
            // Marketplace texts are loaded on every refresh, whether or not a vessel was preset.
            await GetMarketPlaceTexts();
            if (SharedData != null && SharedData is CreateNewRequisitionRequestWrapper)
            {
                (SharedData as CreateNewRequisitionRequestWrapper).SetStartMarkDirty();
            }
        }
        /// <summary>
        /// Looks up the client portfolio for an accounting company and uses its SparePartType code
        /// to pick the matching entry from the wrapper's SparePartTypeList. If no portfolio comes
        /// back, the code is blank, or the call is cancelled, the default is set to null. A code
        /// that matches no list entry also gives null.
        /// </summary>
        private async Task SetSparePartType(string coyId)
        {
            VesselClientPortfolioDetail VesselClientPortfolio = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                // A cancelled lookup is swallowed, so the portfolio stays null and the default is
                // cleared below.
                VesselClientPortfolio = await VMService.DataService.VesselServiceCoreAPI.GetVesselClientPortfolioByCOY(coyId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            if (VesselClientPortfolio != null && !string.IsNullOrWhiteSpace(VesselClientPortfolio.SparePartType))
            {
                (SharedData as CreateNewRequisitionRequestWrapper).DefaultSparePartType = (SharedData as CreateNewRequisitionRequestWrapper).SparePartTypeList.Where(x => x.SptId == VesselClientPortfolio.SparePartType).FirstOrDefault();
            }
            else
            {
                (SharedData as CreateNewRequisitionRequestWrapper).DefaultSparePartType = null;
            }
        }
        /// <summary>
        /// Called when [create items].
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <returns></returns>
        protected override IEnumerable<WizardStepViewModel> CreateItems(INavigationContext navigationContext)
        {
            // A fresh wrapper around an empty request is made each time the steps are created.
            // RaiseCommandChanges is passed so that edits can refresh the wizard's commands.
            SharedData = new CreateNewRequisitionRequestWrapper
               (new CreateRequisitionRequest()
               , NavigationContext, false, RaiseCommandChanges);

            // Create the items if they do not already exist
            if (Steps != null)
            {
                // Create the page content
                _createRequisitionDetailsViewModel = new CreateNewRequisitionDetailsViewModel(NavigationContext, SharedData as CreateNewRequisitionRequestWrapper, RaiseCommandChanges);
                // The order the steps are added sets their order in the wizard: details, then
                // order lines, then summary.
                Steps.Add(_createRequisitionDetailsViewModel);
                Steps.Add(new SelectNewRequisitionOrderLinesViewModel(NavigationContext, SharedData as CreateNewRequisitionRequestWrapper, RaiseCommandChanges));
                Steps.Add(new CreateNewRequisitionSummaryViewModel(NavigationContext, SharedData as CreateNewRequisitionRequestWrapper, RaiseCommandChanges));
            }

            // Result the page content
            return Steps.Cast<WizardStepViewModel>();
        }

        /// <summary>
        /// Finishes the wizard and creates the requisition.
        /// </summary>
        /// <returns></returns>
        protected async override Task Finish()
        {
            // Requests that start from inventory already carry inventory ids, so only
            // catalogue-based requests go through mapping first.
            if(!(SharedData as CreateNewRequisitionRequestWrapper).IsFromInventory)
            {
                await MapCatalogueItemAndInventory();
            }
            
            // Nothing is submitted unless the shared wrapper holds a request entity.
            if (SharedData != null && SharedData is CreateNewRequisitionRequestWrapper && SharedData != null && (SharedData as CreateNewRequisitionRequestWrapper).Entity != null)
            {
                CreateNewRequisitionRequestWrapper orderDetails = SharedData as CreateNewRequisitionRequestWrapper;
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                OrderPreview createRequisitionResponse = null;
                AddIsBusy();
                try
                {
                    // A cancelled submit is swallowed and leaves the response null.
                    createRequisitionResponse = await VMService.DataService.ProcurementServiceAPI.CreateRequisition(orderDetails.Entity, cancelToken);                  
                }
                catch (OperationCanceledException)
                {
                }

                // Dirty flags on the wrapper, its order lines and the wizard are cleared whether
                // or not a requisition came back. This lets the wizard close without raising
                // unsaved-change checks.
                RemoveIsBusy();
                if (SharedData != null && SharedData is CreateNewRequisitionRequestWrapper)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).ClearIsDirty();
                    if ((SharedData as CreateNewRequisitionRequestWrapper).OrderLines != null && (SharedData as CreateNewRequisitionRequestWrapper).OrderLines.Any())
                    {
                        foreach (var orderline in (SharedData as CreateNewRequisitionRequestWrapper).OrderLines)
                        {
                            orderline.ClearIsDirty();

                        }
                    }
                }
                // Both outcomes below call Close, so a failed or cancelled submit still closes the
                // wizard, just without a message.
                ClearAllIsDirty();
                if (createRequisitionResponse != null)
                {
                    string accountingCompanyId = createRequisitionResponse.AccountingCompanyId;
                    string orderNumber = createRequisitionResponse.OrderNumber;

                    // A Created change message is sent for the new order so that other views can
                    // react to it.
                    new OrderItemViewModel(createRequisitionResponse, NavigationContext).RaiseEntityChangeMessage(ChangeTypes.Created);
                    if ((SharedData as CreateNewRequisitionRequestWrapper).OrderLines != null && (SharedData as CreateNewRequisitionRequestWrapper).OrderLines.Any())
                    {
                        foreach (var orderline in (SharedData as CreateNewRequisitionRequestWrapper).OrderLines)
                        {
                            orderline.ClearIsDirty();

                        }
                        (SharedData as CreateNewRequisitionRequestWrapper).OrderLines.Clear();
                    }
                    // The navigation context is cleared as well, so closing does not see it as
                    // having unsaved changes.
                    if (NavigationContext != null && NavigationContext.IsDirty)
                    {
                        NavigationContext.ClearIsDirty();
                    }
                    Close();
                    // The success message shows the company and order number taken from the
                    // response, not from the request.
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Requisition created successfully. A new requisition {0} - {1} has been created.", accountingCompanyId, orderNumber));

                    // Navigate to the requisition
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(orderNumber, accountingCompanyId);
                }
                else
                {
                    Close();
                }
            }
        }
        /// <summary>
        /// On the details step, once it validates and no expected port is set, the user must
        /// confirm before moving on. Any other case moves on at once.
        /// </summary>
        protected override void Next()
        {
            if (CurrentStep != null && CurrentStep.GetType() == typeof(CreateNewRequisitionDetailsViewModel) &&  (CurrentStep as CreateNewRequisitionDetailsViewModel).Validate() && SharedData != null && (SharedData as CreateNewRequisitionRequestWrapper).ExpectedPortId == null)
            {
                var parameter = new DialogParameters()
                {
                    Content = "There will be delay in the order as the destination port is not mentioned.",
                    OkButtonContent = "OK",
                    CancelButtonContent = "Cancel",
                    Closed = (value) =>
                    {
                        // The callback gets a nullable result; only an explicit OK moves on, while
                        // Cancel or a dismissed dialog stays on the details step.
                        if (value.HasValue && value.Value)
                        {
                            base.Next();
                        }
                    }
                };

                VMService.DialogService.Confirm(parameter);
            }
            else
            {
                base.Next();
            }
        }
        /// <summary>
        /// Clears dirty state on the wrapper, its order lines, the wizard and the navigation
        /// context, and empties the order lines, before the base cancel runs. This lets the cancel
        /// go ahead without unsaved-change checks.
        /// </summary>
        public override void PrepareCancel()
        {
            if (SharedData != null && SharedData is CreateNewRequisitionRequestWrapper)
            {
                (SharedData as CreateNewRequisitionRequestWrapper).ClearIsDirty();
                if ((SharedData as CreateNewRequisitionRequestWrapper).OrderLines != null && (SharedData as CreateNewRequisitionRequestWrapper).OrderLines.Any())
                {
                    foreach(var item in (SharedData as CreateNewRequisitionRequestWrapper).OrderLines)
                    {
                        item.ClearIsDirty();
                    }
                    (SharedData as CreateNewRequisitionRequestWrapper).OrderLines.Clear();
                }
            }
            ClearAllIsDirty();
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }
            base.PrepareCancel();
        }
        /// <summary>
        /// To Fetch MarketPlaceTexts
        /// </summary>
        /// <returns></returns>
        private async Task GetMarketPlaceTexts()
        {
            // A new token is created here without first releasing the current one.
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                _marketPlaceTexts = await VMService.DataService.SSMarineAPI.GetMarketPlaceText(token);
            }
            catch (OperationCanceledException)
            {
            }
            if (_marketPlaceTexts != null && _marketPlaceTexts.Any() && SharedData != null && SharedData is CreateNewRequisitionRequestWrapper)
            {
                // Rows are matched by comparing VlkId with the key value that EnumsHelper gives
                // for each MarketPlaceTextEnum member.
                var marketPlaceEnabledTag = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue<MarketPlaceTextEnum>(MarketPlaceTextEnum.MarketPlaceEnable));

                if (marketPlaceEnabledTag != null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).MarketPlaceEnableText = marketPlaceEnabledTag.VlkDescription;
                }
                var marketPlaceActivatedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue<MarketPlaceTextEnum>(MarketPlaceTextEnum.ActivatedText));

                if (marketPlaceActivatedText != null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).MarketPlaceActivatedText = marketPlaceActivatedText.VlkDescription;
                }

                var marketPlaceItemMappedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue<MarketPlaceTextEnum>(MarketPlaceTextEnum.ItemMapped));

                if (marketPlaceItemMappedText != null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).MarketPlaceItemMappedText = marketPlaceItemMappedText.VlkDescription;
                }
            }
        }

        /// <summary>
        /// Cleans up and drops the details step and the cached texts before the base cleanup runs.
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

            base.Cleanup();
        }
        #endregion
    }
}
