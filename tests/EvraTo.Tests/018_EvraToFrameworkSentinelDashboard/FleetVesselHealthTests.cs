/*
 * Checks the fleet vessel grid against a fake Sentinel API. Refresh asks the dashboard detail for
 * fleet F1 and merges the per-dimension values into each vessel. It sets the vessel and red
 * counts, then orders the rows by the selected sort option. The second test fails the detail call
 * and expects a null list for both an all-vessels grid and a red-only grid.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.SentinelDashboard.ViewModel.FleetDetails;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.SentinelDashboard
{
    /// <summary>
    /// The Sentinel dashboard's vessel health grid for a fleet: the vessels, their health per
    /// dimension and the fleet's counts come from the Sentinel API (here on 127.0.0.1); the grid
    /// opens sorted lowest score first with unscored vessels last, and re-sorts by the chosen order.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FleetVesselHealthTests
    {
        /// <summary>
        /// V2 has no total value or colour. V3 has the lowest value, is red, and has one dimension
        /// value with an active override; V1 is green with the highest value.
        /// </summary>
        private const string Detail = "{\"VesselDetail\":["
            + "{\"VesselId\":\"V1\",\"VesselName\":\"Coral Dawn\",\"VesselModelTotalValue\":3.1,\"VesselModelTotalValueColor\":\"Green\"},"
            + "{\"VesselId\":\"V2\",\"VesselName\":\"Aster\"},"
            + "{\"VesselId\":\"V3\",\"VesselName\":\"Silver Wake\",\"VesselModelTotalValue\":1.2,\"VesselModelTotalValueColor\":\"Red\"}],"
            + "\"ModelValueDetail\":[{\"VesselId\":\"V3\",\"ModelDimensionId\":\"SNTL10000001\",\"ModelValueColor\":\"Red\",\"HasActiveOverride\":true}]}";

        [Fact]
        public async Task FleetVessels_ComeFromTheSentinelApi_LowestScoreFirst_AndReSortByTheChosenOrder()
        {
            // Only the three Sentinel paths answer. Any other path gets 404.
            using (var api = new LocalApi(r => r.Path.EndsWith("/SentinelAPI/GetSentinelModelDimension") ? Tuple.Create(200, "[{\"ModelDimensionId\":\"SNTL10000000\",\"ModelDimensionName\":\"Overall\",\"ModelDimensionLevel\":0}]")
                : r.Path.EndsWith("/SentinelAPI/GetSentinelDashboardDetail") ? Tuple.Create(200, Detail)
                : r.Path.EndsWith("/SentinelAPI/GetSentinelAverageValue") ? Tuple.Create(200, "[]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var grid = new FleetVesselViewModel(NavigationContext.DesignContext(), new SentinelDashboardDetailRequest { FleetId = "F1", MenuType = "F", UserId = "U1" });

                // Refresh is awaited directly, so its data is ready without polling.
                await grid.Refresh(null);

                // The lowest score comes first: V3 at 1.2, then V1 at 3.1. V2 has no score and is
                // placed last.
                Assert.Equal(new[] { "Silver Wake", "Coral Dawn", "Aster" }, grid.VesselHealthDetails.Select(v => v.VesselName));
                Assert.Equal(3, grid.VesselsCount);
                // Only V3 has a red colour.
                Assert.Equal(1, grid.VesselsWithRedCount);
                // The override flag comes from V3's entry in ModelValueDetail. V3 is the first
                // row.
                Assert.True(grid.VesselHealthDetails.First().HasActiveOverrideScore);
                Assert.Contains("\"FleetId\":\"F1\"", api.Requests.Single(r => r.Path.EndsWith("GetSentinelDashboardDetail")).Body);

                // Each sort option must have its own identifier, so the `First` lookups below pick
                // the intended option and no other.
                Assert.Equal(grid.VesselSortBy.Count, grid.VesselSortBy.Select(s => s.Identifier).Distinct().Count());
                grid.SelectedVesselSortBy = grid.VesselSortBy.First(s => s.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.HighestScore));
                // The highest score comes first (3.1 then 1.2), and the unscored V2 still comes
                // last.
                Assert.Equal(new[] { "Coral Dawn", "Silver Wake", "Aster" }, grid.VesselHealthDetails.Select(v => v.VesselName));

                grid.SelectedVesselSortBy = grid.VesselSortBy.First(s => s.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.AlphabeticalAscending));
                // Alphabetical order puts the unscored V2 first by its name.
                Assert.Equal(new[] { "Aster", "Coral Dawn", "Silver Wake" }, grid.VesselHealthDetails.Select(v => v.VesselName));
            }
        }

        [Fact]
        public async Task WhenTheFleetVesselsCannotBeLoaded_TheGridOpensEmpty_WithOrWithoutAColourFilter()
        {
            // The detail endpoint is not matched, so it gets a 500 reply. The dimension and
            // average calls still succeed.
            using (var api = new LocalApi(r => r.Path.EndsWith("/SentinelAPI/GetSentinelModelDimension") ? Tuple.Create(200, "[{\"ModelDimensionId\":\"SNTL10000000\",\"ModelDimensionName\":\"Overall\",\"ModelDimensionLevel\":0}]")
                : r.Path.EndsWith("/SentinelAPI/GetSentinelAverageValue") ? Tuple.Create(200, "[]")
                : Tuple.Create(500, "")))
            {
                PartTestHost.Program();
                var request = new SentinelDashboardDetailRequest { FleetId = "F1", MenuType = "F", UserId = "U1" };
                var grid = new FleetVesselViewModel(NavigationContext.DesignContext(), request);
                // The object initializer runs after the constructor, so this grid is set to
                // red-only before its Refresh.
                var redGrid = new FleetVesselViewModel(NavigationContext.DesignContext(), request) { ShowAllVesselsFlag = false, ShowVesselsWithRedFlag = true };

                await grid.Refresh(null);
                await redGrid.Refresh(null);

                // A failed load leaves the list null rather than empty, with or without the colour
                // filter.
                Assert.Null(grid.VesselHealthDetails);
                Assert.Null(redGrid.VesselHealthDetails);
                Assert.Equal(0, grid.VesselsCount);
            }
        }
    }
}
