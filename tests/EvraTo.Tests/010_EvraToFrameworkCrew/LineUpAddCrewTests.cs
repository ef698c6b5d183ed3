/*
 * Loads the add crew screen for lineup L1 of vessel V1 and waits until its crew list fills. It
 * then reloads the screen for L2 and returns the offsigner service ids the screen lists; the two
 * tests differ only in the L2 answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The crew offered for a lineup: the add crew screen lists the crewing API's crew for the
    /// lineup's vessel and lineup, and a reload for another lineup lists that lineup's crew.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LineUpAddCrewTests
    {
        /// <summary>
        /// Builds the navigation parameters; the onsigner/offsigner callback does nothing, as these
        /// tests only read the list.
        /// </summary>
        private static Dictionary<string, object> Lineup(string lineupId)
        {
            return new Dictionary<string, object>
            {
                { "VesselId", "V1" },
                { "LineupId", lineupId },
                { "SelectedOnsignerOffsigner", (Action<dynamic, dynamic>)((on, off) => { }) },
                { "VesselGenType", "P" }
            };
        }

        private static async Task<List<string>> CrewAfterReload(string secondLineupCrew)
        {
            // Paths are matched exactly, lineup id last; any other path gets 200 with a null body.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewDetailsForLineup/V1/L1" ? Tuple.Create(200, "[{\"OffsignerServiceId\":\"S1\"}]")
                : r.Path == "/api/v1/CrewingAPI/GetCrewDetailsForLineup/V1/L2" ? Tuple.Create(200, secondLineupCrew)
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new LineUpAddCrewViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), Lineup("L1"));
                // Waiting for L1's row makes the empty case meaningful: an empty result then means
                // S1 was replaced, not that nothing loaded.
                Assert.True(await PartTestHost.Until(() => screen.CrewDetailsList != null && screen.CrewDetailsList.Any()));

                await screen.RefreshAsync(Lineup("L2"));

                await PartTestHost.Settle(api);
                return screen.CrewDetailsList.Select(x => x.Entity.OffsignerServiceId).ToList();
            }
        }

        [Fact]
        public async Task AReloadForAnotherLineup_ListsThatLineupsCrew()
        {
            Assert.Equal(new[] { "S2" }, await CrewAfterReload("[{\"OffsignerServiceId\":\"S2\"}]"));
        }

        [Fact]
        public async Task AReloadForALineupWithNoCrew_ListsNoCrew()
        {
            Assert.Empty(await CrewAfterReload("[]"));
        }
    }
}
