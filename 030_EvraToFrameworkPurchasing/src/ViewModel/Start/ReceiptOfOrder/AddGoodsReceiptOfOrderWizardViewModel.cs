/*
 * Runs a multi-step wizard that records the receipt of a purchase order's goods or services.
 * Refresh reads the order parameters from the navigation dictionary, builds RequisitionDetails and
 * starts GetGoodsReceiptDetailsAsync. That method loads vessel, component, order, service,
 * extension, module-rights and warehouse data in parallel into private fields, copies them onto
 * RequisitionDetails, and then refreshes the part list. RefreshComplete rebuilds the steps from
 * those parts. Finish either navigates to a confirmation view or saves at once with CloseOrder
 * set; an OrderConfirmationResponse message sent under this wizard's ID reaches
 * CreateReceiptOfOrder, which also saves. When RequisitionDetails raises SaveExecuted with itself
 * as sender, SaveOrderDocuments stores and uploads the attachments and closes the wizard.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;
using OrderLineParameters = EvraTo.Framework.Common.Model.Marine.PMSOrders.OrderLineParameters;


#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    public class AddGoodsReceiptOfOrderWizardViewModel : WizardViewModel<GoodReceiptViewModelWrapper>
    {
        #region Constructor

        /// <summary>
        /// The same text is passed to the base class twice, together with the receipt-of-order
        /// icon.
        /// </summary>
        public AddGoodsReceiptOfOrderWizardViewModel() : base("Receipt of Order", "Receipt of Order",
            new ResourceIcon(Constant.ReceiptOfOrderGeometry))
        {
            // Registers under this instance's ID as token, so only OrderConfirmationResponse
            // messages sent with that token reach CreateReceiptOfOrder. Finish passes the same ID
            // to the confirmation view.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<OrderConfirmationResponse>(this, ID,
                CreateReceiptOfOrder);
        }

        #endregion

        #region private property

        /// <summary>
        /// Order parameters taken from the "Order Details" entry in Refresh. Nearly every loader
        /// and CreateItems read them, so they must be set before GetGoodsReceiptDetailsAsync runs.
        /// </summary>
        private OrderLineParameters _goodsReceiptParameter;
        /// <summary>
        /// Order lines loaded after the parallel fetches. CreateItems splits them into service
        /// lines and goods lines by Unit, and RefreshComplete copies their last-received and
        /// certificate values onto RequisitionDetails.
        /// </summary>
        private GoodReceiptDetailResponseEditableCollectionViewModel _parts;
        private OrderPreviewViewModel _orderHeaderDetail;
        private ComponentSearchResponse _componentDetails;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private List<ComponentHierarchyResponseViewModel> _systemAreaHierarchyList;
        /// <summary>
        /// Allowed file extensions for cloud upload, used by SaveOrderDocuments to pick the
        /// extension detail for each new attachment file. It stays null if the load was cancelled.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private VesselServiceRequest _serviceDetails;
        /// <summary>
        /// Filled by GetModuleRights and pushed onto every part in RefreshComplete.
        /// </summary>
        private bool _isHasPlannedMaintenanceAccess;

        #endregion


        /// <summary>
        /// Shared model that every wizard step receives, and that is finally saved.
        /// </summary>
        private GoodReceiptViewModelWrapper _requisitionDetails;

        public GoodReceiptViewModelWrapper RequisitionDetails
        {
            get => this._requisitionDetails;
            set => this.Set(() => this.RequisitionDetails, ref this._requisitionDetails, value);
        }


        protected override void Initialise()
        {
            // Starts on the first step, or on no step when Steps is empty.
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// The step list depends on the order type and on the loaded parts. RefreshComplete calls
        /// this again once _parts is filled, which replaces any earlier list.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<GoodReceiptViewModelWrapper>> CreateItems(
            INavigationContext navigationContext)
        {
            // Running step number handed to each step. A service-only order yields the service
            // step, notes and summary steps.
            int index = 1;
            var steps = new List<WizardStepViewModel<GoodReceiptViewModelWrapper>>();

            // Service orders get a service-receipt step that holds only the lines whose Unit is
            // the service type id, plus the order notes.
            if (_goodsReceiptParameter != null && _goodsReceiptParameter.OrderType == PurchaseOrderType.Service)
            {
                steps.Add(new PurchReceivedServiceWizardStepViewModel(NavigationContext,
                    RaiseCommandChanges, this.RequisitionDetails,
                    _parts.Where(x => x.Unit == Constant.ServiceTypeId).ToList(), this._parts.OrderNotes, index));
            }

            // The quantity and location steps are added when the order is not a service order, or
            // when a service order also has non-service lines. In the second case, only those
            // non-service lines go to the quantity step.
            if ((_goodsReceiptParameter != null && _parts != null && _parts.Any(x => x.Unit != Constant.ServiceTypeId)) ||
                _goodsReceiptParameter.OrderType != PurchaseOrderType.Service)
            {
                steps.Add(new PurchAddGoodsQuantityWizardStepViewModel(NavigationContext, RaiseCommandChanges,
                    this.RequisitionDetails, _parts.Where(x => x.Unit != Constant.ServiceTypeId).ToList(), index++));

                steps.Add(new PurchAddGoodsLocationWizardStepViewModel(NavigationContext, RaiseCommandChanges,
                    this.RequisitionDetails, index++));
            }

            // The notes/attachments and summary steps close every variant of the wizard, in that
            // order.
            steps.Add(new PurchAddGoodsNotesAttachmentsWizardStepViewModel(NavigationContext, RaiseCommandChanges,
                this.RequisitionDetails, index++));
            steps.Add(new PurchAddGoodsReceiptSummaryWizardStepViewModel(NavigationContext, RaiseCommandChanges,
                this.RequisitionDetails, index++));
            return steps;
        }

        /// <summary>
        /// A null parameter, or a dictionary without "Order Details", leaves the wizard untouched
        /// and starts no loading.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a Dictionary<string, object>; any other non-null type
                // makes this cast throw.
                Dictionary<string, object> obj = (Dictionary<string, object>) parameter;

                if (obj.ContainsKey("Order Details"))
                {
                    // The "as" cast gives null when the entry is not an OrderLineParameters.
                    this._goodsReceiptParameter = parameter is Dictionary<string, object> dictionary &&
                                                  dictionary.ContainsKey("Order Details")
                        ? dictionary["Order Details"] as OrderLineParameters
                        : null;

                    // The entity starts with only the company id and order number; the rest of the
                    // receipt data comes from the loaders and the steps.
                    var entityModel = new GoodReceipt
                    {
                        CoyId = this._goodsReceiptParameter.AccountingCompanyId,
                        OrderNo = this._goodsReceiptParameter.OrderNumber
                    };
                    // IsForSave and OrderType are read again in GetGoodsReceiptDetailsAsync to
                    // decide how the part list is loaded.
                    this.RequisitionDetails = new GoodReceiptViewModelWrapper(entityModel, NavigationContext, false)
                    {
                        VesselId = this._goodsReceiptParameter.VesselId,
                        IsForSave = true,
                        OrderType = this._goodsReceiptParameter.OrderType,
                        RequestedDate = this._goodsReceiptParameter.RequestedDate,
                        OrderId = this._goodsReceiptParameter.OrderId
                    };

                    // Not awaited, so Refresh returns while the data is still loading. The steps
                    // are rebuilt later, in RefreshComplete.
                    GetGoodsReceiptDetailsAsync();
                }
            }
        }

        /// <summary>
        /// Decides whether the user must confirm how the order is closed, or whether the receipt is
        /// saved directly. Saving is started without awaiting, and the returned task is always a
        /// completed one holding null.
        /// </summary>
        protected override Task Finish()
        {
            bool isNotForceClose;
            // For a service order, confirmation is asked when some enabled service line is still
            // unselected and the order certificate is either received or not set.
            if (this.RequisitionDetails.IsService)
            {
                isNotForceClose =
                    this.RequisitionDetails.PartList.Any(x => !x.IsSelect && x.IsGoodsReceiptEnable &&
                                                              x.Unit == Constant.ServiceTypeId) &&
                    (this.RequisitionDetails.Entity.CertificateReceived == null ||
                     this.RequisitionDetails.Entity.CertificateReceived == true);
            }
            else
            {
                // For a goods order, confirmation is asked when a non-cancelled line is still
                // short and no selected line lacks its certificate. For example, a line ordered 5
                // with 3 received, and no selected line with CertificateReceived false and
                // IsCertificateSelected false, makes isNotForceClose true.
                isNotForceClose =
                    (this.RequisitionDetails.PartList.Where(x => x.Status != PurchaseOrderStatus.Cancelled)
                         .Any(x => x.QuantityOrdered != x.ReceivedQty) &&
                     !this.RequisitionDetails.PartList.Where(x => x.Status != PurchaseOrderStatus.Cancelled).Any(
                         x => x.IsSelect && x.CertificateReceived == false && x.IsCertificateSelected == false));
            }

            if (isNotForceClose)
            {
                // The confirmation view receives ID, the token the constructor registered under
                // for OrderConfirmationResponse.
                VMService.ModuleNavigationService.Purchasing.NavigateVesselOrderConfirmationView(NavigationContext,
                    false, ID);
            }
            else
            {
                // Without confirmation, the order stays open when a certificate is missing. For a
                // service order, that means the entity's CertificateReceived is false. For a goods
                // order, it means a non-cancelled line has CertificateReceived false, or requires
                // a certificate that is still unset, and its certificate is not selected.
                if (this.RequisitionDetails.IsService
                        ? this.RequisitionDetails.Entity.CertificateReceived == false
                        : this.RequisitionDetails.PartList.Where(x => x.Status != PurchaseOrderStatus.Cancelled).Any(x =>
                            (x.CertificateReceived == false || (x.CertificateRequired == true && x.CertificateReceived == null)) &&
                            x.IsCertificateSelected == false))
                {
                    this.RequisitionDetails.CloseOrder = false;
                    SaveGoodsReceipt();
                }
                else
                {
                    // No missing certificate was found, so the receipt is saved with the order
                    // closed.
                    this.RequisitionDetails.CloseOrder = true;
                    SaveGoodsReceipt();
                }
            }

            return Task.FromResult<GoodReceiptViewModelWrapper>(null);
        }

        /// <summary>
        /// Before leaving some steps, the user is asked to confirm that a recommended document is
        /// being skipped. Only a confirmed answer moves on.
        /// </summary>
        protected override void Next()
        {
            // Applies only when the notes/attachments step has an item list that is empty. A null
            // list skips the prompt and falls through to the later checks.
            if (CurrentStep != null && CurrentStep.GetType() == typeof(PurchAddGoodsNotesAttachmentsWizardStepViewModel)
                                    && ((PurchAddGoodsNotesAttachmentsWizardStepViewModel) CurrentStep).Items != null
                                    && !((PurchAddGoodsNotesAttachmentsWizardStepViewModel) CurrentStep).Items.Any())
            {
                // The prompt text depends on whether the order is a service order. GoToNextStep
                // advances only on a true answer.
                VMService.DialogService.Confirm(
                    _goodsReceiptParameter != null && _goodsReceiptParameter.OrderType == PurchaseOrderType.Service
                        ? $"Adding service report is recommended.\nDo you want to continue without service report?"
                        : $"Adding delivery note is recommended.Do you want to\ncontinue without delivery note?",
                    GoToNextStep);
            }
            else if (CurrentStep != null && CurrentStep.GetType() == typeof(PurchAddGoodsQuantityWizardStepViewModel)
                                         && ((PurchAddGoodsQuantityWizardStepViewModel) CurrentStep).HasNoRequiredDocuments())
            {
                // The quantity step reports through HasNoRequiredDocuments whether any line lacks
                // docs or images. Leaving it then also needs confirmation.
                VMService.DialogService.Confirm(
                    "Adding docs and images in orderline is recommended.\nDo you want to continue without docs and images?",
                    GoToLocationStep);
            }
            else
            {
                base.Next();
            }
        }

        /// <summary>
        /// Clears the dirty flags on this wizard and on the navigation context, so cancelling
        /// closes without a prompt for unsaved changes.
        /// </summary>
        public override void PrepareCancel()
        {
            ClearIsDirty();
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }
        }

        #region Private Methods

        /// <summary>
        /// Dialog callback. A false or null answer, such as a dismissed dialog, keeps the current
        /// step.
        /// </summary>
        private void GoToNextStep(bool? confirm)
        {
            if (confirm != null && confirm == true)
            {
                base.Next();
            }
        }

        /// <summary>
        /// Callback for the quantity-step prompt. A true answer calls base.Next, which moves from
        /// the quantity step to the location step that follows it.
        /// </summary>
        private void GoToLocationStep(bool? confirm)
        {
            if (confirm != null && confirm == true)
            {
                base.Next();
            }
        }

        /// <summary>
        /// Handles the confirmation message registered in the constructor. CloseOrder is true only
        /// when the chosen status equals the CloseOrder key, and any other status sets it false. A
        /// null result leaves CloseOrder as it was, but the receipt is still saved.
        /// </summary>
        private void CreateReceiptOfOrder(OrderConfirmationResponse result)
        {
            if (result != null)
            {
                this.RequisitionDetails.CloseOrder = result.StatusName == EnumsHelper.GetKeyValue(OrderConfirmationTypes.CloseOrder);
            }

            SaveGoodsReceipt();
        }

        /// <summary>
        /// Any earlier loading is cancelled first, and all eight fetches share one new token. Each
        /// fetch swallows OperationCanceledException itself, so WhenAll completes even after a
        /// cancel, leaving those fields null or unchanged.
        /// </summary>
        private async Task GetGoodsReceiptDetailsAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await Task.WhenAll(
                GetSystemAreaPath(token),
                GetVesselHeaderDetail(token),
                GetCompomponentDetails(token),
                GetVesselOrderHeaderDetail(this._goodsReceiptParameter.AccountingCompanyId,
                    this._goodsReceiptParameter.OrderNumber, token),
                GetServiceDetailsByCoyIdOrderNumber(token),
                GetAllowedExtension(token),
                GetModuleRights(token),
                GetWahrehouseFlag(_goodsReceiptParameter.AccountingCompanyId, _goodsReceiptParameter.VesselId, token)
            );
            // These assignments run only after every fetch has finished, so each field holds its
            // final value or its fallback.
            this.RequisitionDetails.SystemAreaHierarchyList = this._systemAreaHierarchyList;
            this.RequisitionDetails.VesselHeaderDetail = this._vesselHeaderDetail;
            this.RequisitionDetails.ComponentDetails = this._componentDetails;
            this.RequisitionDetails.OrderHeaderDetail = this._orderHeaderDetail;
            // Subscribed here and removed in Cleanup. SaveExecuted is what continues the save into
            // SaveOrderDocuments.
            this.RequisitionDetails.SaveExecuted += RequisitionDetails_SaveExecuted;
            // A missing vessel or component gives an empty name rather than null.
            this.RequisitionDetails.VesselName = _vesselHeaderDetail != null ? this._vesselHeaderDetail.Name : string.Empty;
            this.RequisitionDetails.ComponentName = _componentDetails != null ? _componentDetails.ComponentName : string.Empty;
            this.RequisitionDetails.ServiceDetails = this._serviceDetails;
            //here we refresh the goods receipt part list
            _parts = new GoodReceiptDetailResponseEditableCollectionViewModel(
                NavigationContext,
                this.RequisitionDetails.VesselId,
                this.RequisitionDetails.CoyId,
                this.RequisitionDetails.OrderNo,
                this.RequisitionDetails.IsForSave, this.RequisitionDetails.OrderType == PurchaseOrderType.Service);
            // The handler is attached before Refresh is called, so a completion raised during
            // Refresh still reaches RefreshComplete.
            this._parts.OnRefreshComplete += RefreshComplete;
            this._parts.Refresh();

        }

        /// <summary>
        /// Sets ShowWHDetails from the first row of the smart-split vessel lookup.
        /// </summary>
        private async Task GetWahrehouseFlag(string coyId, string vesId, CancellationToken token)
        {
            var request = new PurchSmartSplitApplicableVesReq();
            // Starts as an empty list, so a cancelled call leaves it empty rather than null.
            List<PurchSmartSplitApplicableVesRes> response = new List<PurchSmartSplitApplicableVesRes>();
            request.CoyId = coyId;
            request.VesId = vesId;
            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.getPurchSmartSplitApplicableVesselDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            if (response != null && RequisitionDetails != null)
            {
                // Only a true value on the first row shows warehouse details. An empty list, from
                // no rows or a cancelled call, gives a default that is not true, so ShowWHDetails
                // becomes false.
                if (response.Select(x => x.ShowWHDetail).FirstOrDefault() == true)
                {
                    RequisitionDetails.ShowWHDetails = true;
                }
                else
                {
                    RequisitionDetails.ShowWHDetails = false;
                }
            }
        }

        /// <summary>
        /// Loads the order header by company and order number. A null or cancelled result leaves
        /// _orderHeaderDetail unchanged.
        /// </summary>
        private async Task GetVesselOrderHeaderDetail(string coyId, string orderNumber, CancellationToken token)
        {
            OrderPreview orderHeaderDetail = null;
            // Each loader pairs AddIsBusy with RemoveIsBusy in finally, so the pair stays balanced
            // on cancellation or error.
            AddIsBusy();
            try
            {
                orderHeaderDetail = await VMService.DataService.PurchasingDataserviceAPI
                    .GetOrdersByAccountingCompanyIdAndOrderNumber(
                        new GetOrdersByAccountingCompanyIdAndOrderNumberRequest
                        {
                            AccountingCompanyId = coyId,
                            OrderNumber = orderNumber
                        },
                        token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (orderHeaderDetail != null)
            {
                _orderHeaderDetail =
                    new OrderPreviewViewModel(orderHeaderDetail, NavigationContext);
            }
        }

        /// <summary>
        /// Continuation after RequisitionDetails has saved. A sender of the wrapper type goes on to
        /// the document upload.
        /// </summary>
        private void RequisitionDetails_SaveExecuted(object sender, EvraTo.Framework.Common.Events.EventArgs<bool> eventArg)
        {
            if (sender is GoodReceiptViewModelWrapper result)
            {
                SaveOrderDocuments(result);
            }
            else
            {
                // Any other sender is reported as a failed receipt. Dirty flags are cleared first
                // so that CloseAfterSave does not prompt about unsaved changes.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Receipt of order failed.");

                ClearAllIsDirty();
                if (this.NavigationContext != null)
                {
                    this.NavigationContext.ClearIsDirty();
                }
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Runs after the receipt itself is saved. It stores the notes-step documents, uploads new
        /// files to the cloud, then uploads each part's attachments, and closes the wizard in every
        /// case.
        /// </summary>
        private async Task SaveOrderDocuments(GoodReceiptViewModelWrapper result)
        {
            // This replaces the loading token, so any fetch still running from
            // GetGoodsReceiptDetailsAsync is cancelled.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            if (result != null)
            {
                // Save Document Step
                var attachmentStep = Steps
                    .Where(x => x.GetType() == typeof(PurchAddGoodsNotesAttachmentsWizardStepViewModel)).FirstOrDefault() as
                    PurchAddGoodsNotesAttachmentsWizardStepViewModel;
                if (attachmentStep != null)
                {
                    AddIsBusy();
                    try
                    {
                        foreach (var item in attachmentStep.Items)
                        {
                            // Only changed items, or items without a DocId yet, are sent to the
                            // service. Unchanged saved documents are skipped.
                            if (item.IsDirty || string.IsNullOrWhiteSpace(item.DocId))
                            {
                                item.Title = item.DocumentTitle;
                                item.OrderNo = result.OrderNo;
                                item.CoyId = result.CoyId;
                                // The category key is taken from the TechnicalDocumentCategory
                                // value 0 through EnumsHelper.
                                item.TdcId = EnumsHelper.GetKeyValue((TechnicalDocumentCategory) 0);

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
                                    RefetchAfterSave = true,
                                };

                                // Run on a worker thread through Task.Run. RefetchAfterSave is set
                                // on the request so that the result carries the saved DocId and
                                // Title used for the upload below.
                                var savedTechnicalDocument =
                                    await Task.Run(() => VMService.DataService.PurchasingDataserviceAPI
                                        .SaveTechnicalDocument(request, cancellationToken));

                                // A file is uploaded only for a new item, whose DocId was null,
                                // and only when the save returned a result.
                                if (item.DocId == null && savedTechnicalDocument != null)
                                {
                                    if (System.IO.File.Exists(item.FileName))
                                    {
                                        CloudEntityExtensionDetail extDetail = null;
                                        // Extensions are compared in lower case, so ".PDF" matches
                                        // ".pdf". When none matches, extDetail stays null and is
                                        // passed as such.
                                        if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(
                                            x => x.DetExtension != null &&
                                                 x.DetExtension.ToLower() ==
                                                 new System.IO.FileInfo(item.FileName).Extension.ToLower())
                                        )
                                        {
                                            extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x =>
                                                x.DetExtension != null && x.DetExtension.ToLower() ==
                                                System.IO.Path.GetExtension(item.FileName).ToLower());
                                        }

                                        // Uses the current cancellation token, fetched again here,
                                        // rather than the local one. The upload result is not
                                        // inspected.
                                        var cloudUpload = await VMService.DataService.SolmeLixDocumentServiceAPI
                                            .UploadCloudDocument(new CloudFileRequestNew
                                            {
                                                VesselId = result.VesselId,
                                                EtxId = "GLAS00000013"
                                            }, savedTechnicalDocument.Result.DocId, item.FileName,
                                                savedTechnicalDocument.Result.Title,
                                                item.DatRequiredToSync.GetValueOrDefault(),
                                                extDetail, GetCurrentCancellationToken());
                                    }
                                    else
                                    {
                                        // A missing local file is reported, but the document
                                        // record saved above stays.
                                        VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot add document. File does not exist.");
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
                        RemoveIsBusy();

                    }
                }
                //Save And Upload Parts Attachments
                if (this.RequisitionDetails != null && this.RequisitionDetails.PartList != null)
                {
                    // Parts upload one at a time, each wrapped in its own busy marker. An
                    // exception other than cancellation here stops the remaining uploads and the
                    // close.
                    foreach (var part in this.RequisitionDetails.PartList)
                    {
                        AddIsBusy();
                        await part.UploadAttachments();
                        RemoveIsBusy();
                    }
                }
            }
            // Dirty state is cleared before closing so that CloseAfterSave is not blocked by
            // unsaved-change checks.
            ClearAllIsDirty();
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Loads the component hierarchy only when vessel, component and system area ids are all
        /// present; otherwise the field keeps its previous value.
        /// </summary>
        private async Task GetSystemAreaPath(CancellationToken token)
        {
            if (this._goodsReceiptParameter != null && !string.IsNullOrWhiteSpace(_goodsReceiptParameter.VesselId) &&
                !string.IsNullOrWhiteSpace(_goodsReceiptParameter.ComponentId) &&
                !string.IsNullOrWhiteSpace(_goodsReceiptParameter.SystemAreaId))
            {
                List<ComponentHierarchyResponse> systemAreaPath = null;
                AddIsBusy();
                try
                {
                    systemAreaPath = await VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy(
                        new GetComponentHierarchyRequest
                        {
                            VesselId = _goodsReceiptParameter.VesselId,
                            ComponentId = _goodsReceiptParameter.ComponentId,
                            SystemAreaId = _goodsReceiptParameter.SystemAreaId
                        }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }


                if (systemAreaPath != null && systemAreaPath.Any())
                {
                    // Sorted by descending Index, so indexes 0, 1 and 2 come out as 2, 1 and 0.
                    this._systemAreaHierarchyList = systemAreaPath.OrderByDescending(y => y.Index)
                        .Select(x => new ComponentHierarchyResponseViewModel(x, NavigationContext)).ToList();
                }
                else
                {
                    // An empty or cancelled result clears the list rather than keeping an older
                    // one.
                    this._systemAreaHierarchyList = null;
                }
            }
        }

        /// <summary>
        /// Always leaves a vessel view model behind. A null or cancelled result gives an empty one,
        /// whose Name becomes the VesselName.
        /// </summary>
        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            VesselPreview vesselDetail = null;

            AddIsBusy();
            try
            {
                vesselDetail =
                    await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(
                        _goodsReceiptParameter.VesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                this._vesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                this._vesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Looks up the component header by ComponentId. A null result leaves _componentDetails
        /// unchanged.
        /// </summary>
        private async Task GetCompomponentDetails(CancellationToken token)
        {
            ComponentSearchResponse componentSearchDetails = null;
            AddIsBusy();
            try
            {
                componentSearchDetails =
                    await VMService.DataService.VesselServiceCoreAPI.GetComponentHeaderDetails(
                        _goodsReceiptParameter.ComponentId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (componentSearchDetails != null)
            {
                this._componentDetails = componentSearchDetails;
            }
        }

        /// <summary>
        /// Saves through RequisitionDetails, whose SaveExecuted event continues into
        /// SaveOrderDocuments. Without a wrapper, the wizard just closes.
        /// </summary>
        private async Task SaveGoodsReceipt()
        {
            if (RequisitionDetails != null)
            {
                // The wrapper's VesselId was set separately in Refresh, so it is copied onto the
                // entity before the save.
                this.RequisitionDetails.Entity.VesselId = this.RequisitionDetails.VesselId;
                await this.RequisitionDetails.Save();
            }
            else
            {
                ClearAllIsDirty();
                if (this.NavigationContext != null)
                {
                    this.NavigationContext.ClearIsDirty();
                }
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Service details are fetched only for service orders that have both an order number and a
        /// company id. In any other case _serviceDetails stays as it was.
        /// </summary>
        private async Task GetServiceDetailsByCoyIdOrderNumber(CancellationToken cancelToken)
        {
            if (this._goodsReceiptParameter != null && this._goodsReceiptParameter.OrderType == PurchaseOrderType.Service
                                                    && !string.IsNullOrWhiteSpace(_goodsReceiptParameter.OrderNumber) &&
                                                    !string.IsNullOrWhiteSpace(_goodsReceiptParameter.AccountingCompanyId)
            )
            {
                AddIsBusy();
                try
                {
                    // ComponentId may be empty here; only the order number and company id are
                    // checked.
                    EvraTo.Framework.Common.Model.Purchasing.GetServiceDetailByCoyIdOrderNoRequest request =
                        new GetServiceDetailByCoyIdOrderNoRequest
                        {
                            CoyId = _goodsReceiptParameter.AccountingCompanyId,
                            OrderNo = _goodsReceiptParameter.OrderNumber,
                            ComponentId = this._goodsReceiptParameter.ComponentId
                        };

                    this._serviceDetails =
                        await VMService.DataService.PurchasingDataserviceAPI.GetServiceDetailByCoyIdOrderNo(request,
                            cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Called when the part list finishes loading. It copies the planned-maintenance right onto
        /// each part, takes the last-received and certificate data, and rebuilds the steps.
        /// </summary>
        private void RefreshComplete()
        {
            if (this.RequisitionDetails != null)
            {
                if (this._parts != null)
                {
                    // ToList takes a snapshot, so the flags are set on each part as loaded.
                    this._parts.ToList().ForEach(x =>
                    {
                        x.IsHasPlannedMaintenanceAccess = this._isHasPlannedMaintenanceAccess;
                        x.CheckPlannedMaintenanceAccess = true;
                        x.IsRecvPortNotMandatory = true;
                    });
                    // A missing last received date becomes the default DateTime.
                    this.RequisitionDetails.LastReceivedDate = this._parts.LastReceivedDate.GetValueOrDefault();
                    this.RequisitionDetails.LastReceivedPort = this._parts.LastReceivedPort;
                    this.RequisitionDetails.OrderCertificateRequired = this._parts.OrderCertificateRequired;
                    // The old steps are discarded and replaced with ones built from the loaded
                    // parts. The change is then raised so bound views pick up the new list.
                    this.Steps.Clear();
                    base.Steps.AddRange(this.CreateItems(this.NavigationContext));

                    this.RaisePropertyChanged(() => this.Steps);
                    this.CurrentStep = Steps.FirstOrDefault();
                    // Assumes CreateItems returned at least one step; the notes and summary steps
                    // are always added.
                    this.CurrentStep.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// The extension list is fetched for a fixed entity type id, the same one passed as EtxId
        /// when uploading, so uploads are matched against it.
        /// </summary>
        private async Task GetAllowedExtension(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                this._cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI
                    .GetAllowedExtension("GLAS00000013", null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetModuleRights(CancellationToken token)
        {
            // Reset before the call, so cancellation or any failure leaves access off.
            this._isHasPlannedMaintenanceAccess = false;
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                this._isHasPlannedMaintenanceAccess = moduleList != null &&
                                                      moduleList.Any(x => x.ModuleName == "PlannedMaintenance");
            }
            catch (OperationCanceledException)
            {
                //ignore: this means navigation has happened before loading the data
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        #endregion

        /// <summary>
        /// Releases child view models and drops references. Event handlers are removed before each
        /// child is cleaned, so no callback reaches this wizard afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (this._orderHeaderDetail != null)
            {
                this._orderHeaderDetail.Cleanup();
                this._orderHeaderDetail = null;
            }

            if (this._requisitionDetails != null)
            {
                // Unsubscribes SaveExecuted so a later save cannot call SaveOrderDocuments on a
                // cleaned-up wizard.
                this._requisitionDetails.SaveExecuted -= RequisitionDetails_SaveExecuted;
                this._requisitionDetails.Cleanup();
                this._requisitionDetails = null;
            }

            if (this._vesselHeaderDetail != null)
            {
                this._vesselHeaderDetail.Cleanup();
                this._vesselHeaderDetail = null;
            }

            if (this._systemAreaHierarchyList != null)
            {
                this._systemAreaHierarchyList.Clear();
                this._systemAreaHierarchyList = null;
            }

            if (this._componentDetails != null)
            {
                this._componentDetails = null;
            }

            if (this._serviceDetails != null)
            {
                this._serviceDetails = null;
            }

            if (this._goodsReceiptParameter != null)
            {
                this._goodsReceiptParameter.Cleanup();
                this._goodsReceiptParameter = null;
            }

            if (this._parts != null)
            {
                // Unhooks RefreshComplete so a late refresh cannot rebuild steps after cleanup.
                this._parts.OnRefreshComplete -= RefreshComplete;
                this._parts.Cleanup();
                this._parts = null;
            }

            // Base cleanup runs last, after the fields it does not know about have been released.
            base.Cleanup();
        }
    }
}
