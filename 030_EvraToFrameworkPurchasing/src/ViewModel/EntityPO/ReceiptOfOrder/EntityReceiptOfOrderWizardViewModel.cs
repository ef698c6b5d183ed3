/*
 * Runs a multi-step goods receipt wizard for one order. RefreshAsync reads the order keys from a
 * parameter dictionary and builds the shared wrapper. It then loads the order preview, service
 * header, status list and allowed file extensions in parallel, fetches the ledger cutoff date, and
 * starts refreshing the part collection. When that refresh completes, RefreshComplete builds the
 * steps and resets each line's receipt fields. Finish checks received dates against the cutoff,
 * sets whether the order closes, and saves through the wrapper. On a successful save, the
 * wrapper's SaveExecuted event uploads documents and part attachments, sends a partial-update
 * message and closes the wizard.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;
using File = System.IO.File;
using Path = System.IO.Path;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// Wizard whose shared state is an EntityGoodsReceiptWrapper; its steps are built only after
    /// the part collection has loaded, and they depend on the order type and on each part's Unit.
    /// </summary>
    public class EntityReceiptOfOrderWizardViewModel : WizardViewModel<EntityGoodsReceiptWrapper>
    {
        /// <summary>
        /// Order keys copied from the RefreshAsync parameter dictionary; a key missing from the
        /// dictionary leaves the field at its earlier value, and _parentId travels in the change
        /// message sent after documents are saved.
        /// </summary>
        private string _parentId;
        private string _accountingCompanyId;
        private string _orderNumber;
        /// <summary>
        /// Compared with the purchase order key of EntityPurchaseOrderType to decide service
        /// loading, the service step and the isService flag of the part collection.
        /// </summary>
        private string _patIdOrderType;

        private DateTime? _generalLedgerCutoffDate;

        /// <summary>
        /// Sent as EppId when the service header details are requested.
        /// </summary>
        private string _componentId;
        /// <summary>
        /// Filled by GetServiceDetailsByCoyIdOrderNumber and copied to SharedData after all
        /// parallel loads finish; it stays unset for other order types.
        /// </summary>
        private EntityServiceRequest _serviceDetails;

        /// <summary>
        /// Kept so Finish and RefreshComplete can reach the lines each step edits; each is null
        /// when CreateItems did not create that step.
        /// </summary>
        private EntityReceiveServiceWizardStepViewModel _serviceStep;
        private EntityReceiveQuantityWizardStepViewModel _quantityStep;
        /// <summary>
        /// Part collection for the order; its OnRefreshComplete event is what triggers step
        /// creation.
        /// </summary>
        private EntityGoodReceiptPartEditableCollection _parts;
        private List<EntityPurchaseOrderStatusDetail> _statusList;
        /// <summary>
        /// Allowed extensions, searched by file extension when each attachment is uploaded.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        public EntityReceiptOfOrderWizardViewModel()
           : base("Entity Receipt of Order", "Entity Receipt of Order", new Common.Model.Icons.ResourceIcon("ReceiptOfOrderGeometry"))
        {
            // The registration token is the wizard ID, so only confirmation messages sent with
            // this instance's ID reach CreateReceiptOfOrder; Cleanup unregisters with the same
            // token.
            Messenger.Default.Register<EntityOrderConfirmationTypes>(this, ID, CreateReceiptOfOrder);
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Only a Dictionary<string, object> parameter starts loading; any other parameter
            // leaves the wizard as it was.
            if (parameter is Dictionary<string, object> orderParameter)
            {
                if (orderParameter.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = Convert.ToString(orderParameter["AccountingCompanyId"]);
                }
                if (orderParameter.ContainsKey("OrderNumber"))
                {
                    _orderNumber = Convert.ToString(orderParameter["OrderNumber"]);
                }
                if (orderParameter.ContainsKey("OrderType"))
                {
                    _patIdOrderType = Convert.ToString(orderParameter["OrderType"]);
                }
                if (orderParameter.ContainsKey("ParentId"))
                {
                    _parentId = Convert.ToString(orderParameter["ParentId"]);
                }
                if (orderParameter.ContainsKey("ComponentId"))
                {
                    _componentId = Convert.ToString(orderParameter["ComponentId"]);
                }

                // The wrapper must exist before the loads start, because
                // GetServiceDetailsByCoyIdOrderNumber reads CoyId, OrderNo and PatIdOrderType from
                // SharedData.
                var sharedData = new EntityGoodsReceiptWrapper(new EntityOrderGoodsReceipt() { CoyId = _accountingCompanyId, OrderNo = _orderNumber }, NavigationContext, false)
                {
                    PatIdOrderType = _patIdOrderType
                };
                SharedData = sharedData;

                ReleaseCurrentCancelationToken();
                // A new token is created for this refresh and handed to all four loads.
                var token = CreateCurrentCancelationToken();

                // The four loads run at the same time; each catches OperationCanceledException, so
                // a cancelled load leaves its field unchanged instead of failing the whole
                // WhenAll.
                await Task.WhenAll(
                    GetGoodsReceiptDetailsAsync(token),
                    GetServiceDetailsByCoyIdOrderNumber(token),
                    GetStatusList(token),
                    GetAllowedExtension(token));

                if (SharedData != null)
                {
                    await SharedData.GetGeneralLedgerCutoffDate();
                }

                // The loads write private fields rather than SharedData, so their results are
                // copied here, after WhenAll has completed.
                SharedData.ServiceDetails = _serviceDetails;
                SharedData.StatusList = _statusList;

                // The handler follows up on the wrapper's save by uploading documents and closing
                // the wizard.
                SharedData.SaveExecuted += SharedData_SaveExecuted;
                // isService is true exactly when the order type equals the purchase order key.
                _parts = new EntityGoodReceiptPartEditableCollection(NavigationContext, _accountingCompanyId, _orderNumber, isForSave: true, isService: _patIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Purchaseorder));
                _parts.OnRefreshComplete += RefreshComplete;
                // Steps are not built here; RefreshComplete builds them once the collection
                // reports that its refresh has finished.
                _parts.Refresh();
            }
        }

        protected override IEnumerable<WizardStepViewModel<EntityGoodsReceiptWrapper>> CreateItems(INavigationContext navigationContext)
        {
            // Step numbers are handed out in the order the steps are added. For an order that is
            // not a purchase order this gives quantity 1, allocate location 2, feedback 3 and
            // summary 4.
            int stepNumber = 1;

            var steps = new List<WizardStepViewModel<EntityGoodsReceiptWrapper>>();
            if (SharedData != null)
            {
                if (SharedData.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Purchaseorder))
                {
                    // The service step receives only the parts whose Unit, lower-cased, equals
                    // Constant.ServiceTypeId, along with the order notes.
                    _serviceStep = new EntityReceiveServiceWizardStepViewModel(NavigationContext, SharedData, _parts.Where(x => !string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() == Constant.ServiceTypeId).ToList(),
                                                                                      _parts.OrderNotes, stepNumber++);
                    steps.Add(_serviceStep);
                }
                if (_parts is null || !_parts.Any(x => string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId)) || SharedData.PatIdOrderType != EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Purchaseorder))
                {
                    // The quantity step receives the complement of the service list: parts with a
                    // blank Unit or a Unit other than the service type.
                    _quantityStep = new EntityReceiveQuantityWizardStepViewModel(navigationContext, SharedData, _parts.Where(x => string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId)).ToList(),
                        stepNumber++);

                    steps.Add(_quantityStep);
                    steps.Add(new EntityAllocateLocationWizardStepViewModel(navigationContext, SharedData, stepNumber++));
                }
                // The feedback attachment and summary steps are always added last, in that order,
                // whenever SharedData exists.
                steps.Add(new EntityFeedbackAttachmentWizardStepViewModel(navigationContext, SharedData, stepNumber++));
                steps.Add(new EntityReceiptOrderSummaryWizardStepViewModel(navigationContext, SharedData, stepNumber++));
            }

            return steps;
        }

        /// <summary>
        /// Refreshes the cutoff date and copies it onto the lines being received. It stops with an
        /// error if the header or any selected line has a received date in the closed period.
        /// Otherwise it decides CloseOrder and starts the save.
        /// </summary>
        protected async override Task Finish()
        {
            if (SharedData != null)
            {
                bool isGreaterDateForLines = false;

                // The busy indicator covers only the cutoff fetch.
                AddIsBusy();
                await SharedData.GetGeneralLedgerCutoffDate();
                RemoveIsBusy();

                if (SharedData != null)
                {
                    if (SharedData.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Purchaseorder) &&
                        _serviceStep != null)
                    {
                        if (_serviceStep.Parts != null && _serviceStep.Parts.Any())
                        {
                            // Every service line gets the new cutoff; one selected line with a
                            // received date earlier than the cutoff is enough to block the
                            // receipt.
                            _serviceStep.Parts.ToList().ForEach(x =>
                            {
                                x.GeneralLedgerCutoffDate = SharedData.GeneralLedgerCutoffDate;
                            });

                            isGreaterDateForLines = _serviceStep.Parts.Any(x => x.IsSelect && x.ReceivedDate.HasValue && x.GeneralLedgerCutoffDate.HasValue && x.ReceivedDate.Value.Date < x.GeneralLedgerCutoffDate.Value.Date);
                        }
                    }

                    // Only lines with goods receipt enabled get the cutoff and are checked.
                    if (_quantityStep != null && _quantityStep.Parts != null && _quantityStep.Parts.Any(x => x.IsGoodsReceiptEnable))
                    {
                        _quantityStep.Parts.Where(x => x.IsGoodsReceiptEnable).ToList().ForEach(x =>
                        {
                            x.GeneralLedgerCutoffDate = SharedData.GeneralLedgerCutoffDate;
                        });

                        // The quantity lines are checked only when no service line has already
                        // failed the check.
                        if (!isGreaterDateForLines)
                            isGreaterDateForLines = _quantityStep.Parts.Any(x => x.IsGoodsReceiptEnable && x.IsSelect && x.ReceivedDate.HasValue && x.GeneralLedgerCutoffDate.HasValue && x.ReceivedDate.Value.Date < x.GeneralLedgerCutoffDate.Value.Date);
                    }
                }

                // The header check uses <=, so a header received date on the same day as the
                // cutoff is rejected. The line checks use <, so a line received on the cutoff day
                // passes.
                if (SharedData.GeneralLedgerCutoffDate.HasValue && SharedData.ReceivedDate.Date <= SharedData.GeneralLedgerCutoffDate.Value.Date)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Received date is not in open period.");
                    return;
                }

                if (isGreaterDateForLines)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Received date is not in open period for one or more line(s).");
                    return;
                }
            }

            // Looks for outstanding work on lines that are not Closed. For services, that is an
            // enabled line whose previously received unit price is below its balance amount.
            // Otherwise, it is an enabled line with a null, zero or short received quantity, or
            // any line with a certificate value that is not selected. Example: ordered 10,
            // previously received 4, received 5; since 5 < 6, the line is outstanding.
            bool isSaveForService = SharedData.IsService ? SharedData.PartList
                .Where(x => x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Closed) && x.IsGoodsReceiptEnable)
                .Any(x => x.PreviouslyReceivedUnitPrice.GetValueOrDefault() < x.BalanceAmount.GetValueOrDefault()) : SharedData.PartList
                .Where(x => x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Closed))
                .Any(x => (x.IsGoodsReceiptEnable && (x.ReceivedQty is null || x.ReceivedQty == 0
                || x.ReceivedQty < (x.QuantityOrdered - x.PreviouslyReceivedQuantity.GetValueOrDefault()))) || (x.CertificateReceived.HasValue && !x.IsCertificateSelected));

            // When something is outstanding, res is true. When nothing is, services use the
            // entity's CertificateReceived being false, and other orders look for an open line
            // with CertificateReceived false that is not selected.
            bool res = !isSaveForService && SharedData.IsService ? SharedData.Entity.CertificateReceived == false :
                !isSaveForService && !SharedData.IsService ? SharedData.PartList
                                                    .Where(x => x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Closed))
                                                .Any(x => x.CertificateReceived == false && !x.IsCertificateSelected) : true;

            // Both branches start the same save without awaiting it; they differ only in the
            // CloseOrder flag.
            if (res)
            {
                SharedData.CloseOrder = false;

                Task task = SaveGoodsReceipt();
            }
            else
            {
                SharedData.CloseOrder = true;
                Task task = SaveGoodsReceipt();
            }
        }

        protected override void Next()
        {
            // On the feedback attachment step, when the Items list exists but is empty, a valid
            // step needs a confirmation before advancing. The prompt wording depends on whether
            // the order is a purchase order.
            if (CurrentStep is not null && CurrentStep.GetType() == typeof(EntityFeedbackAttachmentWizardStepViewModel) && ((EntityFeedbackAttachmentWizardStepViewModel)CurrentStep).Items is not null && !((EntityFeedbackAttachmentWizardStepViewModel)CurrentStep).Items.Any())
            {
                if (CurrentStep.Validate())
                {
                    VMService.DialogService.Confirm(SharedData is not null && SharedData.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Purchaseorder) ?
                                                    "No supporting documents have been attached. Do you want to continue?" : "Adding delivery note is recommended.Do you want to\ncontinue without delivery note?", GoToNextStep);
                }
            }
            else
            {
                base.Next();
            }
        }

        public override void PrepareCancel()
        {
            // Dirty flags on the wrapper, the wizard and the navigation context are cleared before
            // the base cancel runs.
            ClearWizardIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            base.PrepareCancel();
        }
        #region Private Methods

        private async Task GetServiceDetailsByCoyIdOrderNumber(System.Threading.CancellationToken cancelToken)
        {
            // Service details are requested only for purchase orders with a non-blank company and
            // order number; otherwise _serviceDetails is left as it was.
            if ((SharedData is not null) && (SharedData.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Purchaseorder)) && !string.IsNullOrWhiteSpace(SharedData.OrderNo) && !string.IsNullOrWhiteSpace(SharedData.CoyId))
            {
                AddIsBusy();
                try
                {
                    var request = new GetEntityServiceHeaderDetailByCoyIdAndOrderNoRequest()
                    {
                        CoyId = SharedData.CoyId,
                        OrderNumber = SharedData.OrderNo,
                        EppId = _componentId
                    };
                    _serviceDetails = await VMService.DataService.PurchasingDataserviceAPI.GetEntityServiceHeaderDetailByCoyIdAndOrderNo(request, cancelToken);
                }
                catch (OperationCanceledException opc)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async Task GetStatusList(System.Threading.CancellationToken cancelToken)
        {
            // The status list loads for every order type and does not depend on SharedData.
            AddIsBusy();

            try
            {
                _statusList = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPurchaseOrderStatuses(cancelToken);
            }
            catch (OperationCanceledException opc)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Handles confirmation messages sent with this wizard's ID. CloseOrder is set only for the
        /// CloseOrder choice, and the save is started without awaiting.
        /// </summary>
        private void CreateReceiptOfOrder(EntityOrderConfirmationTypes result)
        {
            if (SharedData != null)
            {
                SharedData.CloseOrder = result == EntityOrderConfirmationTypes.CloseOrder ? true : false;
            }

            Task task = SaveGoodsReceipt();
        }

        /// <summary>
        /// With SharedData present, the wrapper's Save runs and the follow-up happens in
        /// SharedData_SaveExecuted. Without it, the wizard clears its dirty state and closes
        /// straight away.
        /// </summary>
        private async Task SaveGoodsReceipt()
        {
            AddIsBusy();
            if (SharedData != null)
            {
                // The entity's CoyId is copied from the wrapper before saving, so the saved
                // receipt carries the wrapper's company.
                SharedData.Entity.CoyId = SharedData.CoyId;
                await SharedData.Save();
            }
            else
            {
                RemoveIsBusy();
                ClearAllIsDirty();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                CloseAfterSave();
            }
            RemoveIsBusy();
        }

        private void SharedData_SaveExecuted(object sender, EventArgs<bool> eventArg)
        {
            // Only a successful save (Data true) is acted on; after a failed save the wizard stays
            // open.
            if (eventArg != null && eventArg.Data)
            {
                if (sender is EntityGoodsReceiptWrapper goodsReceiptWrapper)
                {
                    Task task = SaveOrderDocuments(goodsReceiptWrapper);
                }
                else
                {
                    // A sender that is not the wrapper is reported as a failed receipt, and the
                    // wizard then closes.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Receipt of order failed.");

                    RemoveIsBusy();
                    ClearAllIsDirty();
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                    }
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Runs after a successful save. It uploads new technical documents, then each part's
        /// attachments, then sends a partial-update message for the order, and finally clears dirty
        /// state and closes the wizard.
        /// </summary>
        private async Task SaveOrderDocuments(EntityGoodsReceiptWrapper result)
        {
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();

            if (result != null)
            {
                // Documents are saved only when the wrapper has at least one attachment; the part
                // uploads below run either way.
                if (SharedData != null && SharedData.AttachmentsList != null && SharedData.AttachmentsList.Any())
                {
                    string coyId = SharedData.CoyId;
                    string orderNumber = SharedData.OrderNo;

                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    AddIsBusy();
                    try
                    {
                        foreach (var item in SharedData.AttachmentsList)
                        {
                            // Each attachment is stamped with the company and order number before
                            // it is saved. The request asks for a refetch, so the returned record
                            // carries the new TechnicalDocumentId.
                            item.CoyId = coyId;
                            item.EpoOrderNo = orderNumber;

                            var request = new SaveEntityTechnicalDocumentRequest()
                            {
                                Item = item,
                                RefetchAfterSave = true
                            };

                            var savedTechnicalDocument = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityTechnicalDocument(request, token);

                            // A file is uploaded only for an attachment that had no id before this
                            // save and received one from it, so documents that already have an id
                            // are not uploaded again.
                            if (savedTechnicalDocument != null && savedTechnicalDocument.Result != null && string.IsNullOrWhiteSpace(item.TechnicalDocumentId)
                                 && !string.IsNullOrWhiteSpace(savedTechnicalDocument.Result.TechnicalDocumentId))
                            {
                                // The local file must still exist; if it is gone, an error is
                                // shown and the loop moves on to the next attachment.
                                if (File.Exists(item.FileName))
                                {
                                    CloudEntityExtensionDetail extDetail = null;
                                    // The allowed-extension entry whose extension matches the
                                    // file's, compared case-insensitively, goes with the upload;
                                    // extDetail stays null when no entry matches.
                                    if (_cloudEntityExtensionDetails is not null && _cloudEntityExtensionDetails.Any(x => x.DetExtension is not null && x.DetExtension.ToLower() == new System.IO.FileInfo(item.FileName).Extension.ToLower()))
                                    {
                                        extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension is not null && x.DetExtension.ToLower() == System.IO.Path.GetExtension(item.FileName).ToLower());
                                    }

                                    // The upload uses the same type code as GetAllowedExtension
                                    // and the wizard's current cancellation token.
                                    var cloudUpload = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(
                                        new CloudFileRequestNew()
                                    {
                                        CoyId = result.CoyId,
                                        EtxId = "GLAS00000148",
                                    }, savedTechnicalDocument.Result.TechnicalDocumentId, item.FileName, 
                                        savedTechnicalDocument.Result.Title, false,
                                        extDetail, GetCurrentCancellationToken());
                                    extDetail = null;
                                }
                                else
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot add document. File does not exist.");
                                }
                            }
                        }
                    }
                    catch (OperationCanceledException opc)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                if (SharedData != null && SharedData.PartList != null)
                {
                    // Part attachments are uploaded one part at a time, each with its own busy
                    // increment.
                    foreach (var part in SharedData.PartList)
                    {
                        AddIsBusy();

                        await part.UploadAttachments();

                        RemoveIsBusy();
                    }
                }

                if (result != null)
                {
                    // The message carries the order keys, a partial-update change type and
                    // _parentId.
                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.PartialUpdate, _parentId));
                }
            }
            // Closing happens on every path through this method, including when result is null.
            RemoveIsBusy();
            ClearAllIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            CloseAfterSave();
        }

        private void GoToNextStep(Nullable<bool> confirm)
        {
            // A null or false answer keeps the wizard on the current step.
            if (confirm.HasValue && confirm.Value)
            {
                base.Next();
            }
        }

        /// <summary>
        /// Copies the last received date (DateTime's default when it is null) and the certificate
        /// requirement onto the wrapper, rebuilds the steps and selects the first one. It then
        /// resets the receipt fields on each line.
        /// </summary>
        private void RefreshComplete()
        {
            if (SharedData != null && _parts != null)
            {
                SharedData.LastReceivedDate = _parts.LastReceivedDate.GetValueOrDefault();
                SharedData.OrderCertificateRequired = _parts.OrderCertificateRequired;

                Steps.Clear();
                Steps.AddRange(CreateItems(NavigationContext));
                RaisePropertyChanged(() => Steps);

                // CreateItems always adds the feedback and summary steps when SharedData exists,
                // so the first step is never null here.
                CurrentStep = Steps.FirstOrDefault();
                CurrentStep.IsSelected = true;

                if (SharedData.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Purchaseorder) &&
                    _serviceStep != null)
                {
                    if (_serviceStep.Parts != null && _serviceStep.Parts.Any())
                    {
                        // Service lines start blank, with no previous unit price and no received
                        // date, and each gets the current cutoff.
                        _serviceStep.Parts.ToList().ForEach(x =>
                        {
                            x.PreviouslyReceivedUnitPrice = null;
                            x.ReceivedDate = null;
                            x.GeneralLedgerCutoffDate = SharedData.GeneralLedgerCutoffDate;
                        });
                    }
                }

                if (_quantityStep != null && _quantityStep.Parts != null && _quantityStep.Parts.Any(x => x.IsGoodsReceiptEnable))
                {
                    // On enabled quantity lines, the loaded damaged quantity moves into
                    // PreviouslyDamagedQty, and the damaged quantity, its remark and the received
                    // date are cleared for this receipt.
                    _quantityStep.Parts.Where(x => x.IsGoodsReceiptEnable).ToList().ForEach(x =>
                    {
                        x.PreviouslyDamagedQty = x.DamagedQuantity;
                        x.DamagedQuantity = null;
                        x.RemarkForDamagedQuantity = null;
                        x.ReceivedDate = null;
                        x.GeneralLedgerCutoffDate = SharedData.GeneralLedgerCutoffDate;
                    });
                }
            }
        }

        private async Task GetAllowedExtension(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // The type code matches the one used for the cloud upload, so the list fits the
                // files uploaded in SaveOrderDocuments.
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000148", null, token);
            }
            catch (OperationCanceledException opc)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetGoodsReceiptDetailsAsync(System.Threading.CancellationToken token)
        {
            // Both company and order number are required; a cancelled or null result leaves
            // OrderHeaderDetail unset.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                EntityOrderPreview orderPreview = null;
                AddIsBusy();

                try
                {
                    orderPreview = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderByAccountingIdAndOrderNumber(new GetEntityOrderByAccountingIdAndOrderNumberRequest()
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        OrderNumber = _orderNumber
                    }, token);
                }
                catch (OperationCanceledException opc)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (SharedData != null && orderPreview != null)
                {
                    SharedData.OrderHeaderDetail = new EntityOrderPreviewViewModel(orderPreview, NavigationContext);
                }
            }
        }

        #endregion

        #region ClearIsDirty
        /// <summary>
        /// Clears the wrapper's dirty flag as well as the wizard's own flags.
        /// </summary>
        private void ClearWizardIsDirty()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }

            ClearAllIsDirty();
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Undoes the setup: it unregisters the messenger token, detaches the part refresh handler
        /// and cleans up the parts and step view models. It also removes the save handler and drops
        /// the cached lists before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityOrderConfirmationTypes>(this, ID, CreateReceiptOfOrder);

            if (_parts != null)
            {
                _parts.OnRefreshComplete -= RefreshComplete;
                _parts.Cleanup();
                _parts = null;
            }

            if (_serviceStep != null)
            {
                _serviceStep.Cleanup();
                _serviceStep = null;
            }

            if (_quantityStep != null)
            {
                _quantityStep.Cleanup();
                _quantityStep = null;
            }

            if (SharedData != null)
            {
                SharedData.SaveExecuted -= SharedData_SaveExecuted;
            }

            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }

            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
