using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// The budget analysis bar chart: budgets without a positive amount are left out, the bars
    /// show the first budget's low, average, median and high and the external estimates in the
    /// unit of the largest budget, and the option's current budget is drawn against each of them.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetChartTests
    {
        [Fact]
        public void TheBars_ShowTheBenchmarksInTheLargestBudgetsUnit_AgainstTheCurrentBudget()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            Func<decimal, BudgetAnalysisDetailViewModel> Budget = amount => new BudgetAnalysisDetailViewModel(new BudgetAnalysisDetail { BudgetAmount = amount }, context);
            var budgets = new List<BudgetAnalysisDetailViewModel>
            {
                Budget(0m),
                new BudgetAnalysisDetailViewModel(new BudgetAnalysisDetail { BudgetAmount = 1800000m, BCGAmount = 1600000m }, context) { BudgetLowAmount = 1200000m, BudgetAverageAmount = 1500000m, BudgetMedianAmount = 1450000m, BudgetHighAmount = 2500000m },
                Budget(3000000m),
            };

            var chart = new CartesianChartBarGraphViewModel(budgets) { CurrentBudget = 2000000m };

            Assert.Equal("M", chart.SliderCurrencyLabel);
            Assert.Equal(new[] { "LOW 1.2", "AVERAGE 1.5", "MEDIAN 1.45", "HIGH 2.5" }, chart.OperationalCostDataCollection.Select(b => b.CategoryBinding + " " + b.ValueBinding.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)));
            Assert.Equal(new[] { "BCG 1.6", "ALDAVAN 0" }, chart.ExternalDataCollectionLow.Select(b => b.CategoryBinding + " " + b.ValueBinding.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)));
            Assert.Equal(6, chart.CurrentBudgetDataCollection.Count(b => b.ValueBinding == 2m));
            Assert.Equal(0.5m, chart.MajorStepX);
        }
    }
}
