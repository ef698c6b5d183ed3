/*
 * Checks the PPM builder database list against a LocalApi. The lookup call supplies one database
 * type and one status. The list endpoint returns one database when the request body mentions
 * "Ocean" and two otherwise. The test loads the list, then searches, then reads the last list
 * request body to see that the search text and the ticked filter ids went with it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The PPM builder's database list: it lists the databases the PMS library finds, and a search
    /// sends its text with the database types and statuses ticked in its filters.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PPMBuilderDatabaseListTests
    {
        /// <summary>
        /// Requests are matched on this full path, not a suffix, so only this exact endpoint counts
        /// as a list request.
        /// </summary>
        private const string ListPath = "/api/v1/PMSLibrary/GetVesDatabaseSideListResponse";

        [Fact]
        public async Task ASearchSendsItsTextWithTheTickedTypesAndStatuses_AndListsTheDatabases()
        {
            // Both lookup entries come from one call and are told apart by LookupCode. The test
            // never ticks anything, yet T1 and S1 must appear in the search, so the filters start
            // with every option ticked.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVESDatabaseAttributeLookup") ? Tuple.Create(200, "[{\"VdaId\":\"T1\",\"LookupCode\":\"VESDatabaseType\",\"Name\":\"Vessel Database\"},{\"VdaId\":\"S1\",\"LookupCode\":\"VESDatabaseStatus\",\"Name\":\"Completed\"}]")
                : r.Path == ListPath ? Tuple.Create(200, r.Body.Contains("Ocean") ? "{\"Result\":[{\"VDD_ID\":\"D1\"}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}"
                    : "{\"Result\":[{\"VDD_ID\":\"D1\"},{\"VDD_ID\":\"D2\"}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":50,\"PageNumber\":1}")
                : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var list = new PPMBuilderDatabaseStartItemsViewModel(NavigationContext.DesignContext());
                // Refresh starts the first load; the two databases come from the branch for bodies
                // without "Ocean".
                list.Refresh(null);
                Assert.True(await PartTestHost.Until(() => list.Count == 2));
                Assert.Equal(new[] { "D1", "D2" }, list.Select(d => d.VDD_ID));

                list.SearchText = "Ocean";
                list.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => list.Count == 1));
                // Last is needed because the first load also posted to the same path.
                var search = api.Requests.Last(r => r.Path == ListPath).Body;
                Assert.Contains("\"SearchText\":\"Ocean\"", search);
                Assert.Contains("\"DatabaseTypeIds\":[\"T1\"]", search);
                Assert.Contains("\"StatusIds\":[\"S1\"]", search);
                Assert.Equal("D1", list.Single().VDD_ID);
                await PartTestHost.Settle(api);
            }
        }
    }
}
