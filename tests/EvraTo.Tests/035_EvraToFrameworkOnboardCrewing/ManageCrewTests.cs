/*
 * Tests the manage crew screen and its two tabs against a stub that Api builds fresh for each
 * test. In that stub, vessel V1 is in port P1 Rotterdam, has one joiner, C2 with set S2, and one
 * leaver, C1, and the sign-on/sign-off save answers an empty object. The first test navigates the
 * same screen twice before saving. The other two refresh one tab twice on the same day and check
 * that the listed crew member is dated today.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.ManageCrew;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Managing a vessel's crew: the on-signer and off-signer tabs list the vessel's joiners and
    /// leavers dated today, and a save sends the crew ticked and changed in the tabs shown.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ManageCrewTests
    {
        /// <summary>
        /// Each test owns its stub and disposes it with a using block; any path not matched below
        /// returns 404.
        /// </summary>
        private static LocalApi Api()
        {
            // The active-port path must end in V1, so a request for any other vessel gets 404.
            return new LocalApi(r => r.Path.EndsWith("/GetVesselCurrentActivePort/V1") ? Tuple.Create(200, "{\"PortId\":\"P1\",\"PortName\":\"Rotterdam\"}")
                : r.Path.EndsWith("/GetOnboardJoinerLeaverList") ? Tuple.Create(200, "[{\"OnSignerCrewId\":\"C2\",\"OnSignerSetId\":\"S2\"}]")
                : r.Path.EndsWith("/GetUnsyncCrewDetailForSignOff") ? Tuple.Create(200, "[{\"OffSignerCrewId\":\"C1\"}]")
                : r.Path.Contains("/ManageCrewSignOffSignOnDetail/") ? Tuple.Create(200, "{}")
                : Tuple.Create(404, ""));
        }

        [Fact]
        public async Task OpenedAgain_ASaveSendsTheCrewTickedInTheTabShown()
        {
            using (var api = Api())
            {
                PartTestHost.Program();
                var screen = new ManageCrewNavigationViewModel();
                var info = new NavigationInfo(NavigationContext.DesignContext(), true);
                screen.NavigateTo(info, new OnboardCrewingStartParameter { VesselId = "V1" });
                // The joiner appearing in the on-signers tab shows that the first navigation has
                // finished loading.
                Assert.True(await PartTestHost.Until(() => screen.Items != null && screen.Items.OfType<ManageCrewOnsignersTabItemViewModel>().Single().OnSigner.Any()));
                await PartTestHost.Settle(api);
                // Navigates again with the same parameter, as when the screen is opened a second
                // time.
                screen.NavigateTo(info, new OnboardCrewingStartParameter { VesselId = "V1" });
                await PartTestHost.Settle(api);

                // The tab is looked up after the second navigation, so the tick goes to the tab
                // the screen shows now.
                var onSigners = screen.Items.OfType<ManageCrewOnsignersTabItemViewModel>().Single();
                onSigners.OnSigner.Single().IsCrewSelected = true;
                // Moving the date to tomorrow makes a change in the tab alongside the tick.
                onSigners.Date = DateTime.Today.AddDays(1);
                Assert.True(screen.SaveCommand.CanExecute(null));
                screen.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.Contains("/ManageCrewSignOffSignOnDetail/"))));
                // The save body names the ticked joiner, C2.
                Assert.Contains("\"OnSignerCrewId\":\"C2\"", api.Requests.Single(r => r.Path.Contains("/ManageCrewSignOffSignOnDetail/")).Body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheOffSignersTabRefreshedAgainTheSameDay_DatesItsLeavers()
        {
            using (var api = Api())
            {
                PartTestHost.Program();
                // The tab is built on its own; its second argument is an action, and an empty one
                // is passed.
                var tab = new ManageCrewOffsignersTabItemViewModel(NavigationContext.DesignContext(), () => { });
                tab.Refresh(new OnboardCrewingStartParameter { VesselId = "V1" });
                // The date and the leaver list arrive through separate requests, so the wait
                // covers both.
                Assert.True(await PartTestHost.Until(() => tab.Date != null && tab.OffSigner.Any()));
                await PartTestHost.Settle(api);

                // Keeps the first list so the wait below can tell when the second refresh has
                // replaced it.
                var first = tab.OffSigner;
                tab.Refresh(new OnboardCrewingStartParameter { VesselId = "V1" });
                // Requires a new list instance, not just a non-empty one.
                Assert.True(await PartTestHost.Until(() => tab.OffSigner != first && tab.OffSigner.Any()));
                await PartTestHost.Settle(api);

                // The leaver from the second refresh still gets today's date even though the tab's
                // date was already set by the first refresh.
                Assert.Equal(DateTime.Today, tab.OffSigner.Single().Date);
            }
        }

        [Fact]
        public async Task TheOnSignersTabRefreshedAgainTheSameDay_DatesItsJoiners()
        {
            using (var api = Api())
            {
                PartTestHost.Program();
                var tab = new ManageCrewOnsignersTabItemViewModel(NavigationContext.DesignContext(), () => { });
                tab.Refresh(new OnboardCrewingStartParameter { VesselId = "V1" });
                Assert.True(await PartTestHost.Until(() => tab.Date != null && tab.OnSigner.Any()));
                await PartTestHost.Settle(api);

                // Keeps the first joiner list so the wait can detect the list that the second
                // refresh produces.
                var first = tab.OnSigner;
                tab.Refresh(new OnboardCrewingStartParameter { VesselId = "V1" });
                Assert.True(await PartTestHost.Until(() => tab.OnSigner != first && tab.OnSigner.Any()));
                await PartTestHost.Settle(api);

                // The joiner from the same-day second refresh is also dated today.
                Assert.Equal(DateTime.Today, tab.OnSigner.Single().Date);
            }
        }
    }
}
