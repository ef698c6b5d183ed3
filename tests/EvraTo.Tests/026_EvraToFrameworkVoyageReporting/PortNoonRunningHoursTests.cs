/*
 * Opens a new port noon screen whose API reports one main engine and two diesel generators, and
 * waits for the running hours grid to hold three rows.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A new port noon with no saved running hours builds one zero row per engine of the vessel.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PortNoonRunningHoursTests
    {
        [Fact]
        public async Task ANewPortNoon_BuildsARunningHourRowPerEngine()
        {
            // Only the engine count path answers with data. One main engine plus two generators
            // makes the three rows expected below.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetEnginesAndGeneratorCount") ? Tuple.Create(200, "{\"MainEngineCount\":1,\"DieselGeneratorCount\":2}") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new AddEditPortNoonViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageListParameter { VesselId = "V1", PosId = "P1", CanEditView = true });

                // The null-conditional access lets the wait poll before RunningHours or its list
                // exists.
                Assert.True(await PartTestHost.Until(() => screen.RunningHours?.RunningHoursList?.Count == 3));
                await PartTestHost.Settle(api);
            }
        }
    }
}
