/*
 * Opens the quote authorisation wizard with company, order number and selected supplier
 * parameters, then waits for it to settle on the details step. The stub answers the supplier and
 * order lookups by path suffix. In the second test it also answers a budget lookup that matches
 * only when the body names account A100. The first test checks the supplier, the order number
 * sent, the preselected account and that Finish can run. The second checks the budget figures and
 * that picking an account with no budget clears them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.AuthorizeQuote;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Authorising a supplier's quote: the wizard loads the supplier's quote and the order, and opens
    /// on the details step showing the supplier and the order's account, ready to finish. (Sending
    /// the authorisation is behind a confirmation built with DialogParameters, whose constructor
    /// reads WPF's Application.Current, which Mono lacks.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class QuoteAuthorizationTests
    {
        [Fact]
        public async Task TheWizard_OpensOnTheDetailsOfTheSuppliersQuote_WithTheOrdersAccount()
        {
            // The supplier lookup path ends in the selected supplier id, so SO1 in the parameters
            // below must match it; every other path gets 200 with null.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetSupDetailsForQuoteAuth/SO1") ? Tuple.Create(200, "{\"SupplierOrderId\":\"SO1\",\"SupplierName\":\"Acme Marine\",\"SupplierOrderLineNotes\":[]}")
                : r.Path.EndsWith("/GetOrderDetailsForQuoteAuth") ? Tuple.Create(200, "{\"OrderId\":\"O7\",\"OrderNumber\":\"PO9\",\"AccountingCompanyId\":\"C1\",\"AccountId\":\"A100\",\"AccountDescription\":\"Spares\"}")
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var wizard = new QuoteAuthorizationWizardViewModel();
                wizard.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CoyId", "C1" }, { "OrderNumber", "PO9" }, { "SelectedSupplier", "SO1" } });
                // Waiting for !IsBusy as well as OrderDetails keeps the asserts from reading the
                // step in the middle of its load.
                Assert.True(await PartTestHost.Until(() => wizard.CurrentStep is QuoteAuthorizationDetailsViewModel d && d.OrderDetails != null && !d.IsBusy));
                var details = (QuoteAuthorizationDetailsViewModel)wizard.CurrentStep;
                Assert.Equal("Acme Marine", details.SupplierDetails.SupplierName);
                Assert.Contains("\"OrderNumber\":\"PO9\"", api.Requests.First(r => r.Path.EndsWith("/GetOrderDetailsForQuoteAuth")).Body);

                // The account lookup's selection comes from the order's AccountId, A100.
                Assert.Equal("A100", details.AccountLookupControl.SelectedItem.Entity.Identifier);
                Assert.True(wizard.FinishCommand.CanExecute(null));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AnAccountWithoutABudget_DropsThePreviousAccountsBudgetAndItsExceedCheck()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetSupDetailsForQuoteAuth/SO1") ? Tuple.Create(200, "{\"SupplierOrderId\":\"SO1\",\"SupplierName\":\"Acme Marine\",\"QuoteAmountInPoVesselCurrency\":400,\"SupplierOrderLineNotes\":[]}")
                : r.Path.EndsWith("/GetOrderDetailsForQuoteAuth") ? Tuple.Create(200, "{\"OrderId\":\"O7\",\"OrderNumber\":\"PO9\",\"AccountingCompanyId\":\"C1\",\"AccountId\":\"A100\",\"AccountDescription\":\"Spares\"}")
                : r.Path.EndsWith("/GetVesselAccountBudgetDetail") && r.Body.Contains("\"AccountCode\":\"A100\"") ? Tuple.Create(200, "{\"BudgetAmountAllocated\":1000,\"BudgetActualSpend\":900,\"TotalAccruals\":50}")
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var wizard = new QuoteAuthorizationWizardViewModel();
                wizard.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CoyId", "C1" }, { "OrderNumber", "PO9" }, { "SelectedSupplier", "SO1" } });
                Assert.True(await PartTestHost.Until(() => wizard.CurrentStep is QuoteAuthorizationDetailsViewModel d && d.CompanyVesselBudget != null && !d.IsBusy));
                var details = (QuoteAuthorizationDetailsViewModel)wizard.CurrentStep;
                // These figures fit ProjectedAccrual as the accruals plus the quote, 50 + 400 =
                // 450, and the budget is exceeded with spend 900 against an allocation of 1000.
                Assert.True(details.IsBudgetExceed);
                Assert.Equal(450, details.ProjectedAccrual);

                // Assigning SelectedItem directly is what starts the budget lookup for A200, seen
                // in the request body below.
                details.AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper> { Entity = new AccountLookupWrapper(new Lookup { Identifier = "A200", Description = "Stores" }) };
                // The poll waits both for the A200 request and for IsBusy to drop, so the cleared
                // values are read after the null reply is handled.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Body.Contains("\"AccountCode\":\"A200\"")) && !details.IsBusy));

                Assert.Null(details.CompanyVesselBudget);
                Assert.False(details.IsBudgetExceed);
                // With no budget the projected accrual is 0 rather than the 400 quote, so nothing
                // from A100 carries over.
                Assert.Equal(0, details.ProjectedAccrual);
                await PartTestHost.Settle(api);
            }
        }
    }
}
