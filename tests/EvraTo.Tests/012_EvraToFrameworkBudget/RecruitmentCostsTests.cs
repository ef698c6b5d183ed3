/*
 * Loads a budget option's recruitment costs grid and then copies the costs from the assumptions.
 * In the local API, the loaded costs and the assumption costs share two rows that differ only in
 * cost. The test checks the row order and the count in the grid's title after the copy.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// A budget option's recruitment costs: the grid shows one row per rank and nationality, and
    /// copying the costs from the assumptions replaces the loaded rows with the assumption's rows.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RecruitmentCostsTests
    {
        /// <summary>
        /// Builds a cost response of two Greek rows, Master and Chief Officer, on the same split-up
        /// and account, with only their costs supplied. The decimals are concatenated in, so whole
        /// values such as 100 appear as plain 100.
        /// </summary>
        private static string Costs(decimal masterCost, decimal officerCost)
        {
            return "{\"BidBudgetMonth\":12,\"BidBudgetYear\":2027,\"ListOfCrewTravelFixedInvoiceCostSplitUp\":["
                + "{\"RankDescription\":\"Master\",\"RankType\":\"R1\",\"RankSortOrder\":1,\"NationalityId\":\"N1\",\"Nationality\":\"Greek\",\"CrewComplement\":1,\"CostSplitupId\":\"S1\",\"SplitUpDescription\":\"Air travel\",\"AccountCodeId\":\"A1\",\"PostingDescription\":\"Travel\",\"Cost\":" + masterCost + ",\"IsTemplateIncluded\":true,\"IsSplitUpApplicableForCba\":true},"
                + "{\"RankDescription\":\"Chief Officer\",\"RankType\":\"R2\",\"RankSortOrder\":2,\"NationalityId\":\"N1\",\"Nationality\":\"Greek\",\"CrewComplement\":1,\"CostSplitupId\":\"S1\",\"SplitUpDescription\":\"Air travel\",\"AccountCodeId\":\"A1\",\"PostingDescription\":\"Travel\",\"Cost\":" + officerCost + ",\"IsTemplateIncluded\":true,\"IsSplitUpApplicableForCba\":true}]}";
        }

        [Fact]
        public async Task CopyingFromTheAssumptions_ReplacesTheLoadedRows()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCrewTravelFixedInvoiceCost") ? Tuple.Create(200, Costs(100m, 80m))
                : r.Path.EndsWith("/GetFixedInvoiceAssumptionData") ? Tuple.Create(200, Costs(120m, 90m))
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // Registers a real ModuleNavigationService over a Moq navigation service in the
                // container, ready for the grid to resolve.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(new Mock<INavigationService>().Object));
                var grid = new RecruitmentCostsCollectionViewModel(NavigationContext.DesignContext(), "Recruitment", "OPT1", "VIEW1");
                grid.Refresh();
                // With "Recruitment" passed in and 2 rows loaded, the title reads "Recruitment
                // (2)"; the test waits for that and for the grid to stop being busy.
                Assert.True(await PartTestHost.Until(() => grid.AccountViewName == "Recruitment (2)" && !grid.IsBusy));

                await grid.GetRecruitmentCostFromAssumption(null, null);

                Assert.Equal(new[] { "Master", "Chief Officer" }, grid.Select(r => r.RankDescription));
                // The copy brings two rows again, so the count in the title is unchanged.
                Assert.Equal("Recruitment (2)", grid.AccountViewName);
                await PartTestHost.Settle(api);
            }
        }
    }
}
