/*
 * Loads a budgeted crew list with three berth rows, then reloads two of them with
 * MultiRowRefreshAsync. The stub answers the budgeted list with B1 and B2. The reloaded rows must
 * replace the old ones rather than be appended, so the list still holds B1, B2 and B3 once each,
 * and its total count stays at 3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A vessel's budgeted crew list: berths edited elsewhere are reloaded in place.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetedCrewListTests
    {
        [Fact]
        public async Task ReloadingTwoListedBerths_ReplacesTheirRows_InsteadOfAddingThemAgain()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetBudgetedCrewList") ? Tuple.Create(200, "[{\"SvlId\":\"B1\"},{\"SvlId\":\"B2\"}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var list = new BudgetedCrewListCollectionViewModel(context, "V1") { BudgetedCrewListSummary = new List<Lookup>() };
                // The rows are added directly, without a load, so the refresh below is the only
                // API call that can change them.
                list.AddRange(new[] { "B1", "B2", "B3" }.Select(id => new BudgetedCrewListDetailViewModel(new BudgetedCrewListDetail { SvlId = id }, context)));

                await list.MultiRowRefreshAsync(new List<string> { "B1", "B2" });

                // The ids are sorted before comparing, so the check covers membership and
                // duplicates but not row order.
                Assert.Equal(new[] { "B1", "B2", "B3" }, list.Select(x => x.SvlId).OrderBy(x => x));
                Assert.Equal(3, list.TotalCout);
                await PartTestHost.Settle(api);
            }
        }
    }
}
