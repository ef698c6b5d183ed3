using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The lineups opened from the superintendent dashboard: the technical fleets are loaded and
    /// one of them is picked, also when the user has a single fleet.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LineupFromDashboardTests
    {
        [Fact]
        public async Task ASingleTechnicalFleet_IsPicked()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetTechinalOfficeAndFleetDetail/True") ? "[{\"FleetId\":\"F1\",\"FleetDescription\":\"North\"}]" : "null")))
            {
                PartTestHost.Program();
                var lineups = new LineUpStartItemsViewModel(NavigationContext.DesignContext());

                await lineups.GetTechnicalFleetDetails();

                Assert.Equal("F1", lineups.SelectedTechnicalFleet.FleetId);
                await PartTestHost.Settle(api);
            }
        }
    }
}
