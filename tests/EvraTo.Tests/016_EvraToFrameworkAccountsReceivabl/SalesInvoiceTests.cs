/*
 * Exercises the add/edit entity sales invoice dialog against one LocalApi. Api answers the
 * company, currency, department, rate and save paths, with USD at rate 1.0 and EUR at 0.5. Open
 * builds the program, registers a mocked user session, navigates the dialog with the company's
 * keys, and waits for its invoice, keeping the ProgramServices in _program for alert checks. Each
 * test then edits the invoice or its lines, runs a command, and waits on a validation message, an
 * alert or a captured navigation, while the last test checks rate text parsing alone.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.EntitySalesInvoice;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsReceivable
{
    /// <summary>
    /// Raising a sales invoice for an accounting company: the dialog opens on the company's
    /// currencies and routings; an invoice without its customer is not sent to the accounts API; an
    /// invoice whose line matches its total is posted with the line and totals, and the user is told
    /// its voucher number; a customer picked and then cleared leaves the invoice without one; the
    /// alternative rates open for a line whose currency has no rate; a typed rate with a leading dot
    /// is kept.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SalesInvoiceTests
    {
        private const string SavePath = "/api/v1/AccountsAPI/SaveEntitySalesInvoice";

        private static LocalApi Api()
        {
            // Lookup paths are matched by suffix, so whatever prefix the dialog uses still hits.
            // Only the save path is compared whole.
            return new LocalApi(r => r.Path.EndsWith("GetAccountingCompanyById/COY1") ? Tuple.Create(200, "{\"Company\":{\"CmpId\":\"CMP1\"}}")
                : r.Path.EndsWith("GetCurrenciesForLookup") ? Tuple.Create(200, "[{\"Identifier\":\"USD\",\"Description\":\"US Dollar\"}]")
                : r.Path.EndsWith("GetCurrencyListForSupplier") ? Tuple.Create(200, "[{\"CurId\":\"USD\"}]")
                : r.Path.EndsWith("GetDepartmentList") ? Tuple.Create(200, "[{\"Identifier\":\"DEP1\",\"Description\":\"Chartering\"}]")
                : r.Path.EndsWith("GetEffectiveCurrHistoryByDate") ? Tuple.Create(200, "[{\"CurId\":\"USD\",\"CrhRate\":1.0},{\"CurId\":\"EUR\",\"CrhRate\":0.5}]")
                : r.Path == SavePath ? Tuple.Create(200, "{\"InvoiceHeaderId\":\"INH9\",\"VoucherNumber\":\"SI-100\"}")
                : Tuple.Create(404, ""));
        }

        /// <summary>
        /// Holds the ProgramServices from the latest Open so that a test can verify calls on its
        /// Dialogs mock.
        /// </summary>
        private ProgramServices _program;

        private async Task<AddEditEntitySalesInvoiceViewModel> Open()
        {
            var program = _program = PartTestHost.Program();
            var session = new Mock<IUserSession>();
            // GetGlobalSettings on this mock resolves to a default GlobalSettings.
            session.Setup(s => s.GetGlobalSettings()).ReturnsAsync(new GlobalSettings());
            program.Container.RegisterInstance(session.Object);
            var dialog = new AddEditEntitySalesInvoiceViewModel();
            // These keys give the dialog its company id and name, its base currency, and the
            // UniqueId and CHHID values.
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
            {
                { "UniqueId", "AR1" }, { "AccID", "COY1" }, { "AccName", "Evra Shipping" }, { "BaseCurr", "USD" }, { "CHHID", "CH1" }
            });
            Assert.True(await PartTestHost.Until(() => dialog.EntitySalesInvoice != null));
            Assert.Equal("Create Sales Invoice", dialog.Title);
            return dialog;
        }

        [Fact]
        public async Task TheInvoiceOffersTheCompanysCurrenciesAndRoutings_AndOneWithoutItsCustomerIsNotSent()
        {
            using (var api = Api())
            {
                var dialog = await Open();
                Assert.True(await PartTestHost.Until(() => dialog.CurrencyList != null));
                // Each currency entry joins the lookup's identifier and description with a dash.
                // The routing list comes from the department reply.
                Assert.Equal(new[] { "USD - US Dollar" }, dialog.CurrencyList.Select(c => c.Description));
                Assert.Equal(new[] { "Chartering" }, dialog.InvoiceRouting.Select(d => d.Description));
                // The invoice lines load off the test's thread: the post waits until the loads are over.
                Assert.True(await PartTestHost.Until(() => dialog.EntitySalesInvoice.SalesInvoiceDetail != null));
                await PartTestHost.Settle(api);

                // No customer is set, so posting stops at validation. The message lands on
                // CustCmpId and no save request is made.
                dialog.PostCommand.Execute(null);

                await PartTestHost.Until(() => dialog.EntitySalesInvoice["CustCmpId"] == "Customer is missing");
                Assert.Equal("Customer is missing", dialog.EntitySalesInvoice["CustCmpId"]);
                Assert.DoesNotContain(api.Requests, r => r.Path == SavePath);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AnInvoiceWithALineMatchingItsTotal_IsPostedWithItsLineAndTotals()
        {
            using (var api = Api())
            {
                var dialog = await Open();
                var invoice = dialog.EntitySalesInvoice;
                Assert.True(await PartTestHost.Until(() => invoice.SalesInvoiceDetail != null));
                invoice.CurrId = "USD";
                invoice.CustCoyId = "CUST1";
                invoice.CustCmpId = "CMP9";
                invoice.InvoiceNo = "INV-7";
                invoice.Notes = "March hire";
                invoice.DepId = "DEP1";
                var lines = invoice.SalesInvoiceDetail;
                // Both rates must be loaded before the line is edited, because the line's base
                // amount is worked out from them.
                Assert.True(await PartTestHost.Until(() => lines.CurrHistoryList != null && lines.CurrHistoryList.Count == 2));
                var line = (EntitySalesInvoiceDetailLinesWrapperViewModel)lines.Create();
                lines.Add(line);
                var cancel = false;
                // Edits go between BeginEdit and EndEdit on the lines collection. cancel is passed
                // by ref and left false.
                lines.BeginEdit(line, ref cancel);
                line.AccId = "4000";
                line.IndText1 = "Charter hire";
                line.IndAmountCurr = 250m;
                // In USD at rate 1.0, the 250 stays 250 in base. The value appears only after the
                // rate is applied, hence the wait.
                Assert.True(await PartTestHost.Until(() => line.IndAmountBase == 250m));
                lines.EndEdit(line);
                // TotalCur is set to the line's 250 so that the header and the lines agree before
                // posting.
                invoice.TotalCur = 250m;

                dialog.PostCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => _program.Dialogs.Invocations.Any(i => i.Method.Name == "Alert")));
                // The voucher number in the alert is SI-100, taken from the save reply.
                _program.Dialogs.Verify(d => d.Alert("Sales invoice created successfully. Voucher No : 'SI-100'"));
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"CustCmpId\":\"CMP9\"", body);
                Assert.Contains("\"TotalCur\":250", body);
                Assert.Contains("\"IndText1\":\"Charter hire\"", body);
                Assert.Contains("\"IndAmountBase\":250", body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ClearingThePickedCustomer_LeavesTheInvoiceWithoutACustomer()
        {
            using (var api = Api())
            {
                var dialog = await Open();
                var invoice = dialog.EntitySalesInvoice;
                // Picking a search result fills the invoice's customer fields from it; here
                // CustCmpId comes from CompanyId.
                invoice.CustomerLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { AccountingCompanyId = "CUST1", CompanyId = "CMP9", CompanyName = "Harbour Lines", CompanyTypeAssigned = "" });
                Assert.Equal("CMP9", invoice.CustCmpId);

                // Clear on the lookup empties both the company id and the name that the pick had
                // set.
                invoice.CustomerLookup.Clear();

                Assert.Null(invoice.CustCmpId);
                Assert.Null(invoice.CustCoyName);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AlternativeRatesForALineInACurrencyWithoutARate_OpenWithThatRateAtZero()
        {
            using (var api = Api())
            {
                var dialog = await Open();
                var navigation = new Mock<INavigationService>();
                // The alternative rates dialog opens through this mocked navigation. Its callback
                // pulls the alternatives list out of the parameter dictionary.
                _program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                List<AlternativeRates> alternatives = null;
                navigation.Setup(n => n.NavigateDialog(It.IsAny<string>(), "EntityAlternativeRatesView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => alternatives = (List<AlternativeRates>)((Dictionary<string, object>)p)["alternatives"]);
                var invoice = dialog.EntitySalesInvoice;
                Assert.True(await PartTestHost.Until(() => invoice.SalesInvoiceDetail != null));
                var lines = invoice.SalesInvoiceDetail;
                var line = (EntitySalesInvoiceDetailLinesWrapperViewModel)lines.Create();
                lines.Add(line);
                // GBP is absent from the rates reply, which lists only USD and EUR.
                line.CurrId = "GBP";
                // SelectedItemsChanged marks this line as selected, giving AlternateRateCommand a
                // line to work on.
                lines.SelectedItemsChanged(new ObservableCollection<EntitySalesInvoiceDetailLinesWrapperViewModel> { line });

                lines.AlternateRateCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => alternatives != null));
                var gbp = alternatives.Single();
                Assert.Equal("GBP", gbp.CurrencyName);
                // No rate exists for GBP, so its only alternative shows a current rate of 0.
                Assert.Equal(0m, gbp.CurrentRate);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public void AnAlternativeRateTypedWithALeadingDotBelowOneTenThousandth_IsKept()
        {
            // The text starts with a dot and has five decimals. ConversionRates must parse it to
            // 0.00002 without dropping the digit past the fourth place.
            var rate = new AlternativeRates { ConversionRateString = ".00002" };

            Assert.Equal(0.00002m, rate.ConversionRates);
        }
    }
}
