using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.DeclineQuote;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.DeclineQuote
{
    /// <summary>
    /// Screen that declines one supplier quote of a vessel order: the entity order's decline screen,
    /// whose reason, comments and response date it shows, with the vessel order's decline call, and the
    /// order list is told of the change once the decline is saved.
    /// </summary>
    public class DeclineSupplierQuoteViewModel : DeclineEntitySupplierQuoteViewModel
    {
        /// <summary>
        /// Any earlier pending call is cancelled before a fresh token is taken, so an older
        /// response cannot race this one.
        /// </summary>
        protected override async Task DeclineSupplierQuote()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();
            DeclineQuoteDetail supplierToDeclineQuote = new DeclineQuoteDetail();
            supplierToDeclineQuote.SupplierOrderId = _supplierOrderId;
            // Save runs only after Validate passes, and the reason rule rejects null, so
            // SelectedDeclineQuoteReason is set here.
            supplierToDeclineQuote.ReasonId = SelectedDeclineQuoteReason.Identifier;
            supplierToDeclineQuote.Comments = DeclineQuoteReasonComments;
            supplierToDeclineQuote.ResponseDate = ResponseDate;
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<SupplierOrderDetails> supplierOrder = null;
            try
            {
                supplierOrder = await VMService.DataService.PurchasingDataserviceAPI.DeclineSupplierQuote(supplierToDeclineQuote, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            // The dirty flag is cleared even when the call was cancelled or affected nothing,
            // which disables Save until the user edits again.
            this.ClearIsDirty();
            // A null response means the call was cancelled; zero affected records leaves the
            // screen open with no message.
            if (supplierOrder != null && supplierOrder.RecordsAffected > 0)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Message, "Quote declined successfully.");
                // More than one affected record changed the order too: the order lists reload;
                // otherwise only the purchase order is reported as changed.
                var accountingCompanyId = supplierOrder.Result != null ? supplierOrder.Result.AccountingCompanyId : "";
                var orderNumber = supplierOrder.Result != null ? supplierOrder.Result.OrderNumber : "";
                if (supplierOrder.RecordsAffected > 1)
                {
                    Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview { AccountingCompanyId = accountingCompanyId, OrderNumber = orderNumber },
                                               ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity { CoyId = accountingCompanyId, OrdOrderNo = orderNumber },
                                               ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }

                this.CloseAfterSave();
            }
            // Busy is removed on every path that returns normally, including after cancellation.
            RemoveIsBusy();
        }
    }
}
