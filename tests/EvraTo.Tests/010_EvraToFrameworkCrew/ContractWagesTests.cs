using System;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The wages tab of a crew contract: the seniority date entered sets the current wage scale
    /// year and proposes the next seniority date on the same day that many years on.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ContractWagesTests
    {
        [Fact]
        public void ASeniorityDateOn29February_ProposesTheNextSeniorityDateOn28FebruaryOfACommonYear()
        {
            PartTestHost.Program();
            var wages = new CrewWageTabViewModel_Split(NavigationContext.DesignContext(), null, null, null);
            wages.Initialise();
            wages.WageStartDate = new DateTime(2021, 6, 1);

            wages.CurrentSeniorityDate = new DateTime(2020, 2, 29);

            Assert.Equal(2, wages.CurrentWageScaleYear);
            Assert.Equal(new DateTime(2022, 2, 28), wages.NextSeniorityDate);
        }
    }
}
