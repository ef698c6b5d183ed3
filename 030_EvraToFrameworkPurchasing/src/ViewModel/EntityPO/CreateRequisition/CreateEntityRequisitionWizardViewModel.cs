/*
 * Drives a four-step wizard that creates an entity purchase requisition, with every step editing
 * one shared detail model. RefreshAsync loads that model from navigation parameters. Finish
 * validates it, rebuilds or extends its order lines and calls its Save. The model's SaveExecuted
 * event then starts SaveAsync, which uploads technical documents for service orders, removes used
 * purchase basket parts, closes the wizard and announces the saved order. The AddIsBusy and
 * RemoveIsBusy calls are paired around each service call, so the busy state is released even when
 * a call fails or is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using System.IO;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateRequisition
{
    /// <summary>
    /// The generic argument is the shared model that CreateItems passes to every step and that
    /// Finish and SaveAsync read back.
    /// </summary>
    public class CreateEntityRequisitionWizardViewModel : WizardViewModel<CreateEntityRequisitionDetailViewModel>
    {
        #region Variables
        /// <summary>
        /// Read from the ParentId parameter and sent as the last argument of the
        /// EntityChangedMessage after a save.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Kept so that RefreshAsync can ask the details step to load the accounting company once a
        /// company id is known.
        /// </summary>
        private RequisitionDetailsWizardStepViewModel _detailsStep;
        /// <summary>
        /// Refetched by GetAllowedExtension before each upload; SaveAsync matches a file's
        /// extension against it.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// Built in SaveAsync when selected basket products were used by order lines, then sent by
        /// DeletePurchaseBasketEntries; Cleanup clears it.
        /// </summary>
        private DeleteEntPurchaseBasketPartsRequest _deleteEntPurcBsktPartsReq;
        /// <summary>
        /// The service order lines added by the last Finish, replaced on the next Finish.
        /// </summary>
        private List<EntityRequisitionOrderLineDetail> _serviceOrderLines = new List<EntityRequisitionOrderLineDetail>();
        #endregion

        #region Constructor
        /// <summary>
        /// The title is passed twice, with the icon taken from the RequisitionGeometry resource
        /// key.
        /// </summary>
        public CreateEntityRequisitionWizardViewModel() : base("Create Entity Requisition", "Create Entity Requisition", new ResourceIcon("RequisitionGeometry"))
        { }
        #endregion

        #region Methods

        /// <summary>
        /// Creates the shared model only once and subscribes to its SaveExecuted event. The steps
        /// run in this order: details, order lines, service details, summary. If Steps is null,
        /// nothing is added and null is returned.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<CreateEntityRequisitionDetailViewModel>> CreateItems(INavigationContext navigationContext)
        {
            if (SharedData == null)
            {
                // New requisitions start in the engineering department; the false argument goes to
                // the model's constructor as it stands.
                SharedData = new CreateEntityRequisitionDetailViewModel(NavigationContext, false)
                {
                    DepId = EnumsHelper.GetKeyValue(Departments.ENG)
                };
                SharedData.SaveExecuted += SharedData_SaveExecuted;
            }

            if (SharedData != null && Steps != null)
            {
                _detailsStep = new RequisitionDetailsWizardStepViewModel(NavigationContext, SharedData);
                Steps.Add(_detailsStep);
                Steps.Add(new RequisitionOrderLinesWizardStepViewModel(NavigationContext, SharedData));
                // The service details step gets a callback to RaiseCommandChanges, so its edits
                // can update the state of the wizard's commands.
                Steps.Add(new RequisitionServiceDetailsWizardStepViewModel(NavigationContext, () => RaiseCommandChanges(), SharedData));
                Steps.Add(new RequisitionSummaryWizardStepViewModel(NavigationContext, SharedData));
            }

            return Steps;
        }

        /// <summary>
        /// Each known key in a Dictionary parameter overwrites one value on the shared model, and
        /// missing keys leave it as it was. The casts throw InvalidCastException if a value has
        /// another type, or NullReferenceException when a null reaches the bool casts. Any other
        /// kind of parameter skips straight to the company lookup and the step reset.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> parameters)
            {
                if (SharedData != null && parameters.ContainsKey("AccountingCompanyId"))
                {
                    // Both company ids get the same string. A null parameter value becomes an
                    // empty string, which the check below then treats as no company.
                    SharedData.AccountingCompanyId = SharedData.CoyIdSo = Convert.ToString(parameters["AccountingCompanyId"]);
                }

                if (parameters.ContainsKey("ParentId"))
                {
                    // Stored even when the shared model is null, because it lives on the wizard
                    // itself.
                    _parentId = Convert.ToString(parameters["ParentId"]);
                }

                if (SharedData != null && parameters.ContainsKey("ComponentCategory"))
                {
                    SharedData.SelectedEntityComponent = (EntityComponentTreeResponseViewModel)parameters["ComponentCategory"];
                }

                if (SharedData != null && parameters.ContainsKey("SelectedCategory"))
                {
                    SharedData.SelectedCategory = (EntPurchaseBasketMainProductResponse)parameters["SelectedCategory"];
                }

                if (SharedData != null && parameters.ContainsKey("SelectedProducts"))
                {
                    SharedData.SelectedProducts = (List<EntPurchaseBasketProductResponseViewModel>)parameters["SelectedProducts"];
                }

                if (SharedData != null && parameters.ContainsKey("IsFromPurchaseBasket"))
                {
                    SharedData.IsFromPurchaseBasket = (bool)parameters["IsFromPurchaseBasket"];
                }


                //IS ADDED FROM SALES QUOTE AND ORDER
                if (SharedData != null && parameters.ContainsKey("IsFromSalesQuoteAndOrders"))
                {
                    SharedData.IsFromSalesQuoteAndOrders = (bool)parameters["IsFromSalesQuoteAndOrders"];
                }

                //IS ADDED FROM SALES QUOTE AND ORDER
                if (SharedData != null && parameters.ContainsKey("OrderNo"))
                {
                    SharedData.OrderNoSo = Convert.ToString(parameters["OrderNo"]);
                }
            }

            // Needs both a company id and the details step from CreateItems; otherwise the company
            // details are not loaded.
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId) && _detailsStep != null)
            {
                await _detailsStep.GetAccountingCompanyDetails();
            }

            if (Steps != null && Steps.Any())
            {
                // Each refresh returns the wizard to its first step.
                CurrentStep = Steps.FirstOrDefault();
            }
        }

        /// <summary>
        /// Does nothing unless the model exists and Validate passes. Catalogue mapping may replace
        /// Entity.OrderLines, so it runs first; service lines are then appended to the result and
        /// the supplier is set before Save. Cancelling Save is swallowed and leaves the wizard
        /// open, while other exceptions propagate after the busy state is removed.
        /// </summary>
        protected override async Task Finish()
        {
            if (SharedData != null && SharedData.Validate())
            {
                if (!SharedData.IsFromInventory)
                {
                    var token = GetCurrentCancellationToken();
                    // Mapped catalogue item
                    await MapCatalogueItemToInventoryAsync(token);
                }

                // Mapping leaves the list untouched when it is null, so it is created here before
                // any service lines are added.
                if (SharedData.Entity != null && SharedData.Entity.OrderLines == null)
                {
                    SharedData.Entity.OrderLines = new List<EntityRequisitionOrderLineDetail>();
                }

                if (SharedData.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Service))
                {
                    if (SharedData.ServiceLinesItems != null && SharedData.Entity.OrderLines != null)
                    {
                        // Each service line becomes one order line with a quantity of one, the
                        // service unit type and the line's own unit price. Its account and
                        // auxiliary codes are taken from the header. Each Finish replaces the
                        // lines added by the previous one.
                        SharedData.Entity.OrderLines.RemoveAll(x => _serviceOrderLines.Contains(x));
                        int firstServiceLine = SharedData.Entity.OrderLines.Count;
                        foreach (var item in SharedData.ServiceLinesItems)
                        {
                            SharedData.Entity.OrderLines.Add(new EntityRequisitionOrderLineDetail()
                            {
                                EquipmentDetail = new EntityOrderLineEquipmentDetail()
                                {
                                    EppId = item.ComponentId
                                },
                                EpiId = item.EpiId,
                                AccId = SharedData.AccId,
                                AuxiliaryDetail = new AuxiliaryDetail
                                {
                                    Aux7Id = SharedData.Aux7ShortCode,
                                    Aux8Id = SharedData.Aux8ShortCode,
                                    Aux9Id = SharedData.Aux9ShortCode,
                                    DepartmentId = SharedData.DepartmentShortCode,
                                    ProjectId = SharedData.ProjectAuxShortCode,
                                    EmployeeId = SharedData.EmployeeShortCode,
                                    ExpenseId = SharedData.ExpenseShortCode,
                                    EntityVesselId = SharedData.EntityVesselShortCode,
                                    GroupId = SharedData.GroupShortCode,
                                    Hfmc1ShortCode = SharedData.HfmC1ShortCode,
                                    Hfmc3ShortCode = SharedData.HfmC3ShortCode
                                },
                                ReqestedQuantity = Constant.QuantityRequiredOne,
                                MunId = Constant.ServiceTypeId,
                                UnitCost = item.UnitPrice
                            });
                        }
                        _serviceOrderLines = SharedData.Entity.OrderLines.Skip(firstServiceLine).ToList();
                    }

                    // Supplier company and currency are written only when both are set. Reference
                    // number and total cost need a reference and a UnitCost above zero; otherwise
                    // any earlier values stay on the entity.
                    if (!string.IsNullOrWhiteSpace(SharedData.SupplierCompanyId) && !string.IsNullOrWhiteSpace(SharedData.SupplierCurrency))
                    {
                        if (SharedData.Entity.SupplierDetail == null)
                        {
                            SharedData.Entity.SupplierDetail = new EntitySupplierOrderDetail();
                        }

                        SharedData.Entity.SupplierDetail.SupplierCompanyId = SharedData.SupplierCompanyId;
                        SharedData.Entity.SupplierDetail.SupplierOrderCurrency = SharedData.SupplierCurrency;

                        if (!string.IsNullOrWhiteSpace(SharedData.SupplierReferenceNumber) && SharedData.UnitCost > 0)
                        {
                            SharedData.Entity.SupplierDetail.SupplierReferenceNumber = SharedData.SupplierReferenceNumber;
                            SharedData.Entity.SupplierDetail.TotalCost = SharedData.UnitCost;
                        }
                    }
                }

                AddIsBusy();
                try
                {
                    await SharedData.Save();
                }
                catch (OperationCanceledException)
                {
                    //Do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        public override void PrepareCancel()
        {
            ClearWizardIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            base.PrepareCancel();
        }

        // If there's no Inventory Record, create
        private async Task MapCatalogueItemToInventoryAsync(CancellationToken token)
        {
            // Nothing is mapped unless the entity already has at least one order line.
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.OrderLines != null && SharedData.Entity.OrderLines.Any())
            {
                List<EntityCatalogueItemDetails> request = new List<EntityCatalogueItemDetails>();

                UpdateResponse<List<EntityCatalogueItemDetails>> response = null;

                if (SharedData.CatalogueOrderLines != null && SharedData.CatalogueOrderLines.Any())
                {
                    request.AddRange(SharedData.CatalogueOrderLines.Select(y => new EntityCatalogueItemDetails()
                    {
                        DrawingPos = y.DrawingPosition,
                        CatalogueItemId = y.EciId,
                        PartName = y.PartName,
                        MakersRef = y.MakerReferenceNumber,
                        UOM = y.UnitOfMeasurement
                    }));
                }

                AddIsBusy();
                try
                {
                    MivoVoCatalogueItemAndInventoryRequest req = new MivoVoCatalogueItemAndInventoryRequest()
                    {
                        CoyId = SharedData.AccountingCompanyId,
                        ComponentId = SharedData.EppId,
                        Item = request
                    };
                    response = await VMService.DataService.PurchasingDataserviceAPI.MivoVoCatalogueItemAndInventory(req, token);
                }
                catch (OperationCanceledException)
                {
                    //Do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves response null, so the entity's order lines are kept
                // unchanged.
                if (response != null)
                {
                    SharedData.OrderLines.Where(x => string.IsNullOrWhiteSpace(x.EpiId)).ToList().ForEach(x =>
                    {
                        if (response.Result.Any(y => y.CatalogueItemId == x.EciId))
                        {
                            x.EpiId = response.Result.FirstOrDefault(y => y.CatalogueItemId == x.EciId).EpiId;
                        }
                    });

                    // Clearing first means any line not present in the model's OrderLines,
                    // including service lines from an earlier Finish, is dropped before the
                    // rebuild.
                    SharedData.Entity.OrderLines.Clear();

                    SharedData.Entity.OrderLines.AddRange(SharedData.OrderLines.Select(x => new EntityRequisitionOrderLineDetail()
                    {
                        EpiId = x.EpiId,
                        ReqestedQuantity = x.ReqestedQuantity,
                        EquipmentDetail = new EntityOrderLineEquipmentDetail()
                        {
                            EppId = SharedData.EppId
                        },
                        AccId = x.AccId,
                        AuxiliaryDetail = x.AuxiliaryDetail
                    }).ToList());
                }
            }
        }

        // Save requisition
        private void SharedData_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Company id and order number are read once at the start and used for the documents, the
        /// change message and the navigation. Busy and dirty state are cleared before Close. The
        /// change message and navigation happen only when both values are non-empty.
        /// </summary>
        private async Task SaveAsync()
        {
            if (SharedData != null)
            {
                string coyId = SharedData.AccountingCompanyId;
                string orderNumber = SharedData.OrderNumber;

                // Save technical documents
                if (SharedData.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Service) && SharedData.Attachments != null && SharedData.Attachments.Any())
                {
                    // The previous token is released and a new one is created here, so the
                    // document loop gets a token of its own.
                    ReleaseCurrentCancelationToken();

                    var token = CreateCurrentCancelationToken();

                    AddIsBusy();
                    try
                    {
                        // Save technical documents
                        foreach (var item in SharedData.Attachments)
                        {
                            item.CoyId = coyId;
                            item.EpoOrderNo = orderNumber;
                            SaveEntityTechnicalDocumentRequest request = new SaveEntityTechnicalDocumentRequest()
                            {
                                Item = item,
                                RefetchAfterSave = true
                            };
                            var savedTechnicalDocument = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityTechnicalDocument(request, token);
                            // Only attachments whose TechnicalDocumentId was still empty, and that
                            // came back with an id, are uploaded. Attachments that already had an
                            // id are saved again but not re-uploaded.
                            if (savedTechnicalDocument != null && savedTechnicalDocument.Result != null && string.IsNullOrWhiteSpace(item.TechnicalDocumentId) && !string.IsNullOrWhiteSpace(savedTechnicalDocument.Result.TechnicalDocumentId))
                            {
                                if (File.Exists(item.FileName))
                                {
                                    //get the allowed extension
                                    await GetAllowedExtension(token);
                                    CloudEntityExtensionDetail extDetail = null;
                                    // Matching lowercases both sides, so a file ending in .PDF
                                    // matches an entry of .pdf. With no match, extDetail stays
                                    // null and is passed as null.
                                    if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(item.FileName).Extension.ToLower()))
                                    {
                                        extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == Path.GetExtension(item.FileName).ToLower());
                                    }

                                    // Upload documents to document API.
                                    ApiCloudDocumentUploadResponse cloudUpload = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew()
                                    {
                                        CoyId = coyId,
                                        EtxId = "GLAS00000148"
                                    },
                                    savedTechnicalDocument.Result.TechnicalDocumentId,
                                    item.FileName,
                                    savedTechnicalDocument.Result.Title,
                                    false,
                                    extDetail,
                                    GetCurrentCancellationToken());
                                    extDetail = null;
                                }
                                else
                                {
                                    // The alert is shown once per missing file, and the loop goes
                                    // on with the next attachment.
                                    VMService.DialogService.AlertOnUI(MessageType.Error, $"Cannot add document. File does not exist.");
                                }
                            }
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        //Do nothing
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                // Delete purchase basket parts
                if (SharedData != null)
                {
                    List<string> epbIds = new List<string>();

                    if (SharedData.SelectedProducts != null && SharedData.SelectedProducts.Any())
                    {
                        foreach (var product in SharedData.SelectedProducts)
                        {
                            // A product is kept when some order line has the same EpiId and its
                            // EppId equals the product's ProductId. Example: a product with EpiId
                            // A and ProductId P1 matches a line with EpiId A and EppId P1, and its
                            // EntityInventoryId is collected.
                            if (SharedData.Entity.OrderLines.Any(x => x.EpiId == product.EpiId && x.EquipmentDetail != null && x.EquipmentDetail.EppId == product.ProductId))
                            {
                                epbIds.Add(product.EntityInventoryId);
                            }
                        }
                    }

                    // The request is built only when at least one id was collected.
                    if (epbIds != null && epbIds.Any())
                    {
                        _deleteEntPurcBsktPartsReq = new DeleteEntPurchaseBasketPartsRequest()
                        {
                            EpbId = epbIds
                        };
                    }
                }

                SharedData.SetStartMarkDirty();
                // Basket deletion runs before the busy and dirty flags are cleared and the wizard
                // closes.
                await DeletePurchaseBasketEntries();
                ClearIsBusy();
                ClearAllIsDirty();

                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsBusy();
                    NavigationContext.ClearIsDirty();
                }

                Close();

                if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNumber))
                {
                    // The message carries a header holding only the company and order number,
                    // marked as a save, together with the parent id from RefreshAsync.
                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail() { AccountingCompanyId = coyId, OrderNumber = orderNumber }, ChangeTypes.Save, _parentId));
                    VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(orderNumber, coyId);
                }
            }
            else
            {
                ClearIsBusy();
                
                Close();
            }
        }

        //get allowed extension
        private async Task GetAllowedExtension(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000148", null, token);
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

        }

        //delete from entity purchase basket
        private async Task DeletePurchaseBasketEntries()
        {
            if (_deleteEntPurcBsktPartsReq != null && SharedData.IsFromPurchaseBasket == true)
            {
                var token = new CancellationToken();

                bool result = false;

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ItemsAPI.deleteEntPurchaseBasketParts(_deleteEntPurcBsktPartsReq, token);

                }
                catch (OperationCanceledException)
                {
                    //Do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The two refresh messages are sent only on a true result; a false or cancelled
                // call sends nothing.
                if (result == true)
                {
                    Messenger.Default.Send<bool>(true, "RefreshEntPurchaseBasketCountToken");
                    Messenger.Default.Send<bool>(true, "RefreshEntPurchaseBasket");
                }
            }
        }

        /// <summary>
        /// Clears dirty state on the shared model, then on the wizard.
        /// </summary>
        private void ClearWizardIsDirty()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }

            ClearAllIsDirty();
        }

        /// <summary>
        /// Unsubscribing removes the event's reference from the shared model to this wizard, so
        /// SaveExecuted can no longer start SaveAsync after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (SharedData != null)
            {
                SharedData.SaveExecuted -= SharedData_SaveExecuted;
            }

            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails = null;
            }

            if (_deleteEntPurcBsktPartsReq != null)
            {
                _deleteEntPurcBsktPartsReq = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
