using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Tests.FrameworkCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A vessel's crew list tab loads its rows as CrewListTabViewModel.FetchCrewListDetailListAsync
    /// does: every page of the crewing API's V5 paged crew list for the vessel, 2000 rows a page,
    /// with the signed-in user's token. (The tab itself cannot load under Mono: its static
    /// fields need WPF's FrameworkPropertyMetadata, so its row merge and booking rules do not run here.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewListTabTests
    {
        [Fact]
        public async Task TheVesselsCrewList_IsReadPageByPage_UntilTheLastPage()
        {
            using (var api = new LocalApi(r => r.Path != "/api/V5/CrewingAPI/GetCrewListPaged" ? Tuple.Create(404, "")
                : (int)JObject.Parse(r.Body)["PageNumber"] == 1 ? Tuple.Create(200, "{\"TotalPages\":2,\"Result\":[{\"SvlId\":\"B1\",\"CrewServiceId\":\"S1\"},{\"SvlId\":\"B1\",\"CrewServiceId\":\"S2\"}]}")
                : Tuple.Create(200, "{\"TotalPages\":2,\"Result\":[{\"SvlId\":\"B2\",\"CrewServiceId\":\"S3\"}]}")))
            {
                var program = PartTestHost.Program();
                var request = new CrewListRequest { VesselId = "V1", PageSize = 2000 };

                var rows = await request.GetTotalItemsFromPagedAPIAsync(r => program.DataService.SSCrewingAPI.GetCrewListPaged(r, CancellationToken.None));

                Assert.Equal(new[] { "S1", "S2", "S3" }, rows.Select(x => x.CrewServiceId));
                var sent = api.Requests.ToList();
                Assert.Equal(2, sent.Count);
                Assert.All(sent, r => Assert.Contains("\"VesselId\":\"V1\"", r.Body));
                Assert.Equal(2, (int)JObject.Parse(sent[1].Body)["PageNumber"]);
                Assert.Equal("Bearer jwt-1", sent[0].Authorization);
            }
        }
    }
}
