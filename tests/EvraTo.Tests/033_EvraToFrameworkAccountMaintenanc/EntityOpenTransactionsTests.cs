/*
 * Checks that choosing a second entity on the open transactions report replaces its account
 * lookups, so the range picked under the first entity is not sent. The local API serves the
 * company details, a report description that declares @AccountFrom and @AccountTo, and a reply to
 * the initiate request. After the switch the test prints and searches the initiate request's body
 * for the old account identifiers.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The entity open transactions report: an account range picked for one entity is dropped
    /// when another entity is chosen, so the report is not filtered by the first entity's accounts.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityOpenTransactionsTests
    {
        [Fact]
        public async Task AnotherEntity_DropsTheAccountRangePickedForTheFirst()
        {
            // The company reply does not depend on the entity, so C1 and C2 both get chart header
            // CH1. Only the lookup instances can tell the two picks apart.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccountingCompanyByCoyId" ? Tuple.Create(200, "{\"ChartHeaderId\":\"CH1\",\"FinancialYearStartDate\":\"2020-01-01T00:00:00\"}")
                : r.Path == "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename" ? Tuple.Create(200, "{\"ReportParameters\":[{\"ParameterName\":\"@AccountFrom\"},{\"ParameterName\":\"@AccountTo\"}]}")
                : r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var report = new EntityOpenTransactionsViewModel();
                report.NavigateTo(new NavigationInfo(context, true), null);
                report.AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(new AccountingCompanyPreview { AccountingCompanyId = "C1" }, context);
                // The account lookups exist only after the entity pick has been processed, so the
                // test waits for them before using them.
                Assert.True(await PartTestHost.Until(() => report.FromAccountLookup != null));
                await PartTestHost.Settle(api);
                // The first lookup instance is kept so that its replacement can be detected by
                // reference after the switch.
                var first = report.FromAccountLookup;
                report.FromAccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse { AccountId = "1000" }, context);
                report.ToAccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse { AccountId = "2000" }, context);
                // FromAccountId follows the from-lookup's selection, which shows that the range
                // took effect before the entity changed.
                Assert.Equal("1000", report.FromAccountId);

                report.AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(new AccountingCompanyPreview { AccountingCompanyId = "C2" }, context);
                Assert.True(await PartTestHost.Until(() => report.FromAccountLookup != first));
                report.PrintCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/InitiateReportRequest"))));
                var sent = api.Requests.Last(r => r.Path.EndsWith("/InitiateReportRequest")).Body;
                // The identifiers are quoted so the check cannot match the same digits elsewhere
                // in the body.
                Assert.DoesNotContain("\"1000\"", sent);
                Assert.DoesNotContain("\"2000\"", sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
