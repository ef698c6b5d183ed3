/*
 * Drives the vessel overview view model against a local stub API. One test answers the header
 * request with a vessel, then checks that the refresh asks for it by vessel id and fills the
 * overview from the reply. The other test passes a blank id and checks that nothing is requested
 * or shown. Each test builds the host with PartTestHost.Program before it creates the view model,
 * inside the stub's using block.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Homepage.ViewModel.Vessel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Homepage
{
    /// <summary>
    /// A vessel's overview page: opened on a vessel id, it reads the vessel's header from the
    /// marine API and shows the vessel's home page under that header; no vessel, no page.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselOverviewTests
    {
        /// <summary>
        /// Both tests match requests on this exact path, so the view model's header call must use
        /// it unchanged to be seen.
        /// </summary>
        private const string HeaderPath = "/api/V3/VesselDetails/GetVesselHeaderDetail";

        [Fact]
        public async Task TheOverview_ShowsTheVesselsHomePage_UnderItsHeader()
        {
            // Only the header path answers 200 with a vessel. Any other path gets 404 with an
            // empty body.
            using (var api = new LocalApi(r => r.Path == HeaderPath ? Tuple.Create(200, "{\"Id\":\"V1\",\"Name\":\"Evra Star\",\"Imo\":\"9000001\"}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var overview = new VesselOverviewViewModel();

                await overview.RefreshAsync("V1");

                // The vessel id travels in the query string, so refreshing with V1 gives the query
                // ?vesselId=V1.
                Assert.Equal("?vesselId=V1", api.Requests.First(r => r.Path == HeaderPath).Query);
                Assert.NotNull(overview.VesselOverview);
                Assert.Equal("Evra Star", overview.VesselOverview.VesselHeaderDetail.Name);
                Assert.Equal("9000001", overview.VesselOverview.VesselHeaderDetail.Imo);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task WithoutAVesselId_NoPageIsShown()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var overview = new VesselOverviewViewModel();

                // A single space counts as no vessel: no header request goes out and
                // VesselOverview stays null.
                await overview.RefreshAsync(" ");

                Assert.Null(overview.VesselOverview);
                Assert.DoesNotContain(api.Requests, r => r.Path == HeaderPath);
            }
        }
    }
}
