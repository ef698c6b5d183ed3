/*
 * Checks the issue batch tab's header and counts against the in-progress batch sales invoice
 * endpoint. The reply is rebuilt from the captured found variable on every request, so reassigning
 * found before the refresh makes the server report no batches.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceSupportDashboard;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The finance support dashboard's issue batch requests: the tab header counts the batch
    /// requests in progress, and a refresh that finds none shows the plain header again.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityFinanceSupportDashboardTests
    {
        [Fact]
        public async Task TheIssueBatchHeader_CountsTheRequests_AndARefreshWithNoneShowsThePlainHeader()
        {
            // Three batches over two companies. The header counts 3 batches, while CoyIdList holds
            // 2 entries, one for C1 and one for C2.
            var found = "[{\"CoyId\":\"C1\",\"BatchNo\":\"B1\"},{\"CoyId\":\"C1\",\"BatchNo\":\"B2\"},{\"CoyId\":\"C2\",\"BatchNo\":\"B3\"}]";
            using (var api = new LocalApi(r => r.Path == "/api/V2/FinanceAPI/GetInprogressBatchSalesInv"
                ? Tuple.Create(200, "{\"Result\":" + found + ",\"TotalPages\":1,\"TotalRecords\":3,\"PageSize\":3000,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new IssueBatchRequestTabViewModel(NavigationContext.DesignContext());
                Assert.True(await PartTestHost.Until(() => tab.IssueBatchTabHeader == "Issue Batch Request(3)"));
                Assert.Equal(2, tab.CoyIdList.Count);

                found = "[]";
                tab.Refresh(null);
                // Waiting for a second request shows that the plain header comes from the
                // refresh's empty reply and not from the earlier state.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count == 2 && tab.IssueBatchTabHeader == "Issue Batch Request"));
                // IssuBatchCount drops to 0 with the empty result.
                Assert.Equal(0, tab.IssuBatchCount);
                await PartTestHost.Settle(api);
            }
        }
    }
}
