using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Contract;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The wage scales of a crew contract: a current scale and the next seniority scale may both
    /// be chosen, and the choice is checked against the contract's dates before it is saved.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ContractWageScalesTests
    {
        [Fact]
        public void TwoScalesOnAContractWithNoEndDate_PassTheCheck()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var tab = new CrewWageTabViewModel(context, null, null, null);
            tab.Initialise();
            tab.ServiceStartDate = new DateTime(2026, 1, 1);
            tab.AvailableWagePayScaleRanks.Add(new PayrollPayscaleRankViewModel(new PayrollPayscaleRank { SeniorityYear = 1, IsPayscaleSelected = true, ContractPayscaleMapStartDate = new DateTime(2026, 1, 1) }, context, false));
            tab.AvailableWagePayScaleRanks.Add(new PayrollPayscaleRankViewModel(new PayrollPayscaleRank { SeniorityYear = 2, IsPayscaleSelected = true, ContractPayscaleMapStartDate = new DateTime(2027, 1, 1) }, context, false));
            tab.NextSeniorityDate = new DateTime(2027, 1, 1);
            tab.IsNextSeniorityIncrement = true;

            Assert.True(tab.ValidateSelectedWages());
        }
    }
}
