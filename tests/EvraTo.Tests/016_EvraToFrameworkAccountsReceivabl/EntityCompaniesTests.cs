/*
 * Loads the accounts receivable start list of entity companies from a local web API, then searches
 * it through the side filter. The load and the search post to the same companies path. The test
 * therefore counts requests ending in GetEntityAccCompanyByUser and reads the body of the last
 * one.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsReceivable
{
    /// <summary>
    /// The accounts receivable start list of the user's entity accounting companies: loaded from
    /// the accounts API with the first selected, and searched again through its side filter.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityCompaniesTests
    {
        [Fact]
        public async Task TheUsersCompanies_AreListed_AndTheFiltersSearchAsksForThemByIdOrName()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetEntityAccCompanyByUser"
                ? Tuple.Create(200, "[{\"CoyId\":\"C1\"},{\"CoyId\":\"C2\"}]")
                : Tuple.Create(404, "")))
            {
                // This test uses PartTestHost for the program services and polling, rather than
                // the certificates host.
                PartTestHost.Program();
                var list = new AccountsReceivableEntityStartItemsViewModel(NavigationContext.DesignContext());

                list.Refresh(new AccountsReceivableStartParameter());
                Assert.True(await PartTestHost.Until(() => list.Count == 2));
                // The first loaded company becomes the selected item, as the very same instance.
                Assert.Same(list.First(), list.SelectedItem);

                list.SideListFilter.SearchText = "Ace";
                list.SideListFilter.SearchCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("GetEntityAccCompanyByUser")) == 2));
                var body = api.Requests.Last(r => r.Path.EndsWith("GetEntityAccCompanyByUser")).Body;
                // The one search text is sent as both the company id and the company name.
                Assert.Contains("\"AccountingCompanyId\":\"Ace\"", body);
                Assert.Contains("\"AccountingCompanyName\":\"Ace\"", body);
            }
        }
    }
}
