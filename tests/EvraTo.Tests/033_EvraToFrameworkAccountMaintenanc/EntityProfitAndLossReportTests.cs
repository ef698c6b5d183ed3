using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The entity profit and loss report: in the first month of an entity's financial year the
    /// default end date (the last day of the previous month) falls in the previous year, and the
    /// range starts at that year's start.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityProfitAndLossReportTests
    {
        [Fact]
        public async Task InTheFirstMonthOfTheFinancialYear_TheDefaultRangeIsThePreviousYear()
        {
            var yearStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            var year = "{\"FinancialYearStartDate\":\"" + yearStart.ToString("yyyy-MM-dd") + "T00:00:00\",\"FinancialYearEndDate\":\"" + yearStart.AddYears(1).AddDays(-1).ToString("yyyy-MM-dd") + "T00:00:00\"}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccCompanyAdditionalInfo/C1" ? Tuple.Create(200, year) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var report = new EntityProfitAndLossReportViewModel();
                report.NavigateTo(new NavigationInfo(context, true), null);
                report.AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(new AccountingCompanyPreview { AccountingCompanyId = "C1" }, context);

                Assert.True(await PartTestHost.Until(() => api.Requests.Count > 0 && report.FromDate == yearStart.AddYears(-1)));
                Assert.Equal(yearStart.AddDays(-1), report.ToDate);
                await PartTestHost.Settle(api);
            }
        }
    }
}
