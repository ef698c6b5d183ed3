using System;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The client accounts ledger report: a fleet report with a From date but no To date is not
    /// printed; the To date is asked for.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ClientAccountsLedgerTests
    {
        [Fact]
        public async Task AFleetReportWithOnlyAFromDate_AsksForTheToDate()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new ClientAccountsLedgerDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                dialog.IsVessel = false;
                dialog.FromDate = new DateTime(2025, 1, 1);

                Assert.False(dialog.Validate());
                Assert.Equal("To date is missing.", dialog["ToDate"]);
                await PartTestHost.Settle(api);
            }
        }
    }
}
