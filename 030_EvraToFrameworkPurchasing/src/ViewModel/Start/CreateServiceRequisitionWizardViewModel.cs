/*
 * Runs a six-step wizard that creates a service requisition and then saves its supporting
 * documents against the new order. CreateItems builds the steps, and all of them share one
 * CreateServiceRequisitionRequestWrapper held in SharedData. RefreshAsync checks whether the
 * vessel of a passed OrderPreview is still under purchasing management, loads the marketplace
 * texts and the allowed cloud file extensions, and resets the component lists. Finish turns mapped
 * components into order lines, creates the requisition, copies the returned order keys back onto
 * SharedData and hands off to SaveOrderDocuments, which saves and uploads attachments before the
 * wizard closes. Each remote call replaces or creates the wizard's current cancellation token, and
 * cancellations are caught and ignored.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.CreateService;
using CreateServiceRequisitionDetailViewModel = EvraTo.Framework.Purchasing.ViewModel.Start.CreateService.CreateServiceRequisitionDetailViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    /// <summary>
    /// Wizard whose shared data type is the request wrapper, so every step reads and writes the
    /// same requisition state.
    /// </summary>
    public class CreateServiceRequisitionWizardViewModel : WizardViewModel<CreateServiceRequisitionRequestWrapper>
    {
        /// <summary>
        /// Allowed cloud file extensions, filled by GetAllowedExtension and searched when uploading
        /// a file; it stays null until loaded and is set back to null by Cleanup.
        /// </summary>
        private System.Collections.Generic.List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// Held so that RefreshAsync can reach its vessel lookup control and Cleanup can clean it
        /// up.
        /// </summary>
        private CreateServiceRequisitionDetailViewModel _createRequisitionDetailsViewModel;
        /// <summary>
        /// Raw marketplace text lookups, from which three descriptions are copied onto SharedData.
        /// </summary>
        private System.Collections.Generic.List<MarketPlaceTextResponse> _marketPlaceTexts;

        public CreateServiceRequisitionWizardViewModel() : base(
                                                               "Create Requisition",
                                                               "Create Requisition",
                                                               new Framework.Common.Model.Icons.ResourceIcon("RequisitionGeometry"))
        {
            // At runtime the constructor does nothing more; only in design mode does it navigate
            // with a design context to show sample data.
            if (IsInDesignMode == false)
                return;

            //Prepare demo
            NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
        }

        /// <summary>
        /// Handler for step 4's SkipPartStep event. It keeps moving in the user's direction: if the
        /// user came back from a later step it goes Back past step 4, otherwise it goes Next.
        /// </summary>
        private void SkipPartStep()
        {
            if (SharedData.IsUserComeBackOrderlineStep == true)
                Back();
            else Next();
        }

        /// <summary>
        /// Saves the attachment step's items against the new order. The work runs only when result
        /// is non-null, OrderNumber is not blank and an attachment step exists, but the dirty flags
        /// are cleared and the wizard closes on every path.
        /// </summary>
        private async Task SaveOrderDocuments(CreateServiceRequisitionRequestWrapper result)
        {
            if (result != null)
            {
                // Replaces any earlier token, so a cancel now targets this save and the uploads
                // that use GetCurrentCancellationToken.
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();
                if (string.IsNullOrWhiteSpace(result.OrderNumber) == false)
                {
                    // Finds the attachment step by its exact type; a subclass of that step would
                    // not be matched.
                    var attachmentStep = (CreatesServiceRequisitionAttachementViewModel) Steps.Where(x => x.GetType() == typeof(CreatesServiceRequisitionAttachementViewModel)).FirstOrDefault();
                    if (attachmentStep != null)
                    {
                        AddIsBusy();
                        try
                        {
                            foreach (var item in attachmentStep.Items)
                            {
                                // Only items that changed or were never saved (blank DocId) are
                                // sent; unchanged documents that are already saved are skipped.
                                if (item.IsDirty || string.IsNullOrWhiteSpace(item.DocId))
                                {
                                    // Stamps the item's entity with its title and the new order's
                                    // number and company before the save request is built.
                                    item.Entity.Title = item.DocumentTitle;
                                    item.Entity.OrderNo = result.OrderNumber;
                                    item.Entity.CoyId = result.AccountingCompanyId;

                                    // RefetchAfterSave asks for the saved document back; its DocId
                                    // and Title are used for the upload below.
                                    var request = new TechnicalDocumentEntityDetail
                                    {
                                        DocId = item.DocId,
                                        CloudStatus = item.CloudStatus,
                                        Comment = item.Comment,
                                        CoyId = item.CoyId,
                                        DctId = item.DctId,
                                        Source = item.Source,
                                        SourceId = item.SourceId,
                                        TdcId = item.TdcId,
                                        Title = item.Title,
                                        FileData = item.FileData,
                                        FileSize = item.FileSize,
                                        FileType = item.FileType,
                                        OrderNo = item.OrderNo,
                                        DatRequiredToSync = item.DatRequiredToSync,
                                        RefetchAfterSave = true
                                    };

                                    // Task.Run runs the save call on a thread-pool thread and
                                    // awaits its result.
                                    var savedTechnicalDocument = await Task.Run(() => VMService.DataService.PurchasingDataserviceAPI.SaveTechnicalDocument(request, cancellationToken));

                                    //upload file if doc id is null 
                                    if (item.DocId == null)
                                    {
                                        // The item's own DocId, not the returned one, decides the
                                        // upload, so only items that had no id before saving get a
                                        // file uploaded. An item whose DocId was empty but not
                                        // null is saved above but not uploaded here.
                                        if (File.Exists(item.FileName))
                                        {
                                            CloudEntityExtensionDetail extDetail = null;
                                            // Extensions are compared in lower case, and
                                            // FileInfo.Extension keeps the leading dot. For
                                            // example, "Report.PDF" yields ".pdf", which matches a
                                            // DetExtension of ".Pdf". With no match, extDetail
                                            // stays null and null is passed to the upload.
                                            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == (new FileInfo(item.FileName).Extension.ToLower())))
                                            {
                                                extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == System.IO.Path.GetExtension(item.FileName).ToLower());
                                            }

                                            // Uses the same fixed entity type id as
                                            // GetAllowedExtension. A null DatRequiredToSync is
                                            // sent as its type's default value.
                                            var cloudUpload = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew { CoyId = result.AccountingCompanyId, EtxId = "GLAS00000013" },
                                                savedTechnicalDocument.Result.DocId, item.FileName, savedTechnicalDocument.Result.Title, item.DatRequiredToSync.GetValueOrDefault(), extDetail, GetCurrentCancellationToken());
                                            extDetail = null;
                                        }
                                        else
                                        {
                                            // The document record is already saved at this point;
                                            // the warning is shown and the loop goes on with the
                                            // next item.
                                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot add document. File does not exist.");
                                        }
                                    }
                                }
                            }
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            // Runs after success, cancellation or any other exception, so the busy
                            // counter added above is always removed.
                            RemoveIsBusy();
                        }
                    }
                }
            }
            // Dirty flags on the wizard and its context are cleared first, so they are no longer
            // marked as having unsaved changes when Close runs.
            ClearIsDirty();
            NavigationContext?.ClearIsDirty();
            Close();
        }

        /// <summary>
        /// Loads the marketplace lookups and copies the Enabled, Activated and ItemMapped
        /// descriptions onto SharedData, matching each by its enum key value.
        /// </summary>
        private async Task GetMarketPlaceTexts()
        {
            var token = CreateCurrentCancelationToken();
            try
            {
                _marketPlaceTexts = await VMService.DataService.SSMarineAPI.GetMarketPlaceText(token);
            }
            catch (OperationCanceledException)
            {
            }

            // If the call was cancelled, _marketPlaceTexts keeps its previous value. A key with no
            // matching entry leaves that SharedData text unchanged.
            if (_marketPlaceTexts != null && _marketPlaceTexts.Any() && SharedData != null)
            {
                var marketPlaceEnabledTag =
                    _marketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.Enabled.GetKeyValue());
                if (marketPlaceEnabledTag != null)
                {
                    SharedData.MarketPlaceEnableText = marketPlaceEnabledTag.VlkDescription;
                }

                var marketPlaceActivatedText =
                    _marketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.Activated.GetKeyValue());
                if (marketPlaceActivatedText != null)
                {
                    SharedData.MarketPlaceActivatedText = marketPlaceActivatedText.VlkDescription;
                }

                var marketPlaceItemMappedText =
                    _marketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.ItemMapped.GetKeyValue());
                if (marketPlaceItemMappedText != null)
                {
                    SharedData.MarketPlaceItemMappedText = marketPlaceItemMappedText.VlkDescription;
                }
            }
        }

        /// <summary>
        /// Loads the allowed extensions for the fixed entity type id; on cancellation the cache
        /// keeps whatever it held before.
        /// </summary>
        private async Task GetAllowedExtension()
        {
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000013", null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// After base initialisation the first step becomes current, or null if there are no steps.
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// Creates a fresh SharedData around an empty CreateRequisitionRequest and adds six steps.
        /// Each step gets that SharedData, the RaiseCommandChanges callback and its 1-based
        /// position. If Steps is null, nothing is added and null is returned.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<WizardStepViewModel<CreateServiceRequisitionRequestWrapper>>
            CreateItems(INavigationContext navigationContext)
        {
            SharedData = new CreateServiceRequisitionRequestWrapper(new CreateRequisitionRequest(), NavigationContext, false, RaiseCommandChanges);

            if (Steps != null)
            {
                //Step 1 - Create requisition
                _createRequisitionDetailsViewModel = new CreateServiceRequisitionDetailViewModel(NavigationContext, SharedData, RaiseCommandChanges, 1);
                Steps.Add(_createRequisitionDetailsViewModel);

                //Step 2 - Select Service for new requisition
                Steps.Add(new CreateRequisitionSelectServiceViewModel(NavigationContext, SharedData, RaiseCommandChanges, 2));

                //Step 3 - Add components for the services of the requisition
                Steps.Add(new CreateServiceRequisitionAddComponentViewModel(NavigationContext, SharedData, RaiseCommandChanges, 3));

                //Step 4 - optional step add parts when component not map to order line
                var step4 = new CreateServiceRequisitionAddPartViewModel(NavigationContext, SharedData, RaiseCommandChanges, 4);
                // Lets step 4 ask the wizard to skip it through SkipPartStep.
                step4.SkipPartStep += SkipPartStep;
                Steps.Add(step4);

                //Step 5 - Support documents for the new requisition
                Steps.Add(new CreatesServiceRequisitionAttachementViewModel(NavigationContext, SharedData, RaiseCommandChanges, 5));

                //Step 6- Summary step for the requisition
                Steps.Add(new CreateServiceRequisitionSummaryViewModel(NavigationContext, SharedData, RaiseCommandChanges, 6));
            }

            return Steps;
        }

        /// <summary>
        /// Builds order lines from the mapped components, creates the requisition and, on success,
        /// saves the documents, reports success and navigates to the new order.
        /// </summary>
        protected override async Task Finish()
        {
            //Prepare request from wrapper
            if (SharedData != null)
            {
                if (SharedData != null && SharedData.Entity != null)
                {
                    var serviceRequisitionRequest = SharedData;
                    if (serviceRequisitionRequest != null)
                    {
                        // Order lines are added only for component orders that have at least one
                        // mapped component.
                        if (serviceRequisitionRequest.OrderType == PurchaseOrderType.Component && serviceRequisitionRequest.MappedComponentList != null && serviceRequisitionRequest.MappedComponentList.Any())
                        {
                            if (serviceRequisitionRequest.Entity.OrderLineDetails == null)
                            {
                                serviceRequisitionRequest.Entity.OrderLineDetails = new System.Collections.Generic.List<CreateRequisitionLineDetails>();
                            }

                            // In the filter, && binds tighter than ||. The kept components are
                            // those with an OrderId that are deleted, or those without an OrderId
                            // that are not deleted. For example, A (no OrderId, not deleted) is
                            // kept, B (OrderId, not deleted) is dropped and C (OrderId, deleted)
                            // is kept. Each kept component is appended as a one-quantity service
                            // line.
                            serviceRequisitionRequest.Entity.OrderLineDetails?.AddRange(serviceRequisitionRequest.MappedComponentList.Where(x => x.OrderId != null && x.IsDeleted == true || x.OrderId == null && x.IsDeleted == false).Select(x => new CreateRequisitionLineDetails()
                            {
                                EquipmentId = x.ComponentId,
                                VesselInventoryId = serviceRequisitionRequest.ServiceDetails.VesselInventoryId,
                                AccountId = serviceRequisitionRequest.AccountId,
                                QuantityRequired = Constant.QuantityRequiredOne,
                                Unit = Constant.ServiceTypeId
                            }));
                        }
                    }

                    // A new token is created so the create call can be cancelled independently of
                    // earlier work.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    OrderPreview result = null;
                    AddIsBusy();
                    try
                    {
                        var request = new CreateServiceRequisitionRequest
                        {
                            CreateRequisitionRequest = serviceRequisitionRequest.Entity,
                            RefetchAfterSave = true
                        };

                        result = await VMService.DataService.PurchasingDataserviceAPI.CreateServiceRequisition(request, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    // Runs after success or after a caught cancellation, but sits outside the try.
                    RemoveIsBusy();
                    // Clears dirty flags on the wrapper, its order lines, the steps and the
                    // context before any Close.
                    PrepareCancel();
                    if (result != null)
                    {
                        var accountingCompanyId = result.AccountingCompanyId;
                        var orderNumber = result.OrderNumber;

                        // Raises a New entity-change message for the created order.
                        new OrderItemViewModel(result, NavigationContext).RaiseEntityChangeMessage(ChangeTypes.New);
                        // These values are copied back so that SaveOrderDocuments can stamp the
                        // attachments with the new order's company and number.
                        SharedData.AccountingCompanyId = result.AccountingCompanyId;
                        SharedData.OrderNumber = result.OrderNumber;
                        SharedData.VesselId = result.VesselId;
                        // SaveOrderDocuments also clears the dirty flags and closes. The success
                        // alert and navigation then use the order number and company captured
                        // above.
                        await SaveOrderDocuments(SharedData);
                        Close();
                        VMService.DialogService.AlertOnUI(MessageType.Success,
                                                          $"Requisition created successfully. A new requisition {accountingCompanyId} - {orderNumber} has been created.");
                        VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(orderNumber, accountingCompanyId);
                    }
                    else
                    {
                        // A null result, from cancellation or an empty reply, closes the wizard
                        // with no message.
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// A non-null parameter is cast to OrderPreview; any other type throws
        /// InvalidCastException. The vessel check runs only when the details step and its vessel
        /// lookup exist.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (_createRequisitionDetailsViewModel != null && parameter != null && _createRequisitionDetailsViewModel.VesselLookupControl != null)
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // The flag stays false if the check is cancelled, so a cancelled check leads to
                // the contract-ended alert.
                var IsVesselInManagement = false;
                try
                {
                    IsVesselInManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(new CheckVesselIsInPurchasingManagementRequest
                    {
                        AccountingCompanyId = ((OrderPreview)parameter).AccountingCompanyId,
                        VesselId = ((OrderPreview)parameter).VesselId,
                        CheckPrefundingFlag = false
                    },cancelToken);
                }
                catch (OperationCanceledException)
                {
                }


                if (IsVesselInManagement)
                {
                    // Passes the preview's AccountingCompanyId to the lookup's
                    // UpdateSelectionFromName.
                    await _createRequisitionDetailsViewModel.VesselLookupControl.UpdateSelectionFromName(((OrderPreview)parameter).AccountingCompanyId);
                }
                else
                {
                    VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
                }
            }


            // Both loads run one after the other on every refresh, whether or not a parameter was
            // given.
            await GetMarketPlaceTexts();
            await GetAllowedExtension();

            if(SharedData != null)
            {
                // Each refresh replaces the component and accessory lists with empty ones, then
                // SetStartMarkDirty is called on the wrapper.
                SharedData.ComponentDetailList = new SpecialisedObservableCollection<Lookup>();
                SharedData.AccessoryWorkList = new SpecialisedObservableCollection<AccessoryWorkViewModel>(NavigationContext);
                SharedData.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Clears dirty flags on the wrapper, then on each order line, then on all steps and the
        /// navigation context.
        /// </summary>
        public override void PrepareCancel()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
                if (SharedData.OrderLines != null && SharedData.OrderLines.Any())
                {
                    foreach (var orderLine in SharedData.OrderLines)
                    {
                        orderLine.ClearIsDirty();
                    }
                }
            }

            ClearAllIsDirty();
            NavigationContext?.ClearIsDirty();
        }

        /// <summary>
        /// Cleans up the details step and empties the two cached lists, then lets the base class
        /// clean up.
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

            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            base.Cleanup();
        }
    }
}
