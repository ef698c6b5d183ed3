/*
 * Checks what CrewListDetailViewModel works out from a CrewListDetail when it is built: the red or
 * amber budget variance marks for the onboard crew and the reliever, and whether the reliever
 * name, the separator and the recruitment status are shown. Every row is made through Row, so the
 * test host is set up before each wrapper reads the entity's fields, and any field a test leaves
 * unset keeps its default.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A row of the crew list as it is loaded: the budget variance marks of the onboard crew and
    /// the reliever, and which reliever columns it shows (a reliever not required clears the reliever).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewListRowTests
    {
        /// <summary>
        /// Runs PartTestHost.Program before each wrapper is built. The entity goes in unchanged
        /// with a design navigation context, and nothing else is passed to the constructor.
        /// </summary>
        private static CrewListDetailViewModel Row(CrewListDetail entity)
        {
            PartTestHost.Program();
            return new CrewListDetailViewModel(entity, NavigationContext.DesignContext());
        }

        [Fact]
        public void BudgetAboveTheContractedPay_IsRed_BelowIsAmber_AndEqualIsNotMarked()
        {
            // The onboard budget of 5000 is above the contracted pay of 4000, so it is expected to
            // be Red. The reliever's budget of 4000 is below 5000, so it is expected to be Amber.
            var row = Row(new CrewListDetail { OnboardBudgetedWageAmount = 5000, OnboardTotaContractedPay = 4000, RelieverBudgetedWageAmount = 4000, RelieverTotaContractedPay = 5000 });
            // A budget equal to the pay, 4000 against 4000, is expected to show no onboard
            // variance mark at all.
            var equal = Row(new CrewListDetail { OnboardBudgetedWageAmount = 4000, OnboardTotaContractedPay = 4000 });

            Assert.True(row.IsOnboardBudgetVarianceVisible);
            Assert.Equal(KPI.Red, row.OnboardBudgetedWageKPI);
            Assert.True(row.IsRelieverBudgetVarianceVisible);
            Assert.Equal(KPI.Amber, row.RelieverBudgetedWageKPI);
            Assert.False(equal.IsOnboardBudgetVarianceVisible);
        }

        [Fact]
        public void TheRelieverName_ShowsForOnePlannedRecord_IsClearedWhenNotRequired_AndTheSeparatorNeedsAnotherItem()
        {
            // A single planned berth record with a reliever first name set is expected to show the
            // name.
            var one = Row(new CrewListDetail { BerthPlannedRecords = 1, RelieverFirstName = "Ann" });
            // With 2 planned records the name is expected to be hidden, even though the same first
            // name is set.
            var two = Row(new CrewListDetail { BerthPlannedRecords = 2, RelieverFirstName = "Ann" });
            // Reliever not required: the last name that was set is expected to be cleared to null,
            // with neither the name nor the separator shown.
            var alone = Row(new CrewListDetail { BerthPlannedRecords = 1, RelieverLastName = "Lee", IsRelieverNotRequired = true });
            // Not required, with CrewRequirementStatus 1, shows the recruitment status. That
            // second item is what makes the separator visible.
            var beside = Row(new CrewListDetail { IsRelieverNotRequired = true, CrewRequirementStatus = 1 });

            Assert.True(one.IsRelieverNameVisible);
            // Only the name is shown here, with no item beside it, so no separator is shown.
            Assert.False(one.IsRelieverSeperatorVisible);
            Assert.False(two.IsRelieverNameVisible);
            Assert.Null(alone.RelieverLastName);
            Assert.False(alone.IsRelieverNameVisible);
            Assert.False(alone.IsRelieverSeperatorVisible);
            Assert.True(beside.IsRecruitmentStatusVisible);
            Assert.True(beside.IsRelieverSeperatorVisible);
        }
    }
}
