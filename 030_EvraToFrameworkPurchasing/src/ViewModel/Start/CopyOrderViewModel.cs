/*
 * A three-step wizard that copies an existing purchase order into a new requisition. RefreshAsync
 * takes the order preview to copy and fetches its full details. It passes them into the details
 * and order-lines steps built by CreateItems, and records the source identifiers on the shared
 * request that every step is given. The busy state raised there is cleared by OnOrderLinesLoad
 * once the new order-line collection reports its refresh complete. Finish sends the shared request
 * to the purchasing data service, broadcasts a create message for the new order, closes the wizard
 * and navigates to that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.CopyOrder;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class CopyOrderViewModel : WizardViewModel<CopyOrderRequestViewModel>
    {
        /// <summary>
        /// Kept so GetOrderDetails can fill the details step after it has been created; set to null
        /// by Cleanup.
        /// </summary>
        private CopyOrderDetailsViewModel _copyOrderDetailsViewModel;
        /// <summary>
        /// Kept so GetOrderDetails can replace the order lines and so Cleanup can detach the
        /// refresh handler.
        /// </summary>
        private CopyOrderOrderLinesViewModel _copyOrderOrderLinesViewModel;

        public CopyOrderViewModel()
            :base("Copy order", "Copy an order", new ResourceIcon("CopyGeometry"))
        {
            // Starts as an empty copy request; GetOrderDetails later writes the source order's
            // identifiers into it.
            SharedData = new CopyOrderRequestViewModel(new CopyOrderRequest(), NavigationContext);
            if (IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
                NavigateTo(new NavigationInfo(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()), null);
            }
        }

        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // A non-null parameter must be an OrderPreview, otherwise this cast throws
                // InvalidCastException; a null parameter makes the whole method do nothing.
                OrderPreview orderToCopy = (OrderPreview)parameter;

                AddIsBusy();

                // Replaces any earlier token, so this load runs with its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                // A cancellation is swallowed so the first step is still selected below.
                try
                {
                    await GetOrderDetails(orderToCopy, cancelToken);
                }
                catch (OperationCanceledException) { }
                

                // Selects step one and raises the Steps change so the view shows it; with no steps
                // nothing is selected.
                if (Steps != null && Steps.Any())
                {
                    CurrentStep = Steps.FirstOrDefault();
                    CurrentStep.IsSelected = true;
                    this.RaisePropertyChanged(() => Steps);
                }
            }
        }

        /// <summary>
        /// Balances the AddIsBusy in RefreshAsync and re-evaluates the wizard commands now that the
        /// lines have loaded.
        /// </summary>
        private void OnOrderLinesLoad()
        {
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        private async Task GetOrderDetails(OrderPreview orderToCopy, CancellationToken cancelToken)
        {
            EvraTo.DataServices.Shared.Contracts.Purchasing.OrderDetails order = await VMService.DataService.PurchasingDataserviceAPI.GetOrderDetails(new EvraTo.Framework.Common.Model.Purchasing.GetOrderDetailsRequest() { AcocuntingCompanyId = orderToCopy.AccountingCompanyId, OrderNumber = orderToCopy.OrderNumber }, cancelToken);

            // Recreates a cleared shared request so the assignments below cannot hit null.
            if (SharedData == null)
            {
                SharedData = new CopyOrderRequestViewModel(new CopyOrderRequest(), NavigationContext);
            }

            if (order != null)
            {
                if(_copyOrderDetailsViewModel != null)
                {
                    _copyOrderDetailsViewModel.PurchaseOrderDetails = new OrderDetailsViewModel(order, NavigationContext, false);
                    // A null dry-dock flag on the source order is copied as false.
                    SharedData.IsApplicableForDryDock = _copyOrderDetailsViewModel.PurchaseOrderDetails.IsApplicableForDryDock.HasValue ? _copyOrderDetailsViewModel.PurchaseOrderDetails.IsApplicableForDryDock.Value : false;
                }
                
                if(_copyOrderOrderLinesViewModel != null)
                {
                    // Builds a fresh line collection for the source order; the handler subscribed
                    // next is the one Cleanup removes.
                    _copyOrderOrderLinesViewModel.OrderLines = new OrderLineAddEditCollectionViewModel(NavigationContext, new OrderItemViewModel(new OrderPreview() { AccountingCompanyId = order.AccountingCompanyId, OrderNumber = order.OrderNumber, VesselId = order.VesselId }, NavigationContext), true);
                    _copyOrderOrderLinesViewModel.OrderLines.OnRefreshComplete += OnOrderLinesLoad;
                }

                // These identify the order being copied; the account id comes from the source
                // order's account code.
                SharedData.SourceAccountingCompanyId = order.AccountingCompanyId;
                SharedData.SourceOrderNumber = order.OrderNumber;
                SharedData.AccountId = order.AccountCode;
            }
        }

        protected override IEnumerable<WizardStepViewModel<CopyOrderRequestViewModel>> CreateItems(EvraTo.Framework.Common.Services.INavigationContext navigationContext)
        {
            _copyOrderDetailsViewModel = new CopyOrderDetailsViewModel(NavigationContext, RaiseCommandChanges, SharedData, 1);
            Steps.Add(_copyOrderDetailsViewModel);

            _copyOrderOrderLinesViewModel = new CopyOrderOrderLinesViewModel(NavigationContext, RaiseCommandChanges, SharedData, 2);
            Steps.Add(_copyOrderOrderLinesViewModel);

            Steps.Add(new CopyOrderNotesViewModel(NavigationContext, RaiseCommandChanges, SharedData, 3));

            return Steps;
        }

        protected override async Task Finish()
        {
            // Stays null if the call is cancelled, which leads to the plain Close branch.
            PurchaseOrderIdentifier responseCopyOrder = null;
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                // Sends the shared request entity with RefetchAfterSave set to true.
                responseCopyOrder = await VMService.DataService.PurchasingDataserviceAPI.CopyOrder(new EvraTo.Framework.Common.Model.Purchasing.CopyOrderDetailRequest() { OrderRequest = SharedData.Entity, RefetchAfterSave = true }, cancelToken);
            }
            catch (OperationCanceledException) { }
            
            // Busy and dirty state are cleared whether or not the copy succeeded, before either
            // Close call.
            RemoveIsBusy();
            PrepareCancel();
            ClearAllIsDirty();
            if (responseCopyOrder != null)
            {
                // Announces the new order with an empty context id when there is no navigation
                // context; NavItemViewModel listens for this message type.
                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview { AccountingCompanyId = responseCopyOrder.AccountingCompanyId, OrderNumber = responseCopyOrder.OrderNumber }, ChangeTypes.Create, NavigationContext != null ? NavigationContext.ID : string.Empty));
                Close();
                VMService.DialogService.AlertOnUI(MessageType.Information, "Order copied successfully. A new requisition " + responseCopyOrder.AccountingCompanyId + " - " + responseCopyOrder.OrderNumber + " has been created.");
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(responseCopyOrder.OrderNumber, responseCopyOrder.AccountingCompanyId);
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Clears dirty state on the shared request, when present, and then on the wizard as a
        /// whole.
        /// </summary>
        public override void PrepareCancel()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }

            ClearAllIsDirty();
        }

        /// <summary>
        /// The refresh handler is detached from the current line collection before the step is
        /// cleaned up, then the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if(_copyOrderDetailsViewModel != null)
            {
                _copyOrderDetailsViewModel.Cleanup();
                _copyOrderDetailsViewModel = null;
            }
            if (_copyOrderOrderLinesViewModel != null)
            {
                if (_copyOrderOrderLinesViewModel.OrderLines != null)
                {
                    _copyOrderOrderLinesViewModel.OrderLines.OnRefreshComplete -= OnOrderLinesLoad;
                }
                _copyOrderOrderLinesViewModel.Cleanup();
                _copyOrderOrderLinesViewModel = null;
            }
            
            base.Cleanup();
        }
    }
}
