/*
 * Drives the company currency editor against a LocalApi fake that answers the available-currency,
 * company-currency and save routes, and returns 404 for any other path. The test waits for the
 * load, maps the one available currency, marks it default and saves. It then checks that the
 * recorded save request body still carries the currency's nested name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// A company's currencies: a currency moved from the available list to the company's keeps
    /// its name, and the save sends it so.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CompanyMaintainerCurrenciesTests
    {
        [Fact]
        public async Task AddingACurrency_SavesItWithItsName()
        {
            // The checks run in order: a path ending in /GetCurrencies gets a one-currency list
            // whose name sits inside a nested Currency object, the company's own list starts
            // empty, and the save answers an empty object.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCurrencies") ? Tuple.Create(200, "[{\"CurrencyCode\":\"EUR\",\"Currency\":{\"CurrencyName\":\"Euro\"}}]")
                : r.Path.Contains("/GetCurrenciesByCompanyId") ? Tuple.Create(200, "[]")
                : r.Path.EndsWith("/SaveCompanyCurrency") ? Tuple.Create(200, "{}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var currencies = new CompanyMaintainerAddEditCurrenciesViewModel(new CompanyMaintainerCurrenciesParameters(null, "C1"));
                // The available list fills asynchronously, so the test polls until loading has
                // ended with exactly one currency before touching it.
                Assert.True(await PartTestHost.Until(() => !currencies.IsBusy && currencies.AvailableCurrencyList.Count == 1));

                // The command takes the selected rows as a list of objects, so passing the one
                // available row should leave exactly one mapped currency.
                currencies.AddCurrencyMappingCommand.Execute(new List<object> { currencies.AvailableCurrencyList[0] });
                // Assert.Single returns that one mapped currency, so it can be marked default
                // before the save.
                Assert.Single(currencies.MappedCurrencyList).Default = true;
                currencies.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/SaveCompanyCurrency"))));
                Assert.Contains("\"CurrencyName\":\"Euro\"", api.Requests.First(r => r.Path.EndsWith("/SaveCompanyCurrency")).Body);
            }
        }
    }
}
