using System.Collections.Generic;
using System.Linq;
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
            Assert.Equal(2, cell.ValueData);
            Assert.Equal("V1", cell.ParametersData["VesselId"]);
            Assert.Equal("NORDIC STAR", cell.ParametersData["VesselName"]);
        }
    }
}
