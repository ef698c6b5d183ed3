/*
 * Opens the entity supplier currency dialog on supplier order SO1 against a fake API. The API
 * returns the order in USD and a USD and EUR currency list, and it answers false for every other
 * path, including the change request itself. Choosing EUR and saving is expected to post the
 * change, alert the user with the refusal text, and leave the dialog dirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Changing the currency of an entity order's supplier quote: a change the server does not
    /// take is reported, and the dialog stays open with the change still unsaved.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeEntitySupplierCurrencyTests
    {
        [Fact]
        public async Task AChangeTheServerRefuses_IsReported_AndStaysUnsaved()
        {
            // The catch-all false answer is what the save call receives, so it stands for the
            // server turning the change down.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetEntitySupplierOrderDetailsById/SO1") ? Tuple.Create(200, "{\"SupplierOrderId\":\"SO1\",\"SupplierCompanyId\":\"S1\",\"SupplierOrderCurrency\":\"USD\",\"AccountingCompanyId\":\"C1\",\"OrderNumber\":\"PO1\"}")
                : r.Path.EndsWith("/GetCurrencyListForSupplier") ? Tuple.Create(200, "[{\"CurId\":\"USD\"},{\"CurId\":\"EUR\"}]")
                : Tuple.Create(200, "false")))
            {
                var program = PartTestHost.Program();
                var dialog = new EntityChangeCurrencyDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "SelectedSupplier", "SO1" } });
                // Loading goes on after NavigateTo returns. The test waits for both the loaded
                // flag and the currency list before it picks a currency from the list.
                Assert.True(await PartTestHost.Until(() => dialog.IsDataLoaded && dialog.CurrencyList != null));

                dialog.SelectedCurrency = dialog.CurrencyList.Single(c => c.CurId == "EUR");
                dialog.SaveCommand.Execute(null);

                // Waiting for IsBusy to drop as well as for the request means the save's reply has
                // been handled before its effects are checked.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/ChangeEntitySupplierOrderCurrency")) && !dialog.IsBusy));
                Assert.Contains("\"CurrencyId\":\"EUR\"", api.Requests.Single(r => r.Path.EndsWith("/ChangeEntitySupplierOrderCurrency")).Body);
                // The alert is found by its text among the arguments of the calls recorded on the
                // dialog service mock.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Supplier currency could not be changed."))));
                Assert.True(dialog.IsDirty);
                // Settle is awaited on the fake API before the using block disposes it.
                await PartTestHost.Settle(api);
            }
        }
    }
}
