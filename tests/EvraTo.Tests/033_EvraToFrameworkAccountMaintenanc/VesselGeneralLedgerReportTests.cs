using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The vessel general ledger reports: the financial year a date falls in is found for any
    /// date, and a fleet report split by vessel starts at the financial year of its From date.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselGeneralLedgerReportTests
    {
        [Fact]
        public void AFromDateInALaterYear_GetsTheFinancialYearStartOfThatYear()
        {
            PartTestHost.Program();
            var report = new VesselGeneralLedgerReportNavigationViewModel();

            Assert.Equal(new DateTime(2026, 4, 1), report.GetAdjustedFinancialYearStart(new DateTime(2026, 5, 10), new DateTime(2024, 4, 1)));
        }

        [Fact]
        public async Task ADateBetweenTwoShiftedYears_IsTakenWithoutHanging()
        {
            // A company year that ends two days before its next start month leaves 30 November
            // outside both the stored year and the year after it.
            var company = "{\"CoyId\":\"C1\",\"CoyFinYearStart\":\"2022-12-01T00:00:00\",\"CoyFinYearEnd\":\"2023-11-29T00:00:00\"}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccountingCompanyById/C1" ? Tuple.Create(200, company) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new VesGeneralledgerCyvofenDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                dialog.VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper> { Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "V1", VesselName = "Ocean One", AccountingCompanyId = "C1" }) };
                Assert.True(await PartTestHost.Until(() => dialog.FromDate == new DateTime(2022, 12, 1)));

                var pick = Task.Run(() => dialog.FromDate = new DateTime(2023, 11, 30));

                Assert.True(await Task.WhenAny(pick, Task.Delay(TimeSpan.FromSeconds(10))) == pick);
                await PartTestHost.Settle(api);
            }
        }
    }
}
