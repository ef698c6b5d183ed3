using System;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqDashboard;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The print analysis dashboard's period covers whole months: a from month after the to month
    /// moves the end to that month's last day, a to month before the from month moves the start
    /// to that month's first day.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PrintAnalysisDashboardTests
    {
        [Fact]
        public void APeriodPickedOutOfOrder_StillCoversTheWholeMonth()
        {
            PartTestHost.Program();
            var dialog = new PrintAnalysisDashboardDialogViewModel();
            dialog.ToDate = new DateTime(2026, 3, 10);

            dialog.FromDate = new DateTime(2026, 5, 15);
            Assert.Equal(new DateTime(2026, 5, 1), dialog.FromDate);
            Assert.Equal(new DateTime(2026, 5, 31), dialog.ToDate);

            dialog.ToDate = new DateTime(2026, 2, 10);
            Assert.Equal(new DateTime(2026, 2, 1), dialog.FromDate);
            Assert.Equal(new DateTime(2026, 2, 28), dialog.ToDate);
        }
    }
}
