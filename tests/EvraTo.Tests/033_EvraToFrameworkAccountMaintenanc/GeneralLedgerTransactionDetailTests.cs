/*
 * Checks that the vessel general ledger transaction dialog takes its default period from the
 * accounting company of the picked vessel, and can then print. The stub returns a company whose
 * financial year starts in April and ends in the following March, plus a report id for the print
 * call. The test waits for the dialog's To date to become that year's end, then prints and waits
 * for the print request.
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
    /// The vessel general ledger transaction report: a company whose financial year runs from
    /// April to March prints its default range, the whole financial year.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class GeneralLedgerTransactionDetailTests
    {
        [Fact]
        public async Task AnAprilToMarchFinancialYear_PrintsItsDefaultRange()
        {
            // The year spans two calendar years, so the awaited To date only matches if the dialog
            // uses the company's own end date.
            var company = "{\"AccountingCompanyId\":\"C1\",\"ChartHeaderId\":\"CH1\",\"FinancialYearStartDate\":\"2023-04-01T00:00:00\",\"FinancialYearEndDate\":\"2024-03-31T00:00:00\"}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccountingCompanyByCoyId" ? Tuple.Create(200, company)
                : r.Path == "/api/v1/AccountsAPI/CreateVessGLTransRPT" ? Tuple.Create(200, "\"M1\"") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new GeneralLedgerTransactionDetailDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                // The vessel's company id matches the company in the stub's answer.
                dialog.VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper> { Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "V1", AccountingCompanyId = "C1" }) };
                // The company lookup is asynchronous, so the test waits for the To date instead of
                // asserting it at once.
                Assert.True(await PartTestHost.Until(() => dialog.ToDate == new DateTime(2024, 3, 31)));

                // Printing is checked only by a request reaching the print path; its body is not
                // inspected.
                dialog.PrintCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/CreateVessGLTransRPT"))));
                await PartTestHost.Settle(api);
            }
        }
    }
}
