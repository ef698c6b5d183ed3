/*
 * Drives the step of the purchase order split wizard where the user picks which lines of the
 * parent order move to the new order. When the step is first selected, it fetches the parent
 * order's header details and builds a project lookup seeded from them. It then builds the editable
 * order line collection. The busy indicator raised at the start is cleared only when that
 * collection reports its refresh as complete. Project choices, and on Next the selected line
 * identifiers and counts, are written into the shared split request.
 */
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using System.Linq.Expressions;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Purchasing;
using System;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SplitOrder
{
    public class SplitOrderLinesViewModel : WizardStepViewModel<PurchaseOrderSplitRequestViewModel>
    {
        private OrderDetails _purchaseOrderDetails;
        private OrderLineAddEditCollectionViewModel _orderLines;
        private MarineProjectLookupControlViewModel _projectLookupControl;

        public OrderDetails PurchaseOrderDetails
        {
            get => _purchaseOrderDetails;
            set => Set(() => PurchaseOrderDetails, ref _purchaseOrderDetails, value);
        }

        public OrderLineAddEditCollectionViewModel OrderLines
        {
            get => _orderLines;
            set => Set(() => OrderLines, ref _orderLines, value);
        }

        public MarineProjectLookupControlViewModel ProjectLookupControl
        {
            get => _projectLookupControl;
            set => Set(() => ProjectLookupControl, ref _projectLookupControl, value);
        }
        /// <summary>
        /// This flag stays false until the first details load has built the line collection. While
        /// it is false, project selection changes do not mark the step dirty, so seeding the lookup
        /// is not treated as an edit.
        /// </summary>
        private bool _isInitializeLoad = false;
        public SplitOrderLinesViewModel(INavigationContext context, Action raiseCommandChangesAction, PurchaseOrderSplitRequestViewModel splitOrderRequest, int stepNumber)
            : base(context, "Order Lines", raiseCommandChangesAction, splitOrderRequest, stepNumber)
        {
          
        }

        /// <summary>
        /// In design mode this constructor builds an empty split request with an empty parent
        /// preview and starts the load without awaiting it.
        /// </summary>
        public SplitOrderLinesViewModel()
            : base(NavigationContext.DesignContext(), "Order Lines", null, null, 1)
        {
            if (IsInDesignMode)
            {
                SharedData = new PurchaseOrderSplitRequestViewModel(new PurchaseOrderSplitRequest() , NavigationContext, false);
                SharedData.ParentOrder = new OrderPreviewViewModel(new OrderPreview(),NavigationContext);
                var loadtask = GetOrderDetails();

            }
        }

        /// <summary>
        /// Cancels any earlier load through the current token, then fetches the header details. A
        /// cancellation is swallowed and the line collection is still built for the parent order.
        /// The AddIsBusy call here is balanced by RemoveIsBusy in OnOrderLinesLoad, not in this
        /// method.
        /// </summary>
        private async Task GetOrderDetails()
        {
            if (SharedData != null && SharedData.ParentOrder!=null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    await GetOrderHeaderDetails(SharedData.ParentOrder, cancelToken);

                }
                catch (OperationCanceledException ex)
                {

                }
                this.OrderLines = new OrderLineAddEditCollectionViewModel(NavigationContext, new EvraTo.Framework.Purchasing.ViewModel.Data.OrderItemViewModel(SharedData.ParentOrder.Entity, NavigationContext), true);
                // The busy indicator stays raised until this event calls OnOrderLinesLoad; Cleanup
                // detaches the handler again.
                this.OrderLines.OnRefreshComplete += OnOrderLinesLoad;
                if (!_isInitializeLoad)
                {
                    _isInitializeLoad = true;
                    // Only the first load marks the shared request as started dirty.
                    SharedData.SetStartMarkDirty();
                }

            }


        }
        private void OnOrderLinesLoad()
        { 
            RemoveIsBusy();  
        }

        /// <summary>
        /// Null company ids and order numbers are sent as empty strings. A null result leaves
        /// PurchaseOrderDetails null, so OnSelected tries the whole load again the next time the
        /// step is selected.
        /// </summary>
        private async Task GetOrderHeaderDetails(OrderPreviewViewModel purchaseOrder, System.Threading.CancellationToken cancelToken)
        {
            if (purchaseOrder != null)
            {
                OrderDetails result = await VMService.DataService.PurchasingDataserviceAPI.GetOrderDetails(new GetOrderDetailsRequest()
                {
                    AcocuntingCompanyId = purchaseOrder.AccountingCompanyId ?? "",
                    OrderNumber = purchaseOrder.OrderNumber ?? ""
                }, cancelToken);


                if (result != null)
                {
                    // On the first load _isInitializeLoad is still false here. So if setting
                    // SelectedItem below raises the change callback, the project is copied into
                    // SharedData without marking the step dirty.
                    ProjectLookupControl = new MarineProjectLookupControlViewModel(NavigationContext, ProjectLookupControl_SelectedItemChanged, result.VesselId);
                    ProjectLookupControl.SelectedItem = new ProjectLookupSearchResponseViewModel(new EvraTo.Framework.Common.Model.Marine.ProjectLookupSearchResponse
                    {
                        ProjectId = result.ProjectId,
                        Description = result.ProjectName
                    }, NavigationContext);

                    // The fetched details are forced to stage Open and status Held before they are
                    // stored; GoNext later hands them to SharedData.SplitOrderDetails.
                    result.OrderStage = EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage.Open;
                    result.OrderStatus = EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.Held;

                    PurchaseOrderDetails = new OrderDetails();
                    PurchaseOrderDetails = result;

                   

                }
            }

        }

        /// <summary>
        /// Keeps SharedData.ProjectId and ProjectDescription in step with the lookup; clearing the
        /// lookup clears both.
        /// </summary>
        private void ProjectLookupControl_SelectedItemChanged(ProjectLookupSearchResponseViewModel obj)
        {
            if(_isInitializeLoad)
            {
                AddIsDirty();
            }
            if (ProjectLookupControl != null && ProjectLookupControl.SelectedItem !=null)
            {
                SharedData.ProjectId = ProjectLookupControl != null && ProjectLookupControl.SelectedItem!=null ? ProjectLookupControl.SelectedItem.ProjectId:null;
                SharedData.ProjectDescription = ProjectLookupControl != null && ProjectLookupControl.SelectedItem != null ? ProjectLookupControl.SelectedItem.Description : null;
            }
            else
            {
                SharedData.ProjectId = null;
                SharedData.ProjectDescription = null;
            }
        }
        /// <summary>
        /// Loads only while no header details are held, so returning to this step keeps the
        /// existing lines and selection.
        /// </summary>
        protected override void OnSelected()
        {
             if (PurchaseOrderDetails == null)
            {
              var loadtask = GetOrderDetails();
             
            }
            base.OnSelected();
        }
        /// <summary>
        /// Rebuilds the first split order's identifier list from scratch on each Next, so
        /// deselected lines drop out; null items or entities are skipped and not counted. Example:
        /// four selected lines with requested quantities 5, null, 0 and 2 give four identifiers,
        /// ZeroValueOrderLinesSelected 2 and SelectedOrderLines 4.
        /// </summary>
        public override void GoNext()
        {
            //Actions to be procesed on click of Next event.
            if (CanGoNext())
            {
                SharedData.Entity.SplitPurchaseOrders[0].OrderLineIdentifiers = new System.Collections.Generic.List<string>();
                SharedData.ZeroValueOrderLinesSelected = 0;
                foreach (var item in OrderLines.SelectedItems.OfType<EvraTo.Framework.Common.ViewModel.BaseScrollItem<OrderLineAddEditViewModel>>())
                {
                    if(item!=null && item.Entity!=null && item.Entity.Entity!=null)
                    {
                        SharedData.Entity.SplitPurchaseOrders[0].OrderLineIdentifiers.Add(item.Entity.Entity.RodId);

                        if(item.Entity.Entity.RodQuantityRequested==null || item.Entity.Entity.RodQuantityRequested==0)
                        {
                            SharedData.ZeroValueOrderLinesSelected++;
                        }
                    }
                        

                }
                
                SharedData.SplitOrderDetails = PurchaseOrderDetails;
                SharedData.TotalOrderLines = OrderLines.Count;
                SharedData.SelectedOrderLines = SharedData.Entity.SplitPurchaseOrders[0].OrderLineIdentifiers.Count;
                SharedData.IsSelectedOrderLinesForSplit = true;
                

            }
        }

        /// <summary>
        /// Passes only when at least one line is selected, fewer than all lines are selected, and
        /// some selected line has a requested quantity above zero. Example with five lines:
        /// selecting all five fails, selecting two with quantities 0 and null fails, and selecting
        /// two with 0 and 3 passes. Each failure after a non-empty selection shows the same
        /// warning.
        /// </summary>
        public override bool Validate()
        {
            //Validation to be done on click of next event.
            var result = false;
            if (OrderLines != null && OrderLines.Any() && OrderLines.SelectedItems != null && OrderLines.SelectedItems.OfType<EvraTo.Framework.Common.ViewModel.BaseScrollItem<OrderLineAddEditViewModel>>().Any())
            {
                result = (OrderLines.SelectedItems != null && OrderLines.SelectedItems.OfType<EvraTo.Framework.Common.ViewModel.BaseScrollItem<OrderLineAddEditViewModel>>().Count() != (OrderLines.Count)) && OrderLines.SelectedItems.OfType<EvraTo.Framework.Common.ViewModel.BaseScrollItem<OrderLineAddEditViewModel>>().Any(orderLine => orderLine != null && orderLine.Entity != null && orderLine.Entity.Entity != null && orderLine.Entity.Entity.RodQuantityRequested > 0);

                if (!result)
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "All order lines cannot be selected. At least one order line must remain in the primary order.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "Add at least one order line.");
            }
           

            return result;
        }

        /// <summary>
        /// Detaches the refresh handler before cleaning up the line collection, so a late refresh
        /// cannot call RemoveIsBusy on a torn-down step.
        /// </summary>
        public override void Cleanup()
        {
          
           

            if (OrderLines != null)
            {
                OrderLines.OnRefreshComplete -= OnOrderLinesLoad;
                OrderLines.Cleanup();
                OrderLines = null;
            }
            if (PurchaseOrderDetails != null)
            {
                PurchaseOrderDetails = null;
            }
            if (ProjectLookupControl != null)
            {
                ProjectLookupControl.Cleanup();
                ProjectLookupControl = null;
            }
                base.Cleanup();
        }
    }
}
