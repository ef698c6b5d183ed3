/*
 * Drives the entity payments-to-be-applied tab from a ticked customer through to the finalise
 * dialog. Navigation is a Moq INavigationService wrapped in a ModuleNavigationService and
 * registered in the program's container. Its NavigateDialog callback captures the parameter
 * dictionary the tab passes. The customers and the paid groups both come from LocalApi, and the
 * test waits for each in turn, because the group request follows the customer tick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Paid;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsReceivable
{
    /// <summary>
    /// An entity company's payments to be applied: a ticked paid customer lists its paid groups
    /// from the accounts API, and Save opens the finalise dialog for the selected group as paid.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PaymentsToBeAppliedTests
    {
        [Fact]
        public async Task ATickedCustomer_ListsItsPaidGroups_AndSaveFinalisesTheSelectedOne()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetSalesPaidCustomersByCoy/COY1" ? Tuple.Create(200, "[{\"CompanyId\":\"CUS1\",\"SupplierType\":\"C\"}]")
                : r.Path == "/api/v1/AccountsAPI/GetSalePaidPayrunGroupDetByCoy" ? Tuple.Create(200, "[{\"CustomerId\":\"CUS1\",\"CustomerType\":\"C\",\"PayRunNo\":\"PR1\",\"PaidDate\":\"2026-02-02T00:00:00\"}]")
                : Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                Dictionary<string, object> dialog = null;
                // Only this module name and view name match the setup. A dialog opened under any
                // other name leaves dialog null, and indexing it at the end then throws.
                navigation.Setup(n => n.NavigateDialog("AccountsReceivable", "FinaliseReceivablePaymentEntityDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => dialog = (Dictionary<string, object>)p);
                var tab = new EntityPaymentsToBeAppliedTabViewModel(NavigationContext.DesignContext(), true, false);
                // The first hyperlink tab is cast to the paid customers tab and selected before
                // Refresh. Its customers are then awaited after Refresh.
                var customers = (PaidCustomerTabEntityViewModel)tab.HyperlinkTabs[0];
                customers.IsSelected = true;
                tab.Refresh(new AccountingCompanyPreviewWrapperViewModel(new AccountingCompanyPreview { AccountingCompanyId = "COY1" }, NavigationContext.DesignContext()));

                Assert.True(await PartTestHost.Until(() => customers.Customers != null));
                // Ticking the single customer starts the group request. That request's body must
                // carry both the company id and the customer id.
                customers.Customers.Single().IsCheckSelected = true;

                Assert.True(await PartTestHost.Until(() => tab.InvoiceGroups.Count == 1));
                var request = api.Requests.Single(r => r.Path.EndsWith("GetSalePaidPayrunGroupDetByCoy")).Body;
                Assert.Contains("\"AccountingCompanyId\":\"COY1\"", request);
                Assert.Contains("\"CustomerId\":\"CUS1\"", request);
                // With no group selected the finalise command is disabled. Selecting the one group
                // lets it run.
                Assert.False(tab.FinaliseReceivablePaymentCommand.CanExecute(null));
                tab.SelectedItem = tab.InvoiceGroups.Single();
                tab.FinaliseReceivablePaymentCommand.Execute(null);

                // Assert.Same proves the dialog receives the selected group itself, not a copy,
                // along with IsPaid set to true.
                Assert.Same(tab.SelectedItem, dialog["Invoices"]);
                Assert.Equal(true, dialog["IsPaid"]);
                tab.Cleanup();
                await PartTestHost.Settle(api);
            }
        }
    }
}
