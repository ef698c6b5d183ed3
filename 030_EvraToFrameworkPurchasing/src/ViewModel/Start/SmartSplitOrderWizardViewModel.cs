/*
 * Runs a three-step wizard that splits one purchase order into several new orders, one per
 * supplier, and submits the result to the purchasing data service. CreateItems builds the type,
 * order and summary steps around one shared SmartSplitOrderRequestViewModel, and each step is
 * handed a callback that refreshes the wizard's command state. RefreshAsync then fills that shared
 * model in order: order detail, the count of existing split records, then vessel header data.
 * Finish turns the shared model's per-supplier order lists into a SmartSplitOrderRequest, sends
 * it, and on success announces the source order as deleted and closes. PrepareCancel and a
 * successful Finish both clear every dirty flag through ClearDirtyForWizard.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Contracts.Custom.Purchasing;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Purchasing.ViewModel.Data;
    using EvraTo.Framework.Purchasing.ViewModel.Start.SmartSplitOrder;

    /// <summary>
    /// Smart split order wizard view model
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.Wizard.WizardViewModel{EvraTo.Framework.Purchasing.ViewModel.Data.SmartSplitOrderRequestViewModel}" />
    public class SmartSplitOrderWizardViewModel : WizardViewModel<SmartSplitOrderRequestViewModel>
    {
        /// <summary>
        /// The _split type wizard step view model
        /// </summary>
        private SplitTypeWizardStepViewModel _splitTypeWizardStepViewModel;

        /// <summary>
        /// The _split order wizard step view model
        /// </summary>
        private SplitOrderWizardStepViewModel _splitOrderWizardStepViewModel;

        /// <summary>
        /// The _split summary wizard step view model
        /// </summary>
        private SplitSummaryWizardStepViewModel _splitSummaryWizardStepViewModel;

        /// <summary>
        /// The navigate vessel command
        /// </summary>
        private RelayCommand _navigateVesselCommand;

        /// <summary>
        /// Gets the navigate vessel command.
        /// </summary>
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // The command is created on first access and cached; Cleanup sets the field to
                // null, so a later access builds a new command.
                return this._navigateVesselCommand ?? (this._navigateVesselCommand=new RelayCommand(() => this.NavigateVessel()));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SmartSplitOrderWizardViewModel" /> class.
        /// </summary>
        public SmartSplitOrderWizardViewModel()
            : base("Split Order", "Split Order Order", new ResourceIcon("SplitGeometry"))
        {
        }

        /// <summary>
        /// Gets the order detail of the specified purchase order.
        /// </summary>
        /// <param name="accountingCompanyId">The accounting company id.</param>
        /// <param name="orderNumber">The order number.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        private async Task GetOrderDetail(string accountingCompanyId, string orderNumber, CancellationToken cancellationToken)
        {
            // AddIsBusy and RemoveIsBusy are paired around each service call in this class, so
            // overlapping calls keep the wizard busy until the last one ends.
            this.AddIsBusy();

            try
            {
                var vm = this.SharedData;

                // The request is built from the method's arguments, and the caller's token is
                // passed through so that a cancelled refresh ends here.
                var result =
                    await
                    this.VMService.DataService.PurchasingDataserviceAPI.GetOrderDetails(
                        new GetOrderDetailsRequest() { AcocuntingCompanyId = accountingCompanyId, OrderNumber = orderNumber },
                        cancellationToken);
                // On cancellation this assignment is skipped and SharedData.OrderDetails keeps its
                // previous value, because the OperationCanceledException is swallowed below.
                vm.OrderDetails = result;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // RemoveIsBusy runs in a finally block, so the busy counter is lowered on every
                // exit, including other exceptions.
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the split records by purchase order.
        /// </summary>
        /// <param name="accountingCompanyId">The accounting company id.</param>
        /// <param name="orderNumber">The order number.</param>
        private async Task GetSplitRecordsByPurchaseOrder(string accountingCompanyId, string orderNumber)
        {
            // The previous token is released and a fresh one is created at the service call, so
            // this request does not reuse the token RefreshAsync passed to GetOrderDetail.
            this.ReleaseCurrentCancelationToken();
            var SplitedOrders = new List<PurchaseOrderSplitInfoDetails>();

            // The request is built from SharedData.OrderDetails rather than the method's
            // parameters, so GetOrderDetail must have completed first.
            var request = new PurchaseOrderSplitInfoDetails()
            {
                CoyId = this.SharedData.OrderDetails.AccountingCompanyId,
                OrdOrderNo = this.SharedData.OrderDetails.OrderNumber,
            };

            this.AddIsBusy();
            try
            {
                SplitedOrders =
                    await 
                    this.VMService.DataService.PurchasingDataserviceAPI.GetSplitRecordsByPurchaseOrder(request, this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The count is reset before it is set, so a cancelled call, a null result or an empty
            // list all leave SplitOrderCount at 0. For example, three returned records give a
            // count of 3.
            this.SharedData.SplitOrderCount = 0;
            if (SplitedOrders != null && SplitedOrders.Any())
            {
                this.SharedData.SplitOrderCount = SplitedOrders.Count();
            }
        }

        /// <summary>
        /// Clears the dirty for wizard.
        /// </summary>
        private void ClearDirtyForWizard()
        {
            // The nested clears below run only when at least one supplier entry has a non-empty
            // OrderList.
            if (this.SharedData.OrderList != null && this.SharedData.OrderList.Any() && this.SharedData.OrderList.Any(x => x.OrderList != null && x.OrderList.Any()))
            {
                // Dirty flags are cleared from the inside out: each order line first, then each
                // supplier's details, then each supplier's line collection, and finally the outer
                // supplier list.
                this.SharedData.OrderList.ToList().ForEach(x => x.OrderList.ToList().ForEach(y => y.ClearIsDirty()));
                this.SharedData.OrderList.ToList().ForEach(x => x.SupplierDetails.ClearIsDirty());
                this.SharedData.OrderList.ToList().ForEach(x => x.OrderList.ClearIsDirty());
                this.SharedData.OrderList.ClearIsDirty();
            }

            // Conflicting order lines are cleared item by item before their collection, in the
            // same inside-out order.
            if (this.SharedData.ConflictOrderLines != null && this.SharedData.ConflictOrderLines.Any())
            {
                this.SharedData.ConflictOrderLines.ToList().ForEach(x => x.ClearIsDirty());
                this.SharedData.ConflictOrderLines.ClearIsDirty();
            }

            if (this.SharedData != null)
            {
                this.SharedData.ClearIsDirty();
            }

            // Each step field is checked for null because Cleanup sets these fields to null and
            // CreateItems may not have run yet.
            if (_splitTypeWizardStepViewModel != null)
            {
                this._splitTypeWizardStepViewModel.ClearIsDirty();
            }

            if (_splitOrderWizardStepViewModel != null)
            {
                this._splitOrderWizardStepViewModel.ClearIsDirty();
            }

            if (_splitSummaryWizardStepViewModel != null)
            {
                this._splitSummaryWizardStepViewModel.ClearIsDirty();
            }

            // After the shared data and the steps, the wizard's own tracked items, the navigation
            // context and this instance are cleared, so nothing in the wizard still reports
            // changes.
            this.ClearAllIsDirty();

            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }

            this.ClearIsDirty();
        }

        /// <summary>
        /// Navigates the vessel.
        /// </summary>
        private void NavigateVessel()
        {
            // Navigation happens only when an order with a non-blank vessel id has been loaded;
            // otherwise the command does nothing.
            if (this.SharedData != null && this.SharedData.OrderDetails != null && !string.IsNullOrWhiteSpace(this.SharedData.OrderDetails.VesselId))
                this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(this.SharedData.OrderDetails.VesselId, false, false);
        }

        /// <summary>
        /// Creates the steps.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        protected override IEnumerable<WizardStepViewModel<SmartSplitOrderRequestViewModel>> CreateItems(INavigationContext navigationContext)
        {
            var tmp = new List<WizardStepViewModel<SmartSplitOrderRequestViewModel>>();
            // A new shared model replaces any earlier one, and the same instance is handed to all
            // three steps, so data entered in one step is what the next step and Finish read.
            this.SharedData = new SmartSplitOrderRequestViewModel(this.NavigationContext);

            // The trailing number is the step's position, 1 to 3, and each step calls
            // RaiseCommandChanges through the lambda when its state changes.
            this._splitTypeWizardStepViewModel = new SplitTypeWizardStepViewModel(navigationContext, () => this.RaiseCommandChanges(), this.SharedData, 1);
            tmp.Add(this._splitTypeWizardStepViewModel);

            this._splitOrderWizardStepViewModel = new SplitOrderWizardStepViewModel(navigationContext, () => this.RaiseCommandChanges(), this.SharedData, 2);
            tmp.Add(this._splitOrderWizardStepViewModel);

            this._splitSummaryWizardStepViewModel = new SplitSummaryWizardStepViewModel(navigationContext, () => this.RaiseCommandChanges(), this.SharedData, 3);
            tmp.Add(this._splitSummaryWizardStepViewModel);

            // The wizard opens on the first step, the split type selection.
            this.CurrentStep = tmp.FirstOrDefault();

            return tmp;
        }

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // The parameter is expected to be a dictionary holding "CoyId" and "OrderNumber"; any
            // other parameter skips the loads and goes straight to the GetData call at the end.
            var input = parameter as Dictionary<string, object>;
            if (input != null)
            {
                var accountingCompanyId = input["CoyId"].ToString();
                var orderNumber = input["OrderNumber"].ToString();

                // Loading runs only when both keys hold non-blank text and CreateItems has already
                // created SharedData.
                if (!string.IsNullOrWhiteSpace(accountingCompanyId) && !string.IsNullOrWhiteSpace(orderNumber) && this.SharedData != null)
                {
                    this.ReleaseCurrentCancelationToken();
                    var token = this.CreateCurrentCancelationToken();

                    // The three loads are awaited in sequence because each one depends on the
                    // last: split records are queried using the OrderDetails set by
                    // GetOrderDetail, and the vessel header presumably needs that order's vessel.
                    await this.GetOrderDetail(accountingCompanyId, orderNumber, token);

                    await this.GetSplitRecordsByPurchaseOrder(accountingCompanyId, orderNumber);

                    await this.SharedData.GetVesselHeaderDetail();
                }
            }

            // The split type step loads its data on every refresh, whether or not the order loads
            // ran. This relies on CreateItems having set the field.
            this._splitTypeWizardStepViewModel.GetData();
        }

        /// <summary>
        /// Prepares to cancel editing
        /// </summary>
        public override void PrepareCancel()
        {
            // Dirty flags are cleared before the base cancel runs, so the wizard and its shared
            // data no longer report unsaved changes.
            this.ClearDirtyForWizard();

            base.PrepareCancel();
        }

        /// <summary>
        /// Finishes this instance.
        /// </summary>
        protected override async Task Finish()
        {
            // The source order is identified by the loaded order's company and number. Each entry
            // in SharedData.OrderList becomes one destination order.
            var request = new SmartSplitOrderRequest();
            request.SourceOrder = new PurchaseOrderIdentifier();
            request.SourceOrder.AccountingCompanyId = this.SharedData.OrderDetails.AccountingCompanyId;
            request.SourceOrder.OrderNumber = this.SharedData.OrderDetails.OrderNumber;
            request.DestinationOrders = new List<EvraTo.Contracts.Custom.Purchasing.SmartSplitOrderDetail>();

            // For each supplier entry, blank or whitespace notes are sent as null, and attachments
            // are never copied.
            this.SharedData.OrderList.ToList().ForEach(x =>
             {
                 var splitOrder = new EvraTo.Contracts.Custom.Purchasing.SmartSplitOrderDetail 
                 {
                     IsCopyAttachements = false,
                     OrderNotes = !string.IsNullOrWhiteSpace(x.Notes) ? x.Notes : null,
                     SuppierDetail = new SmartSplitSupplierDetail 
                     {
                         CompanyId = x.SupplierDetails.SupplierCompanyId,
                         CurrencyId = x.SupplierDetails.SupplierOrderCurrency,
                         FreightCost = x.SupplierDetails.FreightCost,
                         IsCompleteQuote = x.SupplierDetails.IsCompleteQuote,
                         IsContracted = x.SupplierDetails.IsContracted,
                         IsHazardous = x.SupplierDetails.IsHazardous,
                         PortId = x.SupplierDetails.PortId,
                         SparePartId = x.SupplierDetails.SparePartTypeId,
                         SupplierCountryId = x.SupplierDetails.ExWorkCountryId,
                         SupplierNotes = !string.IsNullOrWhiteSpace(x.SupplierDetails.SupplierNotes) ? x.SupplierDetails.SupplierNotes : null,
                         SupplierReferenceNumber = x.SupplierDetails.SupplierReferenceNumber,
                         PackagingCost = x.SupplierDetails.PackagingCost
                     },
                 };

                splitOrder.OrderLineDetail = new List<SmartSplitOrderlineDetail>();
                 x.OrderList.ToList().ForEach(suplier =>
                 {
                     var orderLine = new SmartSplitOrderlineDetail();
                     var selected = new SupplierOrderLineQuoteDetailViewModel();
                     // A line is sent only if the supplier's quote items contain its OrderLineId.
                     // Lines without a quote are dropped from that destination order, so an order
                     // with no matching lines is sent with an empty line list.
                     if (x.SupplierDetails.Items.Any(z => z.OrderLineId == suplier.OrderLineId))
                     {
                         selected = x.SupplierDetails.Items.FirstOrDefault(z => z.OrderLineId == suplier.OrderLineId);
                         orderLine.CertificateReceived = suplier.CertificateReceived;
                         orderLine.EquipmentId = suplier.ComponentId;
                         // Discount, ex-works days, unit price and supplier notes come from the
                         // matching quote item, while quantities, certificate, component and notes
                         // come from the order line itself.
                         orderLine.DiscountPercent = selected.DiscountPercent;
                         orderLine.ExWorkDays = selected.ExWorkDays;
                         orderLine.OrderLineNotes = !string.IsNullOrWhiteSpace(suplier.OrderlineNotes) ? suplier.OrderlineNotes : null;
                         // Null quantities, ROB and unit price are sent as 0 through
                         // GetValueOrDefault.
                         orderLine.QuantityEnquired = suplier.QuantityEnquired.GetValueOrDefault();
                         orderLine.QuantityRequested = suplier.QuantityRequested.GetValueOrDefault();
                         orderLine.RodRob = suplier.ROB.GetValueOrDefault();
                         orderLine.SupplierOrderLineNotes = !string.IsNullOrWhiteSpace(selected.Notes) ? selected.Notes : null;
                         orderLine.SupplierUnitPrice = selected.UnitPrice.GetValueOrDefault();
                         orderLine.VesselInventoryId = suplier.VesselInventoryId;
                         splitOrder.OrderLineDetail.Add(orderLine);
                     }
                                        
                 });

                 request.DestinationOrders.Add(splitOrder);
             });

            // For a price split the total profit or loss, its direction and the base currency of
            // the first supplier detail are sent, and the currency is skipped when that detail is
            // null.
            if (this.SharedData != null && this.SharedData.SelectedSplitOrderType == SplitOrderType.Price)
            {
                request.TotalCost = this.SharedData.TotalProfitLossAmount;
                request.IsProfit = this.SharedData.IsProfit;

                if (this.SharedData.SupplierDetail1 != null)
                {
                    request.BaseCurrencyId = this.SharedData.SupplierDetail1.BaseCurrency;
                }
            }
            else if (this.SharedData != null && this.SharedData.SelectedSplitOrderType == SplitOrderType.DeliveryDays)
            {
                // A delivery-days split sends no cost, profit flag or currency. Any other split
                // type leaves these fields at the request's defaults.
                request.TotalCost = null;
                request.IsProfit = null;
                request.BaseCurrencyId = null;
            }

            // The result stays null when the call is cancelled, so a cancelled split takes the
            // failure branch below.
            UpdateResponse<List<string>> result = null;

            this.ReleaseCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.PurchasingDataserviceAPI.SmartSplitPurchaseOrder(request, this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Success requires the service to report success and to return at least one new order
            // number; a success with an empty list is treated as failure.
            if (result != null && result.OperationSuccess && result.Result != null && result.Result.Any())
            {
                // Send message for order closed for original popup
                Messenger.Default.Send(
                    new EntityChangedMessage<OrderPreview>(
                        new OrderPreview()
                        {
                            AccountingCompanyId = this.SharedData.OrderDetails.AccountingCompanyId,
                            OrderId = this.SharedData.OrderDetails.OrderId,
                            OrderNumber = this.SharedData.OrderDetails.OrderNumber,
                            OrderStatus = this.SharedData.OrderDetails.OrderStatus,
                            VesselId = this.SharedData.OrderDetails.VesselId,
                            VesselName = this.SharedData.OrderDetails.VesselName,
                            OrderTitle = this.SharedData.OrderDetails.OrderTitle
                        },
                        ChangeTypes.Deleted,
                        this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));

                string successMessage = "Order split successfully. New orders ";
                // Each new order number is prefixed with the source company id. For example,
                // company "C1" and results "101" and "102" give "New orders C1-101, C1-102, ".
                result.Result.ForEach(x=> { successMessage = successMessage + this.SharedData.OrderDetails.AccountingCompanyId + "-" + x + ", "; });
                // Remove deletes only the final comma, so "C1-101, C1-102, " becomes "C1-101,
                // C1-102 " before " created." is appended.
                successMessage = successMessage.Remove(successMessage.Length - 2, 1) + " created.";

                // Dirty flags are cleared before Close so the wizard closes with no pending
                // changes. The success alert is raised before closing.
                this.ClearDirtyForWizard();
                this.VMService.DialogService.AlertOnUI(MessageType.Success, successMessage );
                this.Close();
            }
            else
            {
                // Every failure path ends with this same alert, including a cancelled call, a
                // reported failure and an empty result, and the wizard stays open.
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Order split failed.");
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Each step is cleaned up and its field set to null, which is why ClearDirtyForWizard
            // checks the fields for null.
            if (this._splitOrderWizardStepViewModel != null)
            {
                this._splitOrderWizardStepViewModel.Cleanup();
                this._splitOrderWizardStepViewModel = null;
            }

            if (this._splitTypeWizardStepViewModel != null)
            {
                this._splitTypeWizardStepViewModel.Cleanup();
                this._splitTypeWizardStepViewModel = null;
            }

            if (this._splitSummaryWizardStepViewModel != null)
            {
                this._splitSummaryWizardStepViewModel.Cleanup();
                this._splitSummaryWizardStepViewModel = null;
            }

            // Setting the cached command to null makes a later access to NavigateVesselCommand
            // build a new RelayCommand.
            this._navigateVesselCommand = null;
        }
    }
}
