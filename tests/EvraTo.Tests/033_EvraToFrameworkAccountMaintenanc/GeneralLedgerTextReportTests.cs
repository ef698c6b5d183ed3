/*
 * Drives the general ledger text export dialog against a local API stub that answers the report
 * definition lookup and the report request, and returns 404 for any other path. The test picks a
 * vessel and an account range in that vessel's chart. It then picks a second vessel with another
 * company and chart header, sets the period and exports. Finally it reads the body of the one
 * report request, which must hold the second company and neither account of the first range.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The general ledger text export: an account range picked in one vessel's chart is dropped
    /// when a vessel with another chart is chosen, so it is not exported with the new company.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class GeneralLedgerTextReportTests
    {
        [Fact]
        public async Task AVesselWithAnotherChart_DropsTheAccountRangePickedForTheFirst()
        {
            // Stub report definition naming the five parameters the dialog fills: company, from
            // and to account, from and to date.
            var report = "{\"ReportParameters\":[{\"ParameterName\":\"@sCoyId\"},{\"ParameterName\":\"@sFromAccount\"},{\"ParameterName\":\"@sToAccount\"},{\"ParameterName\":\"@dFromDate\"},{\"ParameterName\":\"@dToDate\"}]}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename" ? Tuple.Create(200, report)
                : r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var dialog = new GeneralLedgerTextReportDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), null);
                // The first vessel's company and chart header form the context in which the
                // account range below is picked.
                dialog.VesselLookup.SelectedItem = new BaseScrollItem<GLTextVesselLookupWrapper> { Entity = new GLTextVesselLookupWrapper(new VesselChartInfo { CoyId = "C1", ChartHeaderId = "CH1" }) };
                dialog.FromAccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse { AccountId = "1000" }, context);
                dialog.ToAccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse { AccountId = "2000" }, context);

                // Switching to a vessel with another chart header is the step under test; the
                // range picked above must not survive it.
                dialog.VesselLookup.SelectedItem = new BaseScrollItem<GLTextVesselLookupWrapper> { Entity = new GLTextVesselLookupWrapper(new VesselChartInfo { CoyId = "C2", ChartHeaderId = "CH2" }) };
                dialog.FromDate = new DateTime(2026, 1, 1);
                dialog.ToDate = new DateTime(2026, 1, 31);
                dialog.ExportCommand.Execute(null);
                // The export is awaited through the recorded requests because the command returns
                // before the call is made.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/InitiateReportRequest"))));
                // Single also fails the test if the export sent more than one report request.
                var sent = api.Requests.Single(r => r.Path.EndsWith("/InitiateReportRequest")).Body;
                // The quotes make each check match a whole JSON string value, so an account such
                // as 10000 would not satisfy the 1000 check.
                Assert.Contains("\"C2\"", sent);
                Assert.DoesNotContain("\"1000\"", sent);
                Assert.DoesNotContain("\"2000\"", sent);
                // Outstanding calls are awaited before the using block disposes the stub.
                await PartTestHost.Settle(api);
            }
        }
    }
}
