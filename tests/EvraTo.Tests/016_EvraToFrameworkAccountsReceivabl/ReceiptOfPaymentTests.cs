/*
 * Tests the receipt side of finalising: first the single-invoice request view model, then the
 * dialog built over a list of sales invoice details. Rates come from LocalApi per currency, with
 * the functional currency USD at 1.0 and EUR at 0.8. Each test waits until a base amount turns
 * nonzero, then settles before asserting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.SubViewModels;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsReceivable
{
    /// <summary>
    /// Finalising a customer invoice's receipt: a paid invoice banked in its own currency is taken
    /// as received in full (a credit note's sign turned), the receipt's base amounts follow the
    /// day's rates from the accounts API, and a date before the ledger's cut-off is refused.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReceiptOfPaymentTests
    {
        [Fact]
        public async Task APaidCreditNote_IsReceivedInFull_AtTheDaysRates_AndNotBeforeTheCutOff()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetEffectiveCurrHistoryByDate"
                ? Tuple.Create(200, "[{\"CurId\":\"USD\",\"CrhRate\":1.0},{\"CurId\":\"EUR\",\"CrhRate\":0.8}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var receipt = new FinaliseReceivableInvoiceRequestViewModel(NavigationContext.DesignContext(), "USD", new DateTime(2026, 1, 31))
                {
                    IsPaid = true, InvoiceAmount = -1000m, InvoiceAmountBase = -1240m, InvoiceCurrencyId = "EUR", BankAccountNumber = "B1", Remarks = "Paid",
                };

                // The bank currency equals the invoice currency, so the whole amount counts as
                // received. ActualReceivedAmount is the positive 1000, ReceivedAmount keeps the
                // credit note's -1000, and bank charges are 0.
                receipt.BankCurrencyID = "EUR";
                Assert.Equal(1000m, receipt.ActualReceivedAmount);
                Assert.Equal(-1000m, receipt.ReceivedAmount);
                Assert.Equal(0m, receipt.BankCharges);

                // A paid date before the date given to the constructor is reset to null. A later
                // date is kept, and the rate request is then sent with that day as ExchangeDate.
                receipt.InvoicePaidDate = new DateTime(2026, 1, 15);
                Assert.Null(receipt.InvoicePaidDate);
                receipt.InvoicePaidDate = new DateTime(2026, 2, 2);
                Assert.True(await PartTestHost.Until(() => receipt.ReceivedAmountBase != 0));
                await PartTestHost.Settle(api);
                // Received base is -1000 / 0.8 = -1250. The invoice's base was -1240, so the
                // exchange difference is -1240 - (-1250) = 10.
                Assert.Equal(-1250m, receipt.ReceivedAmountBase);
                Assert.Equal(10m, receipt.ExchangeDifferenceBase);
                Assert.True(receipt.Validate());
                Assert.Contains("\"ExchangeDate\":\"2026-02-02", Assert.Single(api.Requests).Body);
            }
        }

        [Fact]
        public async Task AnOutstandingInvoiceReceivedInPart_IsNotFinalisedWithoutABank()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetBulkEffectiveCurrRateByDate"
                ? Tuple.Create(200, "[{\"CurId\":\"USD\",\"CrhRate\":1.0},{\"CurId\":\"EUR\",\"CrhRate\":0.8}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The parameters below say not paid, and 400 of the 1000 has been received. The
                // request is expected to take 400 as its invoice amount.
                var invoice = new SalesInvoiceDetailViewModel(new SalesLedgerInvoiceDetail { VoucherNumber = "SI-1", StatusCode = 10, InvoiceAmount = 1000m, CurrencyID = "EUR", Customer = "Acme" },
                    NavigationContext.DesignContext(), null, false, false) { IsSelected = true, ReceivedAmount = 400m };
                var dialog = new FinaliseReceivablePaymentDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "IsPaid", false }, { "Invoices", new List<SalesInvoiceDetailViewModel> { invoice } }, { "FunctionalCurrency", "USD" },
                    { "SalesLedgerCutoffDate", null }, { "AccountingCompanyId", "COY1" },
                });

                Assert.True(await PartTestHost.Until(() => dialog.Request.InvoiceAmountBase != 0));
                await PartTestHost.Settle(api);
                Assert.Equal(400m, dialog.Request.InvoiceAmount);
                // No bank was chosen, so validation fails. The error is read through the dialog's
                // indexer under SelectedBankCode.
                Assert.False(dialog.Validate());
                Assert.Equal("Bank account is missing.", dialog["SelectedBankCode"]);
            }
        }
    }
}
