/*
 * Runs a three-step wizard (details, order lines, notes) that copies an existing order into a new
 * requisition. CreateItems builds the steps around one shared request object. RefreshAsync, given
 * an EntityOrderPreview, loads the full source order, passes it to the details and lines steps,
 * records the source identifiers in SharedData, selects the first step, and then loads priorities
 * and types for the details step. Finish sends the request that the steps filled in. On success it
 * broadcasts an added-order message, closes, tells the user, and navigates to the new order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.OrderLines;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EntityCopyOrder
{
    public class CopyEntityOrderWizardViewModel : WizardViewModel<EntityCopyOrderRequestViewModel>
    {
        /// <summary>
        /// Kept as fields so that loaded data can be pushed into these steps and Cleanup can detach
        /// the lines handler.
        /// </summary>
        private CopyEntityOrderDetailsStepViewModel _copyOrderDetailsViewModel;
        private CopyEntityOrderOrderLinesStepViewModel _copyOrderOrderLinesViewModel;

        public CopyEntityOrderWizardViewModel()
            : base("Copy order", "Copy an order", new ResourceIcon("CopyGeometry"))
        {
            // The steps receive this SharedData in CreateItems, so it has to exist before the
            // steps are built.
            SharedData = new EntityCopyOrderRequestViewModel(new EntityCopyOrderRequest(), NavigationContext);

            if (IsInDesignMode)
            {
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter skips loading and step selection, but priorities and types are
            // still loaded below.
            if (parameter != null)
            {
                // Direct cast: a non-null parameter of any other type throws InvalidCastException.
                EntityOrderPreview orderToCopy = (EntityOrderPreview)parameter;

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                //Try to get Order Details
                try
                {
                    // Cancellation is swallowed here and inside GetOrderDetails, so the first step
                    // is still selected after a cancel.
                    await GetOrderDetails(orderToCopy, cancelToken);
                }
                catch (OperationCanceledException) { }

                //Select first item to start Wizard
                if (Steps != null && Steps.Any())
                {
                    // As CreateItems builds them, the first step is the details step.
                    CurrentStep = Steps.FirstOrDefault();
                    CurrentStep.IsSelected = true;
                    RaisePropertyChanged(() => Steps);
                }

            }
            if (_copyOrderDetailsViewModel != null)
            {
                // A fresh token replaces the one used for the order details request.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await _copyOrderDetailsViewModel.GetPriorityAndTypes(token);
            }
        }

        void OnOrderLinesLoad()
        {
            // Runs when the lines collection reports that its refresh is complete, and
            // re-evaluates the wizard commands now that lines exist.
            RemoveIsBusy();

            RaiseCommandChanges();
        }

        private async Task GetOrderDetails(EntityOrderPreview orderToCopy, System.Threading.CancellationToken cancelToken)
        {
            EntityOrderDetails order = null;
            try
            {
                AddIsBusy();
                order = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderDetails(
                    new GetEntityOrderDetailsRequest { AccountingCompanyId = orderToCopy.AccountingCompanyId, OrderNumber = orderToCopy.OrderNumber }, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Recreated if missing so that the identifier writes below always have a target.
            if (SharedData == null)
            {
                SharedData = new EntityCopyOrderRequestViewModel(new EntityCopyOrderRequest(),
                    NavigationContext);
            }

            // A cancelled or empty response leaves the steps and SharedData unchanged.
            if (order != null)
            {
                //Copy source order details
                if (_copyOrderDetailsViewModel != null)
                {
                    _copyOrderDetailsViewModel.PurchaseOrderDetails = new EntityOrderDetailsViewModel(order, NavigationContext);
                }

                if (_copyOrderOrderLinesViewModel != null)
                {
                    _copyOrderOrderLinesViewModel.OrderLines = new EntityOrderLinesScrollCollectionViewModel(NavigationContext, order, true);
                    // Each new lines collection gets this handler, and Cleanup detaches it.
                    _copyOrderOrderLinesViewModel.OrderLines.OnRefreshComplete += OnOrderLinesLoad;
                }

                SharedData.SourceAccountingCompanyId = order.AccountingCompanyId;
                SharedData.SourceOrderNumber = order.OrderNumber;
                SharedData.AccountId = order.AccountCode;
                // The catalogue comes from the preview passed in, not from the loaded order.
                SharedData.CatalogueId = orderToCopy.CatalogueId;
            }
        }

        protected override IEnumerable<WizardStepViewModel<EntityCopyOrderRequestViewModel>> CreateItems
            (INavigationContext navigationContext)
        {
            // Step numbers 1 to 3 follow the order in which the steps are added. Each step gets
            // RaiseCommandChanges so its edits refresh the wizard's commands.
            _copyOrderDetailsViewModel = new CopyEntityOrderDetailsStepViewModel(NavigationContext, RaiseCommandChanges, SharedData, 1);
            Steps.Add(_copyOrderDetailsViewModel);

            _copyOrderOrderLinesViewModel = new CopyEntityOrderOrderLinesStepViewModel(NavigationContext, RaiseCommandChanges,
                    SharedData, 2);
            Steps.Add(_copyOrderOrderLinesViewModel);

            Steps.Add(new CopyEntityOrderNotesStepViewModel(NavigationContext, RaiseCommandChanges, SharedData, 3));

            return Steps;
        }

        protected override async Task Finish()
        {
            UpdateResponse<EntityPurchaseOrderIdentifier> responseCopyOrder = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                AddIsBusy();
                // The steps' GoNext calls must already have filled SharedData.Entity;
                // RefetchAfterSave is set true.
                var request = new EntityCopyOrderDetailRequest()
                {
                    CopyOrderRequest = SharedData.Entity,
                    RefetchAfterSave = true
                };
                responseCopyOrder = await VMService.DataService.PurchasingDataserviceAPI.EntityCopyOrder(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Dirty flags are cleared whether or not the copy succeeded, before Close runs in
            // either branch.
            PrepareCancel();
            ClearAllIsDirty();

            if (responseCopyOrder != null && responseCopyOrder.Result != null)
            {
                // The message carries the new order's company and number, with the navigation
                // context ID or an empty string as its last argument.
                Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(
                   new EntityOrderPreview()
                   {
                       AccountingCompanyId = responseCopyOrder.Result.AccountingCompanyId,
                       OrderNumber = responseCopyOrder.Result.OrderNumber,
                   }, ChangeTypes.Added, NavigationContext != null ? NavigationContext.ID : string.Empty));

                Close();

                VMService.DialogService.AlertOnUI(MessageType.Information,
                    string.Format("Order copied successfully. A new requisition {0} - {1} has been created.",
                    responseCopyOrder.Result.AccountingCompanyId, responseCopyOrder.Result.OrderNumber));

                // Navigation to the new order happens after the wizard has closed and the alert
                // has been raised.
                VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(responseCopyOrder.Result.OrderNumber, responseCopyOrder.Result.AccountingCompanyId);
            }
            else
            {
                // A cancelled request or an empty result closes the wizard without any message.
                Close();
            }
        }

        public override void PrepareCancel()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }
            ClearAllIsDirty();
        }

        public override void Cleanup()
        {
            if (_copyOrderDetailsViewModel != null)
            {
                _copyOrderDetailsViewModel.Cleanup();
                _copyOrderDetailsViewModel = null;
            }
            if (_copyOrderOrderLinesViewModel != null)
            {
                // The handler is detached before the step's Cleanup, because that Cleanup sets
                // OrderLines to null.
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
