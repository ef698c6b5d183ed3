/*
 * Runs a three-step wizard that merges purchase requisitions into one order. RefreshAsync takes a
 * dictionary with "CoyId" and "OrderNumber". OrderDetails fetches that order, records it as the
 * destination in the shared MergeRequisitionRequestViewModel, and rebuilds the steps, which all
 * edit that one request object. If a step or the navigation context is dirty, a reload first asks
 * for confirmation. Finish sends the request to the merge service, announces the change for the
 * destination order and each source order, closes the wizard and navigates to the merged order.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;

using Microsoft.Practices.Unity;

using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.MergeRequisition;
using EvraTo.Framework.Common.Module.Patterns;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class MergeRequisitionViewModel : WizardViewModel
    {
        /// <summary>
        /// The order key to load. Only RefreshAsync sets these fields, and OrderDetails reads them.
        /// </summary>
        private string _accountingCompanyId;

        private string _orderNumber;

        /// <summary>
        /// Preview of the destination order. CreateItems builds steps only while this is non-null.
        /// </summary>
        private OrderPreviewViewModel _originalRequisition;

        #region Properties

        public OrderPreviewViewModel OriginalRequisition
        {
            get
            {
                return _originalRequisition;
            }
            set
            {
                Set(() => OriginalRequisition, ref _originalRequisition, value);
            }
        }

        #endregion


        #region Constructor & Destructor

        public MergeRequisitionViewModel() : base("Merge Order", "Merge Order", new ResourceIcon("MergeGeometry"))
        {
            // SharedData is created once here. Every step gets this same instance, so later
            // reloads keep using the same request object and only change its DestinationOrder.
            SharedData = new MergeRequisitionRequestViewModel(new MergeRequisitionRequest(), NavigationContext);

            if (IsInDesignMode)
            {
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        #endregion

        private async Task OrderDetails()
        {
            // The old preview is cleaned up and set to null before the fetch. If the fetch returns
            // nothing, CreateItems then sees no order and builds no steps.
            if (OriginalRequisition != null)
            {
                OriginalRequisition.Cleanup();
                OriginalRequisition = null;
            }

            // AddIsBusy is paired with the RemoveIsBusy after the try block. The current
            // cancellation token is released before a fresh one is created and passed to the
            // fetch.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            OrderPreview purchaseOrder = null;

            try
            {
                // A cancelled fetch is swallowed here and leaves purchaseOrder null. The steps are
                // still rebuilt, but with no order they come out empty.
                purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByAccountingCompanyIdAndOrderNumber(new GetOrdersByAccountingCompanyIdAndOrderNumberRequest { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, cancelToken);
            }
            catch (System.OperationCanceledException)
            {
            }

            RemoveIsBusy();

            if (purchaseOrder != null)
            {
                // The loaded order becomes the merge destination: its company id and order number
                // are copied into the shared request.
                OriginalRequisition = new OrderPreviewViewModel(purchaseOrder, NavigationContext);

                (SharedData as MergeRequisitionRequestViewModel).Entity.DestinationOrder = new PurchaseOrderIdentifier { AccountingCompanyId = purchaseOrder.AccountingCompanyId, OrderNumber = purchaseOrder.OrderNumber };
            }

            // The old step view models are cleaned up before the list is cleared, then refilled in
            // place. RaisePropertyChanged tells bindings that the contents changed.
            Steps.CleanupItems();
            Steps.Clear();

            Steps.AddRange(CreateItems(NavigationContext));
            RaisePropertyChanged(() => Steps);

            // When an order loaded, the first step is SelectRequisitionViewModel. When none
            // loaded, the list is empty and CurrentStep stays null, so nothing is selected.
            CurrentStep = Steps.FirstOrDefault();

            if (CurrentStep != null)
            {
                CurrentStep.IsSelected = true;
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            if (IsInDesignMode)
            {
                OriginalRequisition = new OrderPreviewViewModel(new OrderPreview { AccountId = "5490100", AccountingCompanyId = "3488", OrderNumber = "10125", OrderTitle = "GYRO/AUTO ANNUAL SERVICING", VesselName = "PHOENIX ALPHA", OrderStage = DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage.DraftRequisition, OrderStatus = DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.RequisitionInProgress, OrderDate = System.DateTime.Now.AddDays(-10) }, NavigationContext);
            }

            // A null parameter loads nothing. In design mode, only the sample preview above is
            // shown.
            if (parameter != null)
            {
                var input = parameter as Dictionary<string, object>;

                // Both fields blank means no order has been loaded yet. For example, the first
                // call with CoyId "A" and OrderNumber "1" loads directly. Any later call goes to
                // the else branch.
                if ((string.IsNullOrWhiteSpace(_accountingCompanyId)) && (string.IsNullOrWhiteSpace(_orderNumber)))
                {
                    //first load
                    _accountingCompanyId = input["CoyId"].ToString();
                    _orderNumber = input["OrderNumber"].ToString();

                    await OrderDetails();
                }
                else
                {
                    // This branch reloads silently only when no step is dirty and the navigation
                    // context is not dirty either.
                    if (!(Steps != null && Steps.Any(x => x.IsDirty))
                        && (!(NavigationContext != null && NavigationContext.IsDirty)))
                    {
                        #region Open from Outside but there's no changes

                        // Dirty flags are cleared before switching orders, so the old edits no
                        // longer count as pending.
                        ClearAllIsDirty();

                        _accountingCompanyId = input["CoyId"].ToString();
                        _orderNumber = input["OrderNumber"].ToString();

                        await OrderDetails();

                        #endregion
                    }
                    else
                    {
                        #region Steps is Existing but not saved yet

                        // The reload happens only if the dialog closes with a value equal to true.
                        // Answering No leaves the fields, the preview and the steps unchanged.
                        var dialogParameters = new DialogParameters()
                        {
                            Content = "All the changes will be lost. Do you want to continue?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = (value) =>
                            {
                                if (System.Object.Equals(value, true))
                                {
                                    ClearAllIsDirty();
                                    _accountingCompanyId = input["CoyId"].ToString();
                                    _orderNumber = input["OrderNumber"].ToString();

                                    // The task is not awaited, so the Closed callback returns
                                    // before loading finishes.
                                    var task = OrderDetails();
                                }
                            }
                        };

                        VMService.DialogService.Confirm(dialogParameters);

                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Steps are built in a fixed order: select requisitions, merge order lines, notes. All
        /// three share the same request from SharedData.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel> CreateItems(INavigationContext navigationContext)
        {
            var result = new List<WizardStepViewModel>();

            if (OriginalRequisition != null)
            {
                result.Add(new SelectRequisitionViewModel(NavigationContext, RaiseCommandChanges, SharedData as MergeRequisitionRequestViewModel));
                result.Add(new MergeOrderLineViewModel(NavigationContext, RaiseCommandChanges, SharedData as MergeRequisitionRequestViewModel));
                result.Add(new MergeRequisitionNotesViewModel(NavigationContext, RaiseCommandChanges, SharedData as MergeRequisitionRequestViewModel));
            }


            return result;
        }

        protected override async Task Finish()
        {
            // If SharedData is not a MergeRequisitionRequestViewModel, or its Entity is null,
            // Finish does nothing and the wizard stays open.
            if (SharedData as MergeRequisitionRequestViewModel != null && (SharedData as MergeRequisitionRequestViewModel).Entity != null)
            {
                AddIsBusy();
                var cancelToken = CreateCurrentCancelationToken();
                PurchaseOrderIdentifier destinationOrder = null;

                try
                {
                    // MergeRequisition returns the identifier of the merged order. A cancellation
                    // leaves destinationOrder null.
                    destinationOrder = await VMService.DataService.PurchasingDataserviceAPI.MergeRequisition((SharedData as MergeRequisitionRequestViewModel).Entity, cancelToken);
                }
                catch (System.OperationCanceledException)
                {
                }

                RemoveIsBusy();

                // Dirty flags are cleared whether or not the merge returned an order, so both
                // Close calls below run with nothing marked dirty.
                ClearAllIsDirty();

                if (destinationOrder != null)
                {
                    // For example, company "A" and order "7" produce "Order merged into A - 7.".
                    VMService.DialogService.AlertOnUI(MessageType.Info, string.Format("Order merged into {0} - {1}.", destinationOrder.AccountingCompanyId, destinationOrder.OrderNumber));

                    // Builds a lightweight OrderItemViewModel from the identifiers alone, only to
                    // raise an Updated change message for the destination order.
                    new Data.OrderItemViewModel(new OrderPreview { AccountingCompanyId = destinationOrder.AccountingCompanyId, OrderNumber = destinationOrder.OrderNumber }, NavigationContext).RaiseEntityChangeMessage(Common.Messaging.ChangeTypes.Updated);

                    #region Refresh Opened Order

                    // React messages go out for the destination order and then for every source
                    // order. Each carries the navigation context ID, or an empty string when there
                    // is no context.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(new DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity { CoyId = destinationOrder.AccountingCompanyId, OrdOrderNo = destinationOrder.OrderNumber }, Common.Messaging.ChangeTypes.React, NavigationContext != null ? NavigationContext.ID : string.Empty));

                    foreach (var order in (SharedData as MergeRequisitionRequestViewModel).Entity.SourceMergeOrders)
                    {
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(new DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity { CoyId = order.AccountingCompanyId, OrdOrderNo = order.OrderNumber }, Common.Messaging.ChangeTypes.React, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }

                    #endregion

                    Close();

                    // Navigation happens after Close. Note the argument order: order number first,
                    // then company id.
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(destinationOrder.OrderNumber, destinationOrder.AccountingCompanyId);
                }
                else
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Cancelling clears dirty flags without saving the request.
        /// </summary>
        public override void PrepareCancel()
        {
            ClearAllIsDirty();
        }

        public override void Cleanup()
        {
            // The preview is released before base cleanup, the same way OrderDetails releases it
            // before a reload.
            if (OriginalRequisition != null)
            {
                OriginalRequisition.Cleanup();
                OriginalRequisition = null;
            }

            base.Cleanup();
        }
    }
}
