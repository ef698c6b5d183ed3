/*
 * One test picks a vessel on the voyage results dialog. LocalApi serves the vessel's company with
 * a financial year from 1 April 2025 to 31 March 2026, and the test waits for the From date to
 * default to that year's start. It then sets a range from June 2024, in the previous year, to June
 * 2025, in the current one, and runs print. The dialog service must receive the end-date error,
 * and no report file may be requested.
 */
using System;
using System.Linq;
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
    /// The voyage results report: a vessel's date range must lie within one financial year of its
    /// company, the current one or the one before it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VoyageResultsReportTests
    {
        [Fact]
        public async Task ARangeFromThePreviousYearIntoTheCurrentOne_IsNotPrinted()
        {
            var company = "{\"CoyId\":\"C1\",\"CoyFinYearStart\":\"2025-04-01T00:00:00\",\"CoyFinYearEnd\":\"2026-03-31T00:00:00\"}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccountingCompanyById/C1" ? Tuple.Create(200, company) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var dialog = new VoyageResultsDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                // Selecting the vessel leads to the GetAccountingCompanyById/C1 request, and the
                // From date awaited next shows that the company's year has been applied.
                dialog.VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper> { Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "V1", VesselName = "Ocean One", AccountingCompanyId = "C1" }) };
                Assert.True(await PartTestHost.Until(() => dialog.FromDate == new DateTime(2025, 4, 1)));

                dialog.FromDate = new DateTime(2024, 6, 1);
                dialog.ToDate = new DateTime(2025, 6, 30);
                dialog.PrintCommand.Execute(null);

                // The message is searched for among the arguments of any call made on the Dialogs
                // mock, whatever the method.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Report End-Date is outside previous financial year"))));
                await PartTestHost.Settle(api);
                // This is checked after Settle on the api, so the missing GetReportLightByFilename
                // request covers everything the print started.
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/GetReportLightByFilename"));
            }
        }
    }
}
