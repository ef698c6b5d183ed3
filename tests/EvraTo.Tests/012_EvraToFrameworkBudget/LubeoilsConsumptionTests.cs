/*
 * Loads a budget option's lube oil consumption screen from a stored cost detail with one
 * main-engine, one auxiliary-engine and one oil analysis row. Every other path answers 404. The
 * test checks the main-engine grid and the five totals.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Lubeoils;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// A budget option's lube oil consumption: the stored figures fill the main-engine,
    /// auxiliary-engine and oil-analysis grids and the five totals, the main-engine total being the
    /// sum of its rows.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class LubeoilsConsumptionTests
    {
        [Fact]
        public async Task AnOptionWithOneMainEngineRow_FillsTheScreenAndItsTotals()
        {
            var stored = "{\"LubOilId\":\"LO1\",\"BudgetMonth\":12,\"BudgetYear\":2027,\"MainEngineMCR\":9000,\"DaysAtSea\":240,\"CostPerSample\":50,\"OilTestPerYear\":4,\"DeliveryTotal\":300,\"OtherTotal\":200,"
                + "\"ListOfMainEngineDetail\":[{\"MainEngineDetailId\":\"ME1\",\"EngineOilType\":\"System oil\",\"MainEngineNCRRating\":80,\"GPerKWHR\":0.5,\"USDPerLiter\":2,\"EotKgtoLiterConversionFactor\":1}],"
                + "\"ListOfAuxiliaryEngineDetail\":[{\"AuxiliaryEngineDetailId\":\"AE1\",\"EngineOilType\":\"Aux oil\",\"AverageLoadAtSea\":300,\"AverageLoadAtPort\":200,\"GPerKWHR\":0.5,\"USDPerLiter\":2,\"EotKgtoLiterConversionFactor\":1}],"
                + "\"ListOfLOAnalysisDetail\":[{\"EnginePointId\":\"P1\",\"EnginePointName\":\"Main engine\",\"EnginePointShortCode\":\"ME\",\"LOAnalysisNumber\":2}]}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetLubOilCostDetail/OPT1") ? Tuple.Create(200, stored)
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new LubeoilsConsumptionViewModel(NavigationContext.DesignContext(), "OPT1", "VIEW1", new BudgetOptionStartViewModel());

                // The totals are read only once all five exist and the screen is no longer busy.
                Assert.True(await PartTestHost.Until(() => screen.TotalList != null && screen.TotalList.Count == 5 && !screen.IsBusy));
                await PartTestHost.Settle(api);
                Assert.Equal(new[] { "ME1" }, screen.MainEngineCollection.Select(r => r.MainEngineDetailId));
                // With one main-engine row, the first total is that row's yearly figure. 41472
                // equals 9000 × 0.8 × 0.5 × 24 × 240 × 2 / 1000, taken from the stored MCR,
                // rating, grams per kWh, sea days and price per litre, at a conversion factor of
                // 1.
                Assert.Equal(41472m, screen.TotalList[0].PerYear);
                // The fourth and fifth totals are the stored DeliveryTotal 300 and OtherTotal 200,
                // unchanged.
                Assert.Equal(new decimal?[] { 300m, 200m }, screen.TotalList.Skip(3).Select(t => t.PerYear));
            }
        }
    }
}
