/*
 * Drives the "Details" step of a dispatch-direct wizard. When the shared request already carries
 * order details, it fetches the order's authorised supplier and the account code description in
 * parallel and turns them into a freight-code lookup and supplier view models. The supplier fetch
 * writes port name, currency and rounded cost totals straight onto the shared
 * DispatchDirectRequestWrapper, where later steps read them. The freight-code lookup reports user
 * picks back to that wrapper, and Next is enabled only once a freight code is stored there. GoNext
 * copies the final selections into the wrapper, and Cleanup releases the child view models.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using static EvraTo.Framework.Common.Messages;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.DispatchDirect
{
    public class DispatchDirectDetailsViewModel : WizardStepViewModel
    {
        /// <summary>
        /// Rebuilt from scratch by UpdateAccountDescription on each order-details fetch, replacing
        /// any earlier instance.
        /// </summary>
        private AccountCodeLookupControlViewModel _FreightCode;
        public AccountCodeLookupControlViewModel FreightCode
        {
            get { return _FreightCode; }
            set { Set(() => FreightCode, ref _FreightCode, value); }
        }

        private SupplierViewModel _deliveryFromCompany;
        public SupplierViewModel DeliveryFromCompany
        {
            get { return _deliveryFromCompany; }
            set { Set(() => DeliveryFromCompany, ref _deliveryFromCompany, value); }
        }

        private SupplierViewModel _freightCarrier;
        public SupplierViewModel FreightCarrier
        {
            get { return _freightCarrier; }
            set { Set(() => FreightCarrier, ref _freightCarrier, value); }
        }

        /// <summary>
        /// Only Cleanup touches this property here; the selection that gates navigation is kept on
        /// the wrapper's own SelectedFreightCode instead.
        /// </summary>
        private AccountLookupWrapper _selectedFreightCode;
        public AccountLookupWrapper SelectedFreightCode
        {
            get { return _selectedFreightCode; }
            set { Set(() => SelectedFreightCode, ref _selectedFreightCode, value); }
        }

        /// <summary>
        /// The request goes to the base step, and every method below reads it back by casting
        /// SharedData to DispatchDirectRequestWrapper.
        /// </summary>
        public DispatchDirectDetailsViewModel(EvraTo.Framework.Common.Services.INavigationContext context, Action raiseCommandChangesAction, DispatchDirectRequestWrapper dispatchDirectRequest)
           : base(context, "Details", raiseCommandChangesAction, dispatchDirectRequest)
        {
            // The returned task is discarded on purpose so the constructor does not block. Data
            // service errors are shown by each fetch rather than left on that task.
            var _ = OrderDetailsChanged();
        }

        /// <summary>
        /// Does work only in design mode, filling SharedData with a sample order so the designer
        /// shows populated fields; at runtime SharedData is left unset.
        /// </summary>
        public DispatchDirectDetailsViewModel()
        {
            if (IsInDesignMode)
            {
                this.SharedData = new DispatchDirectRequestWrapper()
                {
                    OrderDetails = new OrderPreview()
                    {
                        AccountId = "5500700",
                        AccountingCompanyId = "1492",
                        OrderNumber = "90005",
                        OrderStage = PurchaseOrderStage.Completed,
                        OrderStatus = PurchaseOrderStatus.Confirmed,
                        OrderTitle = "SCA 156 NUTRASTAT PEST CONTROL",
                        OrderType = PurchaseOrderType.Standard,
                        VesselId = "CLIP00000797",
                        VesselName = "SAMPLE VESSEL",
                        SupplierId = "S003451"
                    }
                };
                // Fire-and-forget here too, so the designer is not blocked by the fetches.
                var _ = OrderDetailsChanged();
            }
        }

        /// <summary>
        /// When the wrapper has no OrderDetails, nothing runs: no busy indicator and no fetches, so
        /// FreightCode and DeliveryFromCompany stay unset.
        /// </summary>
        private async Task OrderDetailsChanged()
        {
            if (((DispatchDirectRequestWrapper)SharedData).OrderDetails != null)
            {
                AddIsBusy();
                // Drops any token still held from an earlier call before a fresh one is created
                // for this round.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                // Both fetches share one token, so releasing it on a later call cancels the
                // supplier and account requests together. Each one handles its own cancellation
                // and errors, and RemoveIsBusy always balances AddIsBusy.
                try
                {
                    await Task.WhenAll(
                        GetSupplierDetail(cancelToken),
                        UpdateAccountDescription(cancelToken)
                        );
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Even if the description call fails or is cancelled, the lookup is still built with the
        /// order's AccountId preselected, so this step ends up with a FreightCode whenever order
        /// details exist.
        /// </summary>
        private async Task UpdateAccountDescription(CancellationToken cancelToken)
        {
            // Starting empty keeps Description non-null when the call throws.
            string accountCodeDescription = "";

            try
            {
                accountCodeDescription = await VMService.DataService.PurchasingDataserviceAPI.GetOrderAccountCodeDescription(new Framework.Common.Model.Purchasing.GetOrderAccountCodeDescriptionRequest()
                {
                    AcocuntingCompanyId = ((DispatchDirectRequestWrapper)SharedData).OrderDetails.AccountingCompanyId,
                    OrderNumber = ((DispatchDirectRequestWrapper)SharedData).OrderDetails.OrderNumber
                }, cancelToken);
            }
            catch (OperationCanceledException) { }
            catch (Exception ex) { VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message); }
            // The lookup is scoped to the order's vessel and accounting company, and
            // AccountLookupControl_SelectedItemChanged is passed as the callback so later user
            // picks reach the wrapper.
            FreightCode = new AccountCodeLookupControlViewModel(NavigationContext, AccountLookupControl_SelectedItemChanged, ((DispatchDirectRequestWrapper)SharedData).OrderDetails.VesselId,
                ((DispatchDirectRequestWrapper)SharedData).OrderDetails.AccountingCompanyId);
            // The preselection is a new wrapper built from the order's AccountId and the fetched
            // description, not an item taken from the lookup's own list.
            FreightCode.SelectedItem = new BaseScrollItem<AccountLookupWrapper> { Entity = new AccountLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.Lookup() { Identifier = ((DispatchDirectRequestWrapper)SharedData).OrderDetails.AccountId, Description = accountCodeDescription }) };
            // Lets the wizard re-check CanGoNext now that the lookup exists.
            RaiseCommandChanges();
        }

        /// <summary>
        /// The parameter is ignored and the value is read from FreightCode.SelectedItem instead; a
        /// cleared selection stores null on the wrapper, which disables Next.
        /// </summary>
        private void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCod)
        {
            ((DispatchDirectRequestWrapper)SharedData).SelectedFreightCode = FreightCode.SelectedItem?.Entity != null ? FreightCode.SelectedItem.Entity : null;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Supplier values are applied only when the service returns a non-null result; on null,
        /// failure or cancellation, DeliveryFromCompany keeps whatever it held before.
        /// </summary>
        private async Task GetSupplierDetail(CancellationToken cancelToken)
        {
            string _accountingCompanyId = ((DispatchDirectRequestWrapper)SharedData).OrderDetails.AccountingCompanyId;
            string _orderNumber = ((DispatchDirectRequestWrapper)SharedData).OrderDetails.OrderNumber;

            var request = new Framework.Common.Model.Purchasing.SupplierOrderInfoDetail
            {
                CoyId = ((DispatchDirectRequestWrapper)SharedData).OrderDetails.AccountingCompanyId,
                OrdOrderNo = ((DispatchDirectRequestWrapper)SharedData).OrderDetails.OrderNumber,
            };
            try
            {
                var _authorizeSupplier = await VMService.DataService.PurchasingDataserviceAPI.GetAuthorisedSupplierByOrder(request, cancelToken);
                // Costs missing from the result count as 0, and the others are rounded to two
                // places, so a total of 1234.567 is stored as 1234.57.
                if (_authorizeSupplier != null)
                {

                    DeliveryFromCompany = new SupplierViewModel(_authorizeSupplier.Company, NavigationContext, true, true);
                    ((DispatchDirectRequestWrapper)SharedData).SupplierPortName = _authorizeSupplier?.Port != null ? _authorizeSupplier.Port.PrtName : "";
                    ((DispatchDirectRequestWrapper)SharedData).SupplierCurrency = _authorizeSupplier.CurId;
                    ((DispatchDirectRequestWrapper)SharedData).SupplierAmount = Math.Round((_authorizeSupplier.RspTotalCost ?? 0), 2);
                    ((DispatchDirectRequestWrapper)SharedData).SupplierFreightAmount = Math.Round((_authorizeSupplier.RspFreightCost ?? 0), 2);
                    ((DispatchDirectRequestWrapper)SharedData).SupplierPackagingAmount = Math.Round((_authorizeSupplier.RspPackagingCost ?? 0), 2);
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception ex) { VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message); }
            // Runs after the try block even on failure, so the freight carrier defaults to the
            // very same SupplierViewModel instance as the delivery company, or to null if none was
            // ever set.
            FreightCarrier = DeliveryFromCompany;
        }

        /// <summary>
        /// True only once a freight code sits on the wrapper, put there by the lookup callback.
        /// </summary>
        public override bool CanGoNext()
        {
            return ((DispatchDirectRequestWrapper)SharedData) != null && ((DispatchDirectRequestWrapper)SharedData).SelectedFreightCode !=null;
        }

        /// <summary>
        /// Expects FreightCode to have been built by UpdateAccountDescription. It stores the chosen
        /// entity and its Identifier as AccountId, hands both supplier view models to the wrapper,
        /// and sets IsNotesForSummary for the steps that follow.
        /// </summary>
        public override void GoNext()
        {
            ((DispatchDirectRequestWrapper)SharedData).SelectedFreightCode = FreightCode.SelectedItem?.Entity != null ? FreightCode.SelectedItem.Entity : null;
            ((DispatchDirectRequestWrapper)SharedData).AccountId = FreightCode.SelectedItem?.Entity != null ? FreightCode.SelectedItem.Entity.Identifier : null;
            ((DispatchDirectRequestWrapper)SharedData).FreightCarrier = FreightCarrier;
            ((DispatchDirectRequestWrapper)SharedData).DeliveryFromCompany = DeliveryFromCompany;
            ((DispatchDirectRequestWrapper)SharedData).IsNotesForSummary = true;
        }
        /// <summary>
        /// Going back is always allowed, whatever has been selected.
        /// </summary>
        public override bool CanGoBack()
        {
            return true;
        }
        /// <summary>
        /// Leaves everything already written to the wrapper as it is.
        /// </summary>
        public override void GoBack()
        {
        }

        /// <summary>
        /// Each child is cleaned and its property nulled before base.Cleanup runs, and the null
        /// checks let this run when the fetches never built them.
        /// </summary>
        public override void Cleanup()
        {
            if (FreightCode != null)
            {
                FreightCode.Cleanup();
                FreightCode = null;
            }
            if (DeliveryFromCompany != null)
            {
                DeliveryFromCompany.Cleanup();
                DeliveryFromCompany = null;
            }
            if (FreightCarrier != null)
            {
                FreightCarrier.Cleanup();
                FreightCarrier = null;
            }
            if (SelectedFreightCode != null)
            {
                SelectedFreightCode.Cleanup();
                SelectedFreightCode = null;
            }
            base.Cleanup();
        }
    }
}
