/*
 * Opens the relief history screen twice on the same view model. The first time is for berth B1,
 * which has one relief row and one LOI row. The second is for B2, whose answers are empty, and the
 * test checks that this navigation replaces the first berth's rows instead of keeping them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A berth's assignment history: opened for a berth that has no relief or LOI history, after
    /// one that had, it shows none of the earlier berth's history.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReliefHistoryTests
    {
        [Fact]
        public async Task ABerthWithoutHistory_ShowsNoneOfTheEarlierBerthsHistory()
        {
            // Every path answers 200. Only the two B1 history paths return one empty object; all
            // others return an empty array.
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetReliefHistoryDetailById/B1") || r.Path.EndsWith("/GetLOIHistoryDetailsByBerthId/B1") ? "[{}]" : "[]")))
            {
                PartTestHost.Program();
                var info = new NavigationInfo(NavigationContext.DesignContext(), true);
                var history = new ReliefHistoryViewModel();
                history.NavigateTo(info, new Dictionary<string, object> { { "VesselName", "PHOENIX" }, { "RankName", "Master" }, { "SelectedBerths", "B1" } });
                Assert.True(await PartTestHost.Until(() => history.ReliefHistoryDetails?.Count == 1 && history.LOIHistoryDetails?.Count == 1));

                // The same NavigationInfo and instance are reused, so rows from B1 would still
                // show if the lists were not reloaded.
                history.NavigateTo(info, new Dictionary<string, object> { { "VesselName", "PHOENIX" }, { "RankName", "Chief Officer" }, { "SelectedBerths", "B2" } });

                Assert.True(await PartTestHost.Until(() => history.ReliefHistoryDetails?.Count == 0 && history.LOIHistoryDetails?.Count == 0));
                await PartTestHost.Settle(api);
            }
        }
    }
}
