using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselExchangeRevaluation;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The exchange revaluation company summary: a tab picked before the batch details have
    /// loaded shows a count of none.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RevalCoySummaryTests
    {
        [Fact]
        public void ATabPickedBeforeTheDetailsLoad_ShowsNoneInItsHeader()
        {
            PartTestHost.Program();
            var summary = new RevalCoySummaryDialogViewModel();

            summary.FailedTabCommand.Execute(null);
            Assert.Equal("Failed (0)", summary.FailedTabHeader);

            summary.SuccessfulTabCommand.Execute(null);
            Assert.Equal("Successful (0)", summary.SuccessfulTabHeader);
            Assert.Equal("Failed", summary.FailedTabHeader);
        }
    }
}
