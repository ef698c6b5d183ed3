/*
 * The test opens UserRankGroupViewModel through NavigateTo against a LocalApi that answers every
 * path with 200. The rank-group list, G1's ranks and a successful save get fixed JSON, and
 * anything else gets "null". It selects G1, edits and saves it, waits until the group list has
 * been requested a second time, and then selects G2.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A user's rank groups opened as a screen of their own: a group whose description and ranks
    /// were edited and saved leaves no unsaved changes behind, so another group can be selected.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MyRankGroupsTests
    {
        [Fact]
        public async Task AfterASavedEdit_AnotherGroupCanBeSelected()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.Contains("/GetCrewRankGroups/") ? "[{\"RankGroupId\":\"G1\",\"RankGroupDescription\":\"Deck\",\"IsActive\":true,\"RankIdList\":[{\"RankId\":\"R1\"}]},{\"RankGroupId\":\"G2\",\"RankGroupDescription\":\"Engine\",\"IsActive\":true}]"
                : r.Path.EndsWith("/GetRanksByRankGroupId/G1") ? "[{\"RankId\":\"R1\",\"RankDescription\":\"Master\"}]"
                : r.Path.EndsWith("/SaveCrewRankGroup") ? "{\"savedEntity\":{\"OperationSuccess\":true,\"Result\":{\"RankGroupId\":\"G1\",\"RankGroupDescription\":\"Deck officers\",\"IsActive\":true}}}" : "null")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var groups = new UserRankGroupViewModel();
                groups.NavigateTo(new NavigationInfo(context, false), null);
                // The service returns two groups, but the list is expected to hold three entries,
                // one more than the response.
                Assert.True(await PartTestHost.Until(() => groups.RankGroupList.Count == 3));
                groups.SelectedRankGroup = groups.RankGroupList.Single(g => g.RankGroupId == "G1");
                // Selecting G1 loads its ranks from GetRanksByRankGroupId/G1. Waiting for IsBusy
                // to clear keeps the edits from overlapping that load.
                Assert.True(await PartTestHost.Until(() => groups.SelectedRankList.Count == 1 && !groups.IsBusy));

                groups.RankGrouptoBeSaved.RankGroupDescription = "Deck officers";
                // R2 is added beside the loaded R1, so both the description and the rank list
                // change before the save.
                groups.SelectedRankList.AddRanks(new[] { new SearchCrewRankResponseViewModel(new SearchCrewRankResponse { RankId = "R2", RankDescription = "Chief Officer" }, context, null) });
                groups.SaveCommand.Execute(null);
                // A second GetCrewRankGroups request shows the save reloaded the list. IsBusy must
                // be clear before the next selection.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.Contains("/GetCrewRankGroups/")) == 2 && !groups.IsBusy));
                await PartTestHost.Settle(api);

                groups.SelectedRankGroup = groups.RankGroupList.Single(g => g.RankGroupId == "G2");
                // Reading back G2 shows the selection was accepted rather than held on G1 by
                // unsaved changes.
                Assert.Equal("G2", groups.SelectedRankGroup?.RankGroupId);
                await PartTestHost.Settle(api);
            }
        }
    }
}
