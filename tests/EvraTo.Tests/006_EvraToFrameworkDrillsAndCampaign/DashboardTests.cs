/*
 * Checks the dashboard in two ways. The first test builds a row view model from an in-memory
 * overview detail, whose due cell's SelectCommand passes a LandingPageDetails to the
 * ActionCommandMethod callback. The second test runs the data service call for the overview
 * against a local API stub that answers only the V2 overview path. The first test needs no server,
 * and the second checks both the rows read back and the JSON body sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DrillsAndCampaigns
{
    /// <summary>
    /// The drills and campaigns dashboard: a click on a vessel's count of an area hands the page
    /// the cell it opens the vessel's drills by (the state, the area and the vessel).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DashboardTests
    {
        [Fact]
        public void AVesselsDueCount_HandsThePageItsStateAreaAndVessel()
        {
            var clicked = new List<LandingPageDetails>();
            // ActionCommandMethod is set to clicked.Add, so each cell click is recorded in order
            // for the asserts.
            var row = new DrillAndCampaignOverviewDetailViewModel(new DrillAndCampaignOverviewDetail
            {
                VesselId = "V1",
                VesselName = "NORDIC STAR",
                DueDetail = new List<DrillCampaignStatisticsResponse> { new DrillCampaignStatisticsResponse { VesselId = "V1", VesselName = "NORDIC STAR", CategoryId = "CAT1", CategoryName = "Fire", DueCount = 2 } },
            }, NavigationContext.DesignContext()) { ActionCommandMethod = clicked.Add };

            row.DueDetail.Single().SelectCommand.Execute(null);

            var cell = Assert.Single(clicked);
            Assert.Equal(DrillAndCampaignLandingType.Due, cell.Type);
            Assert.Equal("CAT1", cell.Id);
            // ValueData carries the DueCount 2 of the clicked statistic, and ParametersData
            // carries the vessel's id and name.
            Assert.Equal(2, cell.ValueData);
            Assert.Equal("V1", cell.ParametersData["VesselId"]);
            Assert.Equal("NORDIC STAR", cell.ParametersData["VesselName"]);
        }

        [Fact]
        public async Task TheDashboardRequest_SendsTheVesselFilterPicked_AndReadsItsRows()
        {
            using (var api = new LocalApi(r => r.Path == "/api/V2/DrillCampaignMaintainerAPI/GetDrillAndCampaignOverViewDetail"
                ? Tuple.Create(200, "[{\"VesselId\":\"V1\",\"VesselName\":\"NORDIC STAR\"}]")
                : Tuple.Create(404, "")))
            {
                // PartTestHost.Program supplies the program whose DataService sends the call.
                var program = PartTestHost.Program();

                var rows = await program.DataService.SSDrillCampaignMaintainerAPI.GetDrillAndCampaignOverViewDetail(
                    new EvraTo.Contracts.Custom.DrillCampaign.DrillCampaignStatisticsRequest { Item = new UserMenuItem { Identifier = "F1", DisplayText = "Fleet One" } }, CancellationToken.None);

                Assert.Equal("NORDIC STAR", Assert.Single(rows).VesselName);
                Assert.Contains("\"Identifier\":\"F1\"", api.Requests.Single().Body);
            }
        }
    }
}
