/*
 * Checks the fleet details view model of the planning manager, with no API involved, so the five
 * categories and their counts come from construction alone. One test checks the category order,
 * the doughnut data, the first category's critical colour and the inactive fourth category. The
 * other picks two categories in turn and checks that only the last pick keeps its arrow flag.
 */
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DashboardPlanningManager
{
    /// <summary>
    /// The planning manager's fleet details: the berth categories with their counts and colours,
    /// the doughnut that follows them, and the one category the user has picked.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PlanningFleetDetailsTests
    {
        [Fact]
        public void FleetDetails_ListTheCategoriesInOrder_AndTheDoughnutFollowsTheirCounts()
        {
            // No LocalApi or PartTestHost setup is made here; the view model is built directly.
            var fleet = new PlanningFleetDetailsViewModel();

            var items = fleet.FleetLandingDataItemViewModelList.ToList();
            // The names include their embedded "\n" exactly as the view model holds them, and the
            // order is fixed.
            Assert.Equal(new[] { "Unplanned \nBerth", "NAN \n", "Customer Approval", "Escalation\n", "Recruitment\n" }, items.Select(x => x.CCItemName));
            // The doughnut data must equal the item values taken in the same order as the list.
            Assert.Equal(items.Select(x => x.CCItemValue), fleet.FleetLandingDoughnutData);
            Assert.Equal(KPI.Critical, items[0].KpiVesselSeperatorForegroundColor);
            // Index 3 is the "Escalation\n" category.
            Assert.False(items[3].IsActive);
        }

        [Fact]
        public void PickingACategory_MarksOnlyThatOne()
        {
            var fleet = new PlanningFleetDetailsViewModel();
            var items = fleet.FleetLandingDataItemViewModelList.ToList();

            // Each item's selection command is run with that item itself as its argument.
            items[1].ItemSelectedCommand.Execute(items[1]);
            items[2].ItemSelectedCommand.Execute(items[2]);

            // Item 1 was picked first, but picking item 2 clears it, so only index 2 stays true.
            Assert.Equal(new[] { false, false, true, false, false }, items.Select(x => x.ArrowFlag));
        }
    }
}
