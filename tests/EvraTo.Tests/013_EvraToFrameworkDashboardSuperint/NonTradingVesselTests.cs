/*
 * The stub answers the non-trading vessel detail path with V1 when the path ends in /F1, and with
 * V2 for any other selection. The test refreshes the drill-down with F1, waits for V1, and lets
 * the API go quiet. It then refreshes with F2. Settling between the two refreshes means any
 * response still arriving belongs to the second selection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.NonTradingVessel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The non-trading vessels drill-down lists the vessels the superintendent dashboard API gives
    /// for the side list's selection.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NonTradingVesselTests
    {
        [Fact]
        public async Task ANewSelection_ListsItsOwnVessels()
        {
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v2/nontradingvesseldetail/")
                ? Tuple.Create(200, r.Path.EndsWith("/F1") ? "[{\"VesId\":\"V1\"}]" : "[{\"VesId\":\"V2\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var view = new NonTradingVesselDetailsViewModel(new Mock<IRegionManager>().Object, new EventAggregator());

                view.Refresh(new DashboardContentParameters { ViewKey = "NonTradingVesselDetailsView", TypeId = 2, SelectedFilterId = "F1" });
                // The null check is needed because VesselDetails is unset until the first load
                // completes.
                Assert.True(await PartTestHost.Until(() => view.VesselDetails != null && view.VesselDetails.Any(v => v.VesId == "V1")));
                await PartTestHost.Settle(api);

                view.Refresh(new DashboardContentParameters { ViewKey = "NonTradingVesselDetailsView", TypeId = 2, SelectedFilterId = "F2" });
                Assert.True(await PartTestHost.Until(() => view.VesselDetails.Any(v => v.VesId == "V2")));
                // Comparing the exact sequence fails if any V1 row from the first selection is
                // still listed next to V2.
                Assert.Equal(new[] { "V2" }, view.VesselDetails.Select(v => v.VesId));
                await PartTestHost.Settle(api);
            }
        }
    }
}
