/*
 * Opens the unallocated cash dialog for COY1, with USD as functional currency, against a LocalApi
 * that answers only the company and supplier currency paths. Every other request, including the
 * currency names lookup, gets 404. The bank code lookup must still appear, so loading has to go on
 * past the failed calls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.SubViewModels;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsReceivable
{
    /// <summary>
    /// A customer's unallocated cash credit note: the dialog finishes loading, with its bank lookup,
    /// even when the currency names cannot be loaded.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class UnallocatedCashTests
    {
        [Fact]
        public async Task TheNoteOffersItsBanks_WhenTheCurrencyNamesCannotBeLoaded()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("GetAccountingCompanyById/COY1") ? Tuple.Create(200, "{\"Company\":{\"CmpId\":\"CMP1\"}}")
                : r.Path.EndsWith("GetCurrencyListForSupplier") ? Tuple.Create(200, "[{\"CurId\":\"USD\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new EntityUnallocatedCashDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "AccountingCompanyId", "COY1" }, { "FunctionalCurrency", "USD" },
                });

                // Settle is awaited after the lookup appears, inside the using block, so the
                // remaining requests end before the LocalApi is disposed.
                Assert.True(await PartTestHost.Until(() => dialog.BankCodeLookup != null));
                await PartTestHost.Settle(api);
            }
        }
    }
}
