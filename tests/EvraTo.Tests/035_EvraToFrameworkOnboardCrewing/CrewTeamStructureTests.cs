/*
 * Loads the crew team tab from a stub that serves the team hierarchy and each team's approvers.
 * The first test checks the tree shape, which team is selected and how approvers are numbered. The
 * second test delays the second hierarchy load, selects a team while that reload is still in
 * flight, and checks that the tree is still shown afterwards.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewTeamStructureTab;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The vessel's crew teams: the teams from the onboard crew API hang under a root named after
    /// the vessel, and the first team is selected with its approvers numbered in order.
    /// (Cancelling a team asks through dialog parameters that read WPF's Application, which the
    /// Mono host lacks.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewTeamStructureTests
    {
        [Fact]
        public async Task TheVesselsTeams_AreShown_AndTheFirstIsSelectedWithItsApprovers()
        {
            // The stub serves two teams, Deck and Engine, and two approvers: C1 marked as team
            // lead, C2 without that flag.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselCrewTeamHierarchy") ? Tuple.Create(200, "[{\"CthId\":\"T1\",\"TeamName\":\"Deck\"},{\"CthId\":\"T2\",\"TeamName\":\"Engine\"}]")
                : r.Path.EndsWith("/GetTeamApproverDetail") ? Tuple.Create(200, "[{\"CrewId\":\"C1\",\"IsTeamLead\":true},{\"CrewId\":\"C2\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The root node takes its name from VesselName, so it is set before Refresh, which
                // takes the vessel id.
                var tab = new CrewTeamStructureTabViewModel(NavigationContext.DesignContext()) { VesselName = "Evra Star" };
                tab.Refresh("V1");

                // Waiting on the approver count covers the whole chain: the hierarchy load,
                // selection of the first team, then that team's approver load.
                Assert.True(await PartTestHost.Until(() => tab.TeamApproverList.Count == 2));
                var root = tab.CrewTeamList.Single().Node;
                Assert.Equal("Evra Star", root.TeamName);
                Assert.Equal(new[] { "Deck", "Engine" }, root.ChildDetails.Select(t => t.Node.TeamName));
                Assert.Equal("T1", tab.SelectedTeam.Node.CthId);
                // Serial numbers follow list order, so C1 gets 1 and C2 gets 2.
                Assert.Equal(new[] { 1, 2 }, tab.TeamApproverList.Select(a => a.SerialNumber));
                // The approver request names the selected team, T1, in its body.
                Assert.Contains("\"CthId\":\"T1\"", api.Requests.Single(r => r.Path.EndsWith("/GetTeamApproverDetail")).Body);

                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task PickingATeamWhileTheTeamsReload_KeepsTheTeamsShown()
        {
            // Counts the hierarchy requests across both refreshes; the stub reads and increments
            // it on each call.
            var loads = 0;
            using (var api = new LocalApi(r =>
            {
                if (r.Path.EndsWith("/GetVesselCrewTeamHierarchy"))
                {
                    // Only the second load sleeps for 1.5 seconds, so the first refresh completes
                    // quickly and the reload stays pending long enough to select during it.
                    if (++loads == 2)
                    {
                        System.Threading.Thread.Sleep(1500);
                    }
                    return Tuple.Create(200, "[{\"CthId\":\"T1\",\"TeamName\":\"Deck\"},{\"CthId\":\"T2\",\"TeamName\":\"Engine\"}]");
                }
                return r.Path.EndsWith("/GetTeamApproverDetail") ? Tuple.Create(200, "[]") : Tuple.Create(404, "");
            }))
            {
                PartTestHost.Program();
                var tab = new CrewTeamStructureTabViewModel(NavigationContext.DesignContext()) { VesselName = "Evra Star" };
                tab.Refresh("V1");
                Assert.True(await PartTestHost.Until(() => tab.SelectedTeam != null));
                await PartTestHost.Settle(api);

                // The Engine node is taken from the first load's tree before the reload starts.
                var engine = tab.CrewTeamList.Single().Node.ChildDetails.Last();
                tab.Refresh("V1");
                // A count of 2 means the reload's request has reached the stub and is now
                // sleeping.
                Assert.True(await PartTestHost.Until(() => loads == 2));
                // Sets a node from the old tree as the selection while the reload is still
                // pending.
                tab.SelectedTeam = engine;
                await PartTestHost.Settle(api);

                Assert.NotNull(tab.CrewTeamList);
                // Once both have finished, the tree is still non-null and holds both teams in
                // their original order.
                Assert.Equal(new[] { "Deck", "Engine" }, tab.CrewTeamList.Single().Node.ChildDetails.Select(t => t.Node.TeamName));
            }
        }
    }
}
