/*
 * One fact builds a budget option's details tab inside a TabCollectionViewModel and loads it
 * through the collection's Initialise and Refresh. The LocalApi answers the crew complement and
 * general detail endpoints, matched by path suffix, and everything else with 404. The fact waits
 * for both results and then checks the formatted rating and the grouped crew counts.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// A budget option's details tab: it shows the option's general details with its main
    /// engine's rating to two places, and the option's crew complement counted by rank,
    /// nationality and contract under officers and ratings, with the whole complement's size.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetDetailsTests
    {
        [Fact]
        public async Task TheDetailsTab_ShowsTheOptionAndItsCrewComplementCountedUnderOfficersAndRatings()
        {
            // Four crew rows: Master and Chief Officer are officers, and two identical AB Filipino
            // rows carry no IsOfficer, so they are ratings. This gives 4 in all, 2 officers and 2
            // ratings, with the AB rows merging into one line with a count of 2.
            var crew = "[{\"RankDescription\":\"Master\",\"Nationality\":\"Greek\",\"IsOfficer\":true,\"RankSortOrder\":1},{\"RankDescription\":\"AB\",\"Nationality\":\"Filipino\",\"RankSortOrder\":9},"
                + "{\"RankDescription\":\"Chief Officer\",\"Nationality\":\"Greek\",\"IsOfficer\":true,\"RankSortOrder\":2},{\"RankDescription\":\"AB\",\"Nationality\":\"Filipino\",\"RankSortOrder\":9}]";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCrewComplementByBudgetId") ? Tuple.Create(200, crew)
                : r.Path.EndsWith("/GetGeneralDetailByBudgetId") ? Tuple.Create(200, "{\"BudgetOptionName\":\"Option A\",\"MainEngineMaximumContinuousRating\":9480.5}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // The option wrapper carries OPT1 and BR1, and OPT1 is expected in the crew
                // complement request body.
                var tab = new BudgetDetailsTabViewModel(context, new BudgetOptionDetailWrapperViewModel(new BudgetOptionDetail { BudgetOptionId = "OPT1", BidRequestId = "BR1" }, null, context));
                var tabs = new TabCollectionViewModel(context, true, tab);
                // The tab is loaded through the collection's Initialise and Refresh rather than by
                // calling the tab directly.
                tabs.Initialise();
                tabs.Refresh(null);

                // Both results must be present before the counts and details are read.
                Assert.True(await PartTestHost.Until(() => tab.NumberOfCrewComplement != null && tab.BudgetOptionDetails != null));
                await PartTestHost.Settle(api);
                Assert.Equal("Option A", tab.BudgetOptionDetails.BudgetOptionName);
                // The rating of 9480.5 is shown with two decimals, as 9480.50, in the MCR (kW)
                // engine row.
                Assert.Equal("9480.50", tab.BudgetOptionDetails.EngineDetails.Single(e => e.ModelName == "MCR (kW)").MainEngine);
                Assert.Equal("4", tab.NumberOfCrewComplement);
                // Each group heading carries its member count in brackets.
                Assert.Equal(new[] { "Officers (2)", "Ratings (2)" }, tab.CrewComplementComponentList.Select(g => g.RankDescription));
                Assert.Equal(new[] { "Master 1", "Chief Officer 1" }, tab.CrewComplementComponentList[0].ChildComponentList.Select(r => r.RankDescription + " " + r.NumberOfCrew));
                Assert.Equal(new[] { "AB Filipino 2" }, tab.CrewComplementComponentList[1].ChildComponentList.Select(r => r.RankDescription + " " + r.Nationality + " " + r.NumberOfCrew));
                Assert.Contains("\"BudgetOptionId\":\"OPT1\"", api.Requests.Single(r => r.Path.EndsWith("/GetCrewComplementByBudgetId")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
