/*
 * Drives the invoice edit dialog through a LocalApi that answers each request by its path and
 * records it, so a test can both feed the dialog its data and check what it sent.
 * PartTestHost.Program sets up the program whose Dialogs mock collects the messages shown, and
 * PartTestHost.Until polls until the asynchronous load or save has done its part. The first test
 * runs one dialog through load, a refused save and an accepted save, in that order, since each
 * step builds on the amounts left by the one before. The second calls Validate on a dialog given
 * its detail directly, with no API at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.EditInvoice;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Editing an order's invoice: the invoice's amounts are shown as positive values, a save whose
    /// parts do not add up to the total is refused, and a save that adds up sends the new amounts
    /// for the invoice's voucher.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EditInvoiceTests
    {
        /// <summary>
        /// Shared by the routing lambda and the assertions, so the endpoint that counts as "the
        /// save" is named in one place.
        /// </summary>
        private const string SavePath = "/api/v1/PurchasingAPI/UpdateInvoiceDetail";

        [Fact]
        public async Task TheAmountsMustAddUpToTheTotal_BeforeTheEditedInvoiceIsSent()
        {
            // The detail comes back with negative amounts (-100, -10, -110), which the dialog is
            // expected to show as 100, 10 and 110; any path not matched here still answers 200
            // with "null".
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetInvoiceDetail" ? Tuple.Create(200, "{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"10125\",\"ReferenceNumber\":\"INV-7\",\"VoucherNumber\":\"VO1\",\"GoodsAmount\":-100,\"FreightAmount\":-10,\"TotalAmount\":-110,\"InvoiceDate\":\"2026-05-01T00:00:00\"}")
                : r.Path.EndsWith("/CheckInvoiceExistsForPO") ? Tuple.Create(200, "false")
                : r.Path == SavePath ? Tuple.Create(200, "{\"Result\":true}") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var dialog = new EditInvoiceDialogViewModel();
                // The invoice's company, order and voucher go in under the "Invoice" key together
                // with the order's stage; the load this starts runs asynchronously, hence the wait
                // for InvoiceDetails below.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "Invoice", new OrderWithSupplierInvoice { CoyId = "3488", OrderNo = "10125", InvoiceVoucherNumber = "VO1" } }, { "Stage", PurchaseOrderStage.Confirmed }
                });
                Assert.True(await PartTestHost.Until(() => dialog.InvoiceDetails != null));
                // Proves the load asked for this invoice's voucher and that it was asked for only
                // once.
                Assert.Contains("\"VoucherNumber\":\"VO1\"", api.Requests.Single(r => r.Path == "/api/v1/PurchasingAPI/GetInvoiceDetail").Body);
                Assert.Equal(new decimal?[] { 100, 10, 110 }, new[] { dialog.InvoiceDetails.GoodsAmount, dialog.InvoiceDetails.FreightAmount, dialog.InvoiceDetails.TotalAmount });

                // With goods of 100, freight of 20.5 makes 120.5 against the unchanged total of
                // 110, so this save must show the mismatch message and send nothing to SavePath.
                dialog.InvoiceDetails.FreightAmount = 20.5m;
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Current and projected invoice total does not match."))));
                Assert.DoesNotContain(api.Requests, r => r.Path == SavePath);

                // Now 100 + 20.5 = 120.5 matches the total; Single below also confirms that the
                // refused save added no request of its own.
                dialog.InvoiceDetails.TotalAmount = 120.5m;
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Invoice updated successfully"))));
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"FreightAmount\":20.5", body);
                Assert.Contains("\"VoucherNumber\":\"VO1\"", body);
                await PartTestHost.Settle(api);
            }
        }

        /// <summary>
        /// Validate is checked on the dialog alone: nothing here is loaded or sent.
        /// </summary>
        [Fact]
        public void AnInvoiceWithoutItsSupplierInvoiceDate_IsNotValid()
        {
            // Called only for the program setup it performs; the returned host is not needed.
            PartTestHost.Program();
            // A total of 0 and no supplier invoice date; since setting the date alone makes
            // Validate pass, the missing date is the only thing it fails on.
            var dialog = new EditInvoiceDialogViewModel { InvoiceDetails = new EditInvoiceDetailViewModel(new EditInvoiceDetail { TotalAmount = 0 }, NavigationContext.DesignContext()) };

            Assert.False(dialog.Validate());
            dialog.InvoiceDetails.SupplierInvoiceDate = new DateTime(2026, 5, 1);
            Assert.True(dialog.Validate());
        }
    }
}
