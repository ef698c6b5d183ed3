using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A pending rate to approve: a new rate typed with a slip (two dots, or a letter) leaves the
    /// rate and its difference to the old rate empty instead of failing, and a number sets both.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ApproveCurrencyDetailTests
    {
        [Fact]
        public void ANewRateThatIsNotANumber_LeavesTheRateAndDifferenceEmpty()
        {
            PartTestHost.Program();
            var detail = new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail { CurId = "EUR", CrhRate = 1.3f }, NavigationContext.DesignContext());
            detail.OldRate = "1.2";

            foreach (var typed in new[] { "1..5", ".5.5", "1.5x" })
            {
                detail.NewRate = typed;
                Assert.Null(detail.CrhRate);
                Assert.Null(detail.RateDifference);
            }

            detail.NewRate = "1.5";
            Assert.Equal(1.5f, detail.CrhRate);
            Assert.Equal(0.3m, detail.RateDifference);
        }
    }
}
