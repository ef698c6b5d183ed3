/*
 * Exercises the select-for-payment dialogs and invoice collections against a local API that fakes
 * SelectInvoiceForPayment and the paged invoice reads. The main dialog test follows the save path:
 * parameters come in through NavigateTo, the user picks a payment type and a bank, the dialog
 * derives the balance figures, and saving sends the request and reports through ActionAfterSave.
 * Three tests answer the save with false and check that the vessel, crew and NS dialogs hand
 * nothing on for reporting or printing. Two collection tests cover two loads started together, and
 * a user's deselection surviving a later page and a re-sort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPaymentConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// Selecting invoices for payment: the dialog shows what the chosen bank would pay out and what
    /// would be left, and saving selects the invoices for payment from that bank's account. (A
    /// payment that overdraws the bank asks first, through DialogParameters, whose constructor
    /// reads WPF's Application.Current, which Mono lacks.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SelectForPaymentTests
    {
        [Fact]
        public async Task TheChosenBanksBalanceAfterPayment_IsShown_AndTheInvoicesAreSelectedFromItsAccount()
        {
            // Only SelectInvoiceForPayment answers, with true. Every other path gets 404.
            using (var api = new LocalApi(r => r.Path.EndsWith("/SelectInvoiceForPayment") ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // Builds a USD invoice with the given voucher and amount, with the other
                // constructor arguments left null or false.
                Func<string, decimal, AvailableForPostingWrapper> invoice = (voucher, amount) => new AvailableForPostingWrapper(new AccountsPayableInvoice { VoucherNumber = voucher, Amount = amount, CurrencyId = "USD" }, context, null, null, false);
                string paidVouchers = null;
                var dialog = new SelectForPaymentDialogViewModel();
                // TotalFunctionalAmount of 350.5 is 100 plus 250.5, the sum of the two invoices.
                // ActionAfterSave keeps only the voucher string, which stays null unless a save
                // completes.
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object>
                {
                    { "CoyId", "COY1" }, { "ListOfSelectedInvoice", new List<AvailableForPostingWrapper> { invoice("V1", 100m), invoice("V2", 250.5m) } },
                    { "ActionAfterSave", (Action<bool, bool, string, string, string>)((pdf, excel, bank, vouchers, type) => paidVouchers = vouchers) },
                    { "FunctionalCurrency", "USD" }, { "TotalFunctionalAmount", 350.5m }, { "IsCalledFromEntity", false },
                });

                // With a payment type chosen but no bank, saving is not yet allowed.
                dialog.SelectedPaymentType = InvoicePaymentTypeEnum.Cheque;
                Assert.False(dialog.SaveCommand.CanExecute(null));
                // The chosen bank holds a converted balance of 400 USD and pays from chart account
                // ACC9.
                dialog.BankCodeLookup.SelectedItem = new BankLookupWrapper(new AccountingCompanyBankDetail { BankId = "B1", ChartDetailAccountNo = "ACC9", CurrencyId = "USD", BankBalanceConvertedAmount = 400m }, context);

                // The balance is 400 and the deduction is 350.5, the total functional amount,
                // leaving 400 − 350.5 = 49.5. The bank is not overdrawn, so the overdraw question
                // is not asked.
                Assert.Equal(new[] { 400m, 350.5m, 49.5m }, new[] { dialog.CurrentBankBalance, dialog.AmountToDeduct, dialog.BalanceAfterDeduction });
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => paidVouchers != null));
                // Single also checks that the save sent exactly one SelectInvoiceForPayment
                // request.
                var body = api.Requests.Single(r => r.Path.EndsWith("/SelectInvoiceForPayment")).Body;
                // The body names the company, both vouchers in their original order, the bank's
                // chart account as paymentAccountId, and its BankId.
                Assert.Contains("\"AccountingCompanyId\":\"COY1\"", body);
                Assert.Contains("\"InvoiceListForPayment\":[\"V1\",\"V2\"]", body);
                Assert.Contains("\"paymentAccountId\":\"ACC9\"", body);
                Assert.Contains("\"bankId\":\"B1\"", body);
                // The vouchers reach ActionAfterSave joined by a comma with no spaces.
                Assert.Equal("V1,V2", paidVouchers);
                // A successful save is reported with this exact success text.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Invoice selected for payment successfully"));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ASearchStartedWhileTheLastOneLoads_ListsEachInvoiceOnce()
        {
            // Every entity select-for-pay read returns the same single page holding V1.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetEntityInvoiceSelectForPay")
                ? Tuple.Create(200, "{\"TotalRecords\":1,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":3000,\"Result\":[{\"VoucherNumber\":\"V1\",\"PostingValidationErrors\":[]}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var invoices = new EntitySelectForPaymentCollection(NavigationContext.DesignContext(), "COY1", null, false, "S1", false, false, null, null);

                // Both loads start before either is awaited, so the second begins while the first
                // is still loading.
                var first = invoices.GetInvoiceItems(null);
                var second = invoices.GetInvoiceItems(null);
                await Task.WhenAll(first, second);

                // V1 must be listed once, not once per load.
                Assert.Equal(new[] { "V1" }, invoices.Select(i => i.Entity.VoucherNumber));
            }
        }

        [Fact]
        public async Task AnInvoiceSelectionTheServiceRefuses_ProducesNoPaymentReports()
        {
            // The service answers false, a refusal rather than an HTTP error.
            using (var api = new LocalApi(r => r.Path.EndsWith("/SelectInvoiceForPayment") ? Tuple.Create(200, "false") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                string paidVouchers = null;
                var dialog = new SelectForPaymentDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object>
                {
                    { "CoyId", "COY1" }, { "ListOfSelectedInvoice", new List<AvailableForPostingWrapper> { new AvailableForPostingWrapper(new AccountsPayableInvoice { VoucherNumber = "V1", Amount = 100m, CurrencyId = "USD" }, context, null, null, false) } },
                    { "ActionAfterSave", (Action<bool, bool, string, string, string>)((pdf, excel, bank, vouchers, type) => paidVouchers = vouchers) },
                    { "FunctionalCurrency", "USD" }, { "TotalFunctionalAmount", 100m }, { "IsCalledFromEntity", false },
                });
                dialog.SelectedPaymentType = InvoicePaymentTypeEnum.Cheque;
                dialog.BankCodeLookup.SelectedItem = new BankLookupWrapper(new AccountingCompanyBankDetail { BankId = "B1", ChartDetailAccountNo = "ACC9", CurrencyId = "USD", BankBalanceConvertedAmount = 400m }, context);

                dialog.SaveCommand.Execute(null);

                // Waiting for the request to be seen and then for the API to settle gives the
                // dialog time to handle the false reply before paidVouchers is read.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/SelectInvoiceForPayment"))));
                await PartTestHost.Settle(api);
                // Null means ActionAfterSave never ran for the refused selection.
                Assert.Null(paidVouchers);
            }
        }

        [Fact]
        public async Task ACrewSelectionTheServerRefuses_IsNotHandedOnForPrinting()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/SelectInvoiceForPayment") ? Tuple.Create(200, "false") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                string printedVouchers = null;
                var dialog = new CrewSelectForPaymentDialogViewModel();
                // The crew dialog's ActionAfterSave takes bank, vouchers and type first and the
                // pdf and excel flags last, the reverse of the vessel dialog's order.
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object>
                {
                    { "CoyId", "COY1" }, { "ListOfSelectedInvoice", new List<CrewAccountsPayableInvoiceViewModel> { new CrewAccountsPayableInvoiceViewModel(new CrewAccountsPayableInvoice { VoucherNumber = "C1", Amount = 100m }, context) } },
                    { "ActionAfterSave", (Action<string, string, string, bool, bool>)((bank, vouchers, type, pdf, excel) => printedVouchers = vouchers) },
                    { "FunctionalCurrency", "USD" }, { "TotalFunctionalAmount", 100m },
                });

                dialog.SelectedPaymentType = InvoicePaymentTypeEnum.Bank;
                dialog.BankCodeLookup.SelectedItem = new BankLookupWrapper(new AccountingCompanyBankDetail { BankId = "B1", ChartDetailAccountNo = "ACC9", CurrencyId = "USD", BankBalanceConvertedAmount = 400m }, context);
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/SelectInvoiceForPayment"))));
                await PartTestHost.Settle(api);
                // Null means the refused crew selection never reached the printing callback.
                Assert.Null(printedVouchers);
            }
        }

        [Fact]
        public async Task APreselectedInvoiceTheUserDeselected_StaysDeselected_WhenTheNextPageLoads()
        {
            // Builds one page of USD invoices from a comma-separated voucher list. Every page
            // reports two pages of size 2 and three records in all.
            Func<int, string, string> page = (number, vouchers) => "{\"Result\":[" + string.Join(",", vouchers.Split(',').Select(v => "{\"VoucherNumber\":\"" + v + "\",\"CurrencyId\":\"USD\"}"))
                + "],\"PageNumber\":" + number + ",\"PageSize\":2,\"TotalPages\":2,\"TotalRecords\":3}";
            // The second page is withheld until secondPage is set. After at most 10 seconds it is
            // answered with 404 instead, so the test decides when the later page arrives.
            using (var secondPage = new ManualResetEventSlim())
            using (var api = new LocalApi(r => !r.Path.EndsWith("/GetAccountsPayableInvoicePaged") ? Tuple.Create(404, "")
                : !r.Body.Contains("\"PageNumber\":2") ? Tuple.Create(200, page(1, "V1,V2"))
                : secondPage.Wait(10000) ? Tuple.Create(200, page(2, "V3")) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // V1 is among the constructor arguments and is the voucher expected to arrive
                // selected.
                var list = new PaymentCollectionViewModel(NavigationContext.DesignContext(), "C1", false, null, InvoiceStatusCategory.OnHold, false, "V1", null, false);
                list.Refresh();
                // Only page one has been served at this point, and V1 on it must come in selected.
                Assert.True(await PartTestHost.Until(() => list.Any(x => x.Entity.VoucherNumber == "V1" && x.IsSelected)));

                // The user deselects V1 while page two is still being withheld.
                list.Single(x => x.Entity.VoucherNumber == "V1").IsSelected = false;
                // Releasing page two lets the collection finish loading.
                secondPage.Set();
                Assert.True(await PartTestHost.Until(() => list.IsAllPagesLoaded));
                // As the selection tab does once the list is loaded: the rows are put back sorted.
                var sorted = list.OrderByDescending(x => x.Entity.VoucherNumber).ToList();
                // RemoveRange and AddRange put back the same row objects, so V1 stays deselected
                // only if loading page two did not reset it.
                list.RemoveRange(list.ToList());
                list.AddRange(sorted);

                // Three rows: V1 and V2 from page one and V3 from page two, with none duplicated.
                Assert.Equal(3, list.Count);
                Assert.False(list.Single(x => x.Entity.VoucherNumber == "V1").IsSelected);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ASelectionTheServiceRefuses_PrintsNothing()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/SelectInvoiceForPayment") ? Tuple.Create(200, "false") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                string printedVouchers = null;
                // The NS dialog reports printing through ConfirmPaymentPrint, and its
                // ActionAfterSave takes no arguments.
                var dialog = new SelectForPaymentNSDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object>
                {
                    { "CoyId", "COY1" },
                    { "ListOfSelectedInvoice", new List<AvailableForPostingWrapper> { new AvailableForPostingWrapper(new AccountsPayableInvoice { VoucherNumber = "V1", Amount = 100m, CurrencyId = "USD", AccountingCompanyID = "C1" }, context, null, null, false) } },
                    { "ConfirmPaymentPrint", (Action<bool, bool, string, string, string>)((pdf, excel, bank, vouchers, type) => printedVouchers = vouchers) },
                    { "FunctionalCurrency", "USD" }, { "ActionAfterSave", (Action)(() => { }) },
                });
                // JournalTransfer is used here with the same bank as the other refusal tests.
                dialog.SelectedPaymentType = InvoicePaymentTypeEnum.JournalTransfer;
                dialog.BankCodeLookup.SelectedItem = new BankLookupWrapper(new AccountingCompanyBankDetail { BankId = "B1", ChartDetailAccountNo = "ACC9", CurrencyId = "USD", BankBalanceConvertedAmount = 400m }, context);

                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/SelectInvoiceForPayment"))));
                await PartTestHost.Settle(api);
                // Null means the refused selection never reached ConfirmPaymentPrint.
                Assert.Null(printedVouchers);
            }
        }
    }
}
