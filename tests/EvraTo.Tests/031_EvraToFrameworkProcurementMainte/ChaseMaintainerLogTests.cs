/*
 * Tests that refreshing the chase maintainer log collection loads one page of rows from the vessel
 * purchasing API and lists them in answer order.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.ChaseMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// The chase maintainer's log: the changes made to the chase settings, paged from the vessel
    /// purchasing API.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChaseMaintainerLogTests
    {
        [Fact]
        public async Task TheLog_ListsTheChangesPagedFromTheVesselPurchasingApi()
        {
            // The path is matched exactly, including its upper-case V1 segment. Any other path
            // gets 404.
            using (var api = new LocalApi(r => r.Path == "/api/V1/VesselPurchasingAPI/GetChaseMaintainerLogDetails"
                ? Tuple.Create(200, "{\"Result\":[{\"Action\":\"Edited\",\"UpdatedBy\":\"jsmith\"},{\"Action\":\"Added\"}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":50,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var log = new ChaseMaintainerLogCollectionViewModel(NavigationContext.DesignContext());

                log.Refresh();

                // Refresh returns before the rows arrive, so the test waits until the collection
                // holds both of them.
                Assert.True(await PartTestHost.Until(() => log.Count == 2));
                Assert.Equal(new[] { "Edited", "Added" }, log.Select(l => l.Entity.Action));
                // Only one request is made, and it asks for page 1. The answer reports TotalPages
                // 1, so no second page is fetched.
                Assert.Contains("\"PageNumber\":1", Assert.Single(api.Requests).Body);
            }
        }
    }
}
