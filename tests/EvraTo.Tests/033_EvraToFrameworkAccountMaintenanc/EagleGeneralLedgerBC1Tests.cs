using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The Eagle general ledger BC1 report: for a company whose year ends in February, a leap day
    /// picked as the To date is found in its financial year (the search must end).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EagleGeneralLedgerBC1Tests
    {
        [Fact]
        public async Task ALeapDayPicked_ForAYearEndingInFebruary_IsTaken()
        {
            var company = "{\"CoyFinYearStart\":\"2022-03-01T00:00:00\",\"CoyFinYearEnd\":\"2023-02-28T00:00:00\",\"ChhId\":\"CH1\"}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccountingCompanyById/C1" ? Tuple.Create(200, company) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var dialog = new EagleGeneralLedgerBC1DialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), null);
                dialog.CompanyList.SelectedItem = new VesselChartInfoViewModel(new VesselChartInfo { CoyId = "C1" }, context);
                Assert.True(await PartTestHost.Until(() => dialog.ToDate == new DateTime(2023, 2, 28)));

                var pick = Task.Run(() => dialog.ToDate = new DateTime(2024, 2, 29));
                Assert.Same(pick, await Task.WhenAny(pick, Task.Delay(10000)));
                Assert.Equal(new DateTime(2024, 2, 29), dialog.ToDate);
                await PartTestHost.Settle(api);
            }
        }
    }
}
