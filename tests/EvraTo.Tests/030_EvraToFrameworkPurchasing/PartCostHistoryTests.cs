/*
 * Checks that refreshing the part cost history with a maker's reference and a port id looks up the
 * port and runs the paged global part search, filling the collection with the two results the stub
 * returns. The refresh parameters are passed as a dictionary keyed by name. The search body is
 * read back from the stub's recorded requests to check both filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Purchasing.ViewModel.Start.PartCostHistory;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// A part's cost history opened from an order line: the port is looked up, and the earlier
    /// purchases of the maker's reference at that port are searched for.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PartCostHistoryTests
    {
        [Fact]
        public async Task ThePartsEarlierPurchases_AreSearchedByMakersReferenceAndPort()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselAPI/GetPortDetailById/P1" ? Tuple.Create(200, "{\"PortIdentifier\":\"P1\"}")
                : r.Path == "/api/v1/PurchasingAPI/GlobalPartSearchPaged" ? Tuple.Create(200, "{\"Result\":[{\"CoyId\":\"C1\"},{\"CoyId\":\"C2\"}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":50,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var history = new PartCostHistoryViewModel();

                // The count is still polled after this await, as the collection may be filled
                // after RefreshAsync returns.
                await history.RefreshAsync(new Dictionary<string, object> { { "MakersReference", "MR-1" }, { "IsMakersRefenceEditable", false }, { "PortId", "P1" } });

                Assert.True(await PartTestHost.Until(() => history.PartCostHistoryCollection.Count == 2));
                var body = api.Requests.Single(r => r.Path.EndsWith("GlobalPartSearchPaged")).Body;
                Assert.Contains("\"MakersReference\":\"MR-1\"", body);
                Assert.Contains("\"PortId\":\"P1\"", body);
            }
        }
    }
}
