using System.Linq;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// A budget option's margin calculator: each account's cost less its default margin, parent
    /// accounts summing their children's, and a changed revised margin carried up to the parent
    /// and the footer.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MarginCalculatorTests
    {
        [Fact]
        public void ParentsSumTheirChildren_AndARevisedMarginIsCarriedUpToTheFooter()
        {
            PartTestHost.Program();
            var calculator = new BudgetMarginCalculatorTabViewModel(NavigationContext.DesignContext());
            var crew = calculator.MarginCalculatorDetailsCollection.First();
            var wages = crew.ChildDetailsCollection.Single(x => x.Description == "Wages");
            var leave = wages.ChildDetailsCollection.Single(x => x.Description == "Leave");

            Assert.Equal(886.3m, leave.BudgetCostLessMargin);
            Assert.Equal(4000m, wages.BudgetCost);
            Assert.Equal(8000m, crew.BudgetCost);
            Assert.Equal(10000m, calculator.BudgetCostFooter);
            Assert.Equal(11.37m, crew.DefaultMargin);

            var footer = calculator.RevisedBudgetCostFooter;
            leave.RevisedMargin = 20m;
            Assert.Equal(1063.56m, leave.RevisedBudgetCost);
            Assert.Equal(footer + 1063.56m - 976.25945m, calculator.RevisedBudgetCostFooter, 2);
            Assert.True(wages.RevisedMargin > 10.15m);
        }
    }
}
