/*
 * Runs a two-step wizard for receiving a warehouse order. Refresh unpacks a parameter dictionary
 * into the order header, warehouse, status and order lines. It wraps them in one shared
 * OrderLineDetails object and rebuilds the steps around it, so edits made in the quantity step are
 * seen by the summary step and by Finish. Finish builds a ReceiveWarehouseOrderRequest from the
 * selected lines and the summary step's header fields, and saves it. When records are affected it
 * uploads each part's attachments before alerting success. On every path it then clears dirty
 * state, sends the "Finish" message and closes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WHReceiveOrder
{
    public class ReceiveOrderWizardViewModel : WizardViewModel<WHOrderLineResponseViewModelWrapper>
    {
        /// <summary>
        /// Values taken from the Refresh parameter dictionary; a key missing on a later Refresh
        /// leaves the earlier value in place, and _orderStatus is also copied straight into the
        /// save request.
        /// </summary>
        private WHOrderResponseViewModel _orderHeaderDetail;
        private string _warehouseName;
        private string _warehouseId;
        private string _orderStatus;
        private SpecialisedObservableCollection<WHOrderLineResponseViewModel> _whOrderLineList;
        /// <summary>
        /// Shared object handed to every step when CreateItems runs, so after it is replaced the
        /// steps must be rebuilt to see the new instance.
        /// </summary>
        public WHOrderLineResponseViewModelWrapper OrderLineDetails //SharedOrderDetail for wizard steps
        {
            get
            {
                return _orderLineDetails;
            }
            set
            {
                Set(() => OrderLineDetails, ref _orderLineDetails, value);
            }
        }
        WHOrderLineResponseViewModelWrapper _orderLineDetails;

        public ReceiveOrderWizardViewModel()
            : base("Receive Order", "Receive Order", new ResourceIcon(Constant.ReceiptOfOrderGeometry))
        {
            // In the designer the steps are built from a design navigation context so the first
            // step can be shown without real data.
            if (IsInDesignMode)
            {
                Steps.AddRange(CreateItems(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
                CurrentStep = Steps.FirstOrDefault();
            }
        }

        protected override void Initialise()
        {
            CurrentStep = Steps.FirstOrDefault();
        }

        protected override IEnumerable<WizardStepViewModel<WHOrderLineResponseViewModelWrapper>> CreateItems(INavigationContext navigationContext)
        {
            int index = 1;
            var items = new List<WizardStepViewModel<WHOrderLineResponseViewModelWrapper>>
            {
                new ReceiveQuantityWizardStepViewModel(NavigationContext, RaiseCommandChanges, OrderLineDetails, index),
                new ReceiveOrderSummaryWizardStepViewModel(NavigationContext, RaiseCommandChanges, OrderLineDetails, index++),
            };
            return items;
        }

        protected override async Task Finish()
        {
            // With no shared detail or no parts nothing is saved, but the wizard is still
            // cancelled and closed below.
            var sharedOrderDetail = OrderLineDetails;
            if (sharedOrderDetail is not null && sharedOrderDetail.Parts is not null)
            {
                //Release any previous CancelationToken
                UpdateResponse<ReceiveWarehouseOrderRequest> result = null;
                var request = SetRequestData(sharedOrderDetail);

                // Any earlier token is released before taking the token used for this save call.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                AddIsBusy();
                try
                {
                    // ConfigureAwait(true) resumes on the calling context, which the busy counter
                    // and the dialog calls below use. A cancelled call leaves result null and so
                    // falls through to the error alert.
                    result = await VMService.DataService.SSVesselPurchasingAPI.SaveReceiveWarehouseOrder(request, token).ConfigureAwait(true);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Success needs a non-null result with at least one affected record; a zero count
                // is treated as a failure.
                if (result is not null && result.RecordsAffected > 0)
                {
                    try
                    {
                        AddIsBusy();
                        // The upload is awaited, so the success alert shows only after attachments
                        // finish.
                        await SaveOrderDocuments().ConfigureAwait(true);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // A cancelled upload is swallowed above, so this alert is still shown once the
                    // order itself was saved.
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Receive order added successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Receive order failed.");
                }
            }
            // Runs after success, failure and the skipped case alike, so the wizard always resets
            // its shared state and closes after Finish.
            PrepareCancel();
            Close();
        }

        protected override void Refresh(object parameter)
        {
            if (parameter is not null)
            {
                // Each key is optional and read independently; the wrapper below is built from
                // whatever mix of new and earlier values results.
                var paraMeterData= parameter as Dictionary<string, object>;
                if (paraMeterData.ContainsKey("OrderHeaderDetail"))
                {
                    _orderHeaderDetail = (WHOrderResponseViewModel)paraMeterData["OrderHeaderDetail"];
                }
                if (paraMeterData.ContainsKey("WarehouseName"))
                {
                    _warehouseName = paraMeterData["WarehouseName"].ToString();
                }
                if (paraMeterData.ContainsKey("OrderStatus"))
                {
                    _orderStatus= paraMeterData["OrderStatus"].ToString();
                }
                if (paraMeterData.ContainsKey("OrderLines"))
                {
                    _whOrderLineList = (SpecialisedObservableCollection<WHOrderLineResponseViewModel>)paraMeterData["OrderLines"];
                }
                if (paraMeterData.ContainsKey("WarehouseId"))
                {
                    _warehouseId = paraMeterData["WarehouseId"].ToString();
                }
                if (OrderLineDetails is not null)
                {
                    // Assigning null first makes Set raise a change to null before the new wrapper
                    // is assigned, so bindings drop the old instance.
                    OrderLineDetails = null;
                    OrderLineDetails = new WHOrderLineResponseViewModelWrapper(_whOrderLineList, _orderHeaderDetail, _warehouseName, _warehouseId, _orderStatus, NavigationContext);
                }
                else
                {
                    OrderLineDetails = new WHOrderLineResponseViewModelWrapper(_whOrderLineList, _orderHeaderDetail, _warehouseName, _warehouseId, _orderStatus, NavigationContext);
                }
                // Line edits raise OrderLineValueChanged, which re-evaluates the wizard commands
                // such as the step's CanGoNext.
                OrderLineDetails.Parts.OrderLineValueChanged += RaiseCommandChanged;
            }
            // Steps are rebuilt even when no parameter was passed, using whatever OrderLineDetails
            // currently holds.
            RefreshComplete();
            base.Refresh(parameter);
        }
        public override void PrepareCancel()
        {
            // Clears the dirty flag, then cleans up and detaches the parts so the shared object
            // holds no line data once the wizard finishes.
            if (SharedData is not null)
            {
                SharedData.ClearIsDirty();
                if (SharedData.Parts is not null)
                {
                    SharedData.Parts.Cleanup();
                    SharedData.Parts = null;
                }                
            }
            if (NavigationContext is not null)
            {
                NavigationContext.ClearIsDirty();
            }

            // Broadcasts true under the "Finish" token to any messenger recipients registered for
            // it.
            Messenger.Default.Send(true, "Finish");
            ClearAllIsDirty();
        }

        /// <summary>
        /// Uploads attachments for each part listed on the summary step, one after another, each
        /// wrapped in its own busy marker. It then clears dirty state and calls CloseAfterSave.
        /// </summary>
        async Task SaveOrderDocuments()
        {
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();

            // The step is found by exact type, so a subclass of the summary step would not match.
            ReceiveOrderSummaryWizardStepViewModel attachmentStep = (ReceiveOrderSummaryWizardStepViewModel)Steps.Where(x => x.GetType() == typeof(ReceiveOrderSummaryWizardStepViewModel)).FirstOrDefault();
            if (attachmentStep is not null && attachmentStep.PartList is not null)
            {
                foreach (var part in attachmentStep.PartList)
                {
                    AddIsBusy();
                    await part.UploadAttachments();
                    RemoveIsBusy();

                }
            }
            RemoveIsBusy();
            ClearAllIsDirty();
            if (NavigationContext is not null)
            {
                NavigationContext.ClearIsDirty();
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Rebuilds the steps so they capture the current OrderLineDetails. CreateItems always
        /// returns two steps, so FirstOrDefault is non-null when IsSelected is set.
        /// </summary>
        private void RefreshComplete()
        {
            Steps.Clear();
            Steps.AddRange(CreateItems(NavigationContext));
            RaisePropertyChanged(() => Steps);
            CurrentStep = Steps.FirstOrDefault();
            CurrentStep.IsSelected = true;
        }
        /// <summary>
        /// Header fields are filled only when OrderHeaderDetail is set. Pieces, weight, CBM and
        /// comment come from the summary step only while it is the current step; otherwise they are
        /// 0 or null. For example, a summary header with NumberOfPieces null sends 0.
        /// </summary>
        private ReceiveWarehouseOrderRequest SetRequestData(WHOrderLineResponseViewModelWrapper res)
        {
            var request = new ReceiveWarehouseOrderRequest();
            if(res is not null)
            {
                if (res.OrderHeaderDetail is not null)
                {
                    request.CoyId = res.OrderHeaderDetail.AccountingCompanyId;
                    request.OrderNumber = res.OrderHeaderDetail.OrderNumber;
                    request.OrderStatus = _orderStatus;
                    request.NumberOfPieces = CurrentStep != null && CurrentStep.GetType() == typeof(ReceiveOrderSummaryWizardStepViewModel) && ((ReceiveOrderSummaryWizardStepViewModel)CurrentStep).OrderHeader != null ? ((ReceiveOrderSummaryWizardStepViewModel)CurrentStep).OrderHeader.NumberOfPieces ?? 0 : 0;
                    request.OrderWeight = CurrentStep != null && CurrentStep.GetType() == typeof(ReceiveOrderSummaryWizardStepViewModel) && ((ReceiveOrderSummaryWizardStepViewModel)CurrentStep).OrderHeader != null ? ((ReceiveOrderSummaryWizardStepViewModel)CurrentStep).OrderHeader.OrderWeight ?? 0 : 0;
                    request.OrderCbm = CurrentStep != null && CurrentStep.GetType() == typeof(ReceiveOrderSummaryWizardStepViewModel) && ((ReceiveOrderSummaryWizardStepViewModel)CurrentStep).OrderHeader != null ? ((ReceiveOrderSummaryWizardStepViewModel)CurrentStep).OrderHeader.OrderCbm ?? 0 : 0;
                    request.OdvDateReceive = res != null ? res.DateReceived : default(DateTime?);
                    request.Comment = CurrentStep != null && CurrentStep.GetType() == typeof(ReceiveOrderSummaryWizardStepViewModel) && ((ReceiveOrderSummaryWizardStepViewModel)CurrentStep).OrderComment != null ? ((ReceiveOrderSummaryWizardStepViewModel)CurrentStep).OrderComment : null;
                    request.CmpId = _warehouseId;
                }
                var orderLines = new List<OrderLineList>();
                if (res.Parts is not null)
                {
                    // Only lines marked IsSelect are sent; each has its receive quantity, damage,
                    // quality, item, date and remark fields copied into an OrderLineList entry.
                    var list = res.Parts.Where(x => x.IsSelect).ToList();
                    foreach (var item in list)
                    {
                        var part = new OrderLineList();
                        part.RodId = item.RodId;
                        part.RodQuantityRecieved = item.RodQuantityRecieved;
                        part.RodQuantityDamaged = item.RodQuantityDamaged;
                        part.RodPoorQuality = item.RodPoorQuality;
                        part.RodIncorrectItem = item.RodIncorrectItem;
                        part.RodDateReceived = item.RodDateReceived;
                        part.RodQuantityDamagedRemark = item.RodQuantityDamagedRemark;
                        orderLines.Add(part);
                    }
                }
                // OrderLinesList is always set, and is empty when Parts is null or nothing is
                // selected.
                request.OrderLinesList = orderLines;
            }
            return request;
        }
        /// <summary>
        /// Raise command changed action
        /// </summary>
        private void RaiseCommandChanged()
        {
            // Notifies only while there is at least one part; an empty or missing list raises
            // nothing.
            if (OrderLineDetails is not null && OrderLineDetails.Parts is not null && OrderLineDetails.Parts.Any())
            {
                RaisePropertyChanged(() => OrderLineDetails.Parts);
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Cleans up the wrapper, header and line list and drops them before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_orderLineDetails is not null)
            {
                _orderLineDetails.Cleanup();
                _orderLineDetails = null;
            }
            if (_orderHeaderDetail is not null)
            {
                _orderHeaderDetail.Cleanup();
                _orderHeaderDetail = null;
            }
            if (_whOrderLineList is not null)
            {
                _whOrderLineList.Cleanup();
                _whOrderLineList = null;
            }
            base.Cleanup();
        }
    }
}
