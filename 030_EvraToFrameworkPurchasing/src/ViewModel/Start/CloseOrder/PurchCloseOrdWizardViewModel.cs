/*
 * Drives a two-step wizard that closes a purchase order. RefreshAsync takes an OrderLineParameters
 * and loads component, vessel, order-header and feedback data in parallel. It then builds the
 * shared PurchCreateRequisitionRequestWrapper with an attachments list, loads goods-receipt lines,
 * rebuilds the steps and fetches the allowed file extensions. Finish closes the order only when
 * the reason step is acknowledged and valid; on a non-null response each attachment is saved as a
 * technical document, new files are uploaded to cloud storage, messages are broadcast and the
 * wizard closes. Added or edited documents arrive through messenger tokens built from this
 * wizard's ID. The parameter stored by RefreshAsync feeds almost every service call, so
 * RefreshAsync has to run before Finish.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using OrderLineParameters = EvraTo.Framework.Common.Model.Marine.PMSOrders.OrderLineParameters;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CloseOrder
{
    /// <summary>
    /// The wizard reuses the requisition wrapper as its shared data, carrying order, vessel,
    /// component and attachment data between its steps.
    /// </summary>
    public class PurchCloseOrdWizardViewModel : WizardViewModel<PurchCreateRequisitionRequestWrapper>
    {
        #region Private_Objects
        /// <summary>
        /// Goods-receipt lines built by GetPartLists and passed to the lines step in CreateItems;
        /// it stays as it was when the service returns no lines.
        /// </summary>
        private SpecialisedObservableCollection<GoodReceiptDetailResponseViewModel> _allParts;
        private VesselPreviewViewModel _vesselHeaderDetail;
        /// <summary>
        /// Component header for the parameter's ComponentId; it is fetched only when that id is not
        /// blank.
        /// </summary>
        private ComponentSearchResponse _componentDetails;
        private List<ComponentHierarchyResponse> _componentHierarchy;
        private OrderPreviewViewModel _orderHeaderDetails;
        /// <summary>
        /// The RefreshAsync parameter cast to OrderLineParameters; it supplies the company id,
        /// order number, vessel id, component id and order type for the service calls.
        /// </summary>
        private OrderLineParameters _createRequisitionParameter;

        /// <summary>
        /// Recreated every time CreateItems runs; Finish and CloseOrder read its acknowledgement,
        /// validation result and notes.
        /// </summary>
        private PurchCloseOrdReasonWizardStepViewModel _reasonForClosureStep;
        /// <summary>
        /// Filled at the end of RefreshAsync; SaveOrderDocuments uploads a file only when its
        /// extension matches one of these entries.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        #endregion

        #region Ctor
        /// <summary>
        /// The base receives the same text for both of its arguments. The messenger tokens are
        /// prefixed with this instance's ID, so only document messages sent for this wizard reach
        /// it, and Cleanup must unregister with the same tokens.
        /// </summary>
        public PurchCloseOrdWizardViewModel()
          : base("Close PD Order", "Close PD Order")
        {
            Messenger.Default.Register<EntityChangedMessage<CloseOrdSupportingDocumentViewModel>>(this, ID + "AddDocument", DocumentAdded);
            Messenger.Default.Register<EntityChangedMessage<CloseOrdSupportingDocumentViewModel>>(this, ID + "UpdateDocument", UpdateDocument);

            // In design mode an empty wrapper gives bindings an object to read, because
            // RefreshAsync is not called there.
            if (IsInDesignMode)
            {
                SharedData = new PurchCreateRequisitionRequestWrapper();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set raises a property change, so the view rebinds when CreateItems replaces the step.
        /// </summary>
        public PurchCloseOrdReasonWizardStepViewModel ReasonForClosureStep
        {
            get { return _reasonForClosureStep; }
            set { Set(() => ReasonForClosureStep, ref _reasonForClosureStep, value); }
        }
        #endregion

        #region Methods/Events
        /// <summary>
        /// Builds the close request from the reason notes (null when there is no reason step), the
        /// company id and the order number. Only OperationCanceledException is caught, so
        /// cancellation leaves result null and shows the warning, while any other exception leaves
        /// this method. SaveOrderDocuments is started without being awaited, so the confirmation
        /// alert appears while documents are still being saved; SaveOrderDocuments itself closes
        /// the wizard when it finishes.
        /// </summary>
        private async System.Threading.Tasks.Task CloseOrder()
        {
            UpdateResponse<CloseOrderDetail> result = null;
            CloseOrderDetail objCloseOrder = new CloseOrderDetail
            {
                CloseOrderNotes = _reasonForClosureStep != null ? _reasonForClosureStep.OrderNotes : null,
                CoyId = _createRequisitionParameter.AccountingCompanyId,
                OrderNo = _createRequisitionParameter.OrderNumber
            };

            // A fresh cancellation token replaces the wizard's current one before the close call.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                CloseOrderRequest request = new CloseOrderRequest()
                {
                    Item = objCloseOrder,
                    RefetchAfterSave = true
                };
                result = await VMService.DataService.PurchasingDataserviceAPI.CloseOrder(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                var taskSaveOrderDocuments = SaveOrderDocuments();

                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Confirmation, "Order closed successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "Order closed fail.");
            }

        }

        /// <summary>
        /// Fetches the extensions allowed for a fixed key, the same key sent as EtxId on uploads.
        /// If the call is cancelled the list keeps its previous value, which is null on first load,
        /// and then no file is uploaded.
        /// </summary>
        private async System.Threading.Tasks.Task GetAllowedExtension(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000013", null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// For each attachment, this copies the title, order number and company onto the item and
        /// maps it to a TechnicalDocumentEntityDetail. It saves that detail, and for newly created
        /// documents it uploads the file. Afterwards it broadcasts the change and closes the
        /// wizard. Cancellation anywhere in the loop stops the remaining items but still reaches
        /// the messages and CloseAfterSave.
        /// </summary>
        private async System.Threading.Tasks.Task SaveOrderDocuments()
        {

            // This takes a new token, replacing the one CloseOrder created for its request.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                foreach (var item in this.SharedData.AttachmentsList)
                {
                    item.Title = item.DocumentTitle;
                    item.OrderNo = _createRequisitionParameter.OrderNumber;
                    item.CoyId = _createRequisitionParameter.AccountingCompanyId;
                    var req = new TechnicalDocumentEntityDetail()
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

                    UpdateResponse<TechnicalDocumentEntityDetail> savedTechnicalDocument = null;
                    // The save runs through Task.Run, so it is started off the calling thread and
                    // its result is awaited here.
                    savedTechnicalDocument = await System.Threading.Tasks.Task.Run(() => VMService.DataService.PurchasingDataserviceAPI.SaveTechnicalDocument(req, cancellationToken));

                    // An upload happens only when the save returned a DocId and the attachment had
                    // none before, which means it is new. Example: item DocId empty and response
                    // DocId "D1" leads to an upload under "D1"; item DocId "D1" means only the
                    // metadata is re-saved.
                    if (savedTechnicalDocument != null && savedTechnicalDocument.Result != null &&
                            !string.IsNullOrWhiteSpace(savedTechnicalDocument.Result.DocId) &&
                            string.IsNullOrWhiteSpace(item.DocId))
                    {
                        var documentUploadResponse = new ApiCloudDocumentUploadResponse();
                        CloudEntityExtensionDetail extDetail = null;

                        // Extensions are compared in lower case and include the leading dot that
                        // FileInfo.Extension and Path.GetExtension return. Example: "Report.PDF"
                        // gives ".pdf", which matches an entry ".PDF" or ".pdf". A file with no
                        // matching entry is skipped without any alert.
                        if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == (new FileInfo(Path.GetFileName(item.FileName)).Extension.ToLower())))
                        {
                            extDetail = _cloudEntityExtensionDetails
                            .FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == (Path.GetExtension(Path.GetFileName(item.FileName)).ToLower()));
                        }
                        if (extDetail != null)
                        {
                            try
                            {
                                // The saved DocId keys the upload, the full FileName is the source
                                // path, its file-name part is the stored name, and the vessel
                                // comes from the wizard parameter.
                                documentUploadResponse = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew
                                {
                                    VesselId = _createRequisitionParameter.VesselId,
                                    EtxId = "GLAS00000013"
                                }, savedTechnicalDocument.Result.DocId, item.FileName,
                                Path.GetFileName(item.FileName),
                                false,
                                extDetail,
                                cancellationToken);
                            }
                            catch (OperationCanceledException) { }
                            finally { }

                            // One alert is shown per uploaded document. A cancelled upload keeps
                            // the default response created above, so its OperationSuccess value
                            // decides which alert appears.
                            if (documentUploadResponse != null && documentUploadResponse.OperationSuccess)
                            {
                                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Confirmation, "Document saved successfully.");
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "Could not save document.");
                            }
                        }
                        // Resets the match so the next attachment looks up its own extension.
                        extDetail = null;
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Other views receive the order number under the "Create Requisition" token and an
            // update message for the order. That message goes to the navigation context's ID, or
            // to an empty string when there is no context.
            if (_createRequisitionParameter != null)
            {
                Messenger.Default.Send<string>(_createRequisitionParameter.OrderNumber, "Create Requisition");
                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview
                {
                    AccountingCompanyId = _createRequisitionParameter.CoyId,
                    OrderNumber = _createRequisitionParameter.OrderNumber
                }, ChangeTypes.Update, NavigationContext == null ? string.Empty : NavigationContext.ID));
            }
            CloseAfterSave();
        }

        /// <summary>
        /// This copies edited fields onto whichever attachment is currently selected, not onto one
        /// looked up by id. Nothing changes when there is no list, no selection or no message. A
        /// null DatRequiredToSync becomes its type's default.
        /// </summary>
        private void UpdateDocument(EntityChangedMessage<CloseOrdSupportingDocumentViewModel> selectedDocument)
        {
            if (SharedData.AttachmentsList != null && SharedData.AttachmentsList.SelectedItem != null && selectedDocument != null)
            {
                SharedData.AttachmentsList.SelectedItem.Title = selectedDocument.Entity.Title;
                SharedData.AttachmentsList.SelectedItem.DocumentTitle = selectedDocument.Entity.DocumentTitle;
                SharedData.AttachmentsList.SelectedItem.Comment = selectedDocument.Entity.Comment;
                SharedData.AttachmentsList.SelectedItem.DatRequiredToSync = selectedDocument.Entity.DatRequiredToSync.GetValueOrDefault();
                SharedData.AttachmentsList.SelectedItem.DctId = selectedDocument.Entity.DctId;
                SharedData.AttachmentsList.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
            }
        }

        /// <summary>
        /// The attachments list is created lazily here, with a null company and order number,
        /// unlike the list built in RefreshAsync. Every message marks the wizard dirty and
        /// re-evaluates commands, so Finish can become available after a document is added.
        /// </summary>
        private void DocumentAdded(EntityChangedMessage<CloseOrdSupportingDocumentViewModel> selectedDocument)
        {
            if (SharedData.AttachmentsList == null)
            {
                string documentCategoryType = null;
                if (SharedData != null)
                {
                    // Job orders use the job-order document category; any other order type uses
                    // the purchase-order category.
                    documentCategoryType = SharedData.OrderType == PurchaseOrderType.Job ? EnumsHelper.GetKeyValue(DocumentCategoryType.JobOrderDocument) : EnumsHelper.GetKeyValue(DocumentCategoryType.PurchaseOrderDocument);
                }
                SharedData.AttachmentsList = new CloseOrdSupportingDocumentsListViewModel(NavigationContext, null, null, false, SubModule.CloseOrder, documentCategoryType, ID, null)
                {
                    VesselId = _createRequisitionParameter == null ? null : _createRequisitionParameter.VesselId
                };
            }
            if (selectedDocument != null)
            {
                // Documents are matched by NewDocId. A message for an id already in the list is
                // treated as an edit of the selected item, and unlike UpdateDocument the Title is
                // taken from DocumentTitle.
                if (!SharedData.AttachmentsList.Any(x => x.NewDocId == selectedDocument.Entity.NewDocId))
                {
                    SharedData.AttachmentsList.Add(selectedDocument.Entity);
                }
                else if (SharedData.AttachmentsList.SelectedItem != null)
                {
                    SharedData.AttachmentsList.SelectedItem.Title = selectedDocument.Entity.DocumentTitle;
                    SharedData.AttachmentsList.SelectedItem.DocumentTitle = selectedDocument.Entity.DocumentTitle;
                    SharedData.AttachmentsList.SelectedItem.Comment = selectedDocument.Entity.Comment;
                    SharedData.AttachmentsList.SelectedItem.DatRequiredToSync = selectedDocument.Entity.DatRequiredToSync.GetValueOrDefault();
                    SharedData.AttachmentsList.SelectedItem.DctId = selectedDocument.Entity.DctId;
                    SharedData.AttachmentsList.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
                }
            }
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Skipped when there is no parameter or no ComponentId. On success the serial number is
        /// trimmed and ComponentId is set on the result to the requested id.
        /// </summary>
        private async System.Threading.Tasks.Task GetCompomponentDetails(System.Threading.CancellationToken cancelToken)
        {
            if (_createRequisitionParameter != null && !string.IsNullOrWhiteSpace(_createRequisitionParameter.ComponentId))
            {
                AddIsBusy();
                try
                {
                    _componentDetails = await VMService.DataService.VesselServiceCoreAPI.GetComponentHeaderDetails(_createRequisitionParameter.ComponentId, cancelToken);
                    if (_componentDetails != null && !string.IsNullOrWhiteSpace(_componentDetails.SerialNo))
                    {
                        _componentDetails.SerialNo = _componentDetails.SerialNo.Trim();
                    }

                    if (_componentDetails != null)
                    {
                        _componentDetails.ComponentId = _createRequisitionParameter.ComponentId;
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
        }

        /// <summary>
        /// This always leaves a non-null vessel preview. When the id is blank, the call is
        /// cancelled or no data comes back, an empty preview bound to the navigation context is
        /// used.
        /// </summary>
        private async System.Threading.Tasks.Task GetVesselHeaderDetail(string vesselId, System.Threading.CancellationToken cancelToken)
        {
            VesselPreview vesselDetail = null;
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                AddIsBusy();
                try
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (vesselDetail != null)
            {
                _vesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                _vesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }
        /// <summary>
        /// When nothing is returned, the previous header view model is kept, so a repeated refresh
        /// with a failed lookup reuses the old header.
        /// </summary>
        private async System.Threading.Tasks.Task GetOrderHeaderDetails(System.Threading.CancellationToken cancelToken)
        {
            OrderPreview orderHeaderDetail = null;
            AddIsBusy();
            try
            {
                orderHeaderDetail = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByAccountingCompanyIdAndOrderNumber
                                     (new GetOrdersByAccountingCompanyIdAndOrderNumberRequest
                                     {
                                         AccountingCompanyId = _createRequisitionParameter.AccountingCompanyId,
                                         OrderNumber = _createRequisitionParameter.OrderNumber
                                     }, cancelToken);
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
                _orderHeaderDetails = new OrderPreviewViewModel(orderHeaderDetail, NavigationContext);
            }
        }
        private async System.Threading.Tasks.Task GetFeedbackList(System.Threading.CancellationToken cancelToken)
        {
            AddIsBusy();
            List<ReceiptFeedbackType> data;
            try
            {
                data = await VMService.DataService.PurchasingDataserviceAPI.GetReceiptFeedbackType(
                    new GetReceiptFeedbackTypeRequest()
                    {
                        OrderType = _createRequisitionParameter.OrderType
                    },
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

        /// <summary>
        /// This needs SharedData.OrderHeaderDetail, so it only works after RefreshAsync has
        /// assigned SharedData. The warranty date is kept only for Delivered, CancelOrder and
        /// Canceled lines and is cleared for any other status, including null.
        /// </summary>
        private async System.Threading.Tasks.Task GetPartLists(System.Threading.CancellationToken token)
        {
            if (SharedData != null && SharedData.OrderHeaderDetail != null)
            {
                GoodReceiptHeaderDetail data = null;

                GoodReceiptDetailRequest request = new GoodReceiptDetailRequest
                {
                    CoyId = SharedData.OrderHeaderDetail.AccountingCompanyId,
                    IsForSave = false,
                    OrderNo = SharedData.OrderHeaderDetail.OrderNumber,
                    VesselId = SharedData.OrderHeaderDetail.VesselId
                };

                AddIsBusy();
                try
                {
                    if (request != null)
                    {
                        data = await VMService.DataService.PurchasingDataserviceAPI.GetGoodReceipt(request, token);

                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                var goodReceiptHeaderDetails = data != null ? data.GoodReceiptDetail : null;
                if (goodReceiptHeaderDetails != null && goodReceiptHeaderDetails.Any())
                {
                    // Example: a line with status Delivered keeps its WarrantyDate, while a line
                    // with a null status has it set to null before it is wrapped.
                    goodReceiptHeaderDetails.ForEach(x =>
                    {
                        x.WarrantyDate = (x.Status == PurchaseOrderStatus.Delivered ||
                                            x.Status == PurchaseOrderStatus.CancelOrder ||
                                            x.Status == PurchaseOrderStatus.Canceled) ? x.WarrantyDate : null;
                    });
                    _allParts = new SpecialisedObservableCollection<GoodReceiptDetailResponseViewModel>(NavigationContext, goodReceiptHeaderDetails.Select(x =>
                    {
                        var viewModel = new GoodReceiptDetailResponseViewModel(x, false, NavigationContext);

                        // Goods receipt is enabled only for Delivered lines whose certificate flag
                        // is explicitly false and whose ordered quantity is not zero. Example:
                        // Delivered, CertificateReceived false and quantity 5 is enabled;
                        // CertificateReceived null is disabled.
                        viewModel.IsGoodsReceiptEnable = x.Status.HasValue && x.Status.Value == PurchaseOrderStatus.Delivered &&
                                                        x.CertificateReceived.HasValue && !x.CertificateReceived.Value
                                                        && x.QuantityOrdered != 0;
                        viewModel.OrderStatusColor = GetOrderColor(x.Status);
                        viewModel.VesselId = SharedData.OrderHeaderDetail.VesselId;
                        return viewModel;
                    }).ToList());
                }
            }
        }
        /// <summary>
        /// Delivered maps to green, CancelOrder to grey, Canceled to red, and any other status,
        /// including null, to orange.
        /// </summary>
        private KPI GetOrderColor(PurchaseOrderStatus? status)
        {
            KPI result = KPI.Orange;
            switch (status)
            {
                case PurchaseOrderStatus.Delivered:
                    result = KPI.Green;
                    break;
                case PurchaseOrderStatus.CancelOrder:
                    result = KPI.Grey;
                    break;
                case PurchaseOrderStatus.Canceled:
                    result = KPI.Red;
                    break;
            }
            return result;
        }
        /// <summary>
        /// A null parameter does nothing. Otherwise the order of steps matters. The four lookups
        /// share one token and must all finish before the wrapper is built, because it reads their
        /// fields. Part lines need the new SharedData, and steps need the part lines. Extensions
        /// are loaded last.
        /// </summary>
        public async override System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                _createRequisitionParameter = parameter as OrderLineParameters;
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // The four lookups run concurrently, and each one adds and removes its own busy
                // marker.
                System.Threading.Tasks.Task[] infoDetails = new System.Threading.Tasks.Task[]
                    {
                    GetCompomponentDetails(cancelToken),
                    GetVesselHeaderDetail(_createRequisitionParameter.VesselId,cancelToken),
                    GetOrderHeaderDetails(cancelToken),
                    GetFeedbackList(cancelToken)
                };
                await System.Threading.Tasks.Task.WhenAll(infoDetails);

                string dctId = null;
                if (_createRequisitionParameter != null)
                    dctId = _createRequisitionParameter.OrderType == PurchaseOrderType.Job ? EnumsHelper.GetKeyValue(DocumentCategoryType.JobOrderDocument) : EnumsHelper.GetKeyValue(DocumentCategoryType.PurchaseOrderDocument);

                // A new wrapper is built on every refresh, replacing any earlier shared data and
                // its attachments.
                var sharedData = new PurchCreateRequisitionRequestWrapper(new CreateRequisitionRequest(), NavigationContext, false)
                {
                    ComponentDetails = _componentDetails,
                    VesselHeaderDetail = _vesselHeaderDetail,
                    OrderType = _createRequisitionParameter.OrderType,
                    OrderHeaderDetail = _orderHeaderDetails,
                };
                // Unlike the list that DocumentAdded creates lazily, this list is scoped to the
                // order's company and number, so Refresh can load the documents that already
                // exist.
                sharedData.AttachmentsList = new CloseOrdSupportingDocumentsListViewModel(NavigationContext, _createRequisitionParameter.AccountingCompanyId, _createRequisitionParameter.OrderNumber, false, SubModule.CloseOrder, dctId, ID, null)
                {
                    VesselId = _createRequisitionParameter == null ? null : _createRequisitionParameter.VesselId
                };
                SharedData = sharedData;
                SharedData.AttachmentsList.Refresh();

                // invalidate all the commands
                RaiseCommandChanges();

                SharedData.SetStartMarkDirty();

                await GetPartLists(cancelToken);


                // Old steps are cleaned up and replaced, and the first new step becomes current.
                if (Steps != null)
                {
                    Steps.Cleanup();


                    // Create the payload and steps
                    Steps.AddRange(CreateItems(NavigationContext));
                    RaisePropertyChanged(() => Steps);
                    CurrentStep = Steps.FirstOrDefault();
                }

                // Until this finishes, the extension list may still be null, and a save started
                // meanwhile would upload nothing.
                await GetAllowedExtension(cancelToken);
            }
        }

        /// <summary>
        /// Returns an empty list when SharedData is null. Otherwise it returns the lines step and
        /// then the reason step; the reason step gets RaiseCommandChanges so its input can
        /// re-evaluate the wizard's commands.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<PurchCreateRequisitionRequestWrapper>> CreateItems(INavigationContext navigationContext)
        {
            var steps = new List<WizardStepViewModel<PurchCreateRequisitionRequestWrapper>>();

            if (SharedData != null)
            {
                ReasonForClosureStep = new PurchCloseOrdReasonWizardStepViewModel(NavigationContext, RaiseCommandChanges, SharedData, _createRequisitionParameter == null ? null : _createRequisitionParameter.VesselId);

                steps.Add(new PurchCloseOrdLinesWizardStepViewModel(NavigationContext, SharedData, _allParts));
                steps.Add(ReasonForClosureStep);

            }

            return steps;
        }

        /// <summary>
        /// When the reason step is missing, unacknowledged or invalid, nothing happens and the
        /// wizard stays open.
        /// </summary>
        protected async override System.Threading.Tasks.Task Finish()
        {
            if (_reasonForClosureStep != null && _reasonForClosureStep.IsAcknowledged && _reasonForClosureStep.Validate())
            {
                await CloseOrder();
            }
        }

        /// <summary>
        /// Clears the pending-change state on the shared data, the wizard and the navigation
        /// context, in that order, skipping any that are null.
        /// </summary>
        public override void PrepareCancel()
        {
            if (SharedData != null)
            {
                ((BaseViewModel)SharedData).ClearIsDirty();
            }
            ClearAllIsDirty();
            if (NavigationContext != null)
                NavigationContext.ClearIsDirty();
        }
        /// <summary>
        /// Unregisters the same ID-based tokens used in the constructor, cleans up the view models
        /// this wizard owns and drops its cached data before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CloseOrdSupportingDocumentViewModel>>(this, ID + "AddDocument", DocumentAdded);
            Messenger.Default.Unregister<EntityChangedMessage<CloseOrdSupportingDocumentViewModel>>(this, ID + "UpdateDocument", UpdateDocument);
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();

                _vesselHeaderDetail = null;
            }
            if (_componentDetails != null)
            {
                _componentDetails = null;
            }
            if (_componentHierarchy != null)
            {
                _componentHierarchy.Clear();
                _componentHierarchy = null;
            }
            if (_createRequisitionParameter != null)
            {
                _createRequisitionParameter.Cleanup();

                _createRequisitionParameter = null;
            }
            if (_orderHeaderDetails != null)
            {
                _orderHeaderDetails.Cleanup();

                _orderHeaderDetails = null;
            }
            if (_reasonForClosureStep != null)
            {
                _reasonForClosureStep.Cleanup();

                _reasonForClosureStep = null;
            }
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();

                _cloudEntityExtensionDetails = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
