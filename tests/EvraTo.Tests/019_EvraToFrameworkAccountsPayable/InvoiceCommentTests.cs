/*
 * Drives InvoiceCommentDialogViewModel through a payment hold on two invoices and then a rollback
 * of one, against a local API that answers 200 only for the hold and rollback endpoints. Each
 * save's completion callback bumps a shared counter, so the test waits on that counter rather than
 * on the requests, then reads the recorded bodies in the order they were sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// The memo asked for when invoices' payments are held or an invoice is rolled back: it needs
    /// text, and the held invoices' vouchers or the rolled back one go to the accounts API with the
    /// new status and the trimmed memo.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class InvoiceCommentTests
    {
        [Fact]
        public async Task HoldingSeveralPayments_AndRollingBackOne_SendTheVouchersStatusAndMemo()
        {
            // Every path gets the body true, but only the hold and rollback paths get status 200;
            // a request to any other endpoint would come back as 404.
            using (var api = new LocalApi(r => Tuple.Create(r.Path.EndsWith("/DeferAndReleasePayments") || r.Path.EndsWith("/RollbackInvAvailableForPosting") ? 200 : 404, "true")))
            {
                var program = PartTestHost.Program();
                var done = 0;
                var invoices = new List<AccountsPayableInvoice> { new AccountsPayableInvoice { VoucherNumber = "V1" }, new AccountsPayableInvoice { VoucherNumber = "V2" } };
                // The callback is the only completion signal: done goes from 0 to 1 after the hold
                // and from 1 to 2 after the rollback.
                var hold = new InvoiceCommentDialogViewModel(NavigationContext.DesignContext(), InvoiceCommentFunctionality.PaymentOnHold, "AC1", invoices, () => done++);

                Assert.Equal("Set Payment On Hold - Multiple invoices", hold.Title);
                // Whitespace-only text counts as empty, so Save stays disabled; the next value is
                // padded, and the memo that is sent must be the trimmed Query.
                hold.Comment = "  ";
                Assert.False(hold.SaveCommand.CanExecute(null));
                hold.Comment = " Query ";
                hold.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => done == 1));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Payment set on hold successfully."));

                // The rollback takes a single invoice rather than a list, yet its body still
                // carries a one-item VoucherNumbers array, and its status is OnHold, not
                // PaymentOnHold.
                var rollback = new InvoiceCommentDialogViewModel(NavigationContext.DesignContext(), InvoiceCommentFunctionality.Rollback, "AC1", invoices[1], () => done++) { Comment = "Wrong amount" };
                rollback.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => done == 2));

                // Index 0 is the hold because the test waited for done to reach 1 before it
                // created the rollback.
                var bodies = api.Requests.Select(r => r.Body).ToList();
                Assert.Equal("{\"AccountingCompanyId\":\"AC1\",\"VoucherNumbers\":[\"V1\",\"V2\"],\"InvoiceMemoMessage\":\"Query\",\"FinalInvoiceStatus\":" + (int)InvoiceStatus.PaymentOnHold + "}", bodies[0]);
                Assert.Equal("{\"AccountingCompanyId\":\"AC1\",\"VoucherNumbers\":[\"V2\"],\"InvoiceMemoMessage\":\"Wrong amount\",\"FinalInvoiceStatus\":" + (int)InvoiceStatus.OnHold + "}", bodies[1]);
            }
        }
    }
}
