/*
 * Runs a two-step wizard that splits an existing purchase order into new orders. RefreshAsync
 * takes a company id and order number, resets the shared split request to one empty split, and
 * calls OrderDetails. OrderDetails fetches the order and has CreateSteps rebuild the steps around
 * it. Both steps get the same SharedData, so what each edits ends up in one
 * PurchaseOrderSplitRequest. Finish sends that request, broadcasts change messages, closes the
 * wizard and opens the first new order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.SplitOrder;


namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class SplitOrderViewModel : WizardViewModel<PurchaseOrderSplitRequestViewModel>
    {
        public SplitOrderViewModel()
            : base("Split order", "Split an order", new ResourceIcon("SplitGeometry"))
        {
            // SharedData is created here so it is never null before RefreshAsync replaces its
            // Entity.
            SharedData = new PurchaseOrderSplitRequestViewModel(new PurchaseOrderSplitRequest(), NavigationContext);

            if (IsInDesignMode)
            {
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        private async Task OrderDetails(string accountingCompanyId, string orderNumber)
        {
            AddIsBusy();
            // Swaps in a fresh cancellation token for this fetch; if the fetch is cancelled,
            // purchaseOrder stays null.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            OrderPreview purchaseOrder = null;
            try
            {
                var request = new GetOrdersByAccountingCompanyIdAndOrderNumberRequest()
                {
                    AccountingCompanyId = accountingCompanyId,
                    OrderNumber = orderNumber
                };

                purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByAccountingCompanyIdAndOrderNumber(request, cancelToken);
            }
            catch (OperationCanceledException) { }

            RemoveIsBusy();
            // Steps are rebuilt even when the fetch returned null or was cancelled, in which case
            // the previous ParentOrder is kept.
            CreateSteps(purchaseOrder);

            if (SharedData.Entity != null && SharedData.ParentOrder != null)
            {
                // Links the split request to the loaded order's id; this must follow
                // RefreshAsync's reset of Entity or the id would be discarded.
                SharedData.Entity.PurchaseOrderIdentifier = SharedData.ParentOrder.OrderId;
            }
        }

        protected override IEnumerable<WizardStepViewModel<PurchaseOrderSplitRequestViewModel>> CreateItems(INavigationContext navigationContext)
        {
            // Hands back the live Steps collection, which CreateSteps fills once the order has
            // loaded.
            return Steps;
        }

        private void CreateSteps(OrderPreview purchaseOrder)
        {
            // Old steps are cleaned up before removal so a reload starts from a fresh pair.
            Steps.CleanupItems();
            Steps.Clear();

            if (purchaseOrder != null)
            {
                SharedData.ParentOrder = new OrderPreviewViewModel(purchaseOrder, NavigationContext);
            }

            // Both steps share SharedData and the wizard's command refresh callback; the last
            // argument is their position, 1 and 2.
            Steps.Add(new SplitOrderLinesViewModel(NavigationContext, base.RaiseCommandChanges, SharedData, 1));
            Steps.Add(new SplitOrderNotesViewModel(NavigationContext, base.RaiseCommandChanges, SharedData, 2));

            RaisePropertyChanged(() => Steps);
            // Steps always holds two items at this point, so FirstOrDefault is not null here.
            CurrentStep = Steps.FirstOrDefault();
            CurrentStep.IsSelected = true;
        }

        public override async Task RefreshAsync(object parameter)
        {
            var emptySplitPurchaseOrder = new SplitPurchaseOrder();

            // Starts each refresh from a new request holding a single empty SplitPurchaseOrder,
            // dropping earlier split input.
            this.SharedData.Entity = new PurchaseOrderSplitRequest();
            this.SharedData.Entity.SplitPurchaseOrders = new List<SplitPurchaseOrder>();
            this.SharedData.Entity.SplitPurchaseOrders.Add(emptySplitPurchaseOrder);

            var input = parameter as Dictionary<string, object>;

            if (input != null)
            {
                // The parameter dictionary must hold non-null "CoyId" and "OrderNumber" entries,
                // or these lookups throw.
                string accountingCompanyId = input["CoyId"].ToString();
                string orderNumber = input["OrderNumber"].ToString();

                if (!string.IsNullOrWhiteSpace(accountingCompanyId) && !string.IsNullOrWhiteSpace(orderNumber))
                {
                    // On the first load there is nothing to lose, so the order is fetched without
                    // asking.
                    if (this.SharedData.ParentOrder == null)
                    {
                        await OrderDetails(accountingCompanyId, orderNumber);
                        Refresh(parameter);
                    }
                    else
                    {
                        // A reload over edited steps asks for confirmation; on "Yes" the dirty
                        // flags and line selection are cleared before fetching, and on "No" only
                        // Refresh runs.
                        if (this.Steps != null && this.Steps.Any(x => x.IsDirty == true))
                        {
                            var dialogParameters = new DialogParameters
                            {
                                Content = ("All the changes will be lost. Do you want to continue?"),
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = delegate (bool? value)
                                {
                                    if (object.Equals(value, true))
                                    {
                                        base.ClearAllIsDirty();
                                        base.SharedData.IsSelectedOrderLinesForSplit = false;
                                        OrderDetails(accountingCompanyId, orderNumber);
                                    }
                                    Refresh(parameter);
                                }
                            };

                            this.VMService.DialogService.Confirm(dialogParameters);
                        }
                        else
                        {
                            // With no edits, the same reset as a confirmed dialog is done without
                            // asking.
                            base.ClearAllIsDirty();
                            base.SharedData.IsSelectedOrderLinesForSplit = false;
                            await OrderDetails(accountingCompanyId, orderNumber);
                            Refresh(parameter);
                        }
                    }
                }
            }
        }

        protected override async Task Finish()
        {
            PurchaseOrderSplitResponse splitOrderResult = null;
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            try
            {
                var request = new SplitPurchaseOrderRequest()
                {
                    SplitRequest = this.SharedData.Entity,
                    RefetchAfterSave = true
                };
                // RefetchAfterSave asks the service to return the resulting order identifiers,
                // which drive the rest of Finish.
                splitOrderResult = await VMService.DataService.PurchasingDataserviceAPI.SplitPurchaseOrder(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Any other failure is logged and leaves splitOrderResult null, so the wizard just
                // closes.
                VMService.LoggerService.Error("An unknown exception occurred!", ex.Message, ex);
            }

            RemoveIsBusy();

            // Clears dirty flags before either Close call below.
            PrepareCancel();

            if (splitOrderResult != null && splitOrderResult.SplitPurchaseOrderIdentifiers != null && splitOrderResult.SplitPurchaseOrderIdentifiers.Any())
            {
                // A throwaway item view model, built only to send the Split change message.
                var entityChangedMessageType = new OrderItemViewModel(new OrderPreview(), NavigationContext);
                entityChangedMessageType.RaiseEntityChangeMessage(Common.Messaging.ChangeTypes.Split);

                // Only the first returned identifier is shown to the user and opened afterwards.
                if (splitOrderResult.SplitPurchaseOrderIdentifiers[0] != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Informational, string.Format("Order split successfully. New Order {0} - {1} created.", splitOrderResult.SplitPurchaseOrderIdentifiers[0].AccountingCompanyId, splitOrderResult.SplitPurchaseOrderIdentifiers[0].OrderNumber));
                }

                // Tells listeners the parent order changed because of a child; the message carries
                // the navigation context id, or an empty string without a context.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                    new Common.Messaging.EntityChangedMessage<OrderPreview>(new OrderPreview()
                    {
                        AccountingCompanyId = SharedData.ParentOrder.AccountingCompanyId,
                        OrderNumber = SharedData.ParentOrder.OrderNumber
                    },
                    Common.Messaging.ChangeTypes.UpdateFromChildEntity, NavigationContext != null ? NavigationContext.ID : string.Empty));

                Close();
                // Navigation to the new order happens only when its number and company id are both
                // non-empty.
                if (splitOrderResult.SplitPurchaseOrderIdentifiers[0] != null && !string.IsNullOrEmpty(splitOrderResult.SplitPurchaseOrderIdentifiers[0].OrderNumber) && !string.IsNullOrEmpty(splitOrderResult.SplitPurchaseOrderIdentifiers[0].AccountingCompanyId))
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(splitOrderResult.SplitPurchaseOrderIdentifiers[0].OrderNumber, splitOrderResult.SplitPurchaseOrderIdentifiers[0].AccountingCompanyId);
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Clears both the shared data's dirty state and every step's, so closing does not report
        /// unsaved changes.
        /// </summary>
        public override void PrepareCancel()
        {
            if (this.SharedData != null)
            {
                this.SharedData.ClearIsDirty();
            }
            ClearAllIsDirty();
        }
    }
}
