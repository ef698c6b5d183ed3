/*
 * Runs the supplier order currency screen against a fake API. The API serves order S1 in USD and a
 * USD and EUR list, and it answers false both to the supplier-in-order check and to the change
 * itself. After EUR is chosen and saved, the screen must stay dirty, must never raise Closed, and
 * must show the refusal alert exactly once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.ChangeSupplierOrderCurrency;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Changing a supplier order's currency: a change the purchasing API does not make is told to
    /// the user, and the screen stays open with the change unsaved.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeOrderCurrencyTests
    {
        [Fact]
        public async Task AChangeTheServiceRefuses_KeepsTheScreenOpenAndUnsaved()
        {
            // The existence check also answers false, yet the test still expects the change
            // request to be sent, so that answer must not stop the save.
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetSupplierOrderDetailsById/S1" ? Tuple.Create(200, "{\"SupplierCompanyId\":\"SUP1\",\"SupplierOrderCurrency\":\"USD\",\"AccountingCompanyId\":\"C1\",\"OrderNumber\":\"PO1\",\"SupplierOrderId\":\"S1\"}")
                : r.Path == "/api/v1/AccountsAPI/GetCurrencyListForSupplier" ? Tuple.Create(200, "[{\"CurId\":\"USD\"},{\"CurId\":\"EUR\"}]")
                : r.Path.EndsWith("/CheckSupplierExistsInPO") || r.Path.EndsWith("/ChangeSupplierOrderCurrency") ? Tuple.Create(200, "false")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var change = new ChangeCurrencyNavigationViewModel();
                // Closed is recorded in a flag so the test can show afterwards that the refusal
                // never closed the screen.
                var closed = false;
                change.Closed += (s, e) => closed = true;
                change.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "SelectedSupplier", "S1" } });
                Assert.True(await PartTestHost.Until(() => change.IsDataLoaded && change.CurrencyList != null));

                change.SelectedCurrency = change.CurrencyList.Single(c => c.CurId == "EUR");
                change.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/ChangeSupplierOrderCurrency"))));
                // The checks follow Settle, so they see the screen's state after the change
                // request rather than while it is still being sent.
                await PartTestHost.Settle(api);
                Assert.True(change.IsDirty);
                Assert.False(closed);
                // Times.Once requires exactly one alert with this text, so a second alert for the
                // same refusal would fail the test.
                program.Dialogs.Verify(d => d.Alert("Supplier currency could not be changed."), Times.Once());
            }
        }
    }
}
