/*
 * Opens the NAN manager for V1, then opens the same view model again for V2. The stub returns N2
 * when the request body names V2 and N1 otherwise, so the history shows which vessel was last
 * sent.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The NAN manager of a vessel: its history tab lists the vessel's notifications, and opening
    /// the manager again for another vessel lists that vessel's.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NanManagerTests
    {
        [Fact]
        public async Task OpeningTheManagerForAnotherVessel_ListsThatVesselsNotifications()
        {
            // The stub tells vessels apart by the request body, not by the path.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetOBCrewNANHistory"
                ? Tuple.Create(200, r.Body.Contains("\"VesselId\":\"V2\"") ? "[{\"AsnId\":\"N2\"}]" : "[{\"AsnId\":\"N1\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new NANManagerNavigationViewModel();
                var info = new NavigationInfo(NavigationContext.DesignContext(), true);
                screen.NavigateTo(info, "V1");
                // The null-conditional checks allow for the history tab and its list being built
                // asynchronously.
                Assert.True(await PartTestHost.Until(() => screen.NANManagerHistory?.NANHistory?.Any() == true));
                await PartTestHost.Settle(api);

                screen.NavigateTo(info, "V2");
                // Both conditions must hold: the history tab is still among the screen's items
                // after the second navigation, and its list holds exactly N2, with nothing left
                // over from V1.
                Assert.True(await PartTestHost.Until(() => screen.Items.Contains(screen.NANManagerHistory)
                    && screen.NANManagerHistory.NANHistory?.Select(n => n.Entity.AsnId).SequenceEqual(new[] { "N2" }) == true));
                await PartTestHost.Settle(api);
            }
        }
    }
}
